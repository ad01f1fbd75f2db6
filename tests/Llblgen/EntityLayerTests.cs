/*
 * Checks the cache and the JDF ticket helpers without a database. A key-value cache is written,
 * overwritten and cleared. XPath reads and writes run against a nested JDF ticket string,
 * including writes that must create missing nodes and parts. An order detail entity exposes ticket
 * values as properties, and per-type default values are read. Every test works on strings and
 * fresh objects, so no state passes between tests.
 */
using System;
using Xunit;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.EntityLayer;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.Library.Enums;
using Zalrivex.Skyline.SkylineCache;

namespace Skyline.Tests.Llblgen
{
    public class EntityLayerTests
    {
        /// <summary>
        /// The root JDF j1 holds CustomerInfo with BillingCode B-17 and one child part, id_100001,
        /// whose LayoutIntent has NumberUp 2; the root has no ResourcePool or AuditPool of its own.
        /// </summary>
        const string Ticket = "<JDF ID='j1'><CustomerInfo BillingCode='B-17' /><JDF ID='id_100001'><ResourcePool><LayoutIntent NumberUp='2' /></ResourcePool></JDF></JDF>";

        [Fact]
        public void SkyCache_KeepsUpdatesAndClearsItems()
        {
            var cache = new SkyCache();
            cache.Add("jdf.template", "a");
            // update overwrites the value that Add stored under the same key.
            cache.update("jdf.template", "b");

            Assert.True(cache.contains("jdf.template"));
            Assert.Equal("b", cache.get("jdf.template"));

            cache.clearall();
            Assert.False(cache.contains("jdf.template"));
            // After clearall, a missing key reads as null instead of throwing.
            Assert.Null(cache.get("jdf.template"));
        }

        [Fact]
        public void JdfHelper_ReadsAndWritesTheTicket()
        {
            Assert.Equal("2", JdfHelper.GetJdfValue("/JDF/JDF[@ID='id_100001']/ResourcePool/LayoutIntent/@NumberUp", Ticket));
            // A path that matches nothing reads as an empty string, not null.
            Assert.Equal("", JdfHelper.GetJdfValue("/JDF/CustomerInfo/@Missing", Ticket));

            var updated = JdfHelper.UpdateJdf("B-99", Ticket, "/JDF/CustomerInfo/@BillingCode");
            Assert.Equal("B-99", JdfHelper.GetJdfValue("/JDF/CustomerInfo/@BillingCode", updated));
        }

        [Fact]
        public void JdfHelper_UpdateCreatesAMissingNode()
        {
            // Only the child part has a ResourcePool, not the root, so this write must build
            // ResourcePool and MediaIntent under the root.
            var updated = JdfHelper.UpdateJdf("Gloss", Ticket, "/JDF/ResourcePool/MediaIntent/@Coating");
            Assert.Equal("Gloss", JdfHelper.GetJdfValue("/JDF/ResourcePool/MediaIntent/@Coating", updated));
        }

        [Fact]
        public void JdfHelper_UpdateCreatesAMissingPartWithItsId()
        {
            const string twoParts = "<JDF ID='j1'><JDF ID='id_100001' DescriptiveName='Body' /><JDF ID='id_200000' DescriptiveName='Front cover' /></JDF>";
            // The ID predicate on a part that does not exist becomes the new part's ID attribute.
            var updated = JdfHelper.UpdateJdf("Back cover", twoParts, "/JDF/JDF[@ID='id_300000']/@DescriptiveName");

            Assert.Equal("Back cover", JdfHelper.GetJdfValue("/JDF/JDF[@ID='id_300000']/@DescriptiveName", updated));
            Assert.Equal("Body", JdfHelper.GetJdfValue("/JDF/JDF[@ID='id_100001']/@DescriptiveName", updated));
            Assert.Equal("Front cover", JdfHelper.GetJdfValue("/JDF/JDF[@ID='id_200000']/@DescriptiveName", updated));
            // The written ticket uses double quotes even though the input used single ones.
            Assert.Contains("<JDF ID=\"id_300000\" DescriptiveName=\"Back cover\">", updated);
            // The root plus three parts gives four "<JDF" openings, so the new part was added once
            // and the existing parts were kept.
            Assert.Equal(4, updated.Split(new[] { "<JDF" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void JdfHelper_UpdateCreatesAMissingPartByPosition()
        {
            const string onePart = "<JDF ID='j1'><JDF ID='id_100001' DescriptiveName='Body' /></JDF>";
            // A positional predicate one past the last part appends a second part.
            var updated = JdfHelper.UpdateJdf("Front cover", onePart, "/JDF/JDF[2]/@DescriptiveName");

            Assert.Equal("Front cover", JdfHelper.GetJdfValue("/JDF/JDF[2]/@DescriptiveName", updated));
            Assert.Equal("Body", JdfHelper.GetJdfValue("/JDF/JDF[1]/@DescriptiveName", updated));
        }

        [Fact]
        public void OrderDetail_JdfPropertiesGoThroughTheShippedXpaths()
        {
            var detail = new OrderDetailEntity { Jdf = Ticket };

            Assert.Equal("B-17", detail.JdfBillingCode);
            detail.JdfBillingCode = "B-20";
            Assert.Contains("BillingCode=\"B-20\"", detail.Jdf);
            Assert.Contains(OrderDetailEntity.GetPropertiesInGroup(JdfGroup.CustomerInfo), p => p.Name == "JdfBillingCode");

            // The ticket has no AuditPool, so setting the time stamp must create
            // /JDF/AuditPool/Created.
            detail.JdfTimeStamp = "2030-05-01T09:00:00";
            Assert.Equal("2030-05-01T09:00:00", JdfHelper.GetJdfValue("/JDF/AuditPool/Created/@TimeStamp", detail.Jdf));
            // A fresh entity over the written ticket reads the front cover media, which the ticket
            // lacks, as an empty string.
            Assert.Equal("", new OrderDetailEntity { Jdf = detail.Jdf }.JdfFrontCoverMediaName);
        }

        [Fact]
        public void TypeDefaultValue_AnswersPerType()
        {
            Assert.Equal(string.Empty, TypeDefaultValue.GetDefaultValue(typeof(string)));
            Assert.Equal(0, TypeDefaultValue.GetDefaultValue(typeof(int)));
            Assert.Equal(Guid.Empty, TypeDefaultValue.GetDefaultValue(typeof(Guid)));
            // byte[] defaults to an empty array rather than null, while Uri gives null.
            Assert.Empty((byte[])TypeDefaultValue.GetDefaultValue(typeof(byte[])));
            Assert.Null(TypeDefaultValue.GetDefaultValue(typeof(Uri)));
        }
    }
}
