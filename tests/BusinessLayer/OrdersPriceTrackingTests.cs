/*
 * Tests the price tracking recorded when an order is created, run in the shared shop application.
 * Each step fills a basket and creates the order under a pricing mode, "PriceManager" or
 * "CostManager". It then empties the basket so the next pass or step starts clean and reads the
 * latest price tracking of an order line. The cases cover a single product price, two lines with
 * different delivery methods whose full cost must add up, a CostManager order under a
 * comma-decimal culture, and re-pricing a paid order while keeping its transaction id.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;

namespace Skyline.Tests.BusinessLayer
{
    [Collection("Orders")]
    public class OrdersPriceTrackingTests : IClassFixture<OrdersFixture>
    {
        readonly OrdersFixture site;

        public OrdersPriceTrackingTests(OrdersFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void OrderPricedByPriceManagerOrCostManagerKeepsItsPriceTracking() => site.Run(GetType(), nameof(PriceOrders));

        static void PriceOrders(Shop shop)
        {
            // 2.00 a copy: the portal's formula (PriceManager) and the product's fixed price (CostManager)
            shop.Execute("INSERT INTO [dbo].[PricingProduct] ([PricingProductId],[ProductId],[CalculatedPrice],[FixedPrice],[Quote],[PriceEach],[Markup],[TaxRate]) VALUES ('"
                         + Guid.NewGuid() + "','" + shop.ProductId + "',0,1,0,2.00,0,0)");
            // The PricingProduct row above gives CostManager a fixed 2.00 each, and this
            // "productprice" part gives PriceManager a formula returning 2.
            PricingManager.AddNewPricePart("productprice", "<price><return/><numberconstant constantvalue='2'/></price>", null, shop.PortalId);
            // Both pricing modes run in turn on the same product, each pass in its own context.
            foreach (var pricing in new[] { "PriceManager", "CostManager" })
                using (var context = new SkylineDbContext())
                {
                    BasketManager.AddItem(context, shop.UserId, shop.DocumentId, shop.ProductId, Shop.Jdf(4, 10), Shop.ProductXml, false, shop.PortalId, null, 4, false);
                    // The total passed is 20 (10 copies at 2.00), and the tracked product price
                    // must come out as 20 under either mode.
                    BasketManager.CreateOrder(shop.UserId, shop.PortalId, null, "[####]", pricing, 20m, out var orderId, "", shop.PortalId, "Users", "Shop users", false, context, false);
                    // Emptying the basket keeps this pass's item out of the next pass's order.
                    foreach (var item in BasketManager.GetBasketItems(UserManager.UserBasketId(shop.UserId, shop.PortalId), context).ToList())
                        BasketManager.Delete(item.ItemId);

                    var lineId = context.OrderDetails.Single(od => od.OrderId == orderId).OrderDetailId;
                    // Single requires exactly one latest tracking entry for the line.
                    var tracking = TrackingManager.GetLatestOrderPriceTrackingFromOrderDetailId(lineId).Cast<OrderPriceTrackingEntity>().Single();
                    Assert.Equal(20m, tracking.OrderItemPriceTracking.Single().ProductPrice);
                }
        }

        [Fact]
        public void OrderOfTwoDeliveriesAddsTheDeliveryItTracksToItsFullCost() => site.Run(GetType(), nameof(PriceTwoDeliveries));

        static void PriceTwoDeliveries(Shop shop)
        {
            // courier 4.50, post 1.00: as options (CostManager) and as the portal's formula (PriceManager)
            var pricingPortalId = Guid.NewGuid();
            // Each entry supplies the Value and Price columns: Courier at 4.5, Post at 1.
            foreach (var option in new[] { "'Courier',4.5", "'Post',1" })
                shop.Execute("INSERT INTO [dbo].[PricingOption] ([PricingOptionId],[ElementId],[PortalId],[Name],[Value],[Price]) VALUES ('"
                             + Guid.NewGuid() + "','" + Guid.NewGuid() + "','" + pricingPortalId + "','DeliveryMethod'," + option + ")");
            // The formula compares the JDF delivery method with 'courier' and returns 4.5 on a
            // match, 1 otherwise.
            PricingManager.AddNewPricePart("deliverycost", "<price><if><jdf name='jdfdeliverymethod'/><operator type='='/><stringconstant constantvalue='courier'/><then/>"
                                           + "<return/><numberconstant constantvalue='4.5'/><else/><return/><numberconstant constantvalue='1'/></if></price>", null, pricingPortalId);
            foreach (var pricing in new[] { "PriceManager", "CostManager" })
                using (var context = new SkylineDbContext())
                {
                    // One item per method; the DeliveryIntent is inserted just before
                    // </ResourcePool> in the JDF.
                    foreach (var method in new[] { "Courier", "Post" })
                        BasketManager.AddItem(context, shop.UserId, shop.DocumentId, shop.ProductId, Shop.Jdf(4, 10).Replace("</ResourcePool>",
                            "<DeliveryIntent ID='id_2'><Method Preferred='" + method + "'/></DeliveryIntent></ResourcePool>"), Shop.ProductXml, false, shop.PortalId, null, 4, false);
                    BasketManager.CreateOrder(shop.UserId, shop.PortalId, null, "[####]", pricing, 20m, out var orderId, "", pricingPortalId, "Users", "Shop users", false, context, false);
                    foreach (var item in BasketManager.GetBasketItems(UserManager.UserBasketId(shop.UserId, shop.PortalId), context).ToList())
                        BasketManager.Delete(item.ItemId);

                    // First picks one of the two lines; the tracking covers the whole order, so it
                    // must hold two item entries.
                    var lineId = context.OrderDetails.First(od => od.OrderId == orderId).OrderDetailId;
                    var tracking = TrackingManager.GetLatestOrderPriceTrackingFromOrderDetailId(lineId).Cast<OrderPriceTrackingEntity>().Single();
                    Assert.Equal(2, tracking.OrderItemPriceTracking.Count);
                    // The full cost must equal the item costs plus delivery, priority and delivery
                    // tax, without fixing what the delivery amount is.
                    Assert.Equal(tracking.OrderItemPriceTracking.Sum(i => i.TotalItemCost) + tracking.Delivery + tracking.Priority + tracking.DeliveryTax, tracking.FullOrderCost);
                }
        }

        [Fact]
        public void CostManagerTrackingKeepsPricesOnAServerWithCommaDecimals() => site.Run(GetType(), nameof(PriceOrderInGerman));

        static void PriceOrderInGerman(Shop shop)
        {
            // 2.50 a copy, on a product of its own
            var productId = Guid.NewGuid();
            // A product of its own, so its 2.50 PricingProduct row stays apart from the Flyer's
            // 2.00 row.
            shop.Execute("INSERT INTO [dbo].[Product] ([ProductId],[PortalId],[Image],[Name],[Description],[ProductXml],[Deleted],[TemplateProduct],[EquitracProduct]) VALUES ('"
                         + productId + "','" + shop.PortalId + "','','Poster','A2 poster','<product/>',0,0,0)");
            shop.Execute("INSERT INTO [dbo].[PricingProduct] ([PricingProductId],[ProductId],[CalculatedPrice],[FixedPrice],[Quote],[PriceEach],[Markup],[TaxRate]) VALUES ('"
                         + Guid.NewGuid() + "','" + productId + "',0,1,0,2.50,0,0)");
            // The culture is switched to de-DE, where 2.50 is written 2,50, and restored in
            // finally so later steps in the shared domain keep the original culture.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (var context = new SkylineDbContext())
                {
                    BasketManager.AddItem(context, shop.UserId, shop.DocumentId, productId, Shop.Jdf(4, 10), Shop.ProductXml, false, shop.PortalId, null, 4, false);
                    // 25 is 10 copies at 2.50; the tracked product price must still read 25 under
                    // the comma culture.
                    BasketManager.CreateOrder(shop.UserId, shop.PortalId, null, "[####]", "CostManager", 25m, out var orderId, "", shop.PortalId, "Users", "Shop users", false, context, false);
                    foreach (var item in BasketManager.GetBasketItems(UserManager.UserBasketId(shop.UserId, shop.PortalId), context).ToList())
                        BasketManager.Delete(item.ItemId);

                    var lineId = context.OrderDetails.Single(od => od.OrderId == orderId).OrderDetailId;
                    var tracking = TrackingManager.GetLatestOrderPriceTrackingFromOrderDetailId(lineId).Cast<OrderPriceTrackingEntity>().Single();
                    Assert.Equal(25m, tracking.OrderItemPriceTracking.Single().ProductPrice);
                }
            }
            finally
            {
                // Restored even when an assertion throws, because the domain's thread is reused by
                // later steps.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void NewPricesOfAPaidOrderKeepItsPaymentReference() => site.Run(GetType(), nameof(RepriceOrder));

        static void RepriceOrder(Shop shop)
        {
            // PlaceOrder without approval also confirms the order and empties the basket.
            var lineId = shop.PlaceOrder(shop.UserId, false);
            using (var context = new SkylineDbContext())
            {
                var orderId = context.OrderDetails.Single(od => od.OrderDetailId == lineId).OrderId;
                // Marks the order as paid with transaction id TXN-1001 before it is re-priced.
                BasketManager.SetOrderPaymentConfirmedStatus(false, true, orderId, "Completed", "TXN-1001");
                BasketManager.UpdateOrderPrice(orderId, 12m, 3m, 1m, "Shrink wrap", context);
            }
            // Finding the order by TXN-1001 after re-pricing shows the reference was kept, and its
            // price is the new 12.
            Assert.Equal(12m, PaymentProviderManager.GetOrdersWithTransactionId("TXN-1001").Cast<OrderEntity>().Single().Price);
        }
    }
}
