namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// The product's data context: the OpenAccess model opened on a connection string.
    /// </summary>
    public partial class SkylineDbContext : SkylineDomainModel
    {
        public SkylineDbContext(string connection) : base(connection)
        {
        }
    }
}
