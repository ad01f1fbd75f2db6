using System;
using System.Linq;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.Objects.PricingParts;

namespace Skyline.Tests.BusinessLayer
{
    /// <summary>
    /// GetSimplePrice against a portal seeded with its settings, a paper with two quantity bands
    /// of media prices, binding, stapling and a banded custom option, a calculated-price product
    /// and a document whose product XML picks the custom option.
    /// </summary>
    public class PricingTests : IClassFixture<BusinessDatabase>
    {
        readonly BusinessDatabase db;
        /// <summary>
        /// xUnit builds a new instance for every test while the database fixture is shared, so each
        /// test seeds its own portal, product and document under fresh ids and sees no other test's
        /// rows.
        /// </summary>
        readonly Guid portalId = Guid.NewGuid();
        readonly Guid productId = Guid.NewGuid();
        readonly Guid documentId = Guid.NewGuid();

        public PricingTests(BusinessDatabase db)
        {
            this.db = db;
        }

        // A ticket of a body of the given pages, 1 up, full colour or mono, on the given paper,
        // with wire binding and a corner staple.
        static string Jdf(int pages, int copies, string paper = "Silk 150", bool colour = true) =>
            "<JDF ID='j1'><ResourcePool><Component ReaderPageCount='" + pages + "'/></ResourcePool>" +
            "<ResourceLinkPool><ComponentLink Amount='" + copies + "'/></ResourceLinkPool>" +
            "<JDF ID='id_100001'><ResourcePool><LayoutIntent Sides='TwoSidedHeadToHead' NumberUp='1 1'/>" +
            "<MediaIntent DescriptiveName='" + paper + "'/><ColorIntent><ColorStandard Preferred='" + (colour ? "CMYK" : "Mono") + "'/></ColorIntent></ResourcePool></JDF>" +
            "<BindingIntent ID='id_1'><BindingType Preferred='Wire'/><StaplingType Preferred='Corner'/></BindingIntent></JDF>";

        void Seed(bool colourAnalysis)
        {
            var s = db.Server;
            s.Execute("INSERT INTO [dbo].[Portal] ([PortalId],[PortalName],[AwaitingUpdate]) VALUES ('" + portalId + "','Shop',0)");
            // The colour analysis switch is a portal setting. With it off, the body is priced by
            // the ticket's colour standard. With it on, it is priced by the document row's
            // analysed page counts.
            s.Execute("INSERT INTO [dbo].[Configuration] ([Key],[Value],[PortalId],[DataType],[HostCanView],[PortalCanView]) VALUES ('Library.ColourAnalysis','"
                      + (colourAnalysis ? "true" : "false") + "','" + portalId + "','bool',1,1)");
            // Media prices are found through this paper name in the ticket. A ticket naming
            // another paper finds none (see PaperWithoutMediaPricesCostsNothingToPrint).
            var paper = Guid.NewGuid();
            s.Execute("INSERT INTO [dbo].[ProductControlItem] ([ControlItemId],[Name],[PortalId]) VALUES ('" + paper + "','Silk 150','" + portalId + "')");
            // printed sides 1-99: colour 0.20, mono 0.05 a side, 0.03 a sheet; 100 and up: 0.15, 0.04, 0.02
            foreach (var band in new[] { "1,99,0.25,0.20,0.06,0.05,0.03", "100,100000,0.18,0.15,0.05,0.04,0.02" })
                s.Execute("INSERT INTO [dbo].[PricingMedium] ([PricingMediaId],[ControlItemId],[PortalId],[QtyFrom],[QtyTo],[ColourSingleSided],[ColourDoubleSided],[MonoSingleSided],[MonoDoubleSided],[MediaCost],[LaminatingCost],[PrinterType]) VALUES ('"
                          + Guid.NewGuid() + "','" + paper + "','" + portalId + "'," + band + ",0.10,1)");
            // wire binding 1.50, corner staple 0.25; shrinkwrap 0.50 a copy, from 50 copies 0.30
            foreach (var option in new[] { "'Binding','Wire',1.50,NULL", "'Stapling','Corner',0.25,NULL", "'CustomDocumentOptions1','Shrinkwrap',0.50,NULL", "'CustomDocumentOptions1','Shrinkwrap',0.30,50" })
                s.Execute("INSERT INTO [dbo].[PricingOption] ([PricingOptionId],[ElementId],[PortalId],[Name],[Value],[Price],[Order]) VALUES ('"
                          + Guid.NewGuid() + "','" + Guid.NewGuid() + "','" + portalId + "'," + option + ")");
            // calculated price, a flat fee (markup) of 5 and a tax of 20 %
            s.Execute("INSERT INTO [dbo].[PricingProduct] ([PricingProductId],[ProductId],[CalculatedPrice],[FixedPrice],[Quote],[PriceEach],[Markup],[TaxRate]) VALUES ('"
                      + Guid.NewGuid() + "','" + productId + "',1,0,0,0,5,20)");
            // analysed: 3 colour pages and 5 mono pages
            s.Execute("INSERT INTO [dbo].[Document] ([DocumentId],[FileName],[OriginalExtension],[FinalExtension],[StatusId],[CreatedDate],[UpdateDate],[NumberOfPages],[FileTypeId],[FileSize],[UploadedBy],[ProductXml],[ProductId],[ColourAnalysed],[ColourPages],[MonoPages]) VALUES ('"
                      + documentId + "','brochure.pdf','pdf','pdf','Ready','2026-01-01','2026-01-01',8,1,1000,'" + Guid.NewGuid() + "',"
                      + "'<project><control element=\"CustomDocumentOptions1\"><options><option selected=\"True\" value2=\"Shrinkwrap\"/></options></control></project>','"
                      + productId + "',1,3,5)");
        }

        PricingPart Price(string jdf)
        {
            // Guid.Empty sits where FieldNoLongerOnTheProductIsDroppedFromTheBasketItemOnly passes
            // a basket item id.
            using (var context = new SkylineDbContext())
                return PricingManager.GetSimplePrice(documentId, jdf, productId, context, portalId, false, Guid.Empty);
        }

        [Fact]
        public void CalculatedPriceAddsMediaPrintingOptionsTaxAndOneFee()
        {
            Seed(false);
            // 8 colour sides (0.20) + 4 sheets (0.03) + wire 1.50 + staple 0.25 + shrinkwrap 0.50 = 3.97 a copy
            var ten = Price(Jdf(8, 10));
            // 8 pages, two-sided and 1 up, give 8 sides and 4 sheets: 8 * 0.20 + 4 * 0.03 = 1.72
            // for the body.
            Assert.Equal(3.97, ten.FinalPriceEach, 6);
            Assert.Equal(1.72, ten.DocumentBodyTotalCost, 6);
            // Tax is applied per copy and the markup of 5 once per line: 3.97 * 1.2 * 10 + 5 =
            // 52.64.
            Assert.Equal(3.97 * 1.2 * 10 + 5, ten.TotalCost, 6);
            // 12 copies still add the fee only once, giving 62.168. Both 80 and 96 printed sides
            // stay in the 1-99 band.
            Assert.Equal(3.97 * 1.2 * 12 + 5, Price(Jdf(8, 12)).TotalCost, 6);
        }

        [Fact]
        public void QuantityBandsPickTheMediaAndOptionPrices()
        {
            Seed(false);
            // 50 copies print 400 sides: 8 * 0.15 + 4 * 0.02 + 1.50 + 0.25 + shrinkwrap from 50 copies 0.30
            var fifty = Price(Jdf(8, 50));
            // 50 copies of 8 sides come to 400 printed sides, which reach the band from 100 whose
            // colour rate is 0.15. This cost holds the rate, not rate times sides.
            Assert.Equal(0.15, fifty.DocumentBodyPrintingCost, 6);
            // The shrinkwrap row with an order of 50 takes over from the 0.50 row once the copies
            // reach 50, so the threshold includes its own value.
            Assert.Equal(0.30, fifty.CustomDocumentOptions1Cost, 6);
            // 1.20 + 0.08 + 1.50 + 0.25 + 0.30 = 3.33 a copy, and 3.33 * 1.2 * 50 + 5 = 204.8.
            Assert.Equal(3.33 * 1.2 * 50 + 5, fifty.TotalCost, 6);
        }

        [Fact]
        public void AnalysedDocumentPaysColourAndMonoPagesApart()
        {
            Seed(true);
            var price = Price(Jdf(8, 10));
            // With analysis on, the document row's 3 colour and 5 mono pages are charged apart, at
            // the band's double-sided colour and mono rates.
            Assert.Equal(3 * 0.20, price.DocumentBodyColourCost, 6);
            Assert.Equal(5 * 0.05, price.DocumentBodyMonoCost, 6);
            // Printing is 0.60 + 0.25 = 0.85 and the 4 sheets add 0.12; the options stay at 2.25.
            Assert.Equal(0.85 + 0.12 + 1.50 + 0.25 + 0.50, price.FinalPriceEach, 6);
            // a mono body is charged by the mono rate for every side, whatever the analysis says
            Assert.Equal(8 * 0.05 + 0.12 + 2.25, Price(Jdf(8, 10, colour: false)).FinalPriceEach, 6);
        }

        [Fact]
        public void PaperWithoutMediaPricesCostsNothingToPrint()
        {
            Seed(false);
            // No media row names this paper, so printing and sheets both cost 0 and only the
            // options remain: 1.50 + 0.25 + 0.50 = 2.25.
            var price = Price(Jdf(8, 10, "Unpriced card"));
            Assert.Equal(0, price.DocumentBodyTotalCost);
            Assert.Equal(2.25, price.FinalPriceEach, 6);
        }

        [Fact]
        public void FieldNoLongerOnTheProductIsDroppedFromTheBasketItemOnly()
        {
            Seed(false);
            // With this setting on, pricing a basket item drops its additional field values for
            // fields the product does not have; fieldId belongs to no field of the product.
            db.Server.Execute("INSERT INTO [dbo].[Configuration] ([Key],[Value],[PortalId],[DataType],[HostCanView],[PortalCanView]) VALUES ('AdditionalFields.Pricing','true','" + portalId + "','bool',1,1)");
            Guid fieldId = Guid.NewGuid(), itemId = Guid.NewGuid();
            db.Server.Execute("INSERT INTO [dbo].[BasketItem] ([ItemId],[BasketId],[ProductId],[Price],[Jdf],[ProductXml],[PaperCopies]) VALUES ('"
                              + itemId + "','" + Guid.NewGuid() + "','" + productId + "',0,'<JDF/>','<project/>',0)");
            db.Server.Execute("INSERT INTO [dbo].[BasketItemAdditionalField] ([BasketItemAdditionalFieldId],[AdditionalFieldId],[BasketId],[AdditionalFieldValue]) VALUES ('"
                              + Guid.NewGuid() + "','" + fieldId + "','" + itemId + "','Blue')");
            // another customer's document keeps its value of the same field
            db.Server.Execute("INSERT INTO [dbo].[DocumentAdditionalField] ([DocumentAdditionalFieldId],[AdditionalFieldId],[DocumentId],[AdditionalFieldValue]) VALUES ('"
                              + Guid.NewGuid() + "','" + fieldId + "','" + Guid.NewGuid() + "','Red')");

            using (var context = new SkylineDbContext())
                PricingManager.GetSimplePrice(documentId, Jdf(8, 10), productId, context, portalId, false, itemId);
            // The rows are read back through a separate context, so the assertions see what is
            // stored.
            using (var entities = new Zalrivex.Skyline.EntityFramework.SkylineEntities())
            {
                Assert.Empty(entities.BasketItemAdditionalFields.Where(f => f.BasketId == itemId));
                // Only rows keyed by the basket item go; the document row with the same field id
                // is kept.
                Assert.Single(entities.DocumentAdditionalFields.Where(f => f.AdditionalFieldId == fieldId));
            }
        }

        [Fact]
        public void FixedPriceProductIsPricedPerCopyWithTaxAndOneFee()
        {
            // There is no Seed here, since a fixed price needs no paper, options or document row.
            db.Server.Execute("INSERT INTO [dbo].[PricingProduct] ([PricingProductId],[ProductId],[CalculatedPrice],[FixedPrice],[Quote],[PriceEach],[Markup],[TaxRate]) VALUES ('"
                              + Guid.NewGuid() + "','" + productId + "',0,1,0,2.00,5,20)");
            db.Server.Execute("INSERT INTO [dbo].[Configuration] ([Key],[Value],[PortalId],[DataType],[HostCanView],[PortalCanView]) VALUES ('Library.ColourAnalysis','false','"
                              + portalId + "','bool',1,1)");
            // 2.00 * 10 = 20, taxed to 24, plus the fee of 5 gives 29; 20 copies give 40 * 1.2 + 5
            // = 53. The ticket's pages do not enter a fixed price.
            Assert.Equal(29, Price(Jdf(4, 10)).TotalCost, 6);
            Assert.Equal(53, Price(Jdf(4, 20)).TotalCost, 6);
        }
    }
}
