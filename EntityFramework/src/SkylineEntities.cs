using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.SqlServer;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>
    /// The Entity Framework 6 context of the Skyline database: the tables the business layer reads
    /// and writes through it, mapped code-first to the dbo tables of the same (singular) names.
    /// The connection string is the one named "SkylineEntities" in the config file.
    /// </summary>
    public class SkylineEntities : DbContext
    {
        static SkylineEntities()
        {
            // The database exists already; EF must neither create nor check it.
            Database.SetInitializer<SkylineEntities>(null);
        }

        public SkylineEntities() : base("name=SkylineEntities")
        {
        }

        public virtual DbSet<AdditionalDropdown> AdditionalDropdowns { get; set; }
        public virtual DbSet<AdditionalField> AdditionalFields { get; set; }
        public virtual DbSet<AdditionalFieldAssignment> AdditionalFieldAssignments { get; set; }
        public virtual DbSet<AdditionalFieldsOrder> AdditionalFieldsOrders { get; set; }
        public virtual DbSet<Basket> Baskets { get; set; }
        public virtual DbSet<BasketItem> BasketItems { get; set; }
        public virtual DbSet<BasketItemAdditionalField> BasketItemAdditionalFields { get; set; }
        public virtual DbSet<Configuration> Configurations { get; set; }
        public virtual DbSet<Document> Documents { get; set; }
        public virtual DbSet<DocumentAdditionalField> DocumentAdditionalFields { get; set; }
        public virtual DbSet<Library> Libraries { get; set; }
        public virtual DbSet<OrderDetailStatusCClist> OrderDetailStatusCClists { get; set; }
        public virtual DbSet<Portal> Portals { get; set; }
        public virtual DbSet<PortalProduct> PortalProducts { get; set; }
        public virtual DbSet<PrintedTracking> PrintedTrackings { get; set; }
        public virtual DbSet<Product> Products { get; set; }
        public virtual DbSet<User> Users { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.HasDefaultSchema("dbo");
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }
    }

    /// <summary>Code-based EF configuration, found by EF beside the context: SQL Server through SqlClient.</summary>
    public class SkylineEntitiesConfiguration : DbConfiguration
    {
        public SkylineEntitiesConfiguration()
        {
            SetProviderServices(SqlProviderServices.ProviderInvariantName, SqlProviderServices.Instance);
        }
    }
}
