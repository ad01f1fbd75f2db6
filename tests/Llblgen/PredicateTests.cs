/*
 * Checks how LLBLGen predicates, sorting, row limits and paging behave against three seeded
 * portals, PredA, PredB and PredC. Names fetches only portals whose names start with Pred, adds
 * the test's filter, sorts by name in descending order and returns the names in that order.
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
    /// <summary>Filters, sorting and limits as the data layer's callers write them, run against the database.</summary>
    [Collection("Llblgen database")]
    public class PredicateTests
    {
        static readonly DateTime Day = new DateTime(2030, 1, 1);

        /// <summary>
        /// xUnit builds a new instance for every test and the database is shared, so seeding is
        /// skipped when Pred portals already exist.
        /// </summary>
        public PredicateTests(SkylineDatabase db)
        {
            using (var adapter = new DataAccessAdapter())
            {
                var existing = new EntityCollection<PortalEntity>(new PortalEntityFactory());
                adapter.FetchEntityCollection(existing, new RelationPredicateBucket(new FieldLikePredicate(PortalFields.PortalName, null, "Pred%")));
                if (existing.Count > 0) return;
                // PredA has both dates equal to Day and PredB has no AutoDeleteDate. PredC has a
                // later expiry, an AutoDeleteDate and AwaitingUpdate set. The tests below depend
                // on exactly these values.
                adapter.SaveEntity(new PortalEntity { PortalId = Guid.NewGuid(), PortalName = "PredA", AwaitingUpdate = false, ExpiryDate = Day, AutoDeleteDate = Day });
                adapter.SaveEntity(new PortalEntity { PortalId = Guid.NewGuid(), PortalName = "PredB", AwaitingUpdate = false, ExpiryDate = Day });
                adapter.SaveEntity(new PortalEntity { PortalId = Guid.NewGuid(), PortalName = "PredC", AwaitingUpdate = true, ExpiryDate = Day.AddDays(1), AutoDeleteDate = Day });
            }
        }

        static string[] Names(IPredicate filter, int maxItems = 0, int pageNumber = 0, int pageSize = 0)
        {
            var portals = new EntityCollection<PortalEntity>(new PortalEntityFactory());
            var bucket = new RelationPredicateBucket(new FieldLikePredicate(PortalFields.PortalName, null, "Pred%"));
            bucket.PredicateExpression.Add(filter);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(portals, bucket, maxItems, new SortExpression(new SortClause(PortalFields.PortalName, null, SortOperator.Descending)), pageNumber, pageSize);
            }
            return portals.Select(p => p.PortalName).ToArray();
        }

        [Fact]
        public void NullComparisons_MatchMissingOrPresentValues()
        {
            // Comparing with DBNull.Value selects rows whose AutoDeleteDate is NULL, which is only
            // PredB; comparing with != null selects the other two portals.
            Assert.Equal(new[] { "PredB" }, Names(PortalFields.AutoDeleteDate == DBNull.Value));
            Assert.Equal(new[] { "PredC", "PredA" }, Names(PortalFields.AutoDeleteDate != null));
        }

        [Fact]
        public void AndOrNot_RangeAndComparisons_Combine()
        {
            // Negating the range predicate excludes the listed name, which drops PredB.
            Assert.Equal(new[] { "PredC", "PredA" }, Names(!new FieldCompareRangePredicate(PortalFields.PortalName, null, new[] { "PredB" })));
            Assert.Equal(new[] { "PredC", "PredA" }, Names((PortalFields.PortalName == "PredA") | (PortalFields.AwaitingUpdate == true)));
            // Only PredC has both an expiry after Day and AwaitingUpdate set.
            Assert.Equal(new[] { "PredC" }, Names((PortalFields.ExpiryDate > Day) & (PortalFields.AwaitingUpdate == true)));
        }

        [Fact]
        public void FieldToFieldComparison_ComparesTwoColumnsOfARow()
        {
            // PredB's NULL AutoDeleteDate equals nothing, and PredC's two dates differ by a day,
            // which leaves only PredA.
            Assert.Equal(new[] { "PredA" }, Names(PortalFields.ExpiryDate == PortalFields.AutoDeleteDate));
        }

        [Fact]
        public void MaxItemsAndPages_CutTheSortedRows()
        {
            // The descending order is C, B, A. A limit of two keeps C and B, and page 2 with a
            // page size of 1 is the second row, B.
            Assert.Equal(new[] { "PredC", "PredB" }, Names(null, maxItems: 2));
            Assert.Equal(new[] { "PredB" }, Names(null, pageNumber: 2, pageSize: 1));
        }
    }
}
