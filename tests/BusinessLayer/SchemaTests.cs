/*
 * Checks that a database made by the schema scripts accepts the rows the business managers insert
 * and reads them back through the same managers. The rows cover host and portal settings, menus,
 * libraries with user and role grants, price parts and constants, and saved report queries. One
 * BusinessDatabase fixture is shared by the class's tests. Part way through the first test the
 * managers' connections are named again with enlistment turned off, so the library, pricing and
 * report steps run on those connections.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;
using Settings = Zalrivex.Skyline.BusinessLayer.ConfigurationManager;

namespace Skyline.Tests.BusinessLayer
{
    /// <summary>What the schema scripts give a fresh database for the managers' own calls.</summary>
    public class SchemaTests : IClassFixture<BusinessDatabase>
    {
        /// <summary>
        /// Shared by all tests of the class through IClassFixture; xUnit creates it once and passes
        /// it to each test instance.
        /// </summary>
        readonly BusinessDatabase db;
        /// <summary>
        /// xUnit builds a new instance per test, so each test works under its own portal id, and
        /// the Single() checks below rely on no other rows sharing it.
        /// </summary>
        readonly Guid portalId = Guid.NewGuid();

        public SchemaTests(BusinessDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void RowsTheManagersInsertWithoutEveryColumnAreStored()
        {
            // The one-argument Update writes a host-level value, read back with GetDefaultValue;
            // the portal overload is read with GetValue for the same portal id.
            Settings.Update("on", "schema.hostsetting");
            Settings.Update(portalId, "off", "schema.portalsetting");
            Assert.Equal("on", Settings.GetDefaultValue("schema.hostsetting"));
            Assert.Equal("off", Settings.GetValue("schema.portalsetting", portalId));

            MenuManager.Add("Help", portalId);
            // Index 0 is the menu just added, since the portal is new and holds no other menus.
            var menuId = ((MenuEntity)MenuManager.Get(portalId, false)[0]).MenuId;
            MenuManager.Select(menuId, portalId);
            // After Select, GetForTabs is expected to return exactly that one menu for the portal.
            Assert.Equal(menuId, ((MenuEntity)MenuManager.GetForTabs(portalId).Single()).MenuId);

            // Mono's SqlClient cannot commit the TransactionScope the library set-up runs in.
            BusinessDatabase.NameConnections(db.Server.ConnectionString() + ";Enlist=false");
            // New owner and colleague ids keep this run's libraries and grants apart from rows
            // written earlier.
            Guid owner = Guid.NewGuid(), colleague = Guid.NewGuid();
            // The id of the Course library is used for every grant below; Notes only gives
            // GetLibraries a second row, expected after Course.
            var libraryId = LibraryManager.SetLibraryAndUserLibrary(owner, "Course", true);
            LibraryManager.SetLibraryAndUserLibrary(owner, "Notes", false);
            Assert.Equal(new[] { "Course", "Notes" }, LibraryManager.GetLibraries(owner).Cast<LibraryEntity>().Select(l => l.Name));
            // grants saved through the adapter get ids of their own
            LibraryManager.AddUserLibrary(libraryId, colleague);
            // Two roles on the same provider; only Students is asked for below, and the library
            // must still be found through it.
            LibraryManager.AddRole(libraryId, "Staff", "skyline:Campus");
            LibraryManager.AddRole(libraryId, "Students", "skyline:Campus");
            // Update is called with the existing name and flag, and the grants are checked after
            // it.
            LibraryManager.Update(libraryId, "Course", true);
            using (var context = new SkylineDbContext())
            {
                // Only the colleague is expected, not the owner passed as the second argument.
                Assert.Equal(colleague, LibraryManager.GetUsers(libraryId, owner, context).Single().UserId);
                // The colleague reaches the library through the Students role on the
                // skyline:Campus provider.
                Assert.Equal(libraryId, LibraryManager.GetFullAccessRoleLibraries(colleague, "skyline:Campus", new[] { "Students" }, context).Single().LibraryId);
            }

            PricingManager.UpdatePresetNumberConstant("Sheets", "12", portalId);
            // Single() requires the preset just added to be the portal's only number constant.
            Assert.Equal("Sheets", PricingManager.GetPortalNumberConstants(portalId).Cast<PricePartEntity>().Single().Name);

            // Saves the SQL text, a name and a description; the query is read back by its name.
            ReportQueryManager.SaveReportQuery("SELECT 1", "One", "A row", portalId);
            using (var context = new SkylineDbContext())
                Assert.Equal("One", ReportQueryManager.GetPortalQueries(portalId, context).Single().QueryName);
        }

        /// <summary>
        /// The expected 20 equals the ComponentLink's Amount of 10 times the PriceEach of 2.00 in
        /// the inserted row, compared to six decimal places.
        /// </summary>
        [Fact]
        public void AFreshPortalIsPricedWithTheHostSettings()
        {
            // The portal has no Library.ColourAnalysis row of its own: the host's is read.
            var productId = Guid.NewGuid();
            // The product row is written directly in SQL, not through a manager, with a new
            // PricingProductId and the product id the price call looks up.
            db.Server.Execute("INSERT INTO [dbo].[PricingProduct] ([PricingProductId],[ProductId],[CalculatedPrice],[FixedPrice],[Quote],[PriceEach],[Markup],[TaxRate]) VALUES ('"
                              + Guid.NewGuid() + "','" + productId + "',0,1,0,2.00,0,0)");
            using (var context = new SkylineDbContext())
                Assert.Equal(20, PricingManager.GetSimplePrice(Guid.Empty, "<JDF><ResourceLinkPool><ComponentLink Amount='10'/></ResourceLinkPool></JDF>", productId, context, portalId, false, Guid.Empty).TotalCost, 6);
        }

        [Fact]
        public void PartsUsingAPartAreFoundInTheirQueryXml()
        {
            // bindingcost returns a constant 1 and refers to no other part; its id is the one
            // GetPartsUsingPart searches with.
            var used = PricingManager.AddNewPricePart("bindingcost", "<price><return/><numberconstant constantvalue='1'/></price>", null, portalId);
            // Refers to bindingcost through the name of a nested price element.
            var byPrice = PricingManager.AddNewPricePart("totalcost", "<price><return/><price name=\"bindingcost\"/></price>", null, portalId);
            // Refers to it through a numberconstant name inside an if, a second form a reference
            // can take.
            var byConstant = PricingManager.AddNewPricePart("extracost", "<price><if><numberconstant name=\"bindingcost\"/></if></price>", null, portalId);
            // Refers only to mediacost, so it must not be found.
            PricingManager.AddNewPricePart("othercost", "<price><return/><price name=\"mediacost\"/></price>", null, portalId);

            // The name is passed as BindingCost while the part is stored as bindingcost, and both
            // referring parts are still expected; ids come from each row's first column and are
            // sorted so row order does not matter.
            var found = PricingManager.GetPartsUsingPart("BindingCost", used).Rows.Cast<DataRow>().Select(r => (Guid)r[0]).OrderBy(g => g);
            Assert.Equal(new[] { byPrice, byConstant }.OrderBy(g => g), found);
        }
    }
}
