namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// The context LicenseHelper reads the licence records through: the Skyline context with the
    /// License set.
    /// </summary>
    public class EntitiesModel : SkylineDbContext
    {
        public EntitiesModel(string connectionString) : base(connectionString)
        {
        }

        public System.Linq.IQueryable<License> Licenses {
            get {
                return this.GetAll<License>();
            }
        }
    }
}
