/*
 * Exposes the data context's ChiliFolder records as a query built by GetAll.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
    public partial class SkylineDbContext
    {
        public System.Linq.IQueryable<ChiliFolder> ChiliFolders {
            get {
                return this.GetAll<ChiliFolder>();
            }
        }
    }
}
