using System;
using System.Data;
using System.Linq;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;

namespace Skyline.Tests.BusinessLayer
{
    [Collection("Orders")]
    public class OrdersReportTests : IClassFixture<OrdersFixture>
    {
        readonly OrdersFixture site;

        public OrdersReportTests(OrdersFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void OrderListsAndTrackingReportsShowThePlacedOrder() => site.Run(GetType(), nameof(ListOrder));

        static void ListOrder(Shop shop)
        {
            var lineId = shop.PlaceOrder(shop.UserId, false);
            Guid orderId, websiteId;
            string shortOrderId;
            using (var context = new SkylineDbContext())
            {
                orderId = context.OrderDetails.Single(od => od.OrderDetailId == lineId).OrderId;
                shortOrderId = OrderManager.GetOrder(orderId, context).ShortOrderId;
                websiteId = context.Websites.Single(w => w.PortalId == shop.PortalId).WebsiteId;
            }

            Assert.Equal(orderId, OrderManager.GetOrders(shop.UserId).Cast<OrderEntity>().Single().OrderId);
            Assert.Equal(orderId, OrderManager.GetOrdersByPortal(shop.PortalId, false).Cast<OrderEntity>().Single().OrderId);
            Assert.Equal(lineId, OrderManager.GetOrdersAndOrderDetailsByPortal(shop.PortalId, false).Cast<OrderEntity>().Single().OrderDetail.Cast<OrderDetailEntity>().Single().OrderDetailId);
            Assert.Equal(lineId, OrderManager.GetOrdersAndOrderDetailsByWebsite(websiteId, false).Cast<OrderEntity>().Single().OrderDetail.Cast<OrderDetailEntity>().Single().OrderDetailId);
            Assert.Equal(lineId, OrderManager.GetOrderDetailsWithoutXml(orderId).Cast<OrderDetailEntity>().Single().OrderDetailId);

            var today = DateTime.Today;
            var jobs = TrackingManager.GetCurrentJobsByStatus(shop.PortalId, today.AddDays(-1), today.AddDays(2)).Rows.Cast<DataRow>().Single();
            Assert.Equal((shortOrderId, "anna", "Initial Status"), ((string)jobs["ShortOrderId"], (string)jobs["UserName"], (string)jobs["StatusName"]));
            var ticket = TrackingManager.GetJobTicketDetailed(lineId).Rows.Cast<DataRow>().Single();
            Assert.Equal(("Leaflet", "Shop"), ((string)ticket["DocumentName"], (string)ticket["PortalName"]));
            Assert.Equal(lineId, (Guid)TrackingManager.GetOrderConfirmation(orderId).Rows.Cast<DataRow>().Single()["OrderDetailId"]);
        }
    }
}
