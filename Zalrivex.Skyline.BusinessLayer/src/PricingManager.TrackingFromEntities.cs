/*
 * Prices orders into tracking rows and runs lookups and deletes over a portal's price parts and
 * sections. GetPartsUsingPart finds parts whose stored query XML names a given part, and
 * IsPricePartAssigned checks a portal's link to a part. DeletePortalPricing clears a portal's
 * pricing in a fixed order. AddPricesToTrackingFromEntities reads static string fields that
 * ClearPricePartsCosts and SetStaticDocumentValues reset and refill for each order line before any
 * of them are parsed. The data methods each create their own DataAccessAdapter and share no
 * connection.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Runtime.CompilerServices;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using Zalrivex.Skyline.EntityLayer.Configuration;
using Zalrivex.Skyline.DatabaseLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.BusinessLayer.Expressions;

namespace Zalrivex.Skyline.BusinessLayer
{
	public partial class PricingManager
	{
		/// <summary>
		/// Returns one row per price part, other than currentPartId, whose PricePartQuery XML has a
		/// price, numberconstant or stringconstant element whose name attribute equals partName in
		/// lower case. For example, "Gloss" matches name="gloss". A null partName throws
		/// NullReferenceException at the first ToLower call.
		/// </summary>
		public static DataTable GetPartsUsingPart(string partName, Guid currentPartId)
		{
			string xpathQuery = "//price[@name=\"" + partName.ToLower() + "\"]";
			string xpathQueryNumConst = "//numberconstant[@name=\"" + partName.ToLower() + "\"]";
			string xpathQueryStringConst = "//stringconstant[@name=\"" + partName.ToLower() + "\"]";
			// Single quotes are doubled only after each path is built, so a name such as o'neil
			// reaches XQueryExpression as o''neil.
			xpathQuery = xpathQuery.Replace("'", "''");
			xpathQueryNumConst = xpathQueryNumConst.Replace("'", "''");
			xpathQueryStringConst = xpathQueryStringConst.Replace("'", "''");

			// Column 0 is the id and column 1 the name. Columns 2 to 4 all read PricePartQuery
			// under different aliases so that each one can carry its own exist() expression.
			ResultsetFields resultsetFields = new ResultsetFields(5);
			resultsetFields.DefineField(PricePartFields.PricePartId, 0);
			resultsetFields.DefineField(PricePartFields.Name, 1);
			resultsetFields.DefineField(PricePartFields.PricePartQuery, 2, "priceQuery");
			resultsetFields.DefineField(PricePartFields.PricePartQuery, 3, "numberConst");
			resultsetFields.DefineField(PricePartFields.PricePartQuery, 4, "stringConst");

			XQueryExpression xqueryExpression = new XQueryExpression(PricePartFields.PricePartQuery, xpathQuery, XQueryExpression.QueryMethods.Exist);
			XQueryExpression xqueryExpressionConstNums = new XQueryExpression(PricePartFields.PricePartQuery, xpathQueryNumConst, XQueryExpression.QueryMethods.Exist);
			XQueryExpression xqueryExpressionConstStrings = new XQueryExpression(PricePartFields.PricePartQuery, xpathQueryStringConst, XQueryExpression.QueryMethods.Exist);
			// Setting the expressions makes columns 2 to 4 return the XML exist() result, which is
			// 1 when the element is present and 0 otherwise, instead of the raw query text.
			resultsetFields[2].SetExpression(xqueryExpression);
			resultsetFields[3].SetExpression(xqueryExpressionConstNums);
			resultsetFields[4].SetExpression(xqueryExpressionConstStrings);

			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The three tests sit in their own PredicateExpression, so they form one bracketed OR
			// group. The id exclusion is then ANDed with the whole group: (price OR number OR
			// string) AND id <> currentPartId.
			var xqueryOrPredicates = new PredicateExpression();
			xqueryOrPredicates.Add(resultsetFields[2] == 1);
			xqueryOrPredicates.AddWithOr(resultsetFields[3] == 1);
			xqueryOrPredicates.AddWithOr(resultsetFields[4] == 1);
			bucket.PredicateExpression.Add(xqueryOrPredicates);
			bucket.PredicateExpression.AddWithAnd(resultsetFields[0] != currentPartId);
			DataTable priceParts = new DataTable();
			using (var adapter = new DataAccessAdapter())
			{
				// A row limit of 0 means all matching rows are returned, with no sorting and no
				// grouping, and duplicate rows are allowed.
				adapter.FetchTypedList(resultsetFields, priceParts, bucket, 0, null, true, null);
			}
			return priceParts;
		}

		/// <summary>
		/// Returns true when at least one PortalPricePart row links this part to this portal; the
		/// two predicates added with Add are ANDed. Whole entities are fetched only so they can be
		/// counted.
		/// </summary>
		public static bool IsPricePartAssigned(Guid pricePartId, Guid portalId)
		{
			EntityCollection collection = new EntityCollection(new PortalPricePartEntityFactory());
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(PortalPricePartFields.PortalId == portalId);
			filter.PredicateExpression.Add(PortalPricePartFields.PricePartId == pricePartId);

			using (var adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(collection, filter);
			}
			if (collection.Count > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns VB.NET source text for a single function, numup. It splits its argument on
		/// spaces and returns the product of the first two integers, or 1 for an empty string. For
		/// example, "4 25" gives 100.
		/// </summary>
		private static string ReturnPredefinedFunctions()
		{
			string functions = "Public Function numup(ByVal numberup As String) As Integer" + Environment.NewLine +
				"if numberup <> string.empty then" + Environment.NewLine + "Dim numbers As String() = numberup.Split(\" \")" + Environment.NewLine +
				 "Dim num1 As Integer = Integer.Parse(numbers(0))" + Environment.NewLine + "Dim num2 As Integer = Integer.Parse(numbers(1))" + Environment.NewLine + "Return num1 * num2" + Environment.NewLine +
				 "Else" + Environment.NewLine +
				 "Return 1" + Environment.NewLine
					 + "End If" + Environment.NewLine + "End Function" + Environment.NewLine;
			return functions;

		}


		/// <summary>
		/// Uses one adapter for three fetch-then-delete steps: first the portal's PortalPricePart
		/// rows, then its PricePart rows, then its PriceSection rows.
		/// </summary>
		public static void DeletePortalPricing(Guid portalId)
		{
			DataAccessAdapter adapter = new DataAccessAdapter();
			EntityCollection portalPricePartCol = new EntityCollection(new PortalPricePartEntityFactory());
			IRelationPredicateBucket portalPricePartFilterBucket = new RelationPredicateBucket();
			portalPricePartFilterBucket.PredicateExpression.Add(PortalPricePartFields.PortalId == portalId);
			// Only entities returned by the fetch are deleted; an empty result deletes nothing.
			adapter.FetchEntityCollection(portalPricePartCol, portalPricePartFilterBucket);
			adapter.DeleteEntityCollection(portalPricePartCol);

			EntityCollection pricePartCol = new EntityCollection(new PricePartEntityFactory());
			IRelationPredicateBucket pricePartFilterBucket = new RelationPredicateBucket();
			// Price parts are deleted before sections, so when sections are detached below, the
			// only parts still pointing at them belong to other portals.
			pricePartFilterBucket.PredicateExpression.Add(PricePartFields.PortalId == portalId);
			adapter.FetchEntityCollection(pricePartCol, pricePartFilterBucket);
			adapter.DeleteEntityCollection(pricePartCol);

			EntityCollection priceSecCol = new EntityCollection(new PriceSectionEntityFactory());
			IRelationPredicateBucket pLChildBucket = new RelationPredicateBucket();
			pLChildBucket.PredicateExpression.Add(PriceSectionFields.PortalId == portalId);
			adapter.FetchEntityCollection(priceSecCol, pLChildBucket);
			// Before a section is deleted, every price part still in it has PriceSectionId set to
			// null in one direct update, whatever portal those parts belong to.
			foreach (PriceSectionEntity entitybase2 in priceSecCol)
			{
				PriceSectionEntity priceSecEntity = entitybase2;
				// Only PriceSectionId is set on this entity, so UpdateEntitiesDirectly writes just
				// that field.
				PricePartEntity tempPricePartEntity = new PricePartEntity();
				tempPricePartEntity.PriceSectionId = null;
				IRelationPredicateBucket pLUserSessionChildBucket = new RelationPredicateBucket();
				// The filter matches on section id alone and does not check the portal.
				pLUserSessionChildBucket.PredicateExpression.Add(PricePartFields.PriceSectionId == priceSecEntity.PriceSectionId);
				adapter.UpdateEntitiesDirectly(tempPricePartEntity, pLUserSessionChildBucket);
			}
			// Sections are deleted only after every one of them has had its parts detached in the
			// loop.
			adapter.DeleteEntityCollection(priceSecCol);

		}


		/// <summary>
		/// Appends a new Guid, with its hyphens turned into underscores, to controlType. For
		/// example, "btn" becomes "btn" plus 36 characters such as
		/// "0a1b2c3d_4e5f_6a7b_8c9d_0e1f2a3b4c5d", and each call gives a different id.
		/// </summary>
		public static string GetControlId(string controlType)
		{
			return controlType + Guid.NewGuid().ToString().Replace("-", "_");
		}

		/// <summary>
		/// Prices every detail line of the order from its JDF and the portal's formulas, then saves
		/// one order-level tracking row and one row per item under a new OrderPriceId. Uses shared
		/// static fields, so calls are run one at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void AddPricesToTrackingFromEntities(Guid orderId, Guid? pricingPortalGuid, SkylineDbContext context)
		{
			EntityCollection orderDetailItems = OrderManager.GetOrderDetailsWithoutXml(orderId);
			// One OrderPriceId ties the order row to every item row saved at the end. Each call
			// creates a new one, so pricing the same order again inserts a new set of rows.
			Guid orderPriceId = Guid.NewGuid();

			// The formulas for the pricing portal are read once and reused for every order line.
			Hashtable pricingFormulaes = GetAllPricingFormulas(pricingPortalGuid);
			double totalOrderCost = 0d;
			ArrayList orderItemPriceTrackingCollection = new ArrayList();

			var orderPriceTracking = new OrderPriceTrackingEntity
			{
				OrderId = orderId,
				OrderPriceId = orderPriceId
			};

			Xpath xPathHelper = new Xpath();

			// For an order with no lines the loop is skipped, and an order row is still saved with
			// every amount at 0.
			foreach (var orderDetailBase in orderDetailItems)
			{
				OrderDetailEntity orderDetailItem = (OrderDetailEntity)orderDetailBase;
				string jdf = orderDetailItem.Jdf;
				int quantity = 0;
				double productMarkUp = 0d;
				double deliveryTax = 0d;
				double productTax = 0d;
				double itemCost = 0d;
				double backCoverCost = 0d;
				double frontCoverCost = 0d;
				double bodyCost = 0d;

				// Int32.Parse throws on text that is not an integer, which stops the whole call
				// before anything is saved.
				quantity = Int32.Parse(GetJdfValueFromName("jdfdocumentquantity", jdf, xPathHelper));

				// Every static field read below is read only after these two calls run for the
				// current line's JDF, so the calls must stay first in the loop.
				ClearPricePartsCosts();
				SetStaticDocumentValues(jdf, pricingFormulaes);

				 // Each part cost is built from the same argument order: clicks, printing cost,
				 // media cost, sheets, laminating, additional cost and labour, with amounts parsed
				 // using cultureFormat.
				 backCoverCost = TotalPartCost(Int32.Parse(backcoverclicks), Double.Parse(backcoverprintingcost, cultureFormat),
					Double.Parse(backcovermediacost, cultureFormat), Int32.Parse(backcoversheets),
					Double.Parse(backcoverlaminatingcost, cultureFormat), Double.Parse(additionalbackcovercost, cultureFormat),
					 Double.Parse(backcoverlabourcost, cultureFormat));

				 frontCoverCost = TotalPartCost(Int32.Parse(frontcoverclicks), Double.Parse(frontcoverprintingcost, cultureFormat),
					Double.Parse(frontcovermediacost, cultureFormat), Int32.Parse(frontcoversheets),
					Double.Parse(frontcoverlaminatingcost, cultureFormat), Double.Parse(additionalfrontcovercost, cultureFormat),
					 Double.Parse(frontcoverlabourcost, cultureFormat));

				 bodyCost = TotalPartCost(Int32.Parse(documentbodyclicks), Double.Parse(documentbodyprintingcost, cultureFormat),
					Double.Parse(documentbodymediacost, cultureFormat), Int32.Parse(documentbodysheets),
					Double.Parse(documentbodylaminatingcost, cultureFormat), Double.Parse(additionaldocumentbodycost, cultureFormat),
					 Double.Parse(documentbodylabourcost, cultureFormat));

				// printingCost and productMarkUp get identical arguments. Only printingCost feeds
				// the tax and item cost; the markup amount is just stored.
				double printingCost = TotalPrintingCharge(Double.Parse(productprice, cultureFormat), quantity, bodyCost,
					frontCoverCost, backCoverCost, Double.Parse(bindingcost, cultureFormat), Double.Parse(additionalproductcost, cultureFormat),
					Double.Parse(additionalfulldocumentcost, cultureFormat), Double.Parse(scalingcost, cultureFormat),
					Double.Parse(productmarkup, cultureFormat));

				productMarkUp = ProductMarkUpAmount(Double.Parse(productprice, cultureFormat), quantity, bodyCost,
						frontCoverCost, backCoverCost, Double.Parse(bindingcost, cultureFormat), Double.Parse(additionalproductcost, cultureFormat),
						Double.Parse(additionalfulldocumentcost, cultureFormat), Double.Parse(scalingcost, cultureFormat),
						Double.Parse(productmarkup, cultureFormat));

				// Delivery tax is a percentage of delivery plus priority. With delivery 15,
				// priority 5 and a rate of 20, the result is (20/100)*20 = 4.
				deliveryTax = ((Double.Parse(prioritycost, cultureFormat) + Double.Parse(deliverycost, cultureFormat))/100) * Double.Parse(deliverytax, cultureFormat);

				// With printingCost 50 and a rate of 20, productTax is 10 and itemCost is 60.
				productTax = (printingCost/100)*Double.Parse(producttaxrate, cultureFormat);

				itemCost = printingCost + productTax;


				OrderItemPriceTrackingEntity orderItemPriceTracking = new OrderItemPriceTrackingEntity();
				orderItemPriceTracking.OrderPriceId = orderPriceId;
				orderItemPriceTracking.OrderDetailId = orderDetailItem.OrderDetailId;
				// Doubles become decimals by formatting them with the en-GB number format and
				// parsing with cultureFormat. Part totals are then scaled by quantity: a bodyCost
				// of 1.2 for 100 copies stores 120.
				orderItemPriceTracking.TotalBodyCost = decimal.Parse(bodyCost.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat), cultureFormat) * quantity;
				orderItemPriceTracking.TotalFrontCoverCost = decimal.Parse(frontCoverCost.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat), cultureFormat) * quantity;
				orderItemPriceTracking.TotalBackCoverCost = decimal.Parse(backCoverCost.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat), cultureFormat) * quantity;
				orderItemPriceTracking.Binding = decimal.Parse(bindingcost, cultureFormat) * quantity;
				orderItemPriceTracking.ProductMarkUp = decimal.Parse(productMarkUp.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat), cultureFormat);
				// Printing cost is per click × clicks × quantity. Laminating, media and additional
				// costs are per sheet × sheets × quantity, and labour is per copy × quantity. For
				// example, 0.05 per click, 4 clicks and 100 copies give 20.
				orderItemPriceTracking.BackCoverPrintingCost = (decimal.Parse(backcoverprintingcost, cultureFormat)) * Int32.Parse(backcoverclicks) * quantity;
				orderItemPriceTracking.FrontCoverPrintingCost = (decimal.Parse(frontcoverprintingcost, cultureFormat)) * Int32.Parse(frontcoverclicks) * quantity;
				orderItemPriceTracking.BodyPrintingCost = (decimal.Parse(documentbodyprintingcost, cultureFormat)) * Int32.Parse(documentbodyclicks) * quantity;
				orderItemPriceTracking.BackCoverLaminating = decimal.Parse(backcoverlaminatingcost, cultureFormat) * Int32.Parse(backcoversheets) * quantity;
				orderItemPriceTracking.FrontCoverLaminating = decimal.Parse(frontcoverlaminatingcost, cultureFormat) * Int32.Parse(frontcoversheets) * quantity;
				orderItemPriceTracking.BodyLaminating = decimal.Parse(documentbodylaminatingcost, cultureFormat) * Int32.Parse(documentbodysheets) * quantity;
				// A product price of -1 is stored unscaled. With 10 copies, a price of 2.5 stores
				// 25, but -1 stores -1.
				orderItemPriceTracking.ProductPrice = decimal.Parse(productprice, cultureFormat) == decimal.MinusOne ? decimal.MinusOne : decimal.Parse(productprice, cultureFormat) * quantity;
				orderItemPriceTracking.BackCoverLabour = decimal.Parse(backcoverlabourcost, cultureFormat) * quantity;
				orderItemPriceTracking.FrontCoverLabour = decimal.Parse(frontcoverlabourcost, cultureFormat) * quantity;
				orderItemPriceTracking.BodyLabour = decimal.Parse(documentbodylabourcost, cultureFormat) * quantity;
				orderItemPriceTracking.BackCoverMediaCost = decimal.Parse(backcovermediacost, cultureFormat) * Int32.Parse(backcoversheets) * quantity;
				orderItemPriceTracking.FrontCoverMediaCost = decimal.Parse(frontcovermediacost, cultureFormat) * Int32.Parse(frontcoversheets) * quantity;
				orderItemPriceTracking.BodyMediaCost = decimal.Parse(documentbodymediacost, cultureFormat) * Int32.Parse(documentbodysheets) * quantity;
				orderItemPriceTracking.AdditionalBackCoverCost = decimal.Parse(additionalbackcovercost, cultureFormat) * Int32.Parse(backcoversheets) * quantity;
				orderItemPriceTracking.AdditionalFrontCoverCost = decimal.Parse(additionalfrontcovercost, cultureFormat) * Int32.Parse(frontcoversheets) * quantity;
				orderItemPriceTracking.AdditionalBodyCost = decimal.Parse(additionaldocumentbodycost, cultureFormat) * Int32.Parse(documentbodysheets) * quantity;
				// Scaling, ProductMarkUp, ProductTax and TotalItemCost are stored without
				// multiplying by quantity.
				orderItemPriceTracking.Scaling = decimal.Parse(scalingcost, cultureFormat);
				orderItemPriceTracking.ProductTax = decimal.Parse(productTax.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat), cultureFormat);
				orderItemPriceTracking.TotalItemCost = decimal.Parse(itemCost.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat), cultureFormat);

				//We want to save the full Delivery,Priority and Vat based on full order prices.
				if (orderPriceTracking.Delivery == decimal.Zero)
				{
					// Each order-level value comes from the first line on which it is non-zero,
					// and later lines never change it. Delivery 0 on the first line and 12 on the
					// second stores 12.
					orderPriceTracking.Delivery = decimal.Parse(deliverycost, cultureFormat);
				}
				if (orderPriceTracking.Priority == decimal.Zero)
				{
					orderPriceTracking.Priority = decimal.Parse(prioritycost, cultureFormat);
				}
				if (orderPriceTracking.DeliveryTax == decimal.Zero)
				{
					orderPriceTracking.DeliveryTax = decimal.Parse(deliveryTax.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat), cultureFormat);
				}
				// The running total adds itemCost, which already includes product tax.
				totalOrderCost = totalOrderCost + itemCost;

				orderItemPriceTrackingCollection.Add(orderItemPriceTracking);
			}

			// The full order cost is the sum of the item costs plus the order's single delivery,
			// priority and delivery tax.
			orderPriceTracking.FullOrderCost = decimal.Parse((totalOrderCost + (double)(orderPriceTracking.Delivery + orderPriceTracking.Priority + orderPriceTracking.DeliveryTax)).ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat), cultureFormat);

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				// The order row is saved before the item rows, and each item is saved with its own
				// SaveEntity call on the same adapter.
				adapter.SaveEntity(orderPriceTracking);

				foreach (OrderItemPriceTrackingEntity item in orderItemPriceTrackingCollection)
				{
					adapter.SaveEntity(item);
				}
			}
		}
	}
}
