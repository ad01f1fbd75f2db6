/*
 * Tests single-level order approval inside the shared shop web application: each Fact hands a
 * static step to OrdersFixture.Run, which invokes it in the shop's application domain with the
 * prepared Shop. The approve step places an order that needs approval, makes two approvers, locks
 * the line for one, approves it with the portal's own e-mail wording and template, then checks the
 * stored line and the mail sent. The reject step checks that a level-0 approver counts as the
 * default approver and that a rejected line needs no further approval.
 */
using System;
using System.Linq;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;

namespace Skyline.Tests.BusinessLayer
{
    /// <summary>One level of approval (the default of the setting Approvers.ApprovalLevel).</summary>
    [Collection("Orders")]
    public class OrdersApprovalTests : IClassFixture<OrdersFixture>
    {
        readonly OrdersFixture site;

        public OrdersApprovalTests(OrdersFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// Creates the membership user and its User row, then sets ApprovalLevel directly in the
        /// table: level 1 for vera and otto, 0 for rita.
        /// </summary>
        static Guid Approver(Shop shop, string name, int level)
        {
            var approverId = shop.NewUser(name, name + "@print.example");
            shop.Execute("UPDATE [dbo].[User] SET [ApprovalLevel] = " + level + " WHERE [UserId] = '" + approverId + "'");
            return approverId;
        }

        [Fact]
        public void LockedLineIsApprovedByTheApproverHoldingTheLock() => site.Run(GetType(), nameof(ApproveWithLock));

        static void ApproveWithLock(Shop shop)
        {
            var lineId = shop.PlaceOrder(shop.UserId, true);
            var approverId = Approver(shop, "vera", 1);
            var otherId = Approver(shop, "otto", 1);
            // The portal's wording of the e-mail and its mail template, as set on the admin pages.
            CustomEmailManager.SetEmailDetails(shop.PortalId, CustomEmailManager.EmailType.OrderApproved, "Order {OrderId} approved", "Your order {OrderId} was approved.");
            EmailTemplateManager.SaveEmailTemplate("<html><body>{EmailBodyText}<p>Print shop</p></body></html>", shop.PortalId);
            using (var context = new SkylineDbContext())
            {
                // Joins the line to its order to get the short order id that fills the {OrderId}
                // placeholders; the mail checked below shows it as "0001".
                var shortOrderId = context.Orders.Join(context.OrderDetails.Where(od => od.OrderDetailId == lineId), o => o.OrderId, od => od.OrderId, (o, od) => o.ShortOrderId).Single();
                var subject = CustomEmailManager.ReplaceApprovalPlaceHolders(CustomEmailManager.GetEmailSubject(shop.PortalId, CustomEmailManager.EmailType.OrderApproved), shortOrderId);
                var body = CustomEmailManager.ReplaceApprovalPlaceHolders(CustomEmailManager.GetEmailContent(shop.PortalId, CustomEmailManager.EmailType.OrderApproved), shortOrderId);
                // The first lock succeeds; otto's attempt fails while vera holds the lock, and the
                // lock owner read back is vera.
                Assert.True(OrderManager.LockApprovalRecord(lineId, approverId, context));
                Assert.False(OrderManager.LockApprovalRecord(lineId, otherId, context));
                Assert.Equal(approverId, OrderManager.GetApprovalRecordLockUserId(lineId, context, out _));
                Assert.True(OrderManager.JobIsStillValid(lineId, approverId, shop.PortalId, context));

                // Approve receives the already-filled body and subject; the mail goes to the
                // customer anna, as checked below.
                Assert.True(OrderManager.Approve(context, lineId, shop.UserId, approverId, null, "fine", shop.PortalId, body, subject));
                // Unlocking after approving is why LockUserId reads null in the next context.
                OrderManager.UnlockApprovalRecord(lineId, context);
            }
            using (var context = new SkylineDbContext())
            {
                var line = context.OrderDetails.Single(od => od.OrderDetailId == lineId);
                // With one level of approval the line is approved, needs no more approval, records
                // vera as Approver1 and has no lock left.
                Assert.Equal((true, false, approverId, (Guid?)null), (line.Approved, line.ApprovalRequired, line.Approver1, line.LockUserId));
                Assert.StartsWith("Approved ", line.ApprovalNotes);
                Assert.EndsWith(" by vera. Notes: fine", line.ApprovalNotes);
                // Once the line is approved, the job is no longer valid for another approver.
                Assert.False(OrderManager.JobIsStillValid(lineId, otherId, shop.PortalId, context));
            }
            // The subject template "Order {OrderId} approved" becomes "Order 0001 approved", and
            // Single also proves exactly one such mail was sent.
            var mail = shop.Mails("Order 0001 approved").Single();
            Assert.Equal("anna@client.example", mail.To.Single());
            // {EmailBodyText} in the template is replaced by the filled body, so the mail holds
            // the wrapped HTML.
            Assert.Contains("<html><body>Your order 0001 was approved.<p>Print shop</p></body></html>", mail.Data);
        }

        [Fact]
        public void RejectedLineNeedsNoMoreApproval() => site.Run(GetType(), nameof(Reject));

        static void Reject(Shop shop)
        {
            var lineId = shop.PlaceOrder(shop.UserId, true);
            // Level 0 is what UserIsDefaultApprover accepts below.
            var approverId = Approver(shop, "rita", 0);
            using (var context = new SkylineDbContext())
            {
                Assert.True(OrderManager.UserIsDefaultApprover(approverId, context));
                Assert.True(OrderManager.Reject(context, lineId, shop.UserId, approverId, null, "wrong paper", shop.PortalId, "Your order was declined.", "Order declined"));
            }
            using (var context = new SkylineDbContext())
            {
                var line = context.OrderDetails.Single(od => od.OrderDetailId == lineId);
                // A rejected line is neither approved nor still awaiting approval.
                Assert.Equal((false, false), (line.Approved, line.ApprovalRequired));
                Assert.StartsWith("Rejected ", line.ApprovalNotes);
            }
            Assert.Single(shop.Mails("Order declined"));
        }
    }
}
