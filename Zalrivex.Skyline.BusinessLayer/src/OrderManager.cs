/*
 * Provides the data access and workflow for print orders and their order details, using two data
 * layers side by side: LLBLGen Pro methods open their own DataAccessAdapter per call, while the
 * approval and lock methods work through a SkylineDbContext supplied and owned by the caller.
 * GetTempParts reads a JDF ticket and derives cover and body sheet counts into a TempOrderDetails.
 * The approval path lets an approver take a lock on a detail, check with JobIsStillValid that the
 * detail is still pending for their level, and record the decision through Approve, Reject or
 * Level2Approve, each of which sends an email. The Delete methods remove quotes and tracking rows
 * before the detail and order rows they belong to. The only state kept between calls is the static
 * QueuedOrder list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Xml;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.DatabaseLayer.Helpers;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.EntityLayer.Configuration;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.Jdf;
using Zalrivex.Skyline.EntityFramework;
using Zalrivex.Skyline.Objects;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.BusinessLayer
{

    /// <summary>
    /// All members are static. The LLBLGen methods dispose their adapter before returning, so the
    /// returned entity collections are detached from any connection. The context-based methods call
    /// SaveChanges on the context they are given, which also commits any other pending changes the
    /// caller left in it.
    /// </summary>
    public class OrderManager
    {

        #region Enums
        /// <summary>
        /// Members take the default values 0 to 3 in declared order, so inserting or reordering
        /// members changes the number behind each existing name.
        /// </summary>
        public enum PricingStatus { Off, PriceManager, Manual, CostManager };
        /// <summary>
        /// Members take the default values 0, 1 and 2 in declared order.
        /// </summary>
        public enum ApprovalRequiredStatus { Off, On, Rules };
        #endregion

        #region Declarations

        /// <summary>
        /// Static, so one list is shared by every caller in the application domain for its whole
        /// lifetime. Being an ArrayList, it holds untyped items that callers must cast.
        /// </summary>
        private static ArrayList QueuedOrder = new ArrayList();

        #endregion

        #region Store Queued Orders ArrayList
        /// <summary>
        /// The getter hands out the shared instance itself, so an Add through it is seen by every
        /// caller; the setter replaces the list for everyone.
        /// </summary>
        public static ArrayList QueuedOrders
        {
            get
            {
                return QueuedOrder;
            }
            set
            {
                QueuedOrder = value;
            }
        }

        #endregion

        #region private static string GetNodeAttribute(XmlDocument doc, string attrib)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="attrib"></param>
        /// <returns></returns>
        private static string GetNodeAttribute(XmlDocument doc, string attrib)
        {
            // The argument is an XPath expression. For the "/@Name" paths used in this class, the
            // match is an attribute node whose Value is the attribute's text.
            XmlNode node = doc.SelectSingleNode(attrib);
            // A missing node gives an empty string rather than null. Callers can therefore test
            // IsNullOrEmpty or call ToLower on the result, and int.TryParse on it yields 0.
            return node != null ? node.Value : string.Empty;
        }

        #endregion

        #region public static void GetTempParts(string jdf, TempOrderDetails tmp)
        /// <summary>
        /// Fills tmp.FrontCoverSheets, tmp.BackCoverSheets, tmp.BodySheets and tmp.PrintedSides
        /// from a JDF string. Cover pages are subtracted from the reader page count, the remainder
        /// is divided by the body's pages per side, and the result is halved for duplex, rounding
        /// up at each step.
        /// </summary>
        public static void GetTempParts(string jdf, TempOrderDetails tmp)
        {
            // Both start at 1, so a missing or unparsable NumberUp or Sides leaves the divisors at
            // 1 rather than 0.
            var numUp = 1;
            var replicatesPerSheet = 1;
            var doc = new XmlDocument();
            // LoadXml throws XmlException on malformed input. Nothing here catches it, and since
            // tmp is not yet written at this point, such input leaves tmp unchanged.
            doc.LoadXml(jdf);

            var numberOfPages = 0;
            // On a missing or non-numeric count, TryParse sets numberOfPages to 0, which later
            // clamps the body sheet count to 0.
            int.TryParse(GetNodeAttribute(doc, "/JDF/ResourcePool/Component/@ReaderPageCount"), out numberOfPages);

            var amount = 0;
            int.TryParse(GetNodeAttribute(doc, "/JDF/ResourceLinkPool/ComponentLink/@Amount"), out amount);

            // Front cover.
            var frontCoverNumUp = 1;
            // Sides stays 0 unless a Sides value is found, so a cover without one subtracts no
            // pages from the body count.
            var frontCoverSides = 0;
            var frontCoverTotal = 0;
            // The cover is counted only when its media intent has a DescriptiveName that is
            // neither empty nor equal to the translated "None" text.
            var frontCoverMediaValue = GetNodeAttribute(doc, "//MediaIntent[@ID='id_215000']/@DescriptiveName");

            // Reset first so that a tmp reused from an earlier call doesn't keep a stale cover
            // count when this ticket has no front cover.
            tmp.FrontCoverSheets = 0;

            if (!string.IsNullOrEmpty(frontCoverMediaValue) && frontCoverMediaValue != Zalrivex.Skyline.Translations.Common.None)
            {
                var frontCoverSidesValue = GetNodeAttribute(doc, "//LayoutIntent[@ID='id_213000']/@Sides");
                if (!string.IsNullOrEmpty(frontCoverSidesValue))
                {
                    // Lower-cased Contains matches the JDF Sides values by substring, so
                    // "OneSided" and "OneSidedBack" give 1, and "TwoSidedHeadToHead" and
                    // "TwoSidedHeadToFoot" give 2.
                    if (frontCoverSidesValue.ToLower().Contains("one"))
                    {
                        frontCoverSides = 1;
                    }
                    else if (frontCoverSidesValue.ToLower().Contains("two"))
                    {
                        frontCoverSides = 2;
                    }
                    else
                    {
                        frontCoverSides = 0;
                    }
                    // Set to 1 only when the Sides value was recognised. The assignment after the
                    // NumberUp parse below sets it to 1 again in every case where cover media is
                    // present.
                    tmp.FrontCoverSheets = frontCoverSides > 0 ? 1 : 0;
                }

                var frontCoverNumberUp = GetNodeAttribute(doc, "//LayoutIntent[@ID='id_213000']/@NumberUp");
                if (!string.IsNullOrEmpty(frontCoverNumberUp))
                {
                    // NumberUp is a JDF XY pair such as "2 1", and its product is the pages per
                    // side. Anything that doesn't split into exactly two parts on a single space,
                    // such as a double space, leaves the default of 1.
                    var numbers = frontCoverNumberUp.Split(' ');
                    if (numbers.Length == 2)
                    {
                        try
                        {
                            // A part such as "2.5" makes Convert.ToInt32 throw FormatException,
                            // and a value beyond the int range throws OverflowException. The empty
                            // catch keeps the default of 1 in both cases. A zero product is
                            // replaced by 1 so the cover still accounts for its sides.
                            frontCoverNumUp = (Convert.ToInt32(numbers[0]) * Convert.ToInt32(numbers[1]));
                            if (frontCoverNumUp == 0) frontCoverNumUp = 1;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // The pages this cover takes from the reader page count. For example, a two-sided
                // cover with NumberUp "2 1" gives 2 × 2 = 4.
                frontCoverTotal = frontCoverNumUp * frontCoverSides;
                // Whenever cover media is present, FrontCoverSheets ends as 1, overriding the
                // value chosen from Sides above.
                tmp.FrontCoverSheets = 1;
            }

            // Back cover.
            var backCoverNumUp = 1;
            var backCoverSides = 0;
            var backCoverTotal = 0;
            // The back cover goes through the same steps as the front cover, reading the
            // back-cover intents by their own fixed IDs.
            var backCoverMediaValue = GetNodeAttribute(doc, "//MediaIntent[@ID='id_315000']/@DescriptiveName");

            // Reset so that a reused tmp doesn't carry a back-cover count over from an earlier
            // ticket.
            tmp.BackCoverSheets = 0;

            if (!string.IsNullOrEmpty(backCoverMediaValue) && backCoverMediaValue != Zalrivex.Skyline.Translations.Common.None)
            {
                var backCoverSidesValue = GetNodeAttribute(doc, "//LayoutIntent[@ID='id_313000']/@Sides");
                if (!string.IsNullOrEmpty(backCoverSidesValue))
                {
                    // Same substring test as the front cover: any value containing "one" gives 1
                    // side, and any containing "two" gives 2.
                    if (backCoverSidesValue.ToLower().Contains("one"))
                    {
                        backCoverSides = 1;
                    }
                    else if (backCoverSidesValue.ToLower().Contains("two"))
                    {
                        backCoverSides = 2;
                    }
                    else
                    {
                        backCoverSides = 0;
                    }
                    tmp.BackCoverSheets = backCoverSides > 0 ? 1 : 0;
                }

                var backCoverNumberUp = GetNodeAttribute(doc, "//LayoutIntent[@ID='id_313000']/@NumberUp");
                if (!string.IsNullOrEmpty(backCoverNumberUp))
                {
                    var numbers = backCoverNumberUp.Split(' ');
                    if (numbers.Length == 2)
                    {
                        try
                        {
                            // Same parse as the front cover. A bad part leaves 1, and a zero
                            // product becomes 1.
                            backCoverNumUp = (Convert.ToInt32(numbers[0]) * Convert.ToInt32(numbers[1]));
                            if (backCoverNumUp == 0) backCoverNumUp = 1;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // For example, a one-sided back cover with NumberUp "1 1" takes 1 × 1 = 1 page.
                backCoverTotal = backCoverNumUp * backCoverSides;
                // Back-cover media being present sets BackCoverSheets to 1 whatever Sides gave.
                tmp.BackCoverSheets = 1;
            }


            // Reads the body's NumberUp from the child JDF node carrying the fixed body ID, using
            // an absolute path instead of the descendant searches used for the covers.
            var text = GetNodeAttribute(doc, "/JDF/JDF[@ID='id_100001']/ResourcePool/LayoutIntent/@NumberUp");
            if (!string.IsNullOrEmpty(text))
            {
                var numbers = text.Split(' ');
                if (numbers.Length == 2)
                {
                    try
                    {
                        numUp = (Convert.ToInt32(numbers[0]) * Convert.ToInt32(numbers[1]));
                        // A zero product must become 1 here because numUp is the divisor in the
                        // parts calculation below.
                        if (numUp == 0) numUp = 1;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // The remaining body pages divided by pages per side, rounded up. For example, 40
            // pages, a front cover taking 4, a back cover taking 1 and NumberUp "2 2" give
            // ceil((40 − 4 − 1) / 4) = ceil(8.75) = 9.
            var totalPartsDouble = Math.Ceiling((numberOfPages - frontCoverTotal - backCoverTotal) / Convert.ToDouble(numUp));

            // Covers that take more pages than the ticket declares would give a negative count, so
            // it is clamped to zero.
            if (totalPartsDouble < 0) totalPartsDouble = 0;

            // Simplex/Duplex
            var sides = GetNodeAttribute(doc, "//JDF[@ID='id_100001']/ResourcePool/LayoutIntent/@Sides");
            var duplex = false;

            // sides is never null, because GetNodeAttribute returns an empty string for a missing
            // node. Two-sided printing puts two parts on each sheet.
            if (sides.ToLower().Contains("two"))
            {
                duplex = true;
                replicatesPerSheet = 2;
            }

            // Continuing the example above, 9 parts printed duplex give ceil(9 / 2) = ceil(4.5) =
            // 5 body sheets; printed simplex they give 9.
            var totalSheets = Math.Ceiling(totalPartsDouble / replicatesPerSheet);
            tmp.BodySheets = (int)totalSheets;
            // Only these two literal values are ever written to PrintedSides.
            tmp.PrintedSides = duplex ? "duplex" : "simplex";
        }
        #endregion

        #region private static string GetDateRequired(DateTime? dateRequired)
        private static string GetDateRequired(DateTime? dateRequired)
        {
            // The "d" format is the short date pattern of the current thread's culture, so the
            // text varies by culture. A null date gives an empty string.
            return dateRequired != null ? (dateRequired.Value.ToString("d")) : string.Empty;
        }

        #endregion

        #region public static EntityCollection GetAllOrderDetails(Guid orderId)
        /// <summary>
        /// Returns the order details of one order. The relations join each detail to its order, the
        /// order's user, the product, the status and the document, which lets the filter on
        /// OrderFields be applied in a query over details.
        /// </summary>
        public static EntityCollection GetAllOrderDetails(Guid orderId)
        {
            var relationPredicateBucket = new RelationPredicateBucket();
            relationPredicateBucket.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
            relationPredicateBucket.Relations.Add(OrderEntity.Relations.UserEntityUsingUserId);
            relationPredicateBucket.Relations.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId);
            relationPredicateBucket.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            // The Right join hint makes the document join an outer join instead of the default
            // inner join.
            relationPredicateBucket.Relations.Add(OrderDetailEntity.Relations.DocumentEntityUsingDocumentId, JoinHint.Right);
            relationPredicateBucket.PredicateExpression.Add(OrderFields.OrderId == orderId);

            EntityCollection orderDetails = new EntityCollection(new OrderDetailEntityFactory());
            // The prefetch path loads the related Document, Order (with that order's User),
            // OrderDetailStatus and Product into each detail in extra queries, so callers can read
            // them without fetching again.
            PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.OrderDetailEntity);
            prefetch.Add(OrderDetailEntity.PrefetchPathDocument);
            prefetch.Add(OrderDetailEntity.PrefetchPathOrder).SubPath.Add(OrderEntity.PrefetchPathUser);
            prefetch.Add(OrderDetailEntity.PrefetchPathOrderDetailStatus);
            prefetch.Add(OrderDetailEntity.PrefetchPathProduct);

            // The using block disposes the adapter, closing its connection, before the filled
            // collection is returned.
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orderDetails, relationPredicateBucket, prefetch);
            }
            return orderDetails;
        }
        #endregion

        #region public static EntityCollection GetAllOrders(bool approvedOnly)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="approvedOnly"></param>
        /// <returns></returns>
        public static EntityCollection GetAllOrders(bool approvedOnly)
        {
            // Returns order entities sorted oldest first by OrderDate. Orders still pending
            // confirmation are always left out.
            EntityCollection orders = new EntityCollection(new OrderEntityFactory());
            SortExpression orderBy = new SortExpression(OrderFields.OrderDate | SortOperator.Ascending);
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            IPredicateExpression pendingConfirmationApprovedFilter = new PredicateExpression();
            IPredicateExpression customArtworkFilter = new PredicateExpression();
            // Treats a null AwaitingQuote the same as false. This sub-filter is used only when
            // approvedOnly is set.
            customArtworkFilter.Add(OrderFields.AwaitingQuote == false).AddWithOr(OrderFields.AwaitingQuote == DBNull.Value);

            if (approvedOnly)
            {
                // With approvedOnly set, the filter becomes ApprovalRequired = false AND
                // (AwaitingQuote = false OR AwaitingQuote IS NULL). Without it, this expression
                // keeps no terms.
                pendingConfirmationApprovedFilter.Add(OrderFields.ApprovalRequired == false).AddWithAnd(customArtworkFilter);
            }
            filter.PredicateExpression.Add(pendingConfirmationApprovedFilter);
            filter.PredicateExpression.AddWithAnd(OrderFields.PendingConfirmation == false);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // A row limit of 0 fetches every matching row.
                adapter.FetchEntityCollection(orders, filter, 0, orderBy);
            }
            return orders;
        }
        #endregion

        #region public static EntityCollection GetAllOrdersAtStatus(Guid statusId)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="statusId"></param>
        /// <returns></returns>
        public static EntityCollection GetAllOrdersAtStatus(Guid statusId)
        {
            // Despite the method's name, this fills a collection of order-detail entities whose
            // status id equals statusId, with no sort and no prefetch.
            EntityCollection orders = new EntityCollection(new OrderDetailEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(OrderDetailFields.OrderDetailStatusId == statusId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orders, filter);
            }
            return orders;
        }
        #endregion

        #region public static EntityCollection GetAllOrdersInitialStatus(Guid? portalId)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="portalId"></param>
        /// <returns></returns>
        public static EntityCollection GetAllOrdersInitialStatus(Guid? portalId)
        {
            // Returns the order details whose status is flagged as the initial status and whose
            // order is confirmed, optionally limited to one portal, with the related entities
            // prefetched.
            var relationPredicateBucket = new RelationPredicateBucket();
            relationPredicateBucket.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
            relationPredicateBucket.Relations.Add(OrderEntity.Relations.UserEntityUsingUserId);
            relationPredicateBucket.Relations.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId);
            relationPredicateBucket.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            relationPredicateBucket.Relations.Add(OrderDetailEntity.Relations.DocumentEntityUsingDocumentId, JoinHint.Right);
            // This predicate relies on the status join added above, and the next one relies on the
            // order join.
            relationPredicateBucket.PredicateExpression.Add(OrderDetailStatusFields.InitialStatus == true);
            relationPredicateBucket.PredicateExpression.Add(OrderFields.PendingConfirmation == false);
            // Sorts details by their order's date, newest first.
            var orderBy = new SortExpression(OrderFields.OrderDate | SortOperator.Descending);

            // A null portalId skips the portal filter, so details from every portal are returned.
            if (portalId != null)
            {
                relationPredicateBucket.PredicateExpression.Add(OrderFields.PortalId == portalId);
            }

            EntityCollection orderDetails = new EntityCollection(new OrderDetailEntityFactory());
            PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.OrderDetailEntity);
            prefetch.Add(OrderDetailEntity.PrefetchPathDocument);
            prefetch.Add(OrderDetailEntity.PrefetchPathOrder).SubPath.Add(OrderEntity.PrefetchPathUser);
            prefetch.Add(OrderDetailEntity.PrefetchPathOrderDetailStatus);
            prefetch.Add(OrderDetailEntity.PrefetchPathProduct);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orderDetails, relationPredicateBucket, 0, orderBy, prefetch);
            }
            return orderDetails;
        }

        #endregion

        #region public static EntityCollection GetAllOrdersDetails(Guid? portalId)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="portalId"></param>
        /// <returns></returns>
        public static EntityCollection GetAllOrdersDetails(Guid? portalId)
        {
            // Returns the order details of confirmed orders, optionally for one portal, sorted
            // newest first by their order's date. Only the order join is added, because every
            // filter field lives on Order.
            EntityCollection orderDetails = new EntityCollection(new OrderDetailEntityFactory());
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
            filter.PredicateExpression.Add(OrderFields.PendingConfirmation == false);
            SortExpression orderBy = new SortExpression(OrderFields.OrderDate | SortOperator.Descending);

            // A null portalId returns details across all portals.
            if (portalId != null)
            {
                filter.PredicateExpression.Add( OrderFields.PortalId == portalId);
            }

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orderDetails, filter, 0, orderBy);
            }
            return orderDetails;
        }
        #endregion

        #region public static DataTable GetOrdersForTesting(Guid? portalId)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="portalId"></param>
        /// <returns></returns>
        public static DataTable GetOrdersForTesting(Guid? portalId)
        {
            // Builds a flat DataTable named "orders" with one row per joined detail. The rows come
            // from the eight columns defined below, under the given aliases.
            DataTable dt = new DataTable("orders");

            DataAccessAdapter adapter = new DataAccessAdapter();
            // The count of 8 must match the DefineField calls below, which use indexes 0 to 7.
            ResultsetFields sqlFields = new ResultsetFields(8);
            sqlFields.DefineField(DocumentFields.FileName, 0, "Document");
            sqlFields.DefineField(ProductFields.Name, 1, "Product");
            sqlFields.DefineField(DocumentFields.NumberOfPages, 2, "Pages");
            sqlFields.DefineField(OrderFields.ShortOrderId, 3, "ShortOrderId");
            sqlFields.DefineField(OrderFields.OrderDate, 4, "OrderDate");
            sqlFields.DefineField(OrderDetailFields.OrderId, 5, "OrderId");
            sqlFields.DefineField(OrderDetailFields.Jdf, 6, "JDF");
            sqlFields.DefineField(OrderDetailFields.OrderDetailId, 7, "OrderDetailId");

            var relationPredicateBucket = new RelationPredicateBucket();
            // The Right hint makes the document join an outer join, matching the detail queries
            // above.
            relationPredicateBucket.Relations.Add(OrderDetailEntity.Relations.DocumentEntityUsingDocumentId, JoinHint.Right);
            relationPredicateBucket.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
            relationPredicateBucket.Relations.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId);
            if (portalId != null)
            {
                relationPredicateBucket.PredicateExpression.Add(OrderFields.PortalId == portalId);
            }
            relationPredicateBucket.PredicateExpression.Add(OrderFields.PendingConfirmation == false);
            // Passes 0 for no row limit, null for no sort and true for allowDuplicates, so
            // identical rows are kept.
            adapter.FetchTypedList(sqlFields, dt, relationPredicateBucket, 0, null, true);
            return dt;
        }
        #endregion

        #region public static bool LockApprovalRecord(Guid orderDetailId, Guid userId, SkylineDbContext dbContext)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="orderDetailId"></param>
        /// <param name="userId"></param>
        /// <param name="dbContext"></param>
        /// <returns></returns>
        public static bool LockApprovalRecord(Guid orderDetailId, Guid userId, SkylineDbContext dbContext)
        {
            // Takes the approval lock on a detail. It returns true and stamps the lock user and
            // time when the detail exists and is unlocked, and false when the detail is missing or
            // already locked, even by the same user.
            var result = dbContext.OrderDetails.FirstOrDefault(od => od.OrderDetailId == orderDetailId);
            if (result != null && result.LockUserId == null)
            {
                var orderId = result.OrderId;
                // Looks up the order's portal so that the lock time is stored in that portal's
                // local time.
                var order = dbContext.Orders.Where(o => o.OrderId == orderId).Select(o => o.PortalId).FirstOrDefault();

                result.LockDateTime = DocumentManager.LocalDateTime(order, dbContext);
                result.LockUserId = userId;
                // SaveChanges persists the lock at once, so other callers reading LockUserId will
                // see it.
                dbContext.SaveChanges();
                return true;
            }
            return false;
        }
        #endregion

        #region public static void UnlockMyApprovalRecords(Guid userId, SkylineDbContext dbContext)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="dbContext"></param>
        public static void UnlockMyApprovalRecords(Guid userId, SkylineDbContext dbContext)
        {
            // Selects every detail locked by this user, across all orders, so that all of the
            // user's locks are released together.
            var result = dbContext.OrderDetails.Where(od => od.LockUserId == userId);

            foreach (var od in result)
            {
                od.LockDateTime = null;
                od.LockUserId = null;
            }
            // A single SaveChanges commits all the cleared locks. When the user holds no locks,
            // there is nothing to write.
            dbContext.SaveChanges();
        }
        #endregion

        #region public static void UnlockApprovalRecord(Guid orderDetailId, SkylineDbContext dbContext)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="orderDetailId"></param>
        /// <param name="dbContext"></param>
        public static void UnlockApprovalRecord(Guid orderDetailId, SkylineDbContext dbContext)
        {
            // Clears the lock whoever holds it. An unknown id does nothing and saves nothing.
            var result = dbContext.OrderDetails.FirstOrDefault(od => od.OrderDetailId == orderDetailId);
            if (result != null)
            {
                result.LockUserId = null;
                result.LockDateTime = null;
                dbContext.SaveChanges();
            }
        }
        #endregion

        #region public static Guid? GetApprovalRecordLockUserId(Guid orderDetailId, SkylineDbContext dbContext, out string lockDateTime)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="orderDetailId"></param>
        /// <param name="dbContext"></param>
        /// <param name="lockDateTime"></param>
        /// <returns></returns>
        public static Guid? GetApprovalRecordLockUserId(Guid orderDetailId, SkylineDbContext dbContext, out string lockDateTime)
        {
            // Returns the user holding the lock on a detail, or null when the detail is unlocked
            // or missing, and reports the lock time through lockDateTime.
            var jobDetails = dbContext.OrderDetails.FirstOrDefault(od => od.OrderDetailId == orderDetailId);
            if (jobDetails != null)
            {
                var orderId = jobDetails.OrderId;
                var portal = dbContext.Orders.Where(o => o.OrderId == orderId).Select(o => o.PortalId).FirstOrDefault();
                // The "f" format gives the long date with a short time. When no lock time is
                // stored, the portal's current local time is used instead, so the string is never
                // empty for an existing detail.
                lockDateTime = (jobDetails.LockDateTime ?? DocumentManager.LocalDateTime(portal, dbContext)).ToString("f");
                return jobDetails.LockUserId;
            }
            // An out parameter must be assigned on every path, so a missing detail reports an
            // empty string together with a null user.
            lockDateTime = String.Empty;
            return null;
        }
        #endregion

        #region public static bool JobIsStillValid(Guid orderDetailId, Guid approverId, Guid portalId, SkylineDbContext dbContext)
        /// <summary>
        /// Is this job still in the Awaiting Approval state? If so the user can proceed to the ticks/crosses screen.
        /// If it isn't then presumably someone else has already approved or rejected the job.
        /// </summary>
        /// <param name="orderDetailId"></param>
        /// <param name="dbContext"></param>
        /// <returns></returns>
        public static bool JobIsStillValid(Guid orderDetailId, Guid approverId, Guid portalId, SkylineDbContext dbContext)
        {
            // A missing user or a null ApprovalLevel is treated as level 1.
            var approverUserLevel = dbContext.Users.Where(u => u.UserId == approverId).Select(u => u.ApprovalLevel).FirstOrDefault() ?? 1;
            // Levels 0 and 1 use the same test: the detail still requires approval and has no
            // decision recorded yet.
            if (approverUserLevel == 0 || approverUserLevel == 1)
            {
                return dbContext.OrderDetails.Any(od => od.OrderDetailId == orderDetailId && od.ApprovalRequired == true && od.Approved == null);
            }
            if (approverUserLevel == 2)
            {
                // For level 2, the job is valid while a pending row exists in ApproverL2Orders.
                // Level2Approve deletes that row when it records its decision.
                return dbContext.ApproverL2Orders.Any(al2o => al2o.OrderDetailId == orderDetailId);
            }
            // Any other approval level never has a valid job.
            return false;
        }

        #endregion

        #region public static bool UserIsDefaultApprover(Guid approverId, SkylineDbContext dbContext)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="approverId"></param>
        /// <returns></returns>
        public static bool UserIsDefaultApprover(Guid approverId, SkylineDbContext dbContext)
        {
            // A missing user or a null level doesn't equal 0, so the method returns false for
            // both.
            var approverUserLevel = dbContext.Users.Where(u => u.UserId == approverId).Select(u => u.ApprovalLevel).FirstOrDefault();
            return approverUserLevel == 0;
        }

        #endregion

        #region public static bool AreThereAnyDefaultApprovers(Guid portalId, SkylineDbContext dbContext)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="portalId"></param>
        /// <returns></returns>
        public static bool AreThereAnyDefaultApprovers(Guid portalId, SkylineDbContext dbContext)
        {
            // Tells whether any user of this portal's membership application has approval level 0.
            var portalName = dbContext.Portals.Where(p => p.PortalId == portalId).Select(p => p.PortalName).FirstOrDefault();
            // The application name is "skyline:" followed by the lower-cased portal name, so a
            // portal named "Main" gives "skyline:main". The portal must exist, because a missing
            // one leaves portalName null and ToLower then throws NullReferenceException.
            var applicationName = "skyline:" + portalName.ToLower();

            return dbContext.Users.Any(u => u.ApplicationName == applicationName && u.ApprovalLevel == 0);
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="portalId"></param>
        /// <param name="dbContext"></param>
        /// <returns></returns>
        public static List<string> GetAllDefaultApproverEmails(Guid portalId, SkylineDbContext dbContext)
        {
            // Uses the same application-name rule as above and the same requirement that the
            // portal exists.
            var portalName = dbContext.Portals.Where(p => p.PortalId == portalId).Select(p => p.PortalName).FirstOrDefault();
            var applicationName = "skyline:" + portalName.ToLower();
            var defaultApprovers = dbContext.Users.Where(u => u.ApplicationName == applicationName && u.ApprovalLevel == 0);
            var emails = new List<string>();
            foreach (var approver in defaultApprovers)
            {
                // Passing true as userIsOnline also updates the user's last-activity time in the
                // membership store. Users the provider doesn't return are skipped.
                var userInformation = Membership.Provider.GetUser(approver.UserName, true);
                if (userInformation != null)
                {
                    emails.Add(userInformation.Email);
                }
            }
            // Returns an empty list, not null, when there are no default approvers.
            return emails;
        }

        #endregion

        #region public static int GetOrdersWithNoApprover(Guid portalId, SkylineDbContext dbContext)
        /// <summary>
        /// Counts the confirmed orders in a portal that still await approval on at least one detail
        /// and whose placing user is not listed in ApproverUsers for that portal.
        /// </summary>
        public static int GetOrdersWithNoApprover(Guid portalId, SkylineDbContext dbContext)
        {
            // This is a deferred query, so each Contains call inside the loop below is run against
            // the database again.
            var approverUsers = dbContext.ApproverUsers.Where(au => au.PortalId == portalId).Select(au => au.UserId);
            // The join yields one row per pending detail, and Distinct folds these back to one row
            // per order.
            var ordersNeedingApproval = (from o in dbContext.Orders
                                         join od in dbContext.OrderDetails
                                                on o.OrderId equals od.OrderId
                                         where o.PortalId == portalId && o.PendingConfirmation == false && od.ApprovalRequired == true && od.Approved == null
                                         select o).Distinct();

            var numOrdersWithoutApprover = 0;
            foreach (var order in ordersNeedingApproval)
            {
                // For example, with pending orders placed by users A, B and C and only A in
                // ApproverUsers, the count is 2.
                if (!approverUsers.Contains(order.UserId))
                {
                    numOrdersWithoutApprover++;
                }
            }
            return numOrdersWithoutApprover;
        }
        #endregion
        #region public static EntityCollection GetOrders(Guid userid)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public static EntityCollection GetOrders(Guid userid)
        {
            // Returns one user's confirmed orders, oldest first.
            EntityCollection orders = new EntityCollection(new OrderEntityFactory());
            SortExpression orderBy = new SortExpression(OrderFields.OrderDate | SortOperator.Ascending);
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(OrderFields.PendingConfirmation == false);
            IPredicateExpression filterBySite = new PredicateExpression();
            filterBySite.Add(OrderFields.UserId == userid);
            // The nested expression holding the user filter is ANDed with the PendingConfirmation
            // filter already in the bucket.
            filter.PredicateExpression.Add(filterBySite);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orders, filter, 0, orderBy);
            }
            return orders;
        }
        #endregion

        #region public static EntityCollection GetOrdersByPortal(Guid portalId, bool includePendingConfirmation)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="portalId"></param>
        /// <param name="includePendingConfirmation"></param>
        /// <returns>
        /// Gets only Orders related to the current portal
        /// </returns>
        public static EntityCollection GetOrdersByPortal(Guid portalId, bool includePendingConfirmation)
        {
            // Returns a portal's orders oldest first, with the user and the documents reached
            // through their order details prefetched.
            EntityCollection orders = new EntityCollection(new OrderEntityFactory());
            SortExpression orderBy = new SortExpression(OrderFields.OrderDate | SortOperator.Ascending);
            IPrefetchPath2 ordersByPortalPrefetch = new PrefetchPath2((int)EntityType.OrderEntity);
            ordersByPortalPrefetch.Add(OrderEntity.PrefetchPathDocumentCollectionViaOrderDetail);
            ordersByPortalPrefetch.Add(OrderEntity.PrefetchPathUser);
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            IPredicateExpression filterByPortal = new PredicateExpression();
            filter.PredicateExpression.Add(filterByPortal);
            filter.PredicateExpression.Add(OrderFields.PortalId == portalId);
            // Pending-confirmation orders are excluded unless the caller asks for them.
            if (!includePendingConfirmation)
            {
                filter.PredicateExpression.Add(OrderFields.PendingConfirmation == false);
            }

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orders, filter, 0, orderBy, ordersByPortalPrefetch);
                // The collection is already filled when it is returned, and the adapter is
                // disposed on leaving the using block.
                return orders;
            }
        }
        #endregion

        #region public static EntityCollection GetAllOrdersAndOrderDetails(bool approvedOnly)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="approvedOnly"></param>
        /// <returns></returns>
        public static EntityCollection GetAllOrdersAndOrderDetails(bool approvedOnly)
        {
            // Returns orders newest first with their details and user prefetched. Unlike
            // GetAllOrders, approvedOnly here tests only ApprovalRequired and ignores
            // AwaitingQuote.
            EntityCollection orders = new EntityCollection(new OrderEntityFactory());
            SortExpression orderBy = new SortExpression(OrderFields.OrderDate | SortOperator.Descending);
            IPrefetchPath2 ordersPrefetch = new PrefetchPath2((int)EntityType.OrderEntity);
            ordersPrefetch.Add(OrderEntity.PrefetchPathOrderDetail);
            ordersPrefetch.Add(OrderEntity.PrefetchPathUser);
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            IPredicateExpression filterBySite = new PredicateExpression();
            if (approvedOnly)
            {
                filterBySite.Add(OrderFields.ApprovalRequired == false);
            }
            filter.PredicateExpression.Add(filterBySite);
            filter.PredicateExpression.Add(OrderFields.PendingConfirmation == false);

            using (DataAccessAdapter da = new DataAccessAdapter())
            {
                da.FetchEntityCollection(orders, filter, 0, orderBy, ordersPrefetch);
                return orders;
            }
        }
        #endregion

        #region public static EntityCollection GetOrdersAndOrderDetailsByWebsite(Guid websiteId, bool approvedOnly)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="websiteId"></param>
        /// <returns></returns>
        public static EntityCollection GetOrdersAndOrderDetailsByWebsite(Guid websiteId, bool approvedOnly)
        {
            // Returns a website's confirmed orders with their details and documents prefetched, in
            // no defined order.
            EntityCollection orders = new EntityCollection(new OrderEntityFactory());
            IPrefetchPath2 ordersPrefetch = new PrefetchPath2((int)EntityType.OrderEntity);
            ordersPrefetch.Add(OrderEntity.PrefetchPathOrderDetail);
            ordersPrefetch.Add(OrderEntity.PrefetchPathDocumentCollectionViaOrderDetail);

            IRelationPredicateBucket filter = new RelationPredicateBucket();
            // The Website field is reached through the order's portal.
            filter.Relations.Add(OrderEntity.Relations.PortalEntityUsingPortalId);
            filter.Relations.Add(PortalEntity.Relations.WebsiteEntityUsingPortalId);
            IPredicateExpression filterBySite = new PredicateExpression();
            filterBySite.Add(WebsiteFields.WebsiteId == websiteId);
            filter.PredicateExpression.Add(filterBySite);
            filter.PredicateExpression.Add(OrderFields.PendingConfirmation == false);
            // With approvedOnly set, only orders that no longer require approval are kept.
            if (approvedOnly)
            {
                IPredicateExpression approvedFilter = new PredicateExpression();
                approvedFilter.Add(OrderFields.ApprovalRequired == false);
                filter.PredicateExpression.Add(approvedFilter);
                filter.PredicateExpression.Add(approvedFilter);
            }

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orders, filter, 0, null, ordersPrefetch);
            }
            return orders;
        }
        #endregion

        #region public static EntityCollection GetOrdersAndOrderDetailsByPortal(Guid portalId, bool approvedOnly)
        /// <summary>
        /// Get all orders and order details relating to the specified portal
        /// </summary>
        /// <param name="portalId"></param>
        /// <returns></returns>
        public static EntityCollection GetOrdersAndOrderDetailsByPortal(Guid portalId, bool approvedOnly)
        {
            // Returns a portal's confirmed orders with details and documents prefetched, in no
            // defined order. No joins are needed, because every filter field is on Order.
            EntityCollection orders = new EntityCollection(new OrderEntityFactory());
            IPrefetchPath2 ordersPrefetch = new PrefetchPath2((int)EntityType.OrderEntity);
            ordersPrefetch.Add(OrderEntity.PrefetchPathOrderDetail);
            ordersPrefetch.Add(OrderEntity.PrefetchPathDocumentCollectionViaOrderDetail);

            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(OrderFields.PortalId == portalId);
            filter.PredicateExpression.Add(OrderFields.PendingConfirmation == false);
            if (approvedOnly)
            {
                filter.PredicateExpression.Add(OrderFields.ApprovalRequired == false);
            }

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orders, filter, 0, null, ordersPrefetch);
            }
            return orders;
        }
        #endregion
              
        #region public static EntityCollection GetAllOrderDetailsWithStatusesByPortalForUpdate(Guid portalId) (!)
        /// <summary>
        /// Used to update portals to their new environments
        /// </summary>
        /// <param name="portalId"></param>
        /// <returns></returns>
        public static EntityCollection GetAllOrderDetailsWithStatusesByPortalForUpdate(Guid portalId)
        {
            // Returns every detail of the portal's orders, including those still pending
            // confirmation, with each detail's status prefetched.
            EntityCollection orderDetails = new EntityCollection(new OrderDetailEntityFactory());
            IPrefetchPath2 detailsWithStatusPrefetch = new PrefetchPath2((int)EntityType.OrderDetailEntity);
            detailsWithStatusPrefetch.Add(OrderDetailEntity.PrefetchPathOrderDetailStatus);

            RelationPredicateBucket filter = new RelationPredicateBucket();
            // The order join is needed because PortalId is an Order field.
            filter.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
            filter.PredicateExpression.Add(OrderFields.PortalId == portalId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orderDetails, filter, 0, null, detailsWithStatusPrefetch);
            }
            return orderDetails;
        }
        #endregion

        #region GetOrder
        public static Order GetOrder(Guid orderId, SkylineDbContext dbContext)
        {
            // Returns null when no order has this id.
            var order = dbContext.Orders.Where(o => o.OrderId == orderId).FirstOrDefault();
            return order;
        }
        #endregion

        #region SetCompletedValue
        public static void SetCompletedValue(Guid orderId, SkylineDbContext dbContext)
        {
            // The order must exist; if GetOrder returns null, the next line throws
            // NullReferenceException.
            var order = GetOrder(orderId, dbContext);
            var portalId = order.PortalId;

            order.OrderComplete = true;
            // The completion date is stored in the portal's local time, not the server's clock.
            order.CompletedDate = DocumentManager.LocalDateTime(portalId, dbContext);
            dbContext.SaveChanges();
        }
        #endregion

        #region public static int GetNumberOfOrderDetailItems(Guid orderId)
        /// <summary>
        /// Counts the details by fetching every matching entity in full and reading Count.
        /// </summary>
        public static int GetNumberOfOrderDetailItems(Guid orderId)
        {
            EntityCollection orderDetails = new EntityCollection(new OrderDetailEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(OrderDetailFields.OrderId == orderId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orderDetails, filter);
            }
            return orderDetails.Count;
        }
        #endregion

        #region public static OrderDetailEntity GetOrderDetail(Guid orderDetailId)
        public static OrderDetailEntity GetOrderDetail(Guid orderDetailId)
        {
            // Constructing the entity with its key lets FetchEntity load it by primary key,
            // prefetching its Document in the same call.
            OrderDetailEntity orderDetail = new OrderDetailEntity(orderDetailId);
            IPrefetchPath2 docPrefetch = new PrefetchPath2((int)EntityType.OrderDetailEntity);
            docPrefetch.Add(OrderDetailEntity.PrefetchPathDocument);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(orderDetail, docPrefetch);
            }
            return orderDetail;
        }
        #endregion

        #region public static OrderDetailEntity GetOrderDetailDocument(Guid orderDetailId)
        public static OrderDetailEntity GetOrderDetailDocument(Guid orderDetailId)
        {
            // Identical to GetOrderDetail: it loads the detail by key with its Document
            // prefetched.
            OrderDetailEntity orderDetail = new OrderDetailEntity(orderDetailId);
            IPrefetchPath2 docPrefetch = new PrefetchPath2((int)EntityType.OrderDetailEntity);
            docPrefetch.Add(OrderDetailEntity.PrefetchPathDocument);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(orderDetail, docPrefetch);
            }
            return orderDetail;
        }
        #endregion
       
        #region public static EntityCollection GetOrderDetailsForQuote(Guid orderId)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public static EntityCollection GetOrderDetailsForQuote(Guid orderId)
        {
            // Returns the details of one confirmed order with their document, product and order
            // prefetched. The joins to order, user, product and document run in the query, while
            // the prefetch loads only document, product and order.
            var orderDetailFilter = new RelationPredicateBucket();
            orderDetailFilter.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
            orderDetailFilter.Relations.Add(OrderEntity.Relations.UserEntityUsingUserId);
            orderDetailFilter.Relations.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId);
            orderDetailFilter.Relations.Add(OrderDetailEntity.Relations.DocumentEntityUsingDocumentId, JoinHint.Right);
            orderDetailFilter.PredicateExpression.Add(OrderFields.PendingConfirmation == false);

            EntityCollection orderDetails = new EntityCollection(new OrderDetailEntityFactory());
            PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.OrderDetailEntity);
            prefetch.Add(OrderDetailEntity.PrefetchPathDocument);
            prefetch.Add(OrderDetailEntity.PrefetchPathProduct);
            prefetch.Add(OrderDetailEntity.PrefetchPathOrder);
            // The order-id predicate is added after the prefetch is built and is ANDed with the
            // PendingConfirmation filter above.
            orderDetailFilter.PredicateExpression.AddWithAnd(OrderFields.OrderId == orderId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orderDetails, orderDetailFilter, 0, null, prefetch);
            }
            return orderDetails;
        }
        #endregion

        #region public static EntityCollection GetOrderDetailsWithoutOrderId()
        /// <summary>
        /// Obtain all OrderDetails that have a Document and a confirmed Order.
        /// </summary>
        /// <param name="configuration"></param>
        /// <returns></returns>
        public static EntityCollection GetOrderDetailsWithoutOrderId(ConfigManager configuration)
        {
            // The document join has no join hint, so it stays an inner join and only details that
            // have a document are returned. Each must also belong to a confirmed order.
            EntityCollection orderDetails = new EntityCollection(new OrderDetailEntityFactory());
            
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
            filter.Relations.Add(OrderDetailEntity.Relations.DocumentEntityUsingDocumentId);
            filter.PredicateExpression.Add(OrderFields.PendingConfirmation == false);

            IPrefetchPath2 orderDetailsPrefetch = new PrefetchPath2((int)EntityType.OrderDetailEntity);
            orderDetailsPrefetch.Add(OrderDetailEntity.PrefetchPathOrder);
            orderDetailsPrefetch.Add(OrderDetailEntity.PrefetchPathDocument);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orderDetails, filter, orderDetailsPrefetch);
            }
            return orderDetails;
        }
        #endregion

        #region public static EntityCollection GetOrderDetailsWithoutXml(Guid orderId)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public static EntityCollection GetOrderDetailsWithoutXml(Guid orderId)
        {
            // Leaves the ProductXml column out of the SELECT, so that field stays unloaded on
            // every returned entity.
            ExcludeIncludeFieldsList excludeIncludeFied = new ExcludeIncludeFieldsList();
            excludeIncludeFied.Add(OrderDetailFields.ProductXml);
            
            EntityCollection orders = new EntityCollection(new OrderDetailEntityFactory());
            // Details come back ordered by DocumentId, ascending.
            SortExpression orderBy = new SortExpression(OrderDetailFields.DocumentId | SortOperator.Ascending);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                RelationPredicateBucket filter = new RelationPredicateBucket();
                filter.PredicateExpression.Add(OrderDetailFields.OrderId == orderId);
                adapter.FetchEntityCollection(orders, filter, 0, orderBy, null, excludeIncludeFied);
                return orders;
            }
        }

        #endregion
       
        #region public static void DeleteOrderDetail(Guid orderDetailId)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="orderDetailId"></param>
        public static void DeleteOrderDetail(Guid orderDetailId)
        {
            // Deletes a detail together with its quote and tracking rows. If that leaves the order
            // with no details, it deletes the order's tracking rows and the order as well.
            DataAccessAdapter adapter = new DataAccessAdapter();

            // cascade delete prices and trackings related to this order detail
            PricingManager.DeleteQuote(orderDetailId);
            // The quote and tracking rows are removed before the detail that they refer to.
            TrackingManager.DeleteAllTrackingInfoForOrderDetail(orderDetailId);
            OrderDetailEntity orderDetail = new OrderDetailEntity(orderDetailId);
            adapter.FetchEntity(orderDetail);
            Guid orderId = orderDetail.OrderId; // Need to do this before the delete to get FK.
            // The detail row is removed before the count below, so that count reflects whether any
            // siblings remain.
            adapter.DeleteEntity(orderDetail);

            // Remove the order/orderdetails.
            // Check if this is the last Order Detail for this Order.
            if (GetNumberOfOrderDetailItems(orderId) == 0)
            {
                // delete the Tracking Info
                TrackingManager.DeleteAllTrackingInfoForOrder(orderId);
                // Delete it.
                DeleteOrder(orderId);
            }
        }

        #endregion

        #region public static void SetOrderStatusDeleted(Guid orderDetailId, Guid portalId, SkylineDbContext context)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="orderDetailId"></param>
        public static void SetOrderStatusDeleted(Guid orderDetailId, Guid portalId, SkylineDbContext context)
        {
            // Moves a detail to the portal's status flagged Deleted instead of removing the row.
            var orderDetail = context.OrderDetails.FirstOrDefault(od => od.OrderDetailId == orderDetailId);
            // Takes the first status of the portal with Deleted set. When the portal has none,
            // FirstOrDefault gives Guid.Empty and the detail is left alone.
            var deletedOrderDetailStatusId = context.OrderDetailStatus.Where(ods => ods.PortalId == portalId && ods.Deleted == true).Select(ods => ods.OrderDetailStatusId).FirstOrDefault();
            if (deletedOrderDetailStatusId != Guid.Empty)
            {
                // Any exception, including a NullReferenceException when the detail doesn't exist
                // and a failure in SaveChanges, is swallowed, leaving the status unchanged.
                try
                {
                    orderDetail.OrderDetailStatusId = deletedOrderDetailStatusId;
                    context.SaveChanges();
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region public static void DeleteOrder(Guid orderId)
        /// <summary>
        /// 
        /// </summary>
        /// <param name="orderId"></param>
        public static void DeleteOrder(Guid orderId)
        {
            // Deletes an order after its tracking rows and details. The details are loaded through
            // the prefetch, so the loop knows which ones to remove.
            DataAccessAdapter adapter = new DataAccessAdapter();
            OrderEntity order = new OrderEntity(orderId);
            IPrefetchPath2 orderPrefetch = new PrefetchPath2((int)EntityType.OrderEntity);
            orderPrefetch.Add(OrderEntity.PrefetchPathOrderDetail);
            adapter.FetchEntity(order, orderPrefetch);

            // cascade delete the tracking info
            TrackingManager.DeleteAllTrackingInfoForOrder(orderId);

            // cascade delete the orderdetails
            foreach (OrderDetailEntity orderDetail in order.OrderDetail)
            {
                // Each detail goes through DeleteOrderDetail, so its quote and tracking rows are
                // removed as well.
                DeleteOrderDetail(orderDetail.OrderDetailId);
            }

            // The order row is deleted last, after the rows that reference it.
            adapter.DeleteEntity(order);
        }
        #endregion

        #region public static void DeletePortalOrders(Guid portalId)
        /// <summary>
        /// Removes all orders for a specified Portal.
        /// </summary>
        /// <param name="portalId"></param>
        public static void DeletePortalOrders(Guid portalId)
        {
            // Fetches every order of the portal, pending confirmation or not, and deletes each one
            // with its details, quotes and tracking rows through DeleteOrder.
            EntityCollection orderCollection = new EntityCollection(new OrderEntityFactory());
            IPredicateExpression orderFilter = new PredicateExpression();
            orderFilter.Add(OrderFields.PortalId == portalId);
            RelationPredicateBucket orderBucket = new RelationPredicateBucket();
            orderBucket.PredicateExpression.Add(orderFilter);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // fetch the collection
                adapter.FetchEntityCollection(orderCollection, orderBucket);
                foreach (OrderEntity order in orderCollection)
                {
                    DeleteOrder(order.OrderId);
                }
            }
        }

        #endregion

        #region public static bool Approve(SkylineDbContext dbContext, Guid orderDetailId, Guid userId, Guid approverId, string secondLevelApproversCsv, string notes, Guid userPortalId, string approvalEmail, string emailSubject)
        /// <summary>
        /// Records an approval by passing true for approved to Approval.
        /// </summary>
        public static bool Approve(SkylineDbContext dbContext, Guid orderDetailId, Guid userId, Guid approverId, string secondLevelApproversCsv, string notes, Guid userPortalId, string approvalEmail, string emailSubject)
        {
            return Approval(dbContext, orderDetailId, userId, approverId, secondLevelApproversCsv, true, notes, userPortalId, approvalEmail, emailSubject);
        }
        #endregion

        #region public static bool Reject(SkylineDbContext dbContext, Guid orderDetailId, Guid userId, Guid approverId, string secondLevelApproversCsv, string notes, Guid userPortalId, string rejectionEmail, string emailSubject)
        /// <summary>
        /// Records a rejection by passing false for approved to Approval. The rejection text
        /// travels in the same email parameter slot.
        /// </summary>
        public static bool Reject(SkylineDbContext dbContext, Guid orderDetailId, Guid userId, Guid approverId, string secondLevelApproversCsv, string notes, Guid userPortalId, string rejectionEmail, string emailSubject)
        {
            return Approval(dbContext, orderDetailId, userId, approverId, secondLevelApproversCsv, false, notes, userPortalId, rejectionEmail, emailSubject);
        }
        #endregion

        #region private static bool Approval(SkylineDbContext dbContext, Guid orderDetailId, Guid userId, Guid approverId, string secondLevelApproversCsv, bool approved, string notes, Guid portalId, string approvalEmail, string emailSubject)
        /// <summary>
        /// Records a first-level decision and then emails the user who placed the order. Whether
        /// fields are written, and whether that email goes out, depends on the portal's configured
        /// number of approval levels and on the approver's own level. Returns true only when the
        /// user email was sent.
        /// </summary>
        private static bool Approval(SkylineDbContext dbContext, Guid orderDetailId, Guid userId, Guid approverId, string secondLevelApproversCsv, bool approved, string notes, Guid portalId, string approvalEmail, string emailSubject)
        {
            var sendUserEmail = true;
            var status = approved ? "Approved" : "Rejected";
            // The approver must exist, because approver.UserName is read when the notes are built.
            var approver = dbContext.Users.Where(u => u.UserId == approverId).FirstOrDefault();

            // A portal without the setting behaves as single-level approval.
            var levelsOfApproval = ConfigHelper.GetConfigString("Approvers.ApprovalLevel", portalId, dbContext) ?? "1";
            var orderDetail = dbContext.OrderDetails.FirstOrDefault(od => od.OrderDetailId == orderDetailId);
            var dateTime = DocumentManager.LocalDateTime(portalId, dbContext);

            // With a single level, the decision is final: ApprovalRequired is cleared whether the
            // item was approved or rejected.
            if (levelsOfApproval == "1")
            {
                orderDetail.ApprovalDateTime1 = dateTime;
                orderDetail.Approver1 = approverId;
                orderDetail.Approved = approved;
                // The stored notes take the form "Approved <date> by <username>. Notes: <notes>",
                // and replace any notes the detail held before.
                notes = status + " " + dateTime.ToString("f") + " by " + approver.UserName + ". Notes: " + notes;
                orderDetail.ApprovalNotes = notes;
                orderDetail.ApprovalRequired = false;
                dbContext.SaveChanges();
            }

            if (levelsOfApproval == "2")
            {
                // In two-level mode, only approvers whose level isn't 2 record a level-one
                // decision here. When a level-2 approver comes through this method, no field is
                // written and only the user email below can go out.
                if (approver.ApprovalLevel != 2)
                {
                    orderDetail.ApprovalDateTime1 = dateTime;
                    orderDetail.Approver1 = approverId;
                    orderDetail.Approved = approved;
                    notes = status + " " + dateTime.ToString("f") + " by " + approver.UserName + ". Level 1 Notes: " + notes;
                    orderDetail.ApprovalNotes = notes;
                    // Setting ApprovalRequired to approved keeps an approved item pending for
                    // level two, while a rejected item is closed at once.
                    orderDetail.ApprovalRequired = approved;
                    // don't forget to save the Level 1db changes
                    dbContext.SaveChanges();
                    if (approved && !string.IsNullOrEmpty(secondLevelApproversCsv))
                    {
                        // The CSV holds user ids, not addresses. Each entry that parses as a Guid
                        // is resolved to its user's email, and any other entry is skipped.
                        var emails = secondLevelApproversCsv.Split(',');
                        foreach (var email in emails)
                        {
                            if (Guid.TryParse(email, out Guid result))
                            {
                                var approverEmail = UserManager.Get(result).Email;

                                if (!string.IsNullOrEmpty(approverEmail))
                                {
                                    // The level-two approvers receive approvalEmail before the
                                    // template is applied further down, and the status message is
                                    // discarded.
                                    Email.SendEmail(dbContext, approverEmail, emailSubject, approvalEmail, portalId, out string statusMessage);
                                }
                            }
                        }
                    }
                    // In two-level mode the order's user isn't emailed at level one, whether the
                    // item was approved or rejected.
                    sendUserEmail = false; // delay email. 
                }
            }
            // This point is reached for every configuration value. For values other than "1" or
            // "2", no decision was written above, but the user email is still sent.
            var user = UserManager.Get(userId);
            ConfigManager config = new ConfigManager(portalId);
            config.updateproperties();

            string toEmail = user.Email;
            // The template is applied only to the email sent to the order's user.
            approvalEmail = EmailTemplateManager.ApplyTemplateToEmail(portalId, approvalEmail);
            // SendEmail is called only when the user has an address and sending wasn't deferred,
            // because of short-circuit evaluation. A false result can therefore mean a saved
            // decision with no email, as well as a failed send.
            return (!string.IsNullOrEmpty(toEmail) && sendUserEmail &&
                     Email.SendEmail(dbContext, toEmail, emailSubject, approvalEmail, portalId, out string statusMsg));
        }


        public static Zalrivex.Skyline.DatabaseLayer.HelperClasses.ArchivedOrderFields GetArchivedJobs(Guid portal)
        {
            return null;
        }

        #endregion
        #region public static bool Level2Approve(SkylineDbContext dbContext, Guid orderDetailId, Guid userId, Guid approverId, bool approved, string notes, Guid portalId, string approvalEmail, string emailSubject)
        /// <summary>
        /// Records the level-two decision, which is final. It clears ApprovalRequired, appends
        /// level-two notes to the level-one text and emails the user who placed the order.
        /// </summary>
        public static bool Level2Approve(SkylineDbContext dbContext, Guid orderDetailId, Guid userId, Guid approverId, bool approved, string notes, Guid portalId, string approvalEmail, string emailSubject)
        {
            var status = approved ? "Approved" : "Rejected";
            // The approver must exist when the detail does, because approver.UserName is read to
            // build the notes.
            var approver = dbContext.Users.Where(u => u.UserId == approverId).FirstOrDefault();
            var l2List = dbContext.ApproverL2Orders.Where(al2o => al2o.OrderDetailId == orderDetailId);
            // Removing the ApproverL2Orders rows makes JobIsStillValid return false for level-two
            // approvers afterwards. The removal is committed by the SaveChanges below.
            dbContext.Delete(l2List);
            var orderDetail = dbContext.OrderDetails.Where(od => od.OrderDetailId == orderDetailId).FirstOrDefault();
            if (orderDetail != null)
            {
                var dateTime = DocumentManager.LocalDateTime(portalId, dbContext);
                // The level-one notes are kept and extended rather than replaced.
                var notesLevelOne = orderDetail.ApprovalNotes;
                orderDetail.Approved = approved;
                orderDetail.ApprovalDateTime2 = dateTime;
                orderDetail.Approver2 = approverId;
                orderDetail.ApprovalRequired = false;
                // Appends " | Level 2: <status> <date> by <username>. Level 2 notes: <notes>" to
                // the existing level-one text.
                notes = notesLevelOne + " | Level 2: " + status + " " + dateTime.ToString("f") + " by " + approver.UserName + ". Level 2 notes: " + notes;
                orderDetail.ApprovalNotes = notes;
            }
            // One SaveChanges commits the deletion of the pending rows and the detail update
            // together. It also runs when the detail is missing, in which case only the deletion
            // is written.
            dbContext.SaveChanges();

            var user = UserManager.Get(userId);
            ConfigManager config = new ConfigManager(portalId);
            config.updateproperties();
            string toEmail = user.Email;
            approvalEmail = EmailTemplateManager.ApplyTemplateToEmail(portalId, approvalEmail);
            // The email goes out whenever the user has an address, and the result is true only if
            // it was sent.
            return (!string.IsNullOrEmpty(toEmail) && Email.SendEmail(dbContext, toEmail, emailSubject, approvalEmail, portalId, out string statusMsg));
        }
        #endregion

    }
}
