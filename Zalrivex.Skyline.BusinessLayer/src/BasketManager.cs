/*
 * Keeps each user's shopping basket and turns it into an order. AddItem, AddToBasket and
 * AddTemplateItem create the user's basket row for the portal on first use, then save a basket
 * item that carries the JDF job ticket and the product XML. CreateOrder reads those items through
 * the SkylineDbContext and writes one Order plus one OrderDetail per item. For each detail it
 * copies notes, custom document options and additional fields, then adds tracking rows and finally
 * moves older tracking onto the new details. The remaining methods read, edit, reprice and delete
 * basket items, send order-placed emails and price additional fields. They mix LLBLGen adapter
 * entities, the SkylineDbContext and the EntityFramework.SkylineEntities context, and each path
 * saves its own changes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using System.Configuration;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;

using Zalrivex.Skyline.SqlServerDataLayer;
using Zalrivex.Skyline.Library.Debugging;
using Zalrivex.Skyline.Jdf;
using System.Globalization;
using Zalrivex.Skyline.Objects;
using System.Data.Common;
using System.Linq;
using Zalrivex.Skyline.DatabaseLayer;
using Telerik.OpenAccess;
using Zalrivex.Skyline.DatabaseLayer.HelperClasses;
using System.Data.Entity;

namespace Zalrivex.Skyline.BusinessLayer
{
    /// <summary>
    /// Every member is static and the class has no static fields, so each call gets the contexts,
    /// ids and settings it needs from its arguments.
    /// </summary>
    public class BasketManager
    {
        #region OrderPage calls

        /// <summary>
        /// Adds one item to the user's basket for this portal and returns the new item's ItemId.
        /// The SkylineDbContext is used only to stamp the document's last-ordered date. The basket
        /// and the item themselves go through LLBLGen DataAccessAdapter entities.
        /// </summary>
        public static Guid AddItem(SkylineDbContext dbContext, Guid userId, Guid documentId, 
            Guid productId, string jdf, string productXml, bool documentPaperCopy, Guid portalId, 
            string paperOriginalDocumentName, int numberOfPages, bool saveJobTicket)
        {
            // get the basket Id
            Guid basketId = UserManager.UserBasketId(userId, portalId);
            // FirstOrDefault gives null when no document row matches, for example for a paper
            // copy, and then the date stamp is skipped.
            var document = dbContext.Documents.Where(d => d.DocumentId == documentId).FirstOrDefault();
            if(document != null)
            {
                // The stamp uses the portal's local time rather than server time and is saved
                // straight away, separately from the basket save below.
                document.LastOrderedDate = DocumentManager.LocalDateTime(portalId, dbContext);
                dbContext.SaveChanges();
            }

            // see if we have a basket for this user
            if (basketId == Guid.Empty)
            {
                // no basket so create initial BasketEntity and future basket items will use this GUID
                BasketEntity basket = new BasketEntity();
                // A fresh Guid is assigned here, but the id actually used afterwards is the one
                // read back through UserBasketId once the row exists.
                basket.BasketId = Guid.NewGuid();
                basket.UserId = userId;
                basket.PortalId = portalId;

                using (DataAccessAdapter daAdapter = new DataAccessAdapter())
                {
                    // The basket row has to be saved before UserBasketId is called again,
                    // otherwise that lookup would still find nothing and the item would get an
                    // empty BasketId.
                    daAdapter.SaveEntity(basket);

                    // get the basket Id
                    basketId = UserManager.UserBasketId(userId, portalId);
                }
            }

            // create the basketItem
            BasketItemEntity basketItem = new BasketItemEntity();
            // The JDF text is stored as passed; CreateOrder later copies it to the order detail
            // and parses sheet counts out of it.
            basketItem.Jdf = jdf;
            basketItem.ItemId = Guid.NewGuid();
            basketItem.BasketId = basketId;

            // A paper-copy item is saved without a DocumentId. CreateOrder relies on this: an item
            // with a null DocumentId starts in the awaiting-originals status instead of the
            // initial status.
            if (!documentPaperCopy)
                basketItem.DocumentId = documentId;

            basketItem.ProductId = productId;
            basketItem.ProductXml = productXml;
            basketItem.PaperCopies = documentPaperCopy;

            // For a paper copy the name comes from the caller, because no document is stored.
            // Otherwise it is the stored document's FileName, so GetDocument must find the row for
            // documentId.
            basketItem.JdfDocumentName = (documentPaperCopy ? paperOriginalDocumentName : DocumentManager.GetDocument(documentId).FileName);
            basketItem.JdfNumberOfPages = numberOfPages;

            // The product's Name becomes the item's JDF descriptive name; the result of
            // ProductManager.Get is used directly, so productId must exist.
            ProductEntity product = ProductManager.Get(productId);
            basketItem.JdfDescriptiveName = product.Name;

            // With saveJobTicket set, the chosen product XML and product id are also written onto
            // the document row, before the basket item itself is saved.
            if (saveJobTicket)
            {
                SaveProductXmlWithDocument(documentId, productXml, productId);
            }

            using (DataAccessAdapter daAdapter = new DataAccessAdapter())
            {
                // The true argument asks LLBLGen to refetch the entity after saving, so
                // database-side values are loaded back into basketItem before its ItemId is
                // returned.
                daAdapter.SaveEntity(basketItem, true);
            }
            return basketItem.ItemId;
        }

        /// <summary>
        /// Entity Framework counterpart of AddItem, and it returns the new ItemId. Besides the
        /// basket fields it records an OrderDetailId and a price on the item. CreateOrder later
        /// reads that OrderDetailId back to move tracking history from the earlier detail onto the
        /// new one.
        /// </summary>
        public static Guid AddToBasket(EntityFramework.SkylineEntities context, Guid userId, Guid documentId,
                Guid productId, string jdf, string productXml, bool documentPaperCopy, Guid portalId,
                string paperOriginalDocumentName, int numberOfPages, bool saveJobTicket,
                Guid? orderdetailId, decimal? price)
        {
            // get the basket Id
            Guid basketId = UserManager.UserBasketId(userId, portalId);
            // Same date stamp as in AddItem; a missing document simply skips it.
            var document = context.Documents.Where(d => d.DocumentId == documentId).FirstOrDefault();
            if (document != null)
            {
                document.LastOrderedDate = DocumentManager.LocalDateTime(portalId, context);
                context.SaveChanges();
            }

            // see if we have a basket for this user
            if (basketId == Guid.Empty)
            {
                // no basket so create initial Basket and future basket items will use this GUID
                EntityFramework.Basket basket = new EntityFramework.Basket();
                basket.BasketId = Guid.NewGuid();
                basket.UserId = userId;
                basket.PortalId = portalId;
                // Adding and saving the basket at once lets the UserBasketId lookup that follows
                // find it.
                context.Baskets.Add(basket);
                context.SaveChanges();

                // get the basket Id
                basketId = UserManager.UserBasketId(userId, portalId);
            }

            // create the basketItem
            EntityFramework.BasketItem basketItem = new EntityFramework.BasketItem();
            basketItem.Jdf = jdf;
            basketItem.ItemId = Guid.NewGuid();
            basketItem.BasketId = basketId;

            // As in AddItem, paper copies carry no DocumentId, which later decides their starting
            // status in CreateOrder.
            if (!documentPaperCopy)
                basketItem.DocumentId = documentId;

            basketItem.ProductId = productId;
            basketItem.ProductXml = productXml;
            basketItem.PaperCopies = documentPaperCopy;
            // May be null. A non-null value here becomes the previous order detail that
            // CreateOrder hands to MoveHistoryAndNotes.
            basketItem.OrderDetailId = orderdetailId;
            // A null price is stored as 0, so every item carries a decimal price that CreateOrder
            // copies to its detail.
            basketItem.Price = price ?? 0M;

            context.BasketItems.Add(basketItem);
            context.SaveChanges();
            return basketItem.ItemId;
        }

        /// <summary>
        /// Writes the product XML and product id onto an existing document row. The IsNew check
        /// means a document that was not loaded from the database is never inserted by this method.
        /// </summary>
        public static void SaveProductXmlWithDocument(Guid documentId, string productXml, Guid productId)
        {
            DocumentEntity document = DocumentManager.GetDocument(documentId);
            document.ProductXml = productXml;
            document.ProductId = productId;

            using (DataAccessAdapter daAdapter = new DataAccessAdapter())
            {
                if (!(document.IsNew))
                {
                    daAdapter.SaveEntity(document);
                }
            }
        }

        /// <summary>
        /// Inverse of SaveProductXmlWithDocument: it clears both product fields on the document and
        /// saves only when the document came from the database.
        /// </summary>
        public static void RemoveProductXmlFromDocument(Guid documentId)
        {
            DocumentEntity document = DocumentManager.GetDocument(documentId);
            document.ProductId = null;
            document.ProductXml = null;

            using (DataAccessAdapter daAdapter = new DataAccessAdapter())
            {
                if (!(document.IsNew))
                {
                    daAdapter.SaveEntity(document);
                }
            }
        }
        /// <summary>
        /// Adds a template item, which has no ProductId and no DocumentId, and returns its ItemId.
        /// The document still receives the product XML, and both entities are saved through one
        /// adapter.
        /// </summary>
        public static Guid AddTemplateItem(Guid userId, Guid documentId, string productXml, string jdf, Guid portalId, int numberOfPages)
        {
            // get the basket Id
            Guid basketId = UserManager.UserBasketId(userId, portalId);

            // see if we have a basket for this user
            if (basketId == Guid.Empty)
            {
                // no basket so create initial BasketEntity and future basket items will use this GUID
                BasketEntity basket = new BasketEntity();
                // Same first-use basket creation as in AddItem; the id is read back through
                // UserBasketId after saving.
                basket.BasketId = Guid.NewGuid();
                basket.UserId = userId;
                basket.PortalId = portalId;

                using (DataAccessAdapter daAdapter = new DataAccessAdapter())
                {
                    daAdapter.SaveEntity(basket);

                    // get the basket Id
                    basketId = UserManager.UserBasketId(userId, portalId);
                }
            }

            // create the basketItem
            BasketItemEntity basketItem = new BasketItemEntity();
            basketItem.Jdf = jdf;
            basketItem.ItemId = Guid.NewGuid();
            basketItem.BasketId = basketId;
            basketItem.ProductXml = productXml;
            // Template items are never paper copies, so CreateOrder will give them the
            // awaiting-originals status only because no DocumentId is set.
            basketItem.PaperCopies = false;
            basketItem.JdfNumberOfPages = numberOfPages;

            // The document is loaded only to store the product XML on it; its ProductId is left
            // untouched here.
            DocumentEntity document = DocumentManager.GetDocument(documentId);
            document.ProductXml = productXml;

            using (DataAccessAdapter daAdapter = new DataAccessAdapter())
            {
                if (!(document.IsNew))
                {
                    // The false argument skips the refetch after saving. The document is saved
                    // first, and only when it was loaded from the database.
                    daAdapter.SaveEntity(document, false);
                }

                // The item is saved with refetch so that its stored values are current before
                // ItemId is returned.
                daAdapter.SaveEntity(basketItem, true);
            }

            return basketItem.ItemId;
        }

        #endregion

        #region BasketPage calls

        /// <summary>
        /// Turns the user's basket for this portal into a pending order and returns its short order
        /// number, with the new OrderId in the out parameter. Steps run in a fixed order. The order
        /// row is saved first, so its id exists. Then each item becomes a detail with copied notes,
        /// options and fields. Tracking and prices are added after that, and older history is moved
        /// last.
        /// </summary>
        public static string CreateOrder(Guid userId, Guid portalId, string approvalRequired,
            string orderNumberMask, string pricingStatus, decimal price,
            out Guid orderId, string userEmail, Guid? pricingPortalGuid, string roleNames,
            string roleDescriptions, bool pendingPayment, SkylineDbContext dbContext, bool global)
        {
            // The masked number is cut to its first 36 characters, so a 40-character result keeps
            // characters 1 to 36 and loses the last four.
            string shortOrderId = OrderNumberManager.GetMaskedOrderNumber(portalId, orderNumberMask);
            if (shortOrderId.Length > 36)
                shortOrderId = shortOrderId.Substring(0, 36);
            Logging.DebugLog("BasketManager", "CreateOrder", "shortOrderId = " + shortOrderId);

            // Both statuses are read once for the portal and reused for every detail in the loop
            // below.
            Guid initialStatus = OrderDetailStatusManager.GetOrderDetailInitialStatus(portalId);
            Guid awaitingOriginalsStatus = OrderDetailStatusManager.GetAwaitingOriginalsStatus(portalId);
            List<TempOrderDetails> tempOrderDetails = new List<TempOrderDetails>();
            // This query runs only when enumerated: Count() for the log line and the foreach loop
            // each hit the database.
            IQueryable<BasketItem> basketItems = GetBasketItems(UserManager.UserBasketId(userId, portalId), dbContext);
            Logging.DebugLog("BasketManager", "CreateOrder", "Number of documents in the basket = " + basketItems.Count());

            Order order = new Order();
            order.OrderDate = DocumentManager.LocalDateTime(portalId, dbContext);
            order.ShortOrderId = shortOrderId;
            order.PortalId = portalId;
            order.UserId = userId;
            order.Price = price;
            // Every new order starts as pending confirmation; SetOrderConfirmed later clears the
            // flag, and DeleteUnconfirmedOrder removes orders that never get there.
            order.PendingConfirmation = true;
            order.AwaitingPayment = pendingPayment;
            // The pricing status is compared case-insensitively after ToLower. An empty value, Off
            // or PriceManager give false, and Manual gives true, so "manual" sets AwaitingQuote.
            // Any other value, such as CostManager, leaves the property at its default.
            if (String.IsNullOrEmpty(pricingStatus))
            {
                order.AwaitingQuote = false;
            }
            else
            {
                if (pricingStatus.ToLower() == OrderManager.PricingStatus.Off.ToString().ToLower())
                {
                    order.AwaitingQuote = false;
                }
                else if (pricingStatus.ToLower() == OrderManager.PricingStatus.Manual.ToString().ToLower())
                {
                    order.AwaitingQuote = true;
                }
                else if (pricingStatus.ToLower() == OrderManager.PricingStatus.PriceManager.ToString().ToLower())
                {
                    order.AwaitingQuote = false;
                }
            }

            // Saving here is what assigns OrderId, which every order detail below needs.
            dbContext.Add(order);
            dbContext.SaveChanges();
            orderId = order.OrderId;
            Logging.DebugLog("BasketManager", "CreateOrder", "Pending Order created. OrderId = " + orderId);
            // The short detail number continues from the highest value in the whole OrderDetails
            // table, not just this order. If that maximum is 120, three items get 121, 122 and
            // 123; an empty table gives 0, so the first item gets 1.
            var shortOrderDetailId = dbContext.OrderDetails.Select(od => (int?)od.ShortOrderDetailId).Max() ?? 0;

            List<ItemsToEdit> itemsToEdit = new List<ItemsToEdit>();

            foreach (BasketItem basketItem in basketItems)
            {
                shortOrderDetailId++;
                OrderDetail orderDetail = new OrderDetail();
                orderDetail.Jdf = basketItem.Jdf;
                orderDetail.BillingCode = basketItem.BillingCode;
                orderDetail.BillingCodeName = basketItem.BillingCodeName;
                orderDetail.BillingCodeDescription = basketItem.BillingCodeDescription;
                orderDetail.OrderId = orderId;
                orderDetail.ShortOrderDetailId = shortOrderDetailId;

                // Items with a document start in the portal's initial status. Items without one,
                // which are paper copies and template items, start in the awaiting-originals
                // status.
                if (basketItem.DocumentId != null)
                {
                    orderDetail.DocumentId = basketItem.DocumentId;
                    orderDetail.OrderDetailStatusId = initialStatus;
                }
                else
                {
                    orderDetail.OrderDetailStatusId = awaitingOriginalsStatus;
                }

                // JobticketId gets the raw ProductId, while ProductID below is normalised so that
                // both null and Guid.Empty are stored as null.
                orderDetail.JobticketId = basketItem.ProductId;

                orderDetail.ProductXml = basketItem.ProductXml;
                orderDetail.Price = basketItem.Price;
                orderDetail.PaperCopies = basketItem.PaperCopies;
                if (basketItem.ProductId == null || basketItem.ProductId.Equals(System.Guid.Empty))
                    orderDetail.ProductID = null;
                else
                    orderDetail.ProductID = basketItem.ProductId;
                // Approval is required only when the form value is "on", compared
                // case-insensitively; null or empty means no approval.
                orderDetail.ApprovalRequired = (!String.IsNullOrEmpty(approvalRequired) && (approvalRequired.ToLower() == "on"));

                // Saved once per item so the generated OrderDetailId is available for the temp
                // values, custom options, additional fields and history pairing.
                dbContext.Add(orderDetail);
                dbContext.SaveChanges();
                Guid orderDetailId = orderDetail.OrderDetailId;
                Logging.DebugLog("BasketManager", "CreateOrder", "OrderDetail created. OrderDetailId = " + orderDetailId);

                // now need to pull out some certain values from the jdf that we now are saving separately
                var tmp = new TempOrderDetails();
                tmp.OrderDetailId = orderDetail.OrderDetailId;

                // GetTempParts fills the sheet and printed-side counts on tmp from the item's JDF.
                OrderManager.GetTempParts(basketItem.Jdf, tmp);
                tmp.BackCoverSheets = tmp.BackCoverSheets;
                tmp.BodySheets = tmp.BodySheets;
                tmp.FrontCoverSheets = tmp.FrontCoverSheets;
                tmp.PrintedSides = tmp.PrintedSides;



                // The item's product XML must be well-formed; LoadXml throws on null or malformed
                // text, and that aborts the order part-way.
                ConfigXmlDocument document = new ConfigXmlDocument();
                document.LoadXml(basketItem.ProductXml);
                // Each XPath ends on a value attribute, so a missing part or control just leaves
                // the matching note unset.
                XmlNode xmlNode = document.SelectSingleNode("/order/part[@type='notes']/control/control[@type='multilinetextbox']/@value");
                if (xmlNode != null)
                {
                    tmp.ProductNotes = xmlNode.InnerXml;
                }

                xmlNode = document.SelectSingleNode("/order/part[@type='delivery']/control/control[@type='multilinetextbox']/@value");
                if (xmlNode != null)
                {
                    tmp.AddressNotes = xmlNode.InnerXml;
                }

                xmlNode = document.SelectSingleNode("/order/part[@type='deliverytype']/control/control[@type='multilinetextbox']/@value");
                if (xmlNode != null)
                {
                    tmp.DeliveryNotes = xmlNode.InnerXml;
                }

                // The list keeps growing, and UpdateOrderDetails goes through all entries
                // collected so far. On the third item, for example, the first two details are
                // written again along with the new one.
                tempOrderDetails.Add(tmp);
                 
                UpdateOrderDetails(dbContext, tempOrderDetails);

                var basketItemId = basketItem.ItemId;
                Logging.DebugLog("BasketManager", "CreateOrder", "Calling SaveCustomDocumentOptions");
                // Both helpers need the saved OrderDetailId and the basket item's id, so they run
                // after the detail row exists.
                SaveCustomDocumentOptions(basketItemId, orderDetailId, dbContext);
                Logging.DebugLog("BasketManager", "CreateOrder", "Calling SaveAdditionalFields");
                SaveAdditionalFields(basketItemId, orderDetailId, dbContext);

                //save orderdetailid back to the basket item
                using (var context = new EntityFramework.SkylineEntities())
                {
                    // A separate Entity Framework context reads the OrderDetailId still stored on
                    // the basket item, for example one set through AddToBasket.
                    var previousOrderDetailId = (from bi in context.BasketItems
                                                 where bi.ItemId == basketItemId
                                                 select bi.OrderDetailId).FirstOrDefault();
                    // Only items that already point at an earlier order detail are paired with the
                    // new detail for MoveHistoryAndNotes.
                    if (previousOrderDetailId != null)
                    {
                        itemsToEdit.Add(new ItemsToEdit
                        {
                            previousOrderDetailId = previousOrderDetailId,
                            orderDetailId = orderDetailId
                        });
                    }
                }
            }

            Logging.DebugLog("BasketManager", "CreateOrder", "Calling AddToOrderTracking");
            // Runs after the loop, so tracking is added for every detail of the new order in one
            // pass.
            AddToOrderTracking(orderId, portalId, initialStatus, userEmail, roleNames, roleDescriptions, userId, dbContext);

            // Pricing modes are matched case-insensitively in the current culture. PriceManager
            // and CostManager each add their own price tracking, and other modes add none.
            if (string.Equals(pricingStatus, OrderManager.PricingStatus.PriceManager.ToString(), 
                StringComparison.CurrentCultureIgnoreCase))
            {
                PricingManager.AddPricesToTrackingFromEntities(orderId, pricingPortalGuid, dbContext);
            }
            if (string.Equals(pricingStatus, OrderManager.PricingStatus.CostManager.ToString(),
                StringComparison.CurrentCultureIgnoreCase))
            {
                PricingManager.AddPricesToTrackingFromCostManager(orderId, pricingPortalGuid, dbContext, global);
            }

            Logging.DebugLog("BasketManager", "CreateOrder", "Calling AddAllCurrentTrackingItems");
            // Must follow AddToOrderTracking, because it reads the latest status-tracking id of
            // each detail and needs one to exist.
            AddAllCurrentTrackingItems(orderId);

            Logging.DebugLog("BasketManager", "CreateOrder", "Calling MoveHistoryAndNotes");
            // Moving history comes last, after tracking for the new details has been added, and it
            // saves once for all pairs.
            MoveHistoryAndNotes(itemsToEdit, dbContext);
            
            return shortOrderId;
        }

        #region Additional Fields
        /// <summary>
        /// Copies the additional fields recorded against a basket item onto the order detail as
        /// AdditionalFieldsOrders rows, with the detail's product name. Rows are matched by the
        /// BasketId column holding the basket item id. All additions are saved together at the end.
        /// </summary>
        private static void SaveAdditionalFields(Guid backetItemId, Guid orderDetailId, SkylineDbContext dbContext)
        {
            using (EntityFramework.SkylineEntities context = new EntityFramework.SkylineEntities())
            {
                bool createNewRecord = false;
                // The list is loaded in full up front, so the loop works on a fixed set of fields.
                List<EntityFramework.BasketItemAdditionalField> basketItemAdditionalFields = context.BasketItemAdditionalFields.Where(biafs => biafs.BasketId == backetItemId).ToList();

                int numberOfAdditionalFields = basketItemAdditionalFields.Count;
                // The count is logged in singular or plural wording only.
                if (numberOfAdditionalFields == 1)
                {
                    Logging.DebugLog("BasketManager", "SaveAdditionalFields", "This basket item has 1 additional field");
                }
                else
                {
                    Logging.DebugLog("BasketManager", "SaveAdditionalFields", "This basket item has " + numberOfAdditionalFields + " additional field(s)");
                }

                //Loop through the additional fields and save each one to the order
                foreach (EntityFramework.BasketItemAdditionalField basketItemAdditionalField in basketItemAdditionalFields)
                {
                    // The product name comes from joining the new detail to Products on ProductID.
                    // A detail without a product gives null.
                    var productName = dbContext.OrderDetails.Where(od => od.OrderDetailId == orderDetailId).
                        Join(dbContext.Products, od => od.ProductID, p => p.ProductId, (od, p) => p.Name).FirstOrDefault();

                    //Define an additional field order object
                    EntityFramework.AdditionalFieldsOrder additionalFieldOrder = context.AdditionalFieldsOrders.Where(afo => afo.OrderDetailId == orderDetailId).FirstOrDefault();

                    //If the additional field order for this order detail ID was not found, we need to create a new additional field order
                    if (additionalFieldOrder == null)
                    {
                        // A new row gets its own Guid key, and createNewRecord marks it to be
                        // added to the context below.
                        additionalFieldOrder = new EntityFramework.AdditionalFieldsOrder();
                        additionalFieldOrder.AdditionalFieldsOrdersId = Guid.NewGuid();
                        createNewRecord = true;
                    }

                    //Populate the additional field order variable
                    additionalFieldOrder.OrderDetailId = orderDetailId;
                    additionalFieldOrder.AdditionalFieldName = basketItemAdditionalField.AdditionalFieldName;
                    additionalFieldOrder.AdditionalFieldValue = basketItemAdditionalField.AdditionalFieldValue;
                    // The cast requires the basket field to have an AdditionalFieldId; a null
                    // value throws InvalidOperationException.
                    additionalFieldOrder.AdditionalFieldId = (Guid)basketItemAdditionalField.AdditionalFieldId;
                    additionalFieldOrder.ControlId = basketItemAdditionalField.ControlId;
                    additionalFieldOrder.AdditionalFieldCost = basketItemAdditionalField.AdditionalFieldCost;
                    additionalFieldOrder.ProductName = productName;

                    Logging.DebugLog("BasketManager", "SaveAdditionalFields", "   AddtionalFieldName = " + basketItemAdditionalField.AdditionalFieldName);

                    if (createNewRecord)
                    {
                        context.AdditionalFieldsOrders.Add(additionalFieldOrder);
                    }
                    else
                    {
                        // An existing row for this detail is overwritten with the current field's
                        // values, and the case is recorded in the error log.
                        Logging.ErrorLog("BasketManager", "SaveAdditionalFields", "Found an existing AdditionalFieldOrder ID: " + additionalFieldOrder.AdditionalFieldsOrdersId);
                    }
                }
                context.SaveChanges();
            }
        }

        #endregion

        /// <summary>
        /// For each pair of earlier and new order detail ids, repoints every status-tracking row of
        /// the earlier detail to the new one. It also copies the user notes and change notes from
        /// the earlier detail's job-ticket tracking row to the new one. Both rows must exist, as
        /// the code dereferences them directly.
        /// </summary>
        private static void MoveHistoryAndNotes(List<ItemsToEdit> itemsToEdit, SkylineDbContext dbContext)
        {
            foreach (var item in itemsToEdit)
            {
                //order status tracking items
                var previousOrderDetailId = item.previousOrderDetailId;
                var orderDetailId = item.orderDetailId;

                // Rows are changed in the tracked context only; the single SaveChanges after the
                // loop writes every pair at once.
                foreach (var itemToEdit in dbContext.OrderStatusTrackings.Where(ost => ost.OrderDetailId == previousOrderDetailId))
                {
                    itemToEdit.OrderDetailId = orderDetailId;
                }

                //note tracking items
                var previous = dbContext.JobTicketTrackings.Where(jtt => jtt.OrderDetailId == previousOrderDetailId).FirstOrDefault();
                var DocumentUserNotes = previous.DocumentUserNotes;
                var ChangeNotes = previous.ChangeNotes;
                var next = dbContext.JobTicketTrackings.Where(jtt => jtt.OrderDetailId == orderDetailId).FirstOrDefault();
                next.DocumentUserNotes = DocumentUserNotes;
                next.ChangeNotes = ChangeNotes;
            }

            dbContext.SaveChanges();
        }

        /// <summary>
        /// Fills the up to six custom-document-option name and value pairs on an order detail. The
        /// product's own XML defines which element controls exist, and the basket item's product
        /// XML holds the values the user chose. An item without a product returns at once.
        /// </summary>
        private static void SaveCustomDocumentOptions(Guid backetItemId, Guid orderDetailId, SkylineDbContext dbContext)
        {
            //Get the basket item XML and Product ID
            BasketItem basketItem = dbContext.BasketItems.Where(bi => bi.ItemId == backetItemId).FirstOrDefault();
            // documentProductXml holds the basket item's XML with the user's values;
            // basketProductXml below holds the product definition. They are loaded into
            // documentXmlDocument and productXmlDocument respectively.
            string documentProductXml = basketItem.ProductXml;
            Guid? productId = basketItem.ProductId;
            if (productId == null)
            {
                return;
            }

            //Get the product details for this XML
            string basketProductXml = dbContext.Products.Where(p => p.ProductId == productId).Select(p => p.ProductXml).FirstOrDefault();
            XmlDocument productXmlDocument = new XmlDocument();
            // The product must have stored XML, because LoadXml throws on null or malformed text.
            productXmlDocument.LoadXml(basketProductXml);

            //Get the document XML
            XmlDocument documentXmlDocument = new XmlDocument();
            documentXmlDocument.LoadXml(documentProductXml);

            //Get a list of the elements that have an elementID attribute
            XmlElement root = productXmlDocument.DocumentElement;
            if (root != null)
            {
                // The same lookup is run for five part types, FrontCover, Body, BackCover, Binding
                // and Notes, and each list goes to SaveCustomNodeValues with the same detail id.
                XmlNodeList frontCoverNodes = root.SelectNodes("/product/part[@type='FrontCover']/control/elementControl");
                if (frontCoverNodes != null)
                {
                    SaveCustomNodeValues(frontCoverNodes, documentXmlDocument, orderDetailId, dbContext);
                }
                XmlNodeList bodyNodes = root.SelectNodes("/product/part[@type='Body']/control/elementControl");
                if (bodyNodes != null)
                {
                    SaveCustomNodeValues(bodyNodes, documentXmlDocument, orderDetailId, dbContext);
                }
                XmlNodeList backCoverNodes = root.SelectNodes("/product/part[@type='BackCover']/control/elementControl");
                if (backCoverNodes != null)
                {
                    SaveCustomNodeValues(backCoverNodes, documentXmlDocument, orderDetailId, dbContext);
                }
                XmlNodeList bindingNodes = root.SelectNodes("/product/part[@type='Binding']/control/elementControl");
                if (bindingNodes != null)
                {
                    SaveCustomNodeValues(bindingNodes, documentXmlDocument, orderDetailId, dbContext);
                }
                XmlNodeList notesNodes = root.SelectNodes("/product/part[@type='Notes']/control/elementControl");
                if (notesNodes != null)
                {
                    SaveCustomNodeValues(notesNodes, documentXmlDocument, orderDetailId, dbContext);
                }
            }
        }

        /// <summary>
        /// For each element control of the product, finds its ProductElementControl by the Guid in
        /// the node's id attribute. It keeps only controls whose ElementType contains
        /// CustomDocumentOptions, and stores that control's caption with the value the user chose
        /// into the matching slot on the order detail.
        /// </summary>
        private static void SaveCustomNodeValues(XmlNodeList docuemntNodes, XmlDocument basketXml, Guid orderDetailId, SkylineDbContext dbContext)
        {
            foreach (XmlNode node in docuemntNodes)
            {
                // Every elementControl node must carry an id attribute; without one,
                // Attributes["id"] is null and reading Value throws.
                string elementId = node.Attributes["id"].Value;
                if (!string.IsNullOrEmpty(elementId))
                {
                    Guid elementControlId;
                    // An id that is not a Guid skips the node instead of failing the whole order.
                    if (!Guid.TryParse(elementId, out elementControlId))
                    {
                        continue;
                    }
                    var productElementControl = dbContext.ProductElementControls.Where(pec => pec.ElementControlId == elementControlId).FirstOrDefault();
                    string elementType = string.Empty;
                    string caption = string.Empty;
                    string value = string.Empty;

                    if (productElementControl != null && productElementControl.ElementType.Contains("CustomDocumentOptions"))
                    {
                        elementType = productElementControl.ElementType;
                        string controlXml = productElementControl.ControlXML;

                        XmlDocument elementXml = new XmlDocument();
                        elementXml.LoadXml(controlXml);
                        // The control definition is read with //@name and //@caption, so the first
                        // such attribute anywhere in ControlXML is used.
                        XmlNode nameAttribute = elementXml.SelectSingleNode("//@name");
                        if (nameAttribute != null)
                        {
                            string nameAttributeText = nameAttribute.InnerText;
                            // The chosen value is found by matching the definition's name against
                            // a control's name attribute in the basket item's XML; no match leaves
                            // the value empty.
                            XmlNode controlNode = basketXml.SelectSingleNode("//control[@name='" + nameAttributeText + "']");
                            // A matching control must also have a value attribute, because its
                            // Value is read without a check.
                            if (controlNode != null && controlNode.Attributes != null)
                                value = controlNode.Attributes["value"].Value;
                        }

                        XmlNode captionAttribute = elementXml.SelectSingleNode("//@caption");
                        if (captionAttribute != null)
                        {
                            caption = captionAttribute.InnerText;
                        }
                    }

                    // elementType stays empty unless a CustomDocumentOptions control was found, so
                    // other control types never touch the detail.
                    if (!string.IsNullOrEmpty(elementType))
                    {
                        var custom = dbContext.OrderDetails.Where(od => od.OrderDetailId == orderDetailId).FirstOrDefault();
                        if (custom != null)
                        {
                            // Only the exact types CustomDocumentOptions1 to 6 are written. For
                            // example, type CustomDocumentOptions3 with caption Finish and value
                            // Gloss sets CustomDocumentOption3Name to Finish and
                            // CustomDocumentOption3Value to Gloss. Any other matching type falls
                            // through unchanged.
                            switch (elementType)
                            {
                                case "CustomDocumentOptions1":
                                    custom.CustomDocumentOption1Name = caption;
                                    custom.CustomDocumentOption1Value = value;
                                    break;
                                case "CustomDocumentOptions2":
                                    custom.CustomDocumentOption2Name = caption;
                                    custom.CustomDocumentOption2Value = value;
                                    break;
                                case "CustomDocumentOptions3":
                                    custom.CustomDocumentOption3Name = caption;
                                    custom.CustomDocumentOption3Value = value;
                                    break;
                                case "CustomDocumentOptions4":
                                    custom.CustomDocumentOption4Name = caption;
                                    custom.CustomDocumentOption4Value = value;
                                    break;
                                case "CustomDocumentOptions5":
                                    custom.CustomDocumentOption5Name = caption;
                                    custom.CustomDocumentOption5Value = value;
                                    break;
                                case "CustomDocumentOptions6":
                                    custom.CustomDocumentOption6Name = caption;
                                    custom.CustomDocumentOption6Value = value;
                                    break;
                            }

                        }
                    }
                }
            }
            // One save per call writes all slots filled for this part's nodes.
            dbContext.SaveChanges();
        }

        /// <summary>
        /// Copies the sheet counts, printed sides and the three note fields from each temp entry
        /// onto its order detail. Entries whose detail is not found are skipped, and SaveChanges
        /// runs after each entry either way.
        /// </summary>
        private static void UpdateOrderDetails(SkylineDbContext dbcontext, List<TempOrderDetails> tempOrderDetails)
        {
            foreach (var tmp in tempOrderDetails)
            {
                var orderDetail = dbcontext.OrderDetails.Where(o => o.OrderDetailId == tmp.OrderDetailId).FirstOrDefault();
                if (orderDetail != null)
                {
                    orderDetail.FrontCoverSheets = tmp.FrontCoverSheets;
                    orderDetail.BackCoverSheets = tmp.BackCoverSheets;
                    orderDetail.BodySheets = tmp.BodySheets;
                    orderDetail.PrintedSides = tmp.PrintedSides;

                    orderDetail.ProductNotes = tmp.ProductNotes;
                    orderDetail.AddressNotes = tmp.AddressNotes;
                    orderDetail.DeliveryNotes = tmp.DeliveryNotes;
                }

                dbcontext.SaveChanges();
            }
        }

        /// <summary>
        /// Sends the order-placed email for a status only when that status has EmailUser set.
        /// Otherwise it returns true with an empty error message. The user's own send decides the
        /// return value and the final error message; the CC sends run first and their results are
        /// overwritten.
        /// </summary>
        public static bool SendOrderPlacedEmail(SkylineDbContext dbContext, Guid orderDetailId, Guid statusId, Guid portalId, Guid userId, string shortOrderId, out string errorMessage)
        {
            OrderDetailStatusEntity status = OrderDetailStatusManager.GetStatusEntity(statusId);
                
            if (status.EmailUser)
            {
                string email = UserManager.Get(userId).Email;
                string content = status.EmailContent;
                // Field variables are replaced in the subject here; the body content goes to the
                // template step below as stored.
                string subject = Email.ReplaceFieldVariables(dbContext, status.EmailSubject, orderDetailId);
                CultureInfo currentCulture = CultureInfo.CurrentCulture;

                // An empty stored body or subject falls back to the translated default text for
                // the current culture, with both the two-letter language and the full culture name
                // passed in.
                if (content == string.Empty)
                { 
                    content = TranslateStatusEmailMessage(portalId, currentCulture.TwoLetterISOLanguageName, currentCulture.Name);
                }
                if (subject == string.Empty)
                {
                    subject = TranslateStatusEmailSubject(portalId, currentCulture.TwoLetterISOLanguageName, currentCulture.Name);
                }

                string emailBodyContent = EmailTemplateManager.ApplyTemplateToEmail(portalId, content);

                // send emails to anyone on the cclist for this status
                string sendEmailTo;
                using (var context = new EntityFramework.SkylineEntities()) 
                {
                    // Only the first CC list row for this status is used.
                    sendEmailTo = (from odscc in context.OrderDetailStatusCClists
                                   where odscc.OrderDetailStatusId == statusId
                                   select odscc.CClist).FirstOrDefault();
                }

                if (!string.IsNullOrEmpty(sendEmailTo))
                {
                    List<string> toEmails = new List<string>();
                    // if the CC list contains a semi-colon list of emails, split them
                    // up into separate emails
                    if (sendEmailTo.Contains(";"))
                    {
                        toEmails = sendEmailTo.Split(';').ToList();
                    }
                    else
                    {
                        toEmails.Add(sendEmailTo);
                    }

                    // send each email individually
                    foreach (string toEmail in toEmails)
                    {
                        Email.SendFormattedEmail(dbContext, toEmail, subject,
                            emailBodyContent, orderDetailId, portalId, out errorMessage);
                    }
                }

                // The user's own address is sent last, and its result is what the caller sees.
                return Email.SendFormattedEmail(dbContext, email, subject,
                            emailBodyContent, orderDetailId, portalId, out errorMessage);
            }
            errorMessage = string.Empty;
            return true;
        }

        // same as above, but appends a table of order details to the email content
        public static bool SendSingleOrderPlacedEmail(SkylineDbContext dbContext, Guid orderDetailId, Guid statusId, Guid portalId, Guid userId, string shortOrderId, string emailTable, out string errorMessage)
        {
            // Same flow as SendOrderPlacedEmail. The status must have EmailUser set, the CC sends
            // go first, and the user's own send decides the return value.
            OrderDetailStatusEntity status = OrderDetailStatusManager.GetStatusEntity(statusId);
                
            if (status.EmailUser)
            {
                string email = UserManager.Get(userId).Email;
                string content = status.EmailContent;
                string subject = Email.ReplaceFieldVariables(dbContext, status.EmailSubject, orderDetailId);
                CultureInfo currentCulture = CultureInfo.CurrentCulture;

                if (content == string.Empty)
                { 
                    content = TranslateStatusEmailMessage(portalId, currentCulture.TwoLetterISOLanguageName, currentCulture.Name);
                }
                if (subject == string.Empty)
                {
                    subject = TranslateStatusEmailSubject(portalId, currentCulture.TwoLetterISOLanguageName, currentCulture.Name);
                }


                // The table is appended after any fallback text and before the template is
                // applied, so it appears even when the default message is used.
                content += emailTable;
                string emailBodyContent = EmailTemplateManager.ApplyTemplateToEmail(portalId, content);

                // send emails to anyone on the cclist for this status
                string sendEmailTo;
                using (var context = new EntityFramework.SkylineEntities())
                {
                    sendEmailTo = (from odscc in context.OrderDetailStatusCClists
                                   where odscc.OrderDetailStatusId == statusId
                                   select odscc.CClist).FirstOrDefault();
                }

                if (!string.IsNullOrEmpty(sendEmailTo))
                {
                    List<string> toEmails = new List<string>();
                    // if the CC list contains a semi-colon list of emails, split them
                    // up into separate emails
                    if (sendEmailTo.Contains(";"))
                    {
                        toEmails = sendEmailTo.Split(';').ToList();
                    }
                    else
                    {
                        toEmails.Add(sendEmailTo);
                    }

                    // send each email individually
                    foreach (string toEmail in toEmails)
                    {
                        // Each CC send reuses the same subject and templated body and overwrites
                        // errorMessage.
                        Email.SendFormattedEmail(dbContext, toEmail, subject,
                            emailBodyContent, orderDetailId, portalId, out errorMessage);
                    }
                }

                return Email.SendFormattedEmail(dbContext, email, subject,
                            emailBodyContent, orderDetailId, portalId, out errorMessage);
            }
            errorMessage = string.Empty;
            return true;
        }

        /// <summary>
        /// Builds the default status-changed message. The link points to orders.aspx on the
        /// portal's first website, and the URL is placed into both {0} slots of the translated or
        /// built-in text. The portal must have at least one website, since index 0 is read
        /// directly.
        /// </summary>
        private static string TranslateStatusEmailMessage(Guid portalId, string culture, string subculture)
        {
            WebsiteEntity website = (WebsiteManager.GetWebsites(portalId)[0] as WebsiteEntity);
            string url = "http://" + website.Url + "/orders.aspx";
            
            return string.Format(ResourceStrings.TranslateValue(portalId, "OrderStatuses", "OrderStatusChangedEmail",
                culture, subculture, "email", "The Status has changed on your order! Please go to <a href='{0}'>{0}</a> to view."), url);
        }

        /// <summary>
        /// Default subject for status emails, translated for the culture when a resource exists and
        /// otherwise the built-in text.
        /// </summary>
        private static string TranslateStatusEmailSubject(Guid portalId, string culture, string subculture)
        {
            return ResourceStrings.TranslateValue(portalId, "OrderStatuses", "OrderStatusChangedEmailSubject",
                culture, subculture, "email", "From Skyline.");
        }

        /// <summary>
        /// For every detail of the order, adds a job-ticket tracking row and a first
        /// status-tracking row. The LLBLGen detail supplies the JDF fields, while the billing code
        /// fields are read from the SkylineDbContext row for the same detail.
        /// </summary>
        public static void AddToOrderTracking(Guid orderId, Guid portalId, Guid initialStatus, string userEmail, string roleNames, string roleDescriptions, Guid userId, SkylineDbContext dbContext)
        {
            foreach (OrderDetailEntity orderDetail in OrderManager.GetOrderDetailsWithoutXml(orderId))
            {
                // The billing projection is dereferenced below, so the detail must exist in the
                // SkylineDbContext as well.
                var x = dbContext.OrderDetails.Where(od => od.OrderDetailId == orderDetail.OrderDetailId);
                var billingDetails = x.Select(od => new { BillingCode = od.BillingCode, BillingCodeName = od.BillingCodeName, 
                    BillingCodeDescription = od.BillingCodeDescription }).FirstOrDefault();
                // A missing status falls back to the initial status. This changes only the
                // in-memory entity passed to tracking and is not saved to the detail.
                if (orderDetail.OrderDetailStatusId == null)
                {
                    orderDetail.OrderDetailStatusId = initialStatus;
                }

                // A null detail price is tracked as 0.
                decimal total = orderDetail.Price ?? 0;

                TrackingManager.AddJobTicketTrackingInfo(orderDetail.OrderDetailId,
                                                         (Guid)orderDetail.OrderDetailStatusId, userId, portalId,
                                                         orderId, orderDetail.JdfPdfName, orderDetail.JdfDocumentName,
                                                         orderDetail.JdfDescriptiveName, orderDetail.JdfNumberOfPages,
                                                         orderDetail.JdfDocumentQuantity, orderDetail.JdfDateRequired,
                                                         orderDetail.JdfDocumentBodyPrinterType,
                                                         orderDetail.JdfDocumentBodyMediaName,
                                                         orderDetail.JdfDocumentBodyFrontCoating,
                                                         orderDetail.JdfDocumentBodyBackCoating,
                                                         orderDetail.JdfDocumentBodyMediaType,
                                                         orderDetail.JdfDocumentBodyMediaColour,
                                                         orderDetail.JdfDocumentBodyMediaOpacity,
                                                         orderDetail.JdfDocumentBodyMediaWeight,
                                                         orderDetail.JdfDocumentBodyFinishedSize,
                                                         orderDetail.JdfDocumentBodyNumUp,
                                                         orderDetail.JdfDocumentBodyPrintedSides,
                                                         orderDetail.JdfDocumentBodyProductionType,
                                                         orderDetail.JdfDocumentBodyLaminated,
                                                         orderDetail.JdfFrontCoverMediaName,
                                                         orderDetail.JdfFrontCoverMediaType,
                                                         orderDetail.JdfFrontCoverMediaColour,
                                                         orderDetail.JdfFrontCoverMediaOpacity,
                                                         orderDetail.JdfFrontCoverMediaWeight,
                                                         orderDetail.JdfFrontFinishedSize, orderDetail.JdfFrontCoverNumUp,
                                                         orderDetail.JdfFrontCoverProductionType,
                                                         orderDetail.JdfFrontCoverLaminated,
                                                         orderDetail.JdfFrontCoverFrontCoating,
                                                         orderDetail.JdfFrontCoverBackCoating,
                                                         orderDetail.JdfFrontCoverPrintedSides,
                                                         orderDetail.JdfFrontCoverPrinterType,
                                                         orderDetail.JdfBackCoverFrontCoating,
                                                         orderDetail.JdfBackCoverBackCoating,
                                                         orderDetail.JdfBackCoverPrintedSides,
                                                         orderDetail.JdfBackCoverPrinterType,
                                                         orderDetail.JdfBackCoverMediaName,
                                                         orderDetail.JdfBackCoverMediaType,
                                                         orderDetail.JdfBackCoverMediaColour,
                                                         orderDetail.JdfBackCoverMediaOpacity,
                                                         orderDetail.JdfBackCoverMediaWeight,
                                                         orderDetail.JdfBackCoverFinishedSize, orderDetail.JdfBackCoverNumUp,
                                                         orderDetail.JdfBackCoverProductionType,
                                                         orderDetail.JdfBackCoverLaminated, orderDetail.JdfHoleType,
                                                         orderDetail.JdfScaling, orderDetail.JdfFolding,
                                                         orderDetail.JdfStapling, orderDetail.JdfHolePunch,
                                                         orderDetail.JdfBindingType, orderDetail.JdfBindingSide,
                                                         orderDetail.JdfBindingSaddleStitchStaples,
                                                         orderDetail.JdfBindingSideStitchStaples, orderDetail.JdfPriority,
                                                         orderDetail.JdfDeliveryMethod, billingDetails.BillingCode, billingDetails.BillingCodeName, billingDetails.BillingCodeDescription,
                                                         orderDetail.JdfCustomerCompanyName,
                                                         orderDetail.JdfDocumentUserNotes, total, string.Empty,
                                                         orderDetail.JdfStreet, orderDetail.JdfCity,
                                                         orderDetail.JdfRegion, orderDetail.JdfPostcode,
                                                         orderDetail.JdfCustomerNamePrefix,
                                                         orderDetail.JdfCustomerFirstName,
                                                         orderDetail.JdfCustomerFamilyName, orderDetail.JdfPhoneNumber,
                                                         userEmail, orderDetail.JdfDocumentBodyPrePunchedHoles,
                                                         orderDetail.JdfFrontCoverPrePunchedHoles,
                                                         orderDetail.JdfBackCoverPrePunchedHoles, roleNames,
                                                         roleDescriptions, orderDetail.JdfTotalNumberOfPages,
                                                         orderDetail.JdfEquitracFinishingType,
                                                         orderDetail.JdfEquitracPaperSize, dbContext);

                // The status row is dated in the portal's local time, taken once per detail.
                DateTime currentDate = DocumentManager.LocalDateTime(portalId, dbContext);
                // Every line's first status row uses the line's own starting status, so lines that
                // started awaiting originals are tracked as such.
                OrderStatusTrackingManager.AddOrderStatusTracking(orderDetail.OrderDetailId, (Guid)orderDetail.OrderDetailStatusId, default(Guid?), default(Guid?), currentDate);
            }
        }

        /// <summary>
        /// For each detail of the order, combines the latest job-ticket, order-price and status
        /// tracking ids into one current-values record. The order-price id is read once for the
        /// whole order. The status id is read with .Value, so a detail without status tracking
        /// throws; CreateOrder therefore calls this after AddToOrderTracking.
        /// </summary>
        private static void AddAllCurrentTrackingItems(Guid orderId)
        {
            var orderDetails = OrderManager.GetOrderDetailsWithoutXml(orderId);
            var orderPriceTrackingId = TrackingManager.GetLatestOrderPriceTrackingIdForOrder(orderId);
            foreach (OrderDetailEntity orderDetail in orderDetails)
            {
                var jobTicketTrackingId = TrackingManager.GetLatestTrackingIdForOrderDetail(orderDetail.OrderDetailId);
                var orderStatusTrackingId = OrderStatusTrackingManager.GetLatestTrackingIdForOrderDetail(orderDetail.OrderDetailId).Value;
                TrackingManager.AddAllCurrentTrackingValues(orderDetail.OrderDetailId, orderId, jobTicketTrackingId, 
                                                            orderPriceTrackingId, orderStatusTrackingId);
            }
        }

        #endregion

        #region Database access methods

        /// <summary>
        /// LLBLGen version of the basket read: it returns all items of every basket the user owns,
        /// across portals. The basket, document and product are prefetched, but the large
        /// ProductXml column of the document and product is left out. The item's own ProductXml is
        /// still loaded.
        /// </summary>
        public static EntityCollection GetBasket(Guid userId)
        {
            // fields for the document to exclude
            ExcludeIncludeFieldsList documentExcFieldsList = new ExcludeIncludeFieldsList();
            documentExcFieldsList.Add(DocumentFields.ProductXml);

            // fields for the product to exclude
            ExcludeIncludeFieldsList productExcFieldsList = new ExcludeIncludeFieldsList();
            productExcFieldsList.Add(ProductFields.ProductXml);
            
            // fetch the BasketItem collection
            EntityCollection basketItems = new EntityCollection(new BasketItemEntityFactory());

            IRelationPredicateBucket relationBucket = new RelationPredicateBucket();
            PredicateExpression pe = new PredicateExpression();
            // The filter is on the Basket's UserId, which is why the item-to-basket relation is
            // added to the bucket.
            pe.Add(BasketFields.UserId == userId);
            relationBucket.Relations.Add(BasketItemEntity.Relations.BasketEntityUsingBasketId);
            relationBucket.Relations.Add(BasketItemEntity.Relations.ProductEntityUsingProductId);
            relationBucket.PredicateExpression.Add(pe);

            // Prefetch Path
            IPrefetchPath2 basketPath = new PrefetchPath2((int)EntityType.BasketItemEntity);
            basketPath.Add(BasketItemEntity.PrefetchPathBasket);
            basketPath.Add(BasketItemEntity.PrefetchPathDocument, documentExcFieldsList);
            basketPath.Add(BasketItemEntity.PrefetchPathProduct, productExcFieldsList);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(basketItems, relationBucket, basketPath);
            }
            return basketItems;
        }

        /// <summary>
        /// Builds simple view rows for the first basket found for the user: document name, product
        /// name, price, pages and quantity. Pages and quantity are parsed from each item's JDF.
        /// </summary>
        public static List<BasketItems> GetBasket(Guid userId, SkylineDbContext dbContext)
        {
            List<BasketItems> basketItemsList = new List<BasketItems>();
            // With no basket for the user the id is Guid.Empty, and the item query below matches
            // on that value.
            Guid basketId = dbContext.Baskets.Where(b => b.UserId == userId).Select(b => b.BasketId).FirstOrDefault();
            IQueryable<BasketItem> userBasketItems = dbContext.BasketItems.Where(bi => bi.BasketId == basketId);
            foreach (BasketItem basketItem in userBasketItems)
            {
                BasketItems basketItems = new BasketItems();
                Guid? documentId = basketItem.DocumentId;
                Guid? productId = basketItem.ProductId;
                var jdf = basketItem.Jdf;
                var orderItemPages = 0;
                var orderItemQuantity = 0;

                var jdfXmlDocument = new XmlDocument();
                // Each item's JDF must be well-formed XML, as LoadXml throws otherwise.
                jdfXmlDocument.LoadXml(jdf);
                // TryParse leaves 0 when the attribute is missing or not a number. For example,
                // ReaderPageCount="12" and Amount="50" give Pages 12 and Quantity 50.
                int.TryParse(GetNodeAttribute(jdfXmlDocument, "/JDF/ResourcePool/Component/@ReaderPageCount"), out orderItemPages);
                int.TryParse(GetNodeAttribute(jdfXmlDocument, "/JDF/ResourceLinkPool/ComponentLink/@Amount"), out orderItemQuantity);

                var docuemntName = dbContext.Documents.Where(d => d.DocumentId == documentId).Select(d => d.FileName).FirstOrDefault();
                // Items without a stored document, such as paper copies, take their name from the
                // output component's DescriptiveName in the JDF, or get an empty string when that
                // is missing.
                if (string.IsNullOrEmpty(docuemntName))
                {
                    docuemntName = GetNodeAttribute(jdfXmlDocument, "/JDF/ResourcePool/Component[@ID='OutputComponent']/@DescriptiveName");
                }

                basketItems.DocumentName = docuemntName;
                basketItems.ProductName = dbContext.Products.Where(p => p.ProductId == productId).Select(p => p.Name).FirstOrDefault();
                basketItems.Price = basketItem.Price;
                basketItems.Pages = orderItemPages;
                basketItems.Quantity = orderItemQuantity;

                basketItemsList.Add(basketItems);
            }

            return basketItemsList;
        }

        /// <summary>
        /// Returns the value of the node an XPath selects, normally an attribute, or an empty
        /// string when nothing matches.
        /// </summary>
        private static string GetNodeAttribute(XmlDocument doc, string attrib)
        {
            var xmlNode = doc.SelectSingleNode(attrib);
            if (xmlNode != null)
            {
                return xmlNode.Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Tracking rows are removed before the order, so no tracking entry is left referring to a
        /// deleted order.
        /// </summary>
        public static void DeleteUnconfirmedOrder(Guid orderId)
        {
            //first remove any tracking entries that this order might have
            TrackingManager.DeleteAllTrackingInfoForOrder(orderId);

            //now remove the order itself
            OrderManager.DeleteOrder(orderId);
        }

        /// <summary>
        /// Clears the pending-confirmation flag set by CreateOrder, using the per-request context;
        /// GetOrder's result is used directly, so the order must exist.
        /// </summary>
        public static void SetOrderConfirmed(Guid orderId)
        {
            var dbContext = UserManager.GetContextPerRequest();
            var order = OrderManager.GetOrder(orderId, dbContext);
            order.PendingConfirmation = false;
            dbContext.SaveChanges();
        }

        /// <summary>
        /// Overwrites the payment flags, status text and transaction id on the order in one save
        /// through the per-request context.
        /// </summary>
        public static void SetOrderPaymentConfirmedStatus(bool awaitingPayment, bool paymentReceived, Guid orderId, string paymentStatus, string txnId)
        {
            var dbContext = UserManager.GetContextPerRequest();
            
            var order = OrderManager.GetOrder(orderId, dbContext);
            order.AwaitingPayment = awaitingPayment;
            order.PaymentReceived = paymentReceived;
            order.PaymentStatus = paymentStatus;
            order.PayPalTxnID = txnId;
            dbContext.SaveChanges();
        }

        /// <summary>
        /// Returns every basket row of the user across all portals, without their items.
        /// </summary>
        public static EntityCollection GetUserBasketIds(Guid userId)
        {
            EntityCollection basketCollection = new EntityCollection(new BasketEntityFactory());

            IRelationPredicateBucket relationBucket = new RelationPredicateBucket();
            PredicateExpression pe = new PredicateExpression();
            pe.Add(BasketFields.UserId == userId);
            relationBucket.PredicateExpression.Add(pe);
            
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(basketCollection, relationBucket);
            }
            return basketCollection;

        }

        /// <summary>
        /// Gets the basket item entity.
        /// </summary>
        /// <param name="basketItemId">The basket item id.</param>
        /// <returns></returns>
        public static BasketItemEntity GetBasketItem(Guid basketItemId)
        {

            // Create a new BasketItemEntity and set its fields to match some record in the database.
            BasketItemEntity basketItem = new BasketItemEntity(basketItemId);

            // Get back the document for this basket item
            IPrefetchPath2 basketPath = new PrefetchPath2((int)EntityType.BasketItemEntity);
            // Prefetches the item's document; 0 and null mean no row limit and no extra filter.
            basketPath.Add(BasketItemEntity.PrefetchPathDocument, 0, null);
            

            // Fetch the entity from the database
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // The bool returned by FetchEntity is not checked, so a missing id gives back an
                // entity that was not filled from the database.
                adapter.FetchEntity(basketItem, basketPath);
            }
            return basketItem;
        }

        /// <summary>
        /// Returns a deferred query: every enumeration runs it again, and the entities it yields
        /// are tracked by dbContext, so changes to them are saved through that context.
        /// </summary>
        public static IQueryable<BasketItem> GetBasketItems(Guid basketId, SkylineDbContext dbContext)
        {
            return dbContext.BasketItems.Where(bi => bi.BasketId == basketId);
        }


        /// <summary>
        /// Deletes a basket item through LLBLGen and then its additional-field rows through Entity
        /// Framework. The two steps commit separately.
        /// </summary>
        public static void Delete(Guid itemId)
        {
            DataAccessAdapter da = new DataAccessAdapter();

            BasketItemEntity basketItem = new BasketItemEntity(itemId);
            da.FetchEntity(basketItem);
            da.DeleteEntity(basketItem);

            using (var context = new EntityFramework.SkylineEntities())
            {
                // Additional-field rows store the basket item's id in their BasketId column, so
                // they are matched by itemId.
                var itemAdditionalFields = context.BasketItemAdditionalFields.Where(biafs => biafs.BasketId == itemId);
                if (itemAdditionalFields.Any())
                {
                    foreach (var x in itemAdditionalFields)
                    {
                        context.BasketItemAdditionalFields.Remove(x);
                    }
                    context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Empties every basket of a portal. Each basket's items are deleted directly by BasketId
        /// first, and then the basket row, so no item is left pointing at a removed basket.
        /// </summary>
        public static void DeletePortalBaskets(Guid portalId)
        {
            EntityCollection basketItems = new EntityCollection(new BasketEntityFactory());

            IRelationPredicateBucket relationBucket = new RelationPredicateBucket();
            PredicateExpression pe = new PredicateExpression();
            pe.Add(BasketFields.PortalId == portalId);
            relationBucket.PredicateExpression.Add(pe);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(basketItems, relationBucket);
                foreach (BasketEntity basketItem in basketItems)
                {
                    adapter.DeleteEntitiesDirectly("BasketItemEntity", GetItemBucket(basketItem.BasketId));
                    adapter.DeleteEntity(basketItem);
                }
            }
        }

        /// <summary>
        /// Builds a filter that matches all basket items of one basket, used for the direct delete
        /// above.
        /// </summary>
        static private IRelationPredicateBucket GetItemBucket(Guid basketId)
        {
            IRelationPredicateBucket relationBucket = new RelationPredicateBucket();
            PredicateExpression pe = new PredicateExpression();
            pe.Add(BasketItemFields.BasketId == basketId);
            relationBucket.PredicateExpression.Add(pe);
            return relationBucket;
        }

        /// <summary>
        /// Counts the items in the user's basket. The basket is found through the unique constraint
        /// on UserId, with its items prefetched without limit.
        /// </summary>
        public static int GetBasketCount(Guid userid)
        {
            BasketEntity basket = new BasketEntity();
            basket.UserId = userid;

            IPrefetchPath2 basketPath = new PrefetchPath2((int)EntityType.BasketEntity);
            basketPath.Add(BasketEntity.PrefetchPathBasketItem, 0, null);


            // Fetch the entity from the database
            int count;
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityUsingUniqueConstraint(basket, 
                    basket.ConstructFilterForUCUserId(), basketPath);
                count = basket.BasketItem.Count;
            }
            return count;
        }

        //Update a basket item
        public static Guid EditBasketItem(Guid itemId, string jdf, string productXml, Guid userId)
        {
            //grab the basket item record from the database
            BasketItemEntity storedBasketItem = BasketManager.GetBasketItem(itemId);

            //fetch the basket item as DataEntity
            BasketItemEntity basketItem = BasketManager.GetBasketItem(itemId);
            // The stored copy must have a DocumentId; .Value throws for an item without one, such
            // as a paper copy.
            DocumentEntity document = DocumentManager.GetDocument(storedBasketItem.DocumentId.Value);
            // The id returned is the one already stored, as editing never changes an item's key.
            var basketItemId = storedBasketItem.ItemId;

            // storedBasketItem keeps the values as they were before the edit, while basketItem is
            // refetched and receives the new JDF and XML.
            using (DataAccessAdapter daAdapter = new DataAccessAdapter())
            {
                // fetch the db version of this item
                daAdapter.FetchEntity(basketItem);

                // assign new values that have overridden the user XML/jdf
                basketItem.Jdf = jdf;
                // The caller's JDF and product XML replace the stored ones, but the four saved
                // JDF-derived fields are copied back from storedBasketItem next.
                basketItem.ProductXml = productXml;

                // now restore the original, server generated jdf that was stored at the basket stage.
                RestoreSavedJdfValues(basketItem, storedBasketItem);

                // see what the quantity value is after the edit, so we can update the jdf
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(jdf);

                // The new quantity is read from the output component link of the edited JDF.
                XmlElement nodePart = (XmlElement)xmlDoc.SelectSingleNode("/JDF/ResourceLinkPool/ComponentLink[@rRef='OutputComponent']");
                if (nodePart != null)
                {
                    string amount = nodePart.GetAttribute("Amount");
                    if (!string.IsNullOrEmpty(amount))
                    {
                        // Convert.ToInt32 throws for a non-numeric Amount. A value of 25 sets the
                        // quantity to 25, while 0, a negative number or a missing attribute keeps
                        // the restored quantity.
                        int quantity = Convert.ToInt32(amount);
                        if (quantity > 0)
                            basketItem.JdfDocumentQuantity = quantity;
                    }
                }
                
                // only update the document when it belongs to this user, so that
                // the user on a file edited by someone else is not overwritten
                if (userId.Equals(document.UploadedBy))
                {
                    // The document takes the new product XML and the item's ProductId before being
                    // saved, ahead of the basket item.
                    document.ProductXml = productXml;
                    document.ProductId = basketItem.ProductId;  // save the new productId to the document row
                    daAdapter.SaveEntity(document);
                }
                daAdapter.SaveEntity(basketItem);
            }

            return basketItemId;
        }

        /// <summary>
        /// Copies the document name, quantity, descriptive name and page count from the stored item
        /// onto the edited one, so a replaced JDF does not reset them.
        /// </summary>
        public static void RestoreSavedJdfValues(BasketItemEntity basketItem, BasketItemEntity storedBasketItem)
        {
            basketItem.JdfDocumentName = storedBasketItem.JdfDocumentName;

            basketItem.JdfDocumentQuantity = storedBasketItem.JdfDocumentQuantity;

            basketItem.JdfDescriptiveName = storedBasketItem.JdfDescriptiveName;
            basketItem.JdfNumberOfPages = storedBasketItem.JdfNumberOfPages;
        }

        /// <summary>
        /// Rebuilds the product XML and JDF of every item in the user's basket for one part type.
        /// The given nodes are written through XmlHelper.updateJdfNodes, a fresh JDF is generated
        /// from the template, and the saved JDF values are restored before each item is saved.
        /// </summary>
        public static void RefreshBasketJdf(XmlNodeList nodes, string partTypeXpath, string jdfTemplate, Guid userId)
        {
            foreach (BasketItemEntity basketItem in BasketManager.GetBasket(userId))
            {
                // grab the basket item record from the database
                BasketItemEntity storedBasketItem = BasketManager.GetBasketItem(basketItem.ItemId);

                // Items with empty product XML are skipped. Each basket item comes from GetBasket,
                // which does load the item's own ProductXml.
                string prodXml = basketItem.ProductXml;
                if (prodXml.Length > 0)
                {
                    XmlDocument doc = new XmlDocument();

                    doc.LoadXml(prodXml);
                    if (doc.HasChildNodes)
                    {
                        string newProductXml = XmlHelper.updateJdfNodes(prodXml, partTypeXpath, nodes);

                        // A null result from updateJdfNodes leaves the item untouched.
                        if (newProductXml != null)
                        {
                            string jdf = Manager.GetJDF(newProductXml, jdfTemplate);

                            basketItem.ProductXml = newProductXml;
                            basketItem.Jdf = jdf;

                            RestoreSavedJdfValues(basketItem, storedBasketItem);

                            UpdateItem(basketItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves one LLBLGen basket item through a short-lived adapter.
        /// </summary>
        public static void UpdateItem(BasketItemEntity basketItem)
        {
            using (DataAccessAdapter daAdapter = new DataAccessAdapter())
            {
                daAdapter.SaveEntity(basketItem);
            }
        }

        /// <summary>
        /// Overwrites only the stored quantity field; the JDF text is not changed.
        /// </summary>
        public static void UpdateItemQuantity(Guid itemId, int quantity)
        {
            BasketItemEntity basketItem = BasketManager.GetBasketItem(itemId);
            basketItem.JdfDocumentQuantity = quantity;
            UpdateItem(basketItem);
        }

        /// <summary>
        /// Overwrites only the item's price, which CreateOrder later copies to the order detail.
        /// </summary>
        public static void UpdateItemPrice(Guid itemId, decimal price)
        {
            BasketItemEntity basketItem = BasketManager.GetBasketItem(itemId);
            basketItem.Price = price;
            UpdateItem(basketItem);
        }

        /// <summary>
        /// Stamps the same billing code, name and description on every item in the user's basket
        /// for this portal. CreateOrder later copies these onto each order detail. Changes are
        /// saved after each item.
        /// </summary>
        public static void UpdateBillingCodeInformation(Guid userId, string billingCode, string billingCodeName, string billingCodeDescription, Guid portalId, SkylineDbContext dbContext)
        {
            var basketItems = GetBasketItems(UserManager.UserBasketId(userId, portalId), dbContext);
            foreach (var item in basketItems)
            {
                item.BillingCode = billingCode;
                item.BillingCodeName = billingCodeName;
                item.BillingCodeDescription = billingCodeDescription;
                dbContext.SaveChanges();
            }
        }
        #endregion

        /// <summary>
        /// Sets the required date on every job-ticket tracking row of every detail in the order and
        /// saves once.
        /// </summary>
        public static void SetDateRequired(DateTime selectedDate, Guid orderId, SkylineDbContext dbContext)
        {
            var query = from o in dbContext.Orders
                        join od in dbContext.OrderDetails on o.OrderId equals od.OrderId
                        join jtt in dbContext.JobTicketTrackings on od.OrderDetailId equals jtt.OrderDetailId
                        where o.OrderId == orderId
                        select jtt;

            foreach (var item in query)
            {
                item.DateRequired = selectedDate;
            }
            dbContext.SaveChanges();
        }

        /// <summary>
        /// Sums the extra cost of all priced additional fields on the order with this short number.
        /// Each matching AdditionalFieldsOrders row gets its cost and product name as the sum is
        /// built. The inner join on Products leaves out details without a product.
        /// </summary>
        public static decimal GetAdditionalPrice(string ordernumber, Guid portalId, SkylineDbContext dbContext, out string errorMessage)
        {
            decimal additonalPrice = 0;

            var orderItems = from o in dbContext.Orders
                             where o.ShortOrderId == ordernumber
                             join od in dbContext.OrderDetails on o.OrderId equals od.OrderId
                             join p in dbContext.Products on od.ProductID equals p.ProductId
                             select new OrderItems { OrderDetailId = od.OrderDetailId, ProductName = p.Name };

            Logging.DebugLog("orderItems count = " + orderItems.Count());

            // One Entity Framework context is shared by the pricing helpers and the cost updates,
            // so all of them are saved together at the end.
            using (var context = new EntityFramework.SkylineEntities())
            {
                foreach (OrderItems orderItem in orderItems)
                {
                    var orderDetailId = orderItem.OrderDetailId;
                    Logging.DebugLog("orderDetailId = " + orderDetailId);

                    Logging.DebugLog("Calling CalculateAdditionalFieldsPrices(" + orderDetailId + ")");
                    var additionalPriceDetails = CalculateAdditionalFieldsPrices(orderDetailId, portalId, context, out errorMessage);
                    // On the first pricing error the method returns the sum gathered so far. The
                    // cost updates made in this context are then not saved, because SaveChanges is
                    // skipped.
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        return additonalPrice;
                    }
                    Logging.DebugLog("additionalPriceDetails count = " + additionalPriceDetails.Count);
                    foreach (AdditionalPriceDetails priceDetail in additionalPriceDetails)
                    {
                        var itemName = priceDetail.ItemName;
                        var additonalFieldId = priceDetail.AdditionalFiledId;

                        Logging.DebugLog("itemName = '" + itemName + "'");
                        // A null item name marks an entry that adds nothing, such as an unchecked
                        // checkbox or an unknown control type.
                        if (itemName == null)
                        {
                            Logging.DebugLog("Skipping this item because the itemName is NULL");
                            continue;
                        }

                        var itemPrice = priceDetail.ItemPrice;
                        Logging.DebugLog("itemPrice = '" + itemPrice + "'");
                        if (itemPrice == null)
                        {
                            Logging.DebugLog("Skipping this item because the price is NULL");
                            continue;
                        }

                        var productName = orderItem.ProductName;
                        Logging.DebugLog("productName = '" + productName + "'");

                        string price = string.Empty;
                        if (itemPrice != null)
                        {
                            // The formatted price is used only for logging; the sum uses the
                            // unrounded value.
                            price = string.Format("{0:0.00}", itemPrice);
                            Logging.DebugLog("price = '" + price + "'");
                            // The row is found by detail id and field id, the same pair the price
                            // entry came from, and its CostPerOrder and ProductName are then
                            // overwritten.
                            var item = context.AdditionalFieldsOrders.Where(afo => afo.OrderDetailId == orderDetailId && afo.AdditionalFieldId == additonalFieldId).FirstOrDefault();
                            item.CostPerOrder = (double)itemPrice;
                            item.ProductName = productName;

                            // Prices add up across all details; for example, a dropdown at 2.50
                            // and a ticked checkbox at 1.00 give 3.50.
                            additonalPrice += (decimal)itemPrice;
                            Logging.DebugLog("additonalPrice = '" + additonalPrice + "'");
                        }
                    }
                }

                context.SaveChanges();
            }

            errorMessage = string.Empty;
            return additonalPrice;
        }

        /// <summary>
        /// Returns one price entry for each AdditionalFieldsOrders row of the detail that has an
        /// AdditionalFieldId. The first error stops the loop and returns the entries built so far,
        /// with the message. An exception is logged, and its inner message is preferred when there
        /// is one.
        /// </summary>
        private static List<AdditionalPriceDetails> CalculateAdditionalFieldsPrices(Guid orderdetailId, Guid portalId, EntityFramework.SkylineEntities context, out string errorMessage)
        {
            List<AdditionalPriceDetails> additionalPriceDetails = new List<AdditionalPriceDetails>();
            try
            {
                AdditionalPriceDetails tmpPriceDetails = new AdditionalPriceDetails();
                string tmpErrorMessage = string.Empty;
                var additionalFieldsList = context.AdditionalFieldsOrders.Where(afo => afo.OrderDetailId == orderdetailId).ToList();
                // A detail with no additional fields returns an empty list and no error.
                if (!additionalFieldsList.Any())
                {
                    errorMessage = string.Empty;
                    return additionalPriceDetails;
                }

                foreach (var item in additionalFieldsList)
                {
                    Guid? additionalFieldId = item.AdditionalFieldId;
                    string additionalFieldValue = item.AdditionalFieldValue;
                    string additionalFieldName = item.AdditionalFieldName;

                    if (additionalFieldId.HasValue)
                    {
                        tmpPriceDetails = GetPriceDetails(additionalFieldId, additionalFieldValue, additionalFieldName, portalId, context, out tmpErrorMessage);
                        if (!string.IsNullOrEmpty(tmpErrorMessage))
                        {
                            errorMessage = tmpErrorMessage;
                            return additionalPriceDetails;
                        }
                        // The field id is stored on the entry so GetAdditionalPrice can find the
                        // matching order row again.
                        tmpPriceDetails.AdditionalFiledId = additionalFieldId.Value;

                        additionalPriceDetails.Add(tmpPriceDetails);
                    }
                }

                errorMessage = string.Empty;
                return additionalPriceDetails;
            }
            catch (Exception ex)
            {
                Logging.ErrorLog("Confirmation", "CalculateAdditionalFieldsPrices", ex.Message);
                if (ex.InnerException != null)
                {
                    Logging.ErrorLog("Confirmation", "CalculateAdditionalFieldsPrices", ex.InnerException.Message);
                    errorMessage = ex.InnerException.Message;
                }
                else
                {
                    errorMessage = ex.Message;
                }
                return additionalPriceDetails;
            }
        }

        /// <summary>
        /// Prices one additional field value by its control type. For a dropdown it takes the
        /// CostPerOrder of the portal's dropdown item whose text equals the value. For a checkbox
        /// it takes the field's checkbox cost, but only when the value is "true" in any case.
        /// Exceptions are caught and their message returned in errorMessage2.
        /// </summary>
        private static AdditionalPriceDetails GetPriceDetails(Guid? additionalFieldId, string additionalFieldValue, string additionalFiledName, Guid portalId, EntityFramework.SkylineEntities context, out string errorMessage2)
        {
            errorMessage2 = string.Empty;

            AdditionalPriceDetails additionalPriceDetails = new AdditionalPriceDetails();
            try
            {
                // A missing field makes the next line throw, and the catch below turns that into
                // the error message.
                var additionalField = context.AdditionalFields.Where(af => af.AdditionalFieldId == additionalFieldId).FirstOrDefault();
                var controlType = additionalField.ControlType;
                var controlId = additionalField.ControlId;
                var checkBoxCostPerOrder = additionalField.CheckBoxCostPerOrder;
                switch (controlType)
                {
                    case "dropdown":
                        // A value with no matching dropdown item gives the default of
                        // CostPerOrder, which GetAdditionalPrice skips when it is null.
                        var itemPrice = context.AdditionalDropdowns.Where(ad => (ad.PortalId == portalId && ad.ControlId == controlId && ad.Item == additionalFieldValue)).Select(ad => ad.CostPerOrder).FirstOrDefault();
                        additionalPriceDetails.ItemPrice = itemPrice;
                        additionalPriceDetails.ItemName = additionalFieldValue;
                        break;
                    case "checkbox":
                        if (additionalFieldValue != null && (additionalFieldValue.ToLower() == "true"))
                        {
                            additionalPriceDetails.ItemPrice = checkBoxCostPerOrder;
                            additionalPriceDetails.ItemName = additionalFiledName;
                        }
                        else
                        {
                            // An unticked or null checkbox gets price 0 and a null name, so
                            // GetAdditionalPrice skips it.
                            additionalPriceDetails.ItemPrice = 0.0;
                            additionalPriceDetails.ItemName = null;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logging.ErrorLog("Confirmation", "GetPriceDetails", ex.Message);
                if (ex.InnerException != null)
                {
                    Logging.ErrorLog("Confirmation", "GetPriceDetails", ex.InnerException.Message);
                    errorMessage2 = ex.InnerException.Message;
                }
                else
                {
                    errorMessage2 = ex.Message;
                }
            }

            // Control types other than dropdown and checkbox return an entry with no name or
            // price.
            return additionalPriceDetails;
        }

        /// <summary>
        /// Overwrites the order's total, delivery and priority prices. The additional-cost text is
        /// stored in the order's transaction-id field only while that field is empty. A missing
        /// order changes nothing.
        /// </summary>
        public static void UpdateOrderPrice(Guid orderId, decimal orderPrice, decimal deliveryPrice, decimal prioriryPrice, 
            string additionalCost, SkylineDbContext dbContext)
        {
            var order = dbContext.Orders.Where(o => o.OrderId == orderId).FirstOrDefault();
            if (order != null)
            {
				order.Price = orderPrice;
                order.DeliveryPrice = deliveryPrice;
                order.PriorityPrice = prioriryPrice;
                if (string.IsNullOrEmpty(order.PayPalTxnID))
                    order.PayPalTxnID = additionalCost;

                dbContext.SaveChanges();
            }
        }

        /// <summary>
        /// Pairs the order detail id a basket item already carried with the detail just created for
        /// it, for MoveHistoryAndNotes.
        /// </summary>
        private class ItemsToEdit
        {
            public Guid? previousOrderDetailId { get; set; }
            public Guid orderDetailId { get; set; }
        }

        /// <summary>
        /// One priced additional field. A null ItemName or ItemPrice tells GetAdditionalPrice to
        /// skip the entry.
        /// </summary>
        public class AdditionalPriceDetails
        {
            public string ItemName;
            public double? ItemPrice;
            public Guid AdditionalFiledId;
        }

        /// <summary>
        /// Projection of an order detail id with its product name, used by GetAdditionalPrice.
        /// </summary>
        public class OrderItems
        {
            public Guid OrderDetailId;
            public string ProductName;
        }
    }
}
