using System;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;

namespace Skyline.Tests.BusinessLayer
{
    public class PricingTests : IClassFixture<BusinessDatabase>
    {
        readonly BusinessDatabase db;
        readonly Guid portalId = Guid.NewGuid();

        public PricingTests(BusinessDatabase db)
        {
            this.db = db;
        }

        static string Jdf(int pages, int copies) =>
            "<JDF><ResourcePool><Component ReaderPageCount='" + pages + "'/></ResourcePool>" +
            "<ResourceLinkPool><ComponentLink Amount='" + copies + "'/></ResourceLinkPool></JDF>";

        [Fact]
        public void FixedPriceProductIsPricedPerCopyWithTaxAndOneFee()
        {
            var productId = Guid.NewGuid();
            db.Server.Execute("INSERT INTO [dbo].[PricingProduct] ([PricingProductId],[ProductId],[CalculatedPrice],[FixedPrice],[Quote],[PriceEach],[Markup],[TaxRate]) VALUES ('"
                              + Guid.NewGuid() + "','" + productId + "',0,1,0,2.00,5,20)");
            db.Server.Execute("INSERT INTO [dbo].[Configuration] ([ConfigurationId],[Key],[Value],[PortalId],[DataType],[HostCanView],[PortalCanView]) VALUES ('"
                              + Guid.NewGuid() + "','Library.ColourAnalysis','false',NULL,'bool',1,1)");
            using (var context = new SkylineDbContext())
            {
                Assert.Equal(29, PricingManager.GetSimplePrice(Guid.NewGuid(), Jdf(4, 10), productId, context, portalId, false, Guid.Empty).TotalCost, 6);
                Assert.Equal(53, PricingManager.GetSimplePrice(Guid.NewGuid(), Jdf(4, 20), productId, context, portalId, false, Guid.Empty).TotalCost, 6);
            }
        }
    }
}
