using System.Data;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;

namespace Skyline.Tests.BusinessLayer
{
    [Collection("Orders")]
    public class OrdersProductNameTests : IClassFixture<OrdersFixture>
    {
        readonly OrdersFixture site;

        public OrdersProductNameTests(OrdersFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void OrderCarriesTheProductNameInTicketTrackingReportAndStatusMail() => site.Run(GetType(), nameof(NameTheJob));

        static void NameTheJob(Shop shop)
        {
            var lineId = shop.PlaceOrder(shop.UserId, false);
            OrderDetailStatusManager.AddCustomStatus("Named", shop.PortalId, true, "Named", true, true, true);
            var status = OrderDetailStatusManager.GetCustomPortalStatuses(shop.PortalId).Cast<OrderDetailStatusEntity>().Single(s => s.StatusName == "Named");
            OrderDetailStatusManager.UpdateCustomStatus(status.OrderDetailStatusId, "Named", true, "Named", true, true, true, "Job named", "Your job {DescriptiveName} is named.");

            using (var context = new SkylineDbContext())
            {
                var ticket = XElement.Parse(context.OrderDetails.Single(od => od.OrderDetailId == lineId).Jdf);
                Assert.Equal("Flyer", (string)ticket.Attribute("DescriptiveName"));
                Assert.Equal("Flyer", context.JobTicketTrackings.Single(j => j.OrderDetailId == lineId).DescriptiveName);
                Assert.True(Email.SendStatusEmail(context, "anna@client.example", "Named", lineId, out var error), error);
            }
            Assert.Equal("Flyer", (string)TrackingManager.GetJobTicketDetailed(lineId).Rows.Cast<DataRow>().Single()["DescriptiveName"]);
            Assert.Contains("Your job Flyer is named.", shop.Mails("Job named").Single().Data);
        }
    }
}
