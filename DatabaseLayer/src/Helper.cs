using System.Linq;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public static class Helper
    {
        /// <summary>
        /// The licence recorded under the serial, or null when there is none.
        /// </summary>
        public static License GetLicenseDetails(string serial, EntitiesModel context)
        {
            return context.Licenses.FirstOrDefault(l => l.Serial == serial);
        }
    }
}
