/*
 * Tests turning a basket into an order inside the shared shop application. One step adds an item,
 * edits its JDF and reads the basket. It then creates the order with a "[PortalName]-[####]" id,
 * checks the product notes and the tracking rows on the line, and sends the order-placed mail
 * after setting up the initial status. The other step adds a basket item through the Entity
 * Framework model with a priced additional field, then checks the line price and the extra price
 * on the order.
 */
using System;
using System.Linq;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;
using Entities = Zalrivex.Skyline.EntityFramework;

namespace Skyline.Tests.BusinessLayer
{
    [Collection("Orders")]
    public class OrdersBasketTests : IClassFixture<OrdersFixture>
    {
        readonly OrdersFixture site;

        public OrdersBasketTests(OrdersFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void BasketBecomesAnOrderWithNumberTrackingAndOrderPlacedEmail() => site.Run(GetType(), nameof(PlaceOrder));

        static void PlaceOrder(Shop shop)
        {
            using (var context = new SkylineDbContext())
            {
                // The order pages find the portal and the signed-in customer from the request.
                Assert.Equal(shop.PortalId, ApplicationManager.PortalId(context));
                // The fixture's request is for the shop's host with anna signed in, so the portal
                // is found from the host and the user from the identity.
                Assert.Equal(shop.UserId, ApplicationManager.CurrentUserGuid(context.Websites.ToList()));

                // Shop.Jdf(4, 10) describes 4 pages and 10 copies.
                var itemId = BasketManager.AddItem(context, shop.UserId, shop.DocumentId, shop.ProductId, Shop.Jdf(4, 10),
                    Shop.ProductXml, false, shop.PortalId, null, 4, false);
                // Editing to Jdf(4, 25) changes the quantity to 25, which GetBasket reports next
                // to 4 pages.
                BasketManager.EditBasketItem(itemId, Shop.Jdf(4, 25), Shop.ProductXml, shop.UserId);
                var basket = BasketManager.GetBasket(shop.UserId, context);
                Assert.Equal(("Leaflet", "Flyer", 4, 25), (basket.Single().DocumentName, basket.Single().ProductName, basket.Single().Pages, basket.Single().Quantity));

                // The format "[PortalName]-[####]" with the portal named "Shop" gives "Shop-0001";
                // the e-mail address passed is the one the placed-order mail goes to.
                var shortOrderId = BasketManager.CreateOrder(shop.UserId, shop.PortalId, "off", "[PortalName]-[####]", "Off", 12.5m, out var orderId,
                    "anna@client.example", null, "Users", "Shop users", false, context, false);
                Assert.Equal("Shop-0001", shortOrderId);
                var line = context.OrderDetails.Single(od => od.OrderId == orderId);
                // ProductNotes comes from the multiline text box value in Shop.ProductXml, "Rush
                // please".
                Assert.Equal("Rush please", line.ProductNotes);
                // Creating the order adds exactly one job ticket tracking row and one status
                // tracking row for the line.
                Assert.Single(context.JobTicketTrackings.Where(t => t.OrderDetailId == line.OrderDetailId));
                Assert.Single(context.OrderStatusTrackings.Where(t => t.OrderDetailId == line.OrderDetailId));

                var initialStatus = OrderDetailStatusManager.GetOrderDetailInitialStatus(shop.PortalId);
                // The mail sent next depends on this status setup: its subject template "Order
                // {JobTicketId} placed" and body text come from here.
                OrderDetailStatusManager.UpdateSystemStatus(initialStatus, "Received", "Received", true, false, true, true, "Order {JobTicketId} placed", "Thank you for your order.");
                // The error text is the assertion message, so a failure shows why no mail was
                // sent.
                Assert.True(BasketManager.SendOrderPlacedEmail(context, line.OrderDetailId, initialStatus, shop.PortalId, shop.UserId, shortOrderId, out var error), error);
                // {JobTicketId} is replaced by the short order id, which gives "Order Shop-0001
                // placed".
                var mail = shop.Mails("Order Shop-0001 placed").Single();
                Assert.Equal("anna@client.example", mail.To.Single());
                Assert.Contains("Thank you for your order.", mail.Data);
            }
        }

        [Fact]
        public void EntityFrameworkBasketItemKeepsItsPriceAndAdditionalFieldOnTheOrder() => site.Run(GetType(), nameof(OrderWithAdditionalField));

        static void OrderWithAdditionalField(Shop shop)
        {
            // A new user, so its basket holds only the item added here.
            var userId = shop.NewUser("carl", "carl@client.example");
            var fieldId = Guid.NewGuid();
            using (var entities = new Entities.SkylineEntities())
            {
                // The item is 2 pages and 5 copies, with its price of 7.5 passed in.
                var itemId = BasketManager.AddToBasket(entities, userId, shop.DocumentId, shop.ProductId, Shop.Jdf(2, 5), Shop.ProductXml,
                    false, shop.PortalId, null, 2, false, null, 7.5m);
                // What the product page stores for a ticked "Shrink wrap" box priced per order.
                entities.AdditionalFields.Add(new Entities.AdditionalField { AdditionalFieldId = fieldId, ControlId = Guid.NewGuid(), ControlType = "checkbox", CheckBoxCostPerOrder = 2.5, PortalId = shop.PortalId });
                entities.BasketItemAdditionalFields.Add(new Entities.BasketItemAdditionalField
                    { BasketItemAdditionalFieldId = Guid.NewGuid(), BasketId = itemId, AdditionalFieldId = fieldId, AdditionalFieldName = "Shrink wrap", AdditionalFieldValue = "True" });
                // Saved before CreateOrder runs in another context, so the order sees the item and
                // its field.
                entities.SaveChanges();
            }
            using (var context = new SkylineDbContext())
            {
                var shortOrderId = BasketManager.CreateOrder(userId, shop.PortalId, null, "C[####]", "Off", 7.5m, out var orderId,
                    "carl@client.example", null, "Users", "Shop users", false, context, false);

                // The order line keeps the basket item's price of 7.5.
                Assert.Equal(7.5m, context.OrderDetails.Single(od => od.OrderId == orderId).Price);
                // One ticked box at 2.5 per order gives an additional price of 2.5 and an empty
                // error.
                Assert.Equal(2.5m, BasketManager.GetAdditionalPrice(shortOrderId, shop.PortalId, context, out var error));
                Assert.Equal("", error);
            }
        }
    }
}
