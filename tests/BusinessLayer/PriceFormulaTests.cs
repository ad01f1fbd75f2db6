/*
 * Each test adds price parts for one portal with PricingManager, seeds rows with raw SQL, then
 * calls the pricing, ordering, section, constant and quote methods and checks the totals or rows
 * they return. A price part is a small XML expression tree (return, if/then/else, operators,
 * constants, parts, JDF values and controls) that the portal's formulas are built from. All tests
 * share one BusinessDatabase fixture, so every row they write is scoped by a fresh portal id.
 * Basket seeds the one basket the pricing tests price. Its JDF supplies the pages, copies, sides,
 * number-up and delivery intent the formulas read. Each expected value is written as the
 * arithmetic the formulas should perform.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.SqlServerDataLayer;

namespace Skyline.Tests.BusinessLayer
{
    /// <summary>
    /// The portal price formulas (price parts compiled as VB), price sections and quotes.
    /// </summary>
    public class PriceFormulaTests : IClassFixture<BusinessDatabase>
    {
        /// <summary>
        /// The shared fixture. Its Server runs the raw SQL that seeds the tables PricingManager
        /// reads.
        /// </summary>
        readonly BusinessDatabase db;
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own portal and
        /// its parts and baskets stay out of the other tests' totals.
        /// </summary>
        readonly Guid portalId = Guid.NewGuid();

        public PriceFormulaTests(BusinessDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// Wraps a number in a part that returns it, e.g. Ret("1.5") gives
        /// &lt;price&gt;&lt;return/&gt;&lt;numberconstant constantvalue='1.5'/&gt;&lt;/price&gt;.
        /// The value goes straight into a quoted attribute, so pass a plain number literal.
        /// </summary>
        static string Ret(string value) => "<price><return/><numberconstant constantvalue='" + value + "'/></price>";

        // A basket of one item: 8 pages two-sided at 1 up, 10 copies, express delivery by courier.
        Guid Basket()
        {
            var basketId = Guid.NewGuid();
            // The basket belongs to a random user but to this test's portal, which is what the
            // pricing calls look it up by.
            db.Server.Execute("INSERT INTO [dbo].[Basket] ([BasketId],[UserId],[PortalId]) VALUES ('" + basketId + "','" + Guid.NewGuid() + "','" + portalId + "')");
            // The item JDF gives 8 reader pages, 10 copies (ComponentLink Amount), two-sided 1 up
            // in the nested JDF, and an Express service level with the Courier method. Price and
            // PaperCopies start at 0.
            db.Server.Execute("INSERT INTO [dbo].[BasketItem] ([ItemId],[BasketId],[Price],[Jdf],[ProductXml],[PaperCopies]) VALUES ('" + Guid.NewGuid() + "','" + basketId + "',0,'"
                              + "<JDF ID=\"j1\"><ResourcePool><Component ReaderPageCount=\"8\"/><DeliveryIntent ID=\"id_2\"><DropIntent><ServiceLevel Preferred=\"Express\"/></DropIntent><Method Preferred=\"Courier\"/></DeliveryIntent></ResourcePool>"
                              + "<ResourceLinkPool><ComponentLink Amount=\"10\"/></ResourceLinkPool>"
                              + "<JDF ID=\"id_100001\"><ResourcePool><LayoutIntent Sides=\"TwoSidedHeadToHead\" NumberUp=\"1 1\"/></ResourcePool></JDF></JDF>','<project/>',0)");
            // Passed to ReturnStaticTotalBasketPrice and CalculateOrderDeliveryCost, which price
            // every item of this basket.
            return basketId;
        }

        /// <summary>
        /// Adds the part to this test's portal with no price section.
        /// </summary>
        void AddFormula(string name, string query) => PricingManager.AddNewPricePart(name, query, null, portalId);

        [Fact]
        public void BasketItemIsPricedByThePortalFormula()
        {
            // -1 as product price: the price is built from the parts
            AddFormula("productprice", Ret("-1"));
            // 0.05 a click when printed on both sides, else 0.08
            AddFormula("documentbodyprintingcost", "<price><if><part name='documentbodyprintedsides'/><operator type='='/><numberconstant constantvalue='2'/><then/>"
                                                   + "<return/><numberconstant constantvalue='0.05'/><else/><return/><numberconstant constantvalue='0.08'/></if></price>");
            AddFormula("documentbodymediacost", Ret("0.03"));
            AddFormula("bindingcost", Ret("1.5"));
            // The markup is added once, after the per-copy cost is multiplied by the copies, and
            // the 20 tax rate multiplies the result by 1.2, as the expected value shows.
            AddFormula("productmarkup", Ret("5"));
            AddFormula("producttaxrate", Ret("20"));
            var basketId = Basket();

            using (var context = new SkylineDbContext())
            {
                // Worked through: 8 × 0.05 = 0.40 plus 4 × 0.03 = 0.12 plus 1.50 gives 2.02 a
                // copy. Times 10 copies is 20.20, plus markup 5 is 25.20, and with 20 % tax the
                // total is 30.24.
                decimal total = PricingManager.ReturnStaticTotalBasketPrice(basketId, portalId, PricingManager.GetAllPricingFormulas(portalId), context, out bool error);
                Assert.False(error);
                // (8 clicks * 0.05 + 4 sheets * 0.03 + binding 1.50) * 10 copies + 5, plus 20 % tax
                Assert.Equal(((8 * 0.05m + 4 * 0.03m + 1.5m) * 10 + 5) * 1.2m, total);
            }
        }

        [Fact]
        public void FormulaRoundsUpDownAndToTheNearest()
        {
            // As above, -1 makes the total come from the parts that follow.
            AddFormula("productprice", Ret("-1"));
            // round(1.4) + roundup(0.2) + rounddown(0.9) = 2 a copy
            AddFormula("bindingcost", "<price><return/><operator type='round'/><operator type='('><numberconstant constantvalue='1.4'/></operator><operator type='+'/>"
                                      + "<operator type='roundup'/><operator type='('><numberconstant constantvalue='0.2'/></operator><operator type='+'/>"
                                      + "<operator type='rounddown'/><operator type='('><numberconstant constantvalue='0.9'/></operator></price>");
            var basketId = Basket();

            using (var context = new SkylineDbContext())
            {
                decimal total = PricingManager.ReturnStaticTotalBasketPrice(basketId, portalId, PricingManager.GetAllPricingFormulas(portalId), context, out bool error);
                Assert.False(error);
                // 1.4 rounds to 1, 0.2 rounds up to 1 and 0.9 rounds down to 0, giving 2 a copy.
                // With no markup or tax part the total is 2 × 10 copies = 20.
                Assert.Equal(2m * 10, total);
            }
        }

        [Fact]
        public void NumberBoxControlsAreComparedAndAddedAsNumbers()
        {
            // Each numberbox control carries its value as a string attribute, which the formula
            // must treat as a number.
            AddFormula("productprice", Ret("-1"));
            // 10 > 9, so 2 + 3 = 5 a copy; compared and added as text it would be 1 or "23"
            AddFormula("bindingcost", "<price><if><control controltype='numberbox' value='10'/><operator type='>'/><control controltype='numberbox' value='9'/><then/>"
                                      + "<return/><control controltype='numberbox' value='2'/><operator type='+'/><control controltype='numberbox' value='3'/>"
                                      + "<else/><return/><numberconstant constantvalue='1'/></if></price>");
            var basketId = Basket();

            // 5 a copy × 10 copies = 50. The error flag is not checked here.
            using (var context = new SkylineDbContext())
                Assert.Equal(5m * 10, PricingManager.ReturnStaticTotalBasketPrice(basketId, portalId, PricingManager.GetAllPricingFormulas(portalId), context, out bool error));
        }

        [Fact]
        public void FormulaPricesTheSameOnAServerWithCommaDecimals()
        {
            AddFormula("productprice", Ret("-1"));
            AddFormula("documentbodymediacost", Ret("0.03"));
            AddFormula("bindingcost", Ret("1.5"));
            var basketId = Basket();

            // The thread culture is restored in finally, so later tests on this thread are not
            // left with German formatting.
            var culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma, so this checks that constants written with a
            // point, such as '0.03', still give the same total.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // (4 × 0.03 + 1.50) × 10 = (0.12 + 1.50) × 10 = 16.20.
                using (var context = new SkylineDbContext())
                    // (4 sheets * 0.03 + binding 1.50) * 10 copies
                    Assert.Equal((4 * 0.03m + 1.5m) * 10, PricingManager.ReturnStaticTotalBasketPrice(basketId, portalId, PricingManager.GetAllPricingFormulas(portalId), context, out bool error));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void DeliveryFormulaAndDeliveryOptionsPriceTheSameServiceAndMethod()
        {
            // The basket's JDF says "Courier", and the expected 4.5 requires it to match the
            // lowercase 'courier' here, as 'express' must match "Express" below.
            AddFormula("deliverycost", "<price><if><jdf name='jdfdeliverymethod'/><operator type='='/><stringconstant constantvalue='courier'/><then/>"
                                       + "<return/><numberconstant constantvalue='4.5'/><else/><return/><numberconstant constantvalue='0'/></if></price>");
            AddFormula("prioritycost", "<price><if><jdf name='jdfservicelevel'/><operator type='='/><stringconstant constantvalue='express'/><then/>"
                                       + "<return/><numberconstant constantvalue='10'/><else/><return/><numberconstant constantvalue='0'/></if></price>");
            // A bare constant with no return. The expected 1.2 factor shows it is taken as a 20 %
            // rate on the delivery cost.
            AddFormula("deliverytax", "<price><numberconstant constantvalue='20'/></price>");
            // the same service level and method priced as options, without tax
            foreach (var option in new[] { "'Priority','Express',10", "'DeliveryMethod','Courier',4.5" })
                db.Server.Execute("INSERT INTO [dbo].[PricingOption] ([PricingOptionId],[ElementId],[PortalId],[Name],[Value],[Price]) VALUES ('"
                                  + Guid.NewGuid() + "','" + Guid.NewGuid() + "','" + portalId + "'," + option + ")");
            var basketId = Basket();

            using (var context = new SkylineDbContext())
            {
                // (4.50 + 10) × 1.2 = 17.40 from the formulas and deliverytax. The second call
                // prices the same basket from the PricingOption rows by name and value, giving
                // 14.50 with no tax.
                Assert.Equal((4.5m + 10) * 1.2m, PricingManager.CalculateOrderDeliveryCost(basketId, portalId, PricingManager.GetAllPricingFormulas(portalId), context));
                Assert.Equal(4.5m + 10, PricingManager.CalculateOrderDeliveryCostV2(basketId, portalId, context));
                // an empty basket has no delivery cost
                Assert.Equal(0, PricingManager.CalculateOrderDeliveryCost(Guid.NewGuid(), portalId, new Hashtable(), context));
            }
        }

        [Fact]
        public void PricePartsAndSectionsAreAddedAssignedAndDeleted()
        {
            Guid section = PricingManager.AddNewSection("Finishing", false, portalId);
            Assert.True(PricingManager.DoesSectionAlreadyExist("Finishing", portalId));
            Guid lamination = PricingManager.AddNewPricePart("laminationcost", Ret("0.4"), section, portalId);
            Guid folding = PricingManager.AddNewPricePart("foldingcost", Ret("0.2"), section, portalId);
            Assert.True(PricingManager.DoesPricePartAlreadyExist("laminationcost", portalId));
            // Both parts were added into the section, so it lists 2.
            Assert.Equal(2, PricingManager.GetPortalPricePartsInSection(portalId, section).Count);

            // The third argument is the part's position in the portal's applied order.
            PricingManager.AssignPricePartToPortal(lamination, portalId, 1);
            PricingManager.AssignPricePartToPortal(folding, portalId, 2);
            Assert.True(PricingManager.IsPricePartAssigned(folding, portalId));

            // taking the first part off the portal renumbers the rest from 1
            PricingManager.DeleteFromPortal(lamination, portalId);
            // Single also proves that only the folding part is still applied. The count output is
            // not used.
            var applied = PricingManager.GetAppliedPortalPriceParts(portalId, out int count).Cast<PortalPricePartEntity>().Single();
            Assert.Equal(folding, applied.PricePartId);
            Assert.Equal(1, applied.Order);

            // DeletePart removes the part itself, not only its assignment. The section can then be
            // removed and neither name exists for the portal any more.
            PricingManager.DeletePart(lamination);
            PricingManager.DeletePriceSection(section);
            Assert.False(PricingManager.DoesPricePartAlreadyExist("laminationcost", portalId));
            Assert.False(PricingManager.DoesSectionAlreadyExist("Finishing", portalId));
        }

        [Fact]
        public void PortalConstantsAreCompletedWithTheDefaultConstantsOnly()
        {
            // The portal's own constant. The one below has no portal, which makes it a default.
            PricingManager.AddConstant("sheetsperream", "<numberconstant constantvalue='500'/>", true, false, portalId);
            PricingManager.AddConstant("vatrate", "<numberconstant constantvalue='20'/>", true, false, null);
            // A default price part that is not a constant, which must not be listed with the
            // constants.
            PricingManager.AddNewPricePart("creasingcost", Ret("0.1"), null, null);
            var names = PricingManager.GetPortalPriceParts(portalId, true).Cast<PricePartEntity>().Select(p => p.Name).ToList();
            // Only the portal's constant and the default constant come back, in this order. The
            // default creasingcost part is left out.
            Assert.Equal(new[] { "sheetsperream", "vatrate" }, names);
        }

        [Fact]
        public void TableOfTestValuesShowsTheBindingAndTheBackCoverApart()
        {
            AddFormula("bindingcost", Ret("1.5"));
            AddFormula("backcoverlabourcost", Ret("0.7"));
            // Each entry is "name|value". The binding must appear as exactly one BindingCost
            // entry, and the back cover labour as its own totalbackcoversheets entry.
            var table = PricingManager.GetTableOfTestValues("<JDF ID='j1'><ResourcePool><Component ReaderPageCount='8'/></ResourcePool>"
                                                            + "<ResourceLinkPool><ComponentLink Amount='10'/></ResourceLinkPool></JDF>", portalId).Cast<string>().ToList();
            Assert.Equal(new[] { "BindingCost|1.5" }, table.Where(e => e.StartsWith("BindingCost|")));
            Assert.Contains("totalbackcoversheets|0.7", table);
        }

        [Fact]
        public void FirstPartStaysFirstAndLastPartStaysLast()
        {
            Guid first = PricingManager.AddNewPricePart("cuttingcost", Ret("0.1"), null, portalId);
            Guid last = PricingManager.AddNewPricePart("drillingcost", Ret("0.2"), null, portalId);
            PricingManager.AssignPricePartToPortal(first, portalId, 1);
            PricingManager.AssignPricePartToPortal(last, portalId, 2);

            // Moving the first part up and the last part down must leave both orders unchanged.
            PricingManager.MovePricePartOrderUp(first, 1, portalId);
            PricingManager.MovePricePartOrderDown(last, 2, portalId);
            // Sorted by Order so the ids and orders can be compared as sequences.
            var applied = PricingManager.GetAppliedPortalPriceParts(portalId, out int count).Cast<PortalPricePartEntity>().OrderBy(p => p.Order);
            Assert.Equal(new[] { first, last }, applied.Select(p => p.PricePartId));
            Assert.Equal(new[] { 1, 2 }, applied.Select(p => p.Order));
        }

        [Fact]
        public void DeletingAPortalsPricingKeepsAnotherPortalsPartInItsSection()
        {
            Guid otherPortalId = Guid.NewGuid();
            Guid section = PricingManager.AddNewSection("Extras", false, portalId);
            // The part belongs to the other portal but sits in this portal's section.
            Guid glue = PricingManager.AddNewPricePart("gluecost", Ret("0.3"), section, otherPortalId);

            // Removing this portal's pricing takes its section away. The other portal's part must
            // survive with its section reference cleared.
            PricingManager.DeletePortalPricing(portalId);
            var part = new PricePartEntity(glue);
            // The part is fetched again from the database to see what DeletePortalPricing left.
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntity(part);
            Assert.Equal(otherPortalId, part.PortalId);
            Assert.Null(part.PriceSectionId);
        }

        [Fact]
        public void QuoteIsAddedReadAndApproved()
        {
            Guid userId = Guid.NewGuid(), orderId = Guid.NewGuid(), orderDetailId = Guid.NewGuid(), productId = Guid.NewGuid();
            db.Server.Execute("INSERT INTO [dbo].[Product] ([ProductId],[Image],[Name],[Description],[ProductXml],[PortalId],[Deleted],[TemplateProduct],[EquitracProduct]) VALUES ('"
                              + productId + "','','Posters','','<project/>','" + portalId + "',0,0,0)");
            // AwaitingQuote is 1, which is what lists the order as a quote request below.
            db.Server.Execute("INSERT INTO [dbo].[Order] ([OrderId],[OrderDate],[ShortOrderId],[UserId],[ApprovalRequired],[PortalId],[AwaitingQuote],[Price],[OrderComplete],[PendingConfirmation],[AwaitingPayment]) VALUES ('"
                              + orderId + "','2026-01-01','Q1','" + userId + "',0,'" + portalId + "',1,0,0,0,0)");
            db.Server.Execute("INSERT INTO [dbo].[OrderDetail] ([OrderDetailId],[OrderId],[Jdf],[ProductXml],[PaperCopies],[ProductId],[Cancellled]) VALUES ('"
                              + orderDetailId + "','" + orderId + "','<JDF/>','<project/>',0,'" + productId + "',0)");
            Assert.Equal(orderId, PricingManager.GetAllQuoteRequestsForPortal(portalId).Cast<OrderEntity>().Single().OrderId);

            // the print room quotes the line and the order stops waiting for a quote
            PricingManager.AddQuotes(new ArrayList { new PriceQuoteEntity { PriceQuoteId = Guid.NewGuid(), OrderDetailId = orderDetailId, DateCreated = DateTime.Now, Quote = 120m, QuoteNotes = "A2 gloss" } });
            // The flag is cleared with SQL so the next check sees the order leave the list of
            // quote requests.
            db.Server.Execute("UPDATE [dbo].[Order] SET [AwaitingQuote] = 0 WHERE [OrderId] = '" + orderId + "'");
            Assert.Empty(PricingManager.GetAllQuoteRequestsForPortal(portalId));

            // the customer reads the open quote and accepts it
            var quote = PricingManager.GetQuotes(userId).Cast<OrderDetailEntity>().Single().PriceQuote.Single();
            Assert.Equal(120m, quote.Quote);
            quote.Approved = true;
            using (var adapter = new DataAccessAdapter())
                adapter.SaveEntity(quote);
            // Once approved, the quote drops out of the user's open quotes but is listed among the
            // order's approved lines.
            Assert.Empty(PricingManager.GetQuotes(userId));
            Assert.Equal(orderDetailId, PricingManager.GetApprovedQuotesInOrder(orderId).Cast<OrderDetailEntity>().Single().OrderDetailId);
        }
    }
}
