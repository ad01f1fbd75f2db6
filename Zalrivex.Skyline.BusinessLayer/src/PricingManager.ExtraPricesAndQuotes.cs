/*
 * Works out the extra charges on a print order and manages price quotes and price parts.
 * GetAdditonalFieldPrice charges for a checked checkbox or a chosen dropdown item.
 * GetCoverMediaCost prices one cover and also writes its cost parts into the PricingPart it is
 * given. The quote methods move orders through a simple workflow: an order waits for a quote,
 * QuoteComplete clears that flag and emails the customer, and the lookups then find quotes by
 * their Approved state. The price part methods add or update price parts, keyed by name and
 * portal, and store their XML queries lower-cased.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Transactions;
using System.Web.Security;
using System.Xml;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.DatabaseLayer.Helpers;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.EntityFramework;
using Zalrivex.Skyline.EntityLayer.Configuration;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.Library;
using Zalrivex.Skyline.Library.Debugging;
using Zalrivex.Skyline.Objects;
using Zalrivex.Skyline.Objects.PricingParts;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
    public partial class PricingManager
    {
        /// <summary>
        /// Returns zero when the field id is empty, the field is not found for this portal, or its
        /// control type is neither "checkbox" nor "dropdown". Otherwise the price is per-page cost
        /// times numPages plus a per-document cost, cast to decimal.
        /// </summary>
        public static decimal GetAdditonalFieldPrice(Guid portalId, Guid? additionalFieldId, string additionalFieldValue,
            SkylineEntities context, int numPages, double numSheets)
        {
            if (additionalFieldId == null) return decimal.Zero;
            var additionalField =
                context.AdditionalFields.Where(af => af.PortalId == portalId && af.AdditionalFieldId == additionalFieldId)
                    .FirstOrDefault();
            if (additionalField == null) return decimal.Zero;
            var controlType = additionalField.ControlType;
            var controlId = additionalField.ControlId;
            Logging.DebugLog("controlType = " + controlType);
            switch (controlType)
            {
                case "checkbox":
                    var itemChecked = false;
                    // If the value does not parse as a boolean, itemChecked stays false and the
                    // field costs nothing.
                    bool.TryParse(additionalFieldValue, out itemChecked);
                    if (!itemChecked) return decimal.Zero;
                    var checkedCostPerPage = additionalField.CheckBoxCostPerPage ?? 0;
                    var checkedCostPerDocument = additionalField.CheckBoxCostPerDocument ?? 0;
                    // For example, a cost per page of 0.05, 10 pages and a cost per document of 1
                    // give 0.05*10 + 1 = 1.5.
                    var checkedPrice = checkedCostPerPage*numPages + checkedCostPerDocument;
                    Logging.DebugLog("additionalPrice = " + checkedPrice + " (" + checkedCostPerPage + "*" + numPages + ")+" +
                                     checkedCostPerDocument);
                    return (decimal) checkedPrice;
                case "dropdown":
                    // The dropdown row is matched by portal, the field's ControlId and the exact
                    // selected item text. If no item matches, the result is zero.
                    var additionalDropdown =
                        context.AdditionalDropdowns.Where(ad => ad.PortalId == portalId && ad.ControlId == controlId && ad.Item == additionalFieldValue).FirstOrDefault();
                    if (additionalDropdown == null) return decimal.Zero;
                    // Missing costs count as 0, so an item with only a per-document cost still
                    // charges that amount.
                    var costPerPage = additionalDropdown.CostPerPage ?? 0;
                    var costPerDocument = additionalDropdown.CostPerDocument ?? 0;
                    var additionalPrice = costPerPage*numPages + costPerDocument;
                    Logging.DebugLog("additionalPrice = " + additionalPrice + " (" + costPerPage + "*" + numPages + ")+" +
                                     costPerDocument);
                    return (decimal) additionalPrice;
                default:
                    return decimal.Zero;
            }
        }

        /// <summary>
        /// Looks up the price of the first PricingOptions row whose Value equals the option. With
        /// no match, FirstOrDefault yields the default price. A null or empty option costs zero
        /// without a query.
        /// </summary>
        private static decimal GetCustomOptionPrice(string customDocumentOptionValue,
            DatabaseLayer.SkylineDbContext dbContext)
        {
            if (String.IsNullOrEmpty(customDocumentOptionValue)) return Decimal.Zero;
            return dbContext.PricingOptions
                .Where(po => po.Value == customDocumentOptionValue)
                .Select(po => po.Price).FirstOrDefault();
        }

        /// <summary>
        /// Returns the cost of one cover: media cost, plus laminating cost when laminated, plus
        /// printing cost when printed. As a side effect it records each part on prices. Any side
        /// other than "front" is written to the back-cover fields.
        /// </summary>
        private static decimal GetCoverMediaCost(DatabaseLayer.SkylineDbContext context,
            string mediaName, Guid portalId, int totalPages, bool printed, bool doubleSided, bool colourPrint,
            int printType, bool laminated, PricingPart prices, string side, bool global)
        {
            // When no medium is found, a default PricingMedium is used instead of null, so the
            // cost reads below have an object to read from.
            var media = PricingHelper.FindMedia(context, mediaName, portalId, totalPages, printType, global) ??
                        new PricingMedium();
            decimal laminatingCost;
            laminatingCost = 0;
            if (laminated) laminatingCost = media.LaminatingCost;
            if (side == "front")
            {
                prices.FrontCoverLaminatingCost = Convert.ToDouble(laminatingCost);
                prices.FrontCoverMediaCost = Convert.ToDouble(media.MediaCost);
            }
            else
            {
                prices.BackCoverLaminatingCost = Convert.ToDouble(laminatingCost);
                prices.BackCoverMediaCost = Convert.ToDouble(media.MediaCost);
            }
            // In double-sided printing the per-side rate is doubled. For example,
            // ColourDoubleSided 0.30, MediaCost 0.20 and laminating 0.10 give 0.60 + 0.20 + 0.10 =
            // 0.90.
            if (printed)
            {
                if (doubleSided)
                {
                    if (colourPrint)
                    {
                        if (side == "front")
                            prices.FrontCoverPrintingCost = Convert.ToDouble(media.ColourDoubleSided*2);
                        else
                            prices.BackCoverPrintingCost = Convert.ToDouble(media.ColourDoubleSided*2);

                        return media.ColourDoubleSided*2 + media.MediaCost + laminatingCost;
                    }
                    if (side == "front")
                        prices.FrontCoverPrintingCost = Convert.ToDouble(media.MonoDoubleSided*2);
                    else
                        prices.BackCoverPrintingCost = Convert.ToDouble(media.MonoDoubleSided*2);
                    return media.MonoDoubleSided*2 + media.MediaCost + laminatingCost;
                }
                if (colourPrint)
                {
                    if (side == "front")
                        prices.FrontCoverPrintingCost = Convert.ToDouble(media.ColourSingleSided);
                    else
                        prices.BackCoverPrintingCost = Convert.ToDouble(media.ColourSingleSided);
                    return media.ColourSingleSided + media.MediaCost + laminatingCost;
                }
                if (side == "front")
                    prices.FrontCoverPrintingCost = Convert.ToDouble(media.MonoSingleSided);
                else
                    prices.BackCoverPrintingCost = Convert.ToDouble(media.MonoSingleSided);
                return media.MonoSingleSided + media.MediaCost + laminatingCost;
            }
            // An unprinted cover records a printing cost of 0, which overwrites any value already
            // on prices for that side.
            if (side == "front")
                prices.FrontCoverPrintingCost = 0;
            else
                prices.BackCoverPrintingCost = 0;
            return media.MediaCost + laminatingCost;
        }

        /// <summary>
        /// Same media lookup as the cover path, with the same fallback to a default PricingMedium
        /// when nothing is found.
        /// </summary>
        private static PricingMedium GetMedia(DatabaseLayer.SkylineDbContext context,
            string bodyMediaName, Guid portalId, int totalPages, bool bodyDoubleSided, bool colourPrint, int printType,
            bool global)
        {
            return PricingHelper.FindMedia(context, bodyMediaName, portalId, totalPages, printType, global) ??
                   new PricingMedium();
        }

        /// <summary>
        /// Runs attrib as an XPath query and returns the first matching node's Value. When nothing
        /// matches, it returns an empty string.
        /// </summary>
        private static string GetNodeAttribute(XmlDocument doc, string attrib)
        {
            var match = doc.SelectSingleNode(attrib);
            if (match != null) return match.Value;
            return string.Empty;
        }

        // returns all orders that are awaiting quote for a particular portal
        public static EntityCollection GetAllQuoteRequestsForPortal(Guid portalId)
        {
            // Fetches orders, not order details; the order details come in through the prefetch
            // path.
            var orderDetailCollection = new EntityCollection(new OrderEntityFactory());
            var orderDetailCollectionSorter = new SortExpression(OrderFields.OrderDate | SortOperator.Ascending);

            var prefetch = new PrefetchPath2((int) EntityType.OrderEntity);
            prefetch.Add(OrderEntity.PrefetchPathOrderDetail);

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(OrderFields.PortalId == portalId);
            // An order counts as a quote request only while it waits for a quote and is not
            // pending confirmation.
            bucket.PredicateExpression.AddWithAnd(OrderFields.AwaitingQuote == true);
            bucket.PredicateExpression.AddWithAnd(OrderFields.PendingConfirmation == false);

            using (var adapter = new DataAccessAdapter())
            {
                // The 0 means no row limit. Results come back oldest order first.
                adapter.FetchEntityCollection(orderDetailCollection, bucket, 0, orderDetailCollectionSorter, prefetch);
            }
            return orderDetailCollection;
        }

        // Returns all unapproved quotes
        public static EntityCollection GetQuotes(Guid userId)
        {
            var orderDetailCollection = new EntityCollection(new OrderDetailEntityFactory());
            var orderDetailCollectionSorter = new SortExpression(OrderFields.OrderDate | SortOperator.Ascending);


            var prefetch = new PrefetchPath2((int) EntityType.OrderDetailEntity);
            prefetch.Add(OrderDetailEntity.PrefetchPathPriceQuote);
            prefetch.Add(OrderDetailEntity.PrefetchPathOrder);
            prefetch.Add(OrderDetailEntity.PrefetchPathProduct);
            prefetch.Add(OrderDetailEntity.PrefetchPathDocument);

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // The quote, order and product joins are inner joins, so only details that have a
            // quote, an order and a product are returned. The document join is a left join, so
            // details without a document still appear.
            bucket.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId);
            bucket.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
            bucket.Relations.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId);
            bucket.Relations.Add(OrderDetailEntity.Relations.DocumentEntityUsingDocumentId, JoinHint.Left);

            bucket.PredicateExpression.Add(OrderFields.UserId == userId);
            bucket.PredicateExpression.AddWithAnd(OrderFields.AwaitingQuote == false);
            // A null Approved marks a quote that has been neither approved nor rejected. The user
            // filter works through the order join.
            bucket.PredicateExpression.AddWithAnd(PriceQuoteFields.Approved == DBNull.Value);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orderDetailCollection, bucket, 0, orderDetailCollectionSorter, prefetch);
            }

            return orderDetailCollection;
        }

        /// <summary>
        /// Every element must be a PriceQuoteEntity, or the foreach cast throws. Each quote is
        /// saved on its own adapter, so if a save fails partway, the quotes before it stay saved.
        /// </summary>
        public static void AddQuotes(ArrayList quotes)
        {
            foreach (PriceQuoteEntity poq in quotes)
            {
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                    adapter.SaveEntity(poq);
            }
        }

        /// <summary>
        /// First loads the order and clears AwaitingQuote, then emails the customer. The order is
        /// already saved when the email is sent, so a failed send leaves the order marked as
        /// quoted. Returns whether the send succeeded; the error text is discarded.
        /// </summary>
        public static bool QuoteComplete(SkylineDbContext dbContext, Guid orderId)
        {
            var order = new OrderEntity(orderId);
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntity(order);
            var userId = order.UserId;
            var portalId = order.PortalId;
            using (var adapter = new DataAccessAdapter())
            {
                order.AwaitingQuote = false;
                adapter.SaveEntity(order);
            }
            //send confirmation email
            var email = Membership.GetUser(UserManager.GetUser(userId).UserName).Email;
            var message = CustomEmailManager.GetEmailContent(portalId, CustomEmailManager.EmailType.CustomerNewQuote);
            var subject = CustomEmailManager.GetEmailSubject(portalId, CustomEmailManager.EmailType.CustomerNewQuote);
            // The body uses the portal's CustomerNewQuote content and subject, wrapped in the
            // portal's email template.
            message = EmailTemplateManager.ApplyTemplateToEmail(portalId, message);
            new ConfigManager(portalId).updateproperties();
            // Takes the first detail of the order to pass to the email sender. If the order has no
            // details, FirstOrDefault yields the default id.
            var orderDetailId = dbContext.OrderDetails.Where(od => od.OrderId == orderId).Join(dbContext.Orders, 
                od => od.OrderId,
                o => o.OrderId,
                (od, o) => od.OrderDetailId).FirstOrDefault();

            string error;
            return Zalrivex.Skyline.BusinessLayer.Email.SendFormattedEmail(dbContext, email, subject, message, orderDetailId,
                portalId, out error);
        }

        /// <summary>
        /// True when the order is no longer awaiting a quote and at least one of its details that
        /// does not need approval has any price quote.
        /// </summary>
        public static bool GetRemainingQuotesInOrder(Guid orderId, DatabaseLayer.SkylineDbContext dbContext)
        {
            var id =
                dbContext.Orders.Join(dbContext.OrderDetails, o => o.OrderId, od => od.OrderId, (o, od) => new { o, od })
                    .Where(h => h.o.OrderId == orderId && h.o.AwaitingQuote == false && h.od.ApprovalRequired == false)
                    .SelectMany(h => h.od.PriceQuotes).Any();
            return id;
        }

        // Returns the order details of an order that have approved quotes
        public static EntityCollection GetApprovedQuotesInOrder(Guid orderId)
        {
            // Same fetch pattern as GetQuotes, but for one order and only details whose quote has
            // Approved set to true.
            var orderDetailCollection = new EntityCollection(new OrderDetailEntityFactory());
            var orderDetailCollectionSorter = new SortExpression(OrderFields.OrderDate | SortOperator.Ascending);

            var prefetch = new PrefetchPath2((int) EntityType.OrderDetailEntity);
            prefetch.Add(OrderDetailEntity.PrefetchPathPriceQuote);
            prefetch.Add(OrderDetailEntity.PrefetchPathOrder);

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId);
            bucket.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);

            bucket.PredicateExpression.AddWithAnd(OrderFields.AwaitingQuote == false);
            bucket.PredicateExpression.AddWithAnd(PriceQuoteFields.Approved == true);
            bucket.PredicateExpression.Add(OrderFields.OrderId == orderId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orderDetailCollection, bucket, 0, orderDetailCollectionSorter, prefetch);
            }
            return orderDetailCollection;
        }

        public static void ApproveAQuote(Guid priceQuote, Guid orderDetailId)
        {
        }

        public static void UpdateOrderIfNeeded(Guid orderId)
        {
        }

        /// <summary>
        /// Deletes every price quote row for the order detail directly in the database, without
        /// loading the rows. If none match, nothing is deleted.
        /// </summary>
        public static void DeleteQuote(Guid orderDetailId)
        {
            IRelationPredicateBucket quotesToDelete = new RelationPredicateBucket();
            quotesToDelete.PredicateExpression.Add(PriceQuoteFields.OrderDetailId == orderDetailId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.DeleteEntitiesDirectly("PriceQuoteEntity", quotesToDelete);
            }
            
        }

        /// <summary>
        /// The new id is made here and returned to the caller. The query is stored lower-cased, so
        /// a null xmlQuery throws before anything is saved.
        /// </summary>
        public static Guid AddNewPricePart(string name, string xmlQuery, Guid? priceSectionId, Guid? portalId)
        {
            var pricePart = new PricePartEntity();
            var newPartId = Guid.NewGuid();
            pricePart.PricePartId = newPartId;
            pricePart.Name = name;
            pricePart.PricePartQuery = xmlQuery.ToLower();
            pricePart.PortalId = portalId;
            pricePart.PriceSectionId = priceSectionId;
            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(pricePart);
            }
            return newPartId;
        }

        /// <summary>
        /// True when at least one price part has this exact name in the given portal.
        /// </summary>
        public static bool DoesPricePartAlreadyExist(string name, Guid? portalId)
        {
            var pricePartCollection = new EntityCollection(new PricePartEntityFactory());
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(PricePartFields.Name == name)
                .AddWithAnd(PricePartFields.PortalId == portalId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(pricePartCollection, bucket);
            }
            return pricePartCollection.Count != 0;
        }

        /// <summary>
        /// Overwrites the part only when its stored portal equals portalId. Otherwise it leaves the
        /// part alone and adds a new part under portalId. For example, a global part with a null
        /// portal, edited for a portal, yields a portal-specific copy.
        /// </summary>
        public static void UpdatePricePart(Guid pricePartId, string name, string xmlQuery, Guid? priceSectionId,
            Guid? portalId)
        {
            var pricePart = new PricePartEntity(pricePartId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(pricePart);
            }
            if ((pricePart.PortalId == portalId))
            {
                pricePart.Name = name;
                pricePart.PricePartQuery = xmlQuery.ToLower();
                pricePart.PortalId = portalId;
                pricePart.PriceSectionId = priceSectionId;
                using (var adapter = new DataAccessAdapter())
                {
                    adapter.SaveEntity(pricePart);
                }
            }
            else
                AddNewPricePart(name, xmlQuery, priceSectionId, portalId);
        }

        /// <summary>
        /// The price section comes from the portal name, or "global" when portalId is null. It is
        /// used only when a new part has to be created.
        /// </summary>
        public static void UpdatePresetPricePart(string name, string xmlQuery, Guid? portalId)
        {
            string portalNameString;
            
            if (portalId != null)
                portalNameString = PortalManager.GetPortal(portalId.Value).PortalName;
            else
                portalNameString = "global";

            var priceSectionId = GetPriceSectionForPresets(portalNameString);

            var pricePartCollection = new EntityCollection(new PricePartEntityFactory());
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(PricePartFields.Name == name);
            bucket.PredicateExpression.Add(PricePartFields.PortalId == portalId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(pricePartCollection, bucket);
            }
            // With no part of this name in the portal, a new one is added in the preset section
            // and nothing else is done.
            if (pricePartCollection.Count == 0)
            {
                AddNewPricePart(name, xmlQuery, priceSectionId, portalId);
                return;
            }
            // If several parts share the name and portal, only the first one fetched is updated.
            var pricePart = pricePartCollection[0] as PricePartEntity;
            // Like the add and update paths, this stores the query lower-cased; the name, section
            // and portal of the existing part stay as they are.
            pricePart.PricePartQuery = xmlQuery.ToLower();
            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(pricePart);
            }
        }
    }
}
