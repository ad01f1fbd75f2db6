/*
 * Exercises the LLBLGen adapter against the shared Skyline database. Portals and their websites
 * are saved as object graphs, then fetched by key, by a join on portal name and through prefetch
 * paths, and finally changed and deleted. NewPortal builds an unsaved portal with websites
 * attached, and WebsitesOfPortalNamed reads websites back through the Website-to-Portal relation,
 * sorted by Url. The database is not reset between tests, so each test uses portal names of its
 * own and filters on them. The collection fixture must exist before any adapter is made, because
 * it points the "Skyline" connection string at the test server.
 */
using System;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;

namespace Skyline.Tests.Llblgen
{
    /// <summary>
    /// Every class in the "Llblgen database" collection receives the same SkylineDatabase, which is
    /// created once and disposed after the last of those classes.
    /// </summary>
    [Collection("Llblgen database")]
    public class PortalWebsiteTests
    {
        readonly SkylineDatabase db;

        /// <summary>
        /// Asking for the fixture here makes xUnit build it, and so set the connection string,
        /// before these tests run.
        /// </summary>
        public PortalWebsiteTests(SkylineDatabase db) { this.db = db; }

        static PortalEntity NewPortal(string name, params string[] urls)
        {
            var portal = new PortalEntity { PortalId = Guid.NewGuid(), PortalName = name, AwaitingUpdate = false };
            foreach (var url in urls)
            {
                // Adding to portal.Website links each website to this portal, so saving the portal
                // also inserts the websites and copies the new PortalId into them.
                portal.Website.Add(new WebsiteEntity { WebsiteId = Guid.NewGuid(), Url = url });
            }
            return portal;
        }

        static EntityCollection<WebsiteEntity> WebsitesOfPortalNamed(string name, SortOperator order)
        {
            var websites = new EntityCollection<WebsiteEntity>(new WebsiteEntityFactory());
            var bucket = new RelationPredicateBucket();
            // The relation joins Website to Portal, so a filter on PortalName can select websites
            // by their portal's name.
            bucket.Relations.Add(WebsiteEntity.Relations.PortalEntityUsingPortalId);
            bucket.PredicateExpression.Add(PortalFields.PortalName == name);
            // Sorting on Url makes the order the assertions compare deterministic; the max-items
            // value of 0 on the fetch returns every matching row.
            var sorter = new SortExpression(new SortClause(WebsiteFields.Url, null, order));
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(websites, bucket, 0, sorter);
            }
            return websites;
        }

        [Fact]
        public void PortalWithWebsites_IsSavedFetchedUpdatedAndDeleted()
        {
            // The urls are given out of order, so the ascending fetch below must really sort them.
            var portal = NewPortal("Northside", "b.example.org", "a.example.org");
            using (var adapter = new DataAccessAdapter())
            {
                Assert.True(adapter.SaveEntity(portal));
            }
            // The websites' PortalId was never set by hand; it matches only because the save
            // filled it in from the portal.
            Assert.All(portal.Website, w => Assert.Equal(portal.PortalId, w.PortalId));

            // Only the key is set here; FetchEntity fills the remaining fields and returns false
            // when no row has that key.
            var fetched = new PortalEntity(portal.PortalId);
            using (var adapter = new DataAccessAdapter())
            {
                Assert.True(adapter.FetchEntity(fetched));
            }
            Assert.Equal("Northside", fetched.PortalName);
            // Because the fetched portal is not new, saving it below updates the row instead of
            // inserting a second portal.
            Assert.False(fetched.IsNew);

            var websites = WebsitesOfPortalNamed("Northside", SortOperator.Ascending);
            Assert.Equal(new[] { "a.example.org", "b.example.org" }, websites.Select(w => w.Url));

            // The test renames a to c and the portal to Southside, then reads by the new name in
            // descending order. Getting c then b proves that both updates reached the database.
            var first = websites[0];
            first.Url = "c.example.org";
            fetched.PortalName = "Southside";
            using (var adapter = new DataAccessAdapter())
            {
                Assert.True(adapter.SaveEntity(first));
                Assert.True(adapter.SaveEntity(fetched));
            }
            Assert.Equal(new[] { "c.example.org", "b.example.org" }, WebsitesOfPortalNamed("Southside", SortOperator.Descending).Select(w => w.Url));

            using (var adapter = new DataAccessAdapter())
            {
                // The direct delete runs without loading entities and returns the number of rows
                // it removed, here only the two websites of this portal.
                Assert.Equal(2, adapter.DeleteEntitiesDirectly("WebsiteEntity", new RelationPredicateBucket(WebsiteFields.PortalId == portal.PortalId)));
                Assert.True(adapter.DeleteEntity(fetched));
                // A fetch by the old key that returns false shows the portal row is gone.
                Assert.False(adapter.FetchEntity(new PortalEntity(portal.PortalId)));
            }
            Assert.Empty(WebsitesOfPortalNamed("Southside", SortOperator.Ascending));
        }

        [Fact]
        public void Website_GivenAPortal_TakesItsKeyAndIsSavedAfterIt()
        {
            var portal = new PortalEntity { PortalId = Guid.NewGuid(), PortalName = "Eastside", AwaitingUpdate = true };
            // The new portal is reached only through website.Portal, so saving the website must
            // insert the portal first for its key to be copied into website.PortalId.
            var website = new WebsiteEntity { WebsiteId = Guid.NewGuid(), Url = "east.example.org", Portal = portal };
            using (var adapter = new DataAccessAdapter())
            {
                // The return value is not checked; the assertions below show that the portal was
                // saved and that the website is found through the join.
                adapter.SaveEntity(website);
            }
            Assert.Equal(portal.PortalId, website.PortalId);
            Assert.False(portal.IsNew);
            Assert.Single(WebsitesOfPortalNamed("Eastside", SortOperator.Ascending));
        }

        [Fact]
        public void DeleteDirectly_OverARelation_RemovesOnlyTheJoinedRows()
        {
            var keep = NewPortal("Keep", "keep.example.org");
            var drop = NewPortal("Drop", "drop1.example.org", "drop2.example.org");
            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(keep);
                adapter.SaveEntity(drop);
                // The filter names a Portal field, so the relation must be added for the delete to
                // join Website to Portal. Only the two Drop websites match, and the Keep website
                // stays.
                var bucket = new RelationPredicateBucket(PortalFields.PortalName == "Drop");
                bucket.Relations.Add(WebsiteEntity.Relations.PortalEntityUsingPortalId);
                Assert.Equal(2, adapter.DeleteEntitiesDirectly("WebsiteEntity", bucket));
            }
            Assert.Empty(WebsitesOfPortalNamed("Drop", SortOperator.Ascending));
            Assert.Single(WebsitesOfPortalNamed("Keep", SortOperator.Ascending));
        }

        [Fact]
        public void Portal_FetchedWithPrefetchPath_HasItsWebsites()
        {
            var portal = NewPortal("Westside", "w1.example.org", "w2.example.org");
            var fetched = new PortalEntity(portal.PortalId);
            // The path starts at PortalEntity, and adding PrefetchPathWebsite makes the single
            // FetchEntity call also load the portal's websites.
            var path = new PrefetchPath2((int)Zalrivex.Skyline.EntityType.PortalEntity);
            path.Add(PortalEntity.PrefetchPathWebsite);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(portal);
                adapter.FetchEntity(fetched, path);
            }
            // The prefetched websites come in no guaranteed order, so their Urls are sorted before
            // the comparison.
            Assert.Equal(new[] { "w1.example.org", "w2.example.org" }, fetched.Website.Select(w => w.Url).OrderBy(u => u));
            // Each prefetched website points back to the fetched instance itself, not to a copy of
            // it.
            Assert.All(fetched.Website, w => Assert.Same(fetched, w.Portal));
        }
    }

    [Collection("Llblgen database")]
    public class ManyToManyPrefetchTests
    {
        readonly SkylineDatabase db;

        public ManyToManyPrefetchTests(SkylineDatabase db) { this.db = db; }

        [Fact]
        public void Portal_PrefetchedOverConfiguration_HasTheDataTypesItsSettingsUse()
        {
            var portal = new PortalEntity { PortalId = Guid.NewGuid(), PortalName = "Viaside", AwaitingUpdate = false };
            var other = new PortalEntity { PortalId = Guid.NewGuid(), PortalName = "Otherside", AwaitingUpdate = false };
            // The two data types are inserted with plain SQL before the settings that name them in
            // DataType are saved.
            db.Server.Execute("INSERT INTO [dbo].[ConfigurationDataType] ([ConfigurationDataType]) VALUES ('via-boolean'); INSERT INTO [dbo].[ConfigurationDataType] ([ConfigurationDataType]) VALUES ('via-text')");
            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(portal);
                adapter.SaveEntity(other);
                // Each tuple holds a portal, a key and a data type: the first portal gets two
                // via-boolean settings and the other portal gets one via-text setting.
                foreach (var setting in new[] { Tuple.Create(portal, "a", "via-boolean"), Tuple.Create(portal, "b", "via-boolean"), Tuple.Create(other, "c", "via-text") })
                {
                    adapter.SaveEntity(new ConfigurationEntity { ConfigurationId = Guid.NewGuid(), PortalId = setting.Item1.PortalId, Key = setting.Item2, Value = "v", DataType = setting.Item3, HostCanView = true, PortalCanView = true });
                }

                var portals = new EntityCollection<PortalEntity>(new PortalEntityFactory());
                var path = new PrefetchPath2((int)Zalrivex.Skyline.EntityType.PortalEntity);
                // The path runs from Portal through Configuration to ConfigurationDataType, a
                // many-to-many hop.
                path.Add(PortalEntity.PrefetchPathConfigurationDataTypeCollectionViaConfiguration);
                // The range predicate lists both portal ids, so only these two portals are
                // fetched, whatever else the database holds.
                adapter.FetchEntityCollection(portals, new RelationPredicateBucket(new FieldCompareRangePredicate(PortalFields.PortalId, null, portal.PortalId, other.PortalId)), path);

                // Two of the first portal's settings share via-boolean, yet only one entry is
                // expected, so the many-to-many collection holds each data type once.
                Assert.Equal(new[] { "via-boolean" }, portals.Single(p => p.PortalId == portal.PortalId).ConfigurationDataTypeCollectionViaConfiguration.Select(t => t.ConfigurationDataType));
                Assert.Equal(new[] { "via-text" }, portals.Single(p => p.PortalId == other.PortalId).ConfigurationDataTypeCollectionViaConfiguration.Select(t => t.ConfigurationDataType));
            }
        }
    }

    [CollectionDefinition("Llblgen database")]
    public class SkylineDatabaseCollection : ICollectionFixture<SkylineDatabase>
    {
    }
}
