using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.EntityLayer.Configuration;
using Station = Zalrivex.Skyline.BusinessLayer.PrintStation;
using Entities = Zalrivex.Skyline.EntityFramework;

namespace Skyline.Tests.BusinessLayer
{
    [Collection("Orders")]
    public class OrdersPrintStationTests : IClassFixture<OrdersFixture>
    {
        readonly OrdersFixture site;

        public OrdersPrintStationTests(OrdersFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// The two flags pick lines assigned to the station, lines assigned to no station, or both.
        /// </summary>
        static Guid[] Queue(Shop shop, Guid stationId, bool assigned, bool unassigned) =>
            Station.OrderDetailManager.GetOrdersByPrintStation(20, stationId, assigned, unassigned, new ConfigManager(shop.PortalId))
                .Cast<OrderDetailEntity>().Select(od => od.OrderDetailId).ToArray();

        [Fact]
        public void PrintStationListsMovesPrintsAndCompletesTheJob() => site.Run(GetType(), nameof(WorkTheQueue));

        static void WorkTheQueue(Shop shop)
        {
            var stationId = Station.PrintstationManager.AddPrintStation("press-1");
            // A second station to move the line away from the first and back again.
            var otherId = Station.PrintstationManager.AddPrintStation("press-2");
            // A station sees only the lines of the portals added to it.
            Station.PrintstationManager.AddPortalToPrintStation(stationId, shop.PortalId);
            var lineId = shop.PlaceOrder(shop.UserId, false);

            // A new line belongs to no station yet.
            Assert.Equal(new[] { lineId }, Queue(shop, stationId, false, true));
            Assert.Empty(Queue(shop, stationId, true, false));

            Station.OrderDetailManager.MovePrintstation(lineId, otherId);
            // A line moved to another station is neither assigned to this one nor unassigned.
            Assert.Empty(Queue(shop, stationId, true, true));
            Station.OrderDetailManager.MovePrintstation(lineId, stationId);
            Assert.Equal(new[] { lineId }, Queue(shop, stationId, true, false));

            // The station fetches the document it prints from the portal's document folder.
            var documents = Path.Combine(Path.GetTempPath(), "skyline-documents-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(documents, shop.DocumentId.ToString()));
            File.WriteAllText(Path.Combine(documents, shop.DocumentId.ToString(), shop.DocumentId + ".pdf"), "%PDF-1.4 leaflet");
            shop.Setting("Document.Directory", documents, shop.PortalId);
            Assert.Equal("%PDF-1.4 leaflet", System.Text.Encoding.ASCII.GetString(Station.DocumentManager.GetDocumentBytes(lineId)));
            // The bytes are read before the folder is removed.
            Directory.Delete(documents, true);

            using (var context = new SkylineDbContext())
            {
                var order = context.Orders.Join(context.OrderDetails.Where(od => od.OrderDetailId == lineId), o => o.OrderId, od => od.OrderId, (o, od) => o).Single();
                using (var entities = new Entities.SkylineEntities())
                    Assert.True(TrackingManager.AddPrintedInformationToPrintedTracking(entities, lineId, order.ShortOrderId, "Flyer", "Leaflet", 10, 10, null, null, null, null, null, null, 10m,
                        "press-1", "PDF", "Laser", 40, 4, true, null, null, null, null, null,
                        null, null, null, null, null, null, null, null, null,
                        null, null, null, null, null, null, null, null, null,
                        null, null, null, null, null, null, null, null, null,
                        "anna", null, null, null, "anna@client.example", null, null, null, null, null, null, "Users", "Shop users",
                        shop.PortalId, "Shop", 0, 0, 0, null, null, null, null, null, null, null, null, null));
                Assert.True(Station.PrintstationManager.CheckPrintedTracking(lineId, context));

                // The portal has exactly one status flagged Complete.
                var completeId = context.OrderDetailStatus.Single(s => s.PortalId == shop.PortalId && s.Complete).OrderDetailStatusId;
                // An empty string means the status update went through.
                Assert.Equal("", Station.OrderDetailManager.UpdateOrderDetailStatus(context, lineId, completeId));
            }
            using (var context = new SkylineDbContext())
            {
                // Completing the order's only line marks the whole order complete.
                Assert.True(context.OrderDetails.Join(context.Orders, od => od.OrderId, o => o.OrderId, (od, o) => new { od.OrderDetailId, o.OrderComplete }).Single(x => x.OrderDetailId == lineId).OrderComplete);
                var today = DateTime.Today;
                // The range from yesterday to two days ahead holds today's completion at any time
                // of day.
                var completed = TrackingManager.GetCompletedOrders(shop.PortalId, today.AddDays(-1), today.AddDays(2)).Rows.Cast<DataRow>().Single();
                Assert.Equal(lineId, (Guid)completed["OrderDetailId"]);
            }
        }
    }
}
