using System;
using System.Linq;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;

namespace Skyline.Tests.BusinessLayer
{
    /// <summary>Two levels of approval (the portal's setting Approvers.ApprovalLevel is 2).</summary>
    [Collection("Orders")]
    public class OrdersTwoLevelApprovalTests : IClassFixture<OrdersFixture>
    {
        readonly OrdersFixture site;

        public OrdersTwoLevelApprovalTests(OrdersFixture site)
        {
            this.site = site;
        }

        static void TwoLevels(Shop shop)
        {
            using (var context = new SkylineDbContext())
                if (Zalrivex.Skyline.DatabaseLayer.Helpers.ConfigHelper.GetConfigString("Approvers.ApprovalLevel", shop.PortalId, context) == null)
                    shop.Setting("Approvers.ApprovalLevel", "2", shop.PortalId);
        }

        static Guid Approver(Shop shop, string name, int level)
        {
            var approverId = shop.NewUser(name, name + "@print.example");
            shop.Execute("UPDATE [dbo].[User] SET [ApprovalLevel] = " + level + " WHERE [UserId] = '" + approverId + "'");
            return approverId;
        }

        [Fact]
        public void FirstLevelApprovalIsPassedToTheSecondLevelWhichDecides() => site.Run(GetType(), nameof(ApproveOnBothLevels));

        static void ApproveOnBothLevels(Shop shop)
        {
            TwoLevels(shop);
            var lineId = shop.PlaceOrder(shop.UserId, true);
            var firstId = Approver(shop, "lena", 1);
            var secondId = Approver(shop, "max", 2);
            using (var context = new SkylineDbContext())
            {
                // Only the requester's e-mail decides the result, and level one sends it none.
                Assert.False(OrderManager.Approve(context, lineId, shop.UserId, firstId, secondId.ToString(), "ok", shop.PortalId, "An order awaits you.", "Second approval"));
                // The approval page queues the line for the second level.
                context.Add(new ApproverL2Order { ApproverL2OrderId = Guid.NewGuid(), OrderDetailId = lineId });
                context.SaveChanges();
                Assert.True(context.OrderDetails.Single(od => od.OrderDetailId == lineId).ApprovalRequired);
                Assert.True(OrderManager.JobIsStillValid(lineId, secondId, shop.PortalId, context));

                Assert.True(OrderManager.Level2Approve(context, lineId, shop.UserId, secondId, true, "go", shop.PortalId, "Your order was approved.", "Approved twice"));
            }
            using (var context = new SkylineDbContext())
            {
                var line = context.OrderDetails.Single(od => od.OrderDetailId == lineId);
                Assert.Equal((true, false, firstId, secondId), (line.Approved, line.ApprovalRequired, line.Approver1, line.Approver2));
                Assert.Contains("by lena. Level 1 Notes: ok | Level 2: Approved ", line.ApprovalNotes);
                Assert.False(OrderManager.JobIsStillValid(lineId, secondId, shop.PortalId, context));
            }
            Assert.Equal("max@print.example", shop.Mails("Second approval").Single().To.Single());
            Assert.Equal("anna@client.example", shop.Mails("Approved twice").Single().To.Single());
        }

        [Fact]
        public void FirstLevelRejectionEndsTheApprovalWithoutSecondLevel() => site.Run(GetType(), nameof(RejectOnFirstLevel));

        static void RejectOnFirstLevel(Shop shop)
        {
            TwoLevels(shop);
            var lineId = shop.PlaceOrder(shop.UserId, true);
            var firstId = Approver(shop, "nina", 1);
            var secondId = Approver(shop, "olaf", 2);
            using (var context = new SkylineDbContext())
            {
                Assert.False(OrderManager.Reject(context, lineId, shop.UserId, firstId, secondId.ToString(), "no", shop.PortalId, "Declined.", "Not forwarded"));
                var line = context.OrderDetails.Single(od => od.OrderDetailId == lineId);
                Assert.Equal((false, false), (line.Approved, line.ApprovalRequired));
            }
            Assert.Empty(shop.Mails("Not forwarded"));
        }
    }
}
