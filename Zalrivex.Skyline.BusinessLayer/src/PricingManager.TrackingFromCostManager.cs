/*
 * Prices each line item of an order from its job-ticket XML and saves the results as one order
 * cost record plus one breakdown record per item. For each order detail, the method reads the
 * quantity and the delivery and priority choices from the XML and prices the item through
 * GetSimplePrice. It then adds markup and tax from the product's pricing row and passes the
 * section costs through the static string fields before parsing them back as decimals scaled by
 * quantity. The order record takes its delivery and priority charge once and totals the item
 * costs. Because those static fields are shared between calls, the method is Synchronized, so only
 * one call runs at a time. Nothing is saved until every item has been priced.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer.Helpers;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.EntityLayer.Configuration;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.Objects.PricingParts;
using Zalrivex.Skyline.EntityLayer;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
    public partial class PricingManager
	{
        /// <summary>
        /// Prices every line item of an order from its job ticket and saves one order cost record
        /// plus one breakdown record per item. Uses shared static fields, so calls are run one
        /// at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void AddPricesToTrackingFromCostManager(Guid orderId, Guid? pricingPortalGuid, SkylineDbContext dbContext, bool global)
        {

            // Each detail loaded here becomes one item record. An order with no details still
            // saves a header whose full cost is zero.
            EntityCollection orderDetailEntityCollection = BusinessLayer.OrderManager.GetOrderDetailsWithoutXml(orderId);
            // This one id links the header record to every item record saved below.
            Guid orderPriceId = Guid.NewGuid();
            double totalCost = 0.0;
            ArrayList orderPriceTrackingItems = new ArrayList();
            OrderPriceTrackingEntity orderPriceTracking = new OrderPriceTrackingEntity();
            orderPriceTracking.OrderId = orderId;
            orderPriceTracking.OrderPriceId = orderPriceId;
            foreach (var orderDetailItem in orderDetailEntityCollection)
            {
                var orderDetail = (OrderDetailEntity)orderDetailItem;

                Guid documentId = orderDetail.DocumentId ?? Guid.Empty;
                string jdf = orderDetail.Jdf;
                Guid orderDetailId = orderDetail.OrderDetailId;
                double itemTotalCostEach = new double();
                int quantity = new int();
                double productCostExcling = 0.0, productTaxCost = 0.0, totalBodyCost1 = 0.0, totalFrontCoverCost1 = 0.0, totalBackCoverCost1 = 0.0, productMarkup = 0.0;
                Xpath xpath = new Xpath();
                // int.Parse throws on text that isn't a whole number. Since saving happens after
                // the loop, one bad item means nothing for the order is saved.
                quantity = int.Parse(GetJdfValueFromName("jdfdocumentquantity", jdf, xpath));
                ClearPricePartsCosts();
                var pricingPortalId = Guid.Empty;
                // A null portal falls back to Guid.Empty for the option and product price lookups.
                if (pricingPortalGuid != null)
                {
                    pricingPortalId = pricingPortalGuid.Value;
                }

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(jdf);
                // Priority and delivery choices are read only from the delivery intent whose ID is
                // id_2.
                string priorityId = GetNodeAttribute(doc, "//DeliveryIntent[@ID='id_2']/DropIntent/ServiceLevel/@Preferred");
                string deliveryMethodId = GetNodeAttribute(doc, "//DeliveryIntent[@ID='id_2']/Method/@Preferred");
                // The cast throws when the detail has no product id.
                var productId = (Guid)orderDetail.ProductId;

                // Option prices are kept as en-GB strings in static fields and parsed back with
                // the same culture further down.
                prioritycost = PricingHelper.GetOptionPrice(dbContext, "Priority", priorityId, pricingPortalId).ToString(cultureFormat);
                deliverycost = PricingHelper.GetOptionPrice(dbContext, "DeliveryMethod", deliveryMethodId, pricingPortalId).ToString(cultureFormat);

                PricingPart costs = new PricingPart();
                costs = GetSimplePrice(documentId, jdf, orderDetail.ProductId.Value, dbContext, pricingPortalId, global, Guid.Empty);
                productCostExcling = costs.FinalPriceEach;

                // The markup rate is a percentage. FirstOrDefault gives 0 when the product has no
                // pricing row, so no markup is added. For example, a unit cost of 20 at 10% gives
                // a markup of 2.
                double productMarkupRate = dbContext.PricingProducts.Where(pp => pp.ProductId == productId).Select(pp => pp.Markup).FirstOrDefault();
                productMarkup = productCostExcling * (productMarkupRate / 100);

                double productTaxRate = dbContext.PricingProducts.Where(pp => pp.ProductId == productId).Select(pp => pp.TaxRate).FirstOrDefault();
                // Tax is charged on cost plus markup. Continuing the example at 15%, (20 + 2) × 15
                // / 100 = 3.3 per unit.
                productTaxCost = (productCostExcling + productMarkup) * (productTaxRate / 100);

                totalBodyCost1 = costs.DocumentBodyTotalCost;
                totalFrontCoverCost1 = costs.FrontCoverTotalCost;
                totalBackCoverCost1 = costs.BackCoverTotalCost;
                // Unlike the other costs, this is formatted with the current culture. It is parsed
                // with the current culture too, so the round trip matches.
                bindingcost = costs.BindingCost.ToString();


                backcoverprintingcost = costs.BackCoverPrintingCost.ToString(cultureFormat);
                frontcoverprintingcost = costs.FrontCoverPrintingCost.ToString(cultureFormat);
                documentbodyprintingcost = costs.DocumentBodyPrintingCost.ToString(cultureFormat);

                documentBodyColourCost = costs.DocumentBodyColourCost.ToString(cultureFormat);
                documentBodyMonoCost = costs.DocumentBodyMonoCost.ToString(cultureFormat);

                backcoverlaminatingcost = costs.BackCoverLaminatingCost.ToString(cultureFormat);
                frontcoverlaminatingcost = costs.FrontCoverLaminatingCost.ToString(cultureFormat);
                documentbodylaminatingcost = costs.DocumentBodyLaminatingCost.ToString(cultureFormat);

                productprice = costs.ProductPrice.ToString(cultureFormat);

                backcovermediacost = costs.BackCoverMediaCost.ToString(cultureFormat);
                frontcovermediacost = costs.FrontCoverMediaCost.ToString(cultureFormat);
                documentbodymediacost = costs.DocumentBodyMediaCost.ToString(cultureFormat);

                scalingcost = costs.ScalingCost.ToString(cultureFormat);





                // This is the per-unit total: 20 + 3.3 + 2 = 25.3 in the example.
                itemTotalCostEach = productCostExcling + productTaxCost + productMarkup;

                OrderItemPriceTrackingEntity itemPricingPart = new OrderItemPriceTrackingEntity();
                itemPricingPart.OrderPriceId = orderPriceId;
                itemPricingPart.OrderDetailId = orderDetailId;
                // The double is turned into a decimal through en-GB text. Section totals are per
                // unit, so they are multiplied by quantity.
                itemPricingPart.TotalBodyCost = decimal.Parse((totalBodyCost1).ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat), cultureFormat) * quantity;
                itemPricingPart.TotalFrontCoverCost = decimal.Parse((totalFrontCoverCost1).ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat), cultureFormat) * quantity;
                itemPricingPart.TotalBackCoverCost = decimal.Parse((totalBackCoverCost1).ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat), cultureFormat) * quantity;
                itemPricingPart.Binding = decimal.Parse(bindingcost) * quantity;
                // Markup and, below, tax are stored per unit and are not multiplied by quantity.
                itemPricingPart.ProductMarkUp = decimal.Parse((productMarkup).ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat), cultureFormat);

                // Clicks and sheets come from static fields that this method never assigns, so
                // they hold whatever value is current at this point.
                itemPricingPart.BackCoverPrintingCost = decimal.Parse(backcoverprintingcost, cultureFormat) * int.Parse(backcoverclicks) * quantity;
                itemPricingPart.FrontCoverPrintingCost = decimal.Parse(frontcoverprintingcost, cultureFormat) * int.Parse(frontcoverclicks) * quantity;
                itemPricingPart.FrontCoverMediaCost = decimal.Parse(frontcovermediacost, cultureFormat) * quantity;
                itemPricingPart.FrontCoverLaminating = decimal.Parse(frontcoverlaminatingcost, cultureFormat) * quantity;
                itemPricingPart.BodyPrintingCost = decimal.Parse(documentbodyprintingcost, cultureFormat) * quantity;
                itemPricingPart.BodyMediaCost = decimal.Parse(documentbodymediacost, cultureFormat) * quantity;
                itemPricingPart.BodyLaminating = decimal.Parse(documentbodylaminatingcost, cultureFormat) * quantity;

                // This second assignment of the back cover printing cost, without the clicks
                // factor, is the value that gets saved.
                itemPricingPart.BackCoverPrintingCost = decimal.Parse(backcoverprintingcost, cultureFormat) * quantity;
                itemPricingPart.BackCoverMediaCost = decimal.Parse(backcovermediacost, cultureFormat) * int.Parse(backcoversheets) * quantity;
                itemPricingPart.BackCoverLaminating = decimal.Parse(backcoverlaminatingcost, cultureFormat) * int.Parse(backcoversheets) * quantity;

                // A product price of -1 is kept as -1 instead of being scaled, so the marker
                // survives. Otherwise a price of 5 with quantity 10 is stored as 50.
                itemPricingPart.ProductPrice = decimal.Parse(productprice, cultureFormat) == -1 ? -1: decimal.Parse(productprice, cultureFormat) * quantity;
                // Labour and additional costs are always saved as zero here.
                itemPricingPart.BackCoverLabour = 0;
                itemPricingPart.FrontCoverLabour = 0;
                itemPricingPart.BodyLabour = 0;
                itemPricingPart.AdditionalBackCoverCost = 0;
                itemPricingPart.AdditionalFrontCoverCost = 0;
                itemPricingPart.AdditionalBodyCost = 0;
                // Scaling is stored as read and is not multiplied by quantity.
                itemPricingPart.Scaling = decimal.Parse(scalingcost, cultureFormat);
                itemPricingPart.ProductTax = decimal.Parse((productTaxCost).ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat), cultureFormat);
                // In the example, 25.3 × quantity 10 = 253.
                itemPricingPart.TotalItemCost = decimal.Parse((itemTotalCostEach).ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat), cultureFormat) * quantity;
                // Delivery and priority are charged once per order. The first item that yields a
                // nonzero price sets each charge, and later items don't change it.
                if (orderPriceTracking.Delivery == 0)
                {
                    orderPriceTracking.Delivery = decimal.Parse(deliverycost, cultureFormat);
                }
                if (orderPriceTracking.Priority == 0)
                {
                    orderPriceTracking.Priority = decimal.Parse(prioritycost, cultureFormat);
                }
                // The running total is a double. Two items of 253 and 100 give 353.
                totalCost = totalCost + itemTotalCostEach * quantity;
                orderPriceTrackingItems.Add(itemPricingPart);
            }

            orderPriceTracking.DeliveryTax = 0;
            // The full cost is the item totals plus delivery and priority once. With delivery 5
            // and priority 2, the example gives 353 + 7 = 360.
            orderPriceTracking.FullOrderCost = decimal.Parse((totalCost + (double)(orderPriceTracking.Delivery + orderPriceTracking.Priority)).ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat), cultureFormat);
            // The header is saved before its items, all through one adapter.
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(orderPriceTracking);
                foreach (OrderItemPriceTrackingEntity orderItemPriceTracking in orderPriceTrackingItems)
                {
                    adapter.SaveEntity(orderItemPriceTracking);
                }
            }
        }
		//The culture format used in the class
		private static IFormatProvider cultureFormat = CultureInfo.CreateSpecificCulture("en-GB");

		#region Class Member Declarations
		//Price related variables per section
		private static string backcoverprintedsides = "0";        
		/// <summary>
		/// These string fields hold counts and costs as text for the whole class. This method
		/// writes the cost fields once per item and reads the click and sheet counts as they stand.
		/// </summary>
		private static string frontcoverprintedsides = "0";
		private static string documentbodyprintedsides = "0";

		private static string backcovernoneprintedsheets = "0";
		private static string frontcovernoneprintedsheets = "0";
		private static string documentbodynoneprintedsheets = "0";

		/// <summary>
		/// Click counts are multipliers for cover printing costs and must hold whole-number text,
		/// or int.Parse throws.
		/// </summary>
		private static string backcoverclicks = "0";
		private static string documentbodyclicks = "0";
		private static string frontcoverclicks = "0";

		private static string backcoverimages = "0";
		private static string documentbodyimages = "0";
		private static string frontcoverimages = "0";
		
		private static string backcoverpages = "0";
		private static string documentbodypages = "0";
		private static string frontcoverpages = "0";

		/// <summary>
		/// The back cover sheet count multiplies the back cover media and laminating costs.
		/// </summary>
		private static string backcoversheets = "0";
		private static string documentbodysheets = "0";
		private static string frontcoversheets = "0";

		private static string totalbackcoversheets = "0";
		private static string totaldocumentbodysheets = "0";
		private static string totalfrontcoversheets = "0";

		private static string totaldocumentsheets = "0";

		private static string totalbodycost = "0";
		private static string totalfrontcovercost= "0";
		private static string totalbackcovercost = "0";
		/// <summary>
		/// Each item overwrites this value, and it is multiplied by quantity when saved.
		/// </summary>
		private static string bindingcost = "0";
		private static string productmarkup = "0";

		//Cost per item
		private static string backcoverprintingcost = "0";
		private static string documentbodyprintingcost = "0";
        private static string documentBodyColourCost = "0";
        private static string documentBodyMonoCost = "0";
		private static string frontcoverprintingcost ="0";

		private static string backcoverlaminatingcost ="0";
		private static string documentbodylaminatingcost = "0";
		private static string frontcoverlaminatingcost = "0";

		/// <summary>
		/// A value of -1 here is passed through to the item record without scaling.
		/// </summary>
		private static string productprice = "0";
		
		private static string backcoverlabourcost = "0";
		private static string documentbodylabourcost = "0";
		private static string frontcoverlabourcost = "0";
		
		private static string backcovermediacost = "0";
		private static string documentbodymediacost = "0";
		private static string frontcovermediacost = "0";

		private static string additionalfrontcovercost = "0";
		private static string additionalbackcovercost = "0";
		private static string additionaldocumentbodycost = "0";

		private static string additionalfulldocumentcost = "0";
		private static string additionalproductcost = "0";
		private static string scalingcost = "0";

		//Markups
		private static string producttaxrate = "0";

		/// <summary>
		/// Each item overwrites these option prices. The order record keeps only the first nonzero
		/// one.
		/// </summary>
		private static string prioritycost = "0";
		private static string deliverycost = "0";
		private static string deliverytax = "0";


		//Flag to denote any errors from pricing element
		private static bool pricingError = false;


		#endregion
    }
}
