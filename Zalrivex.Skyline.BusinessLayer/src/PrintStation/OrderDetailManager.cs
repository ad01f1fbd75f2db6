/*
 * Builds the print-station job lists of order lines and moves those lines through print-station
 * assignment, status changes and completion. The list queries assemble a relation bucket of joins
 * and predicates, combine the shared predicate builders at the end of the class with order-level
 * checks, and fetch order details with their document, order and order user, status and product
 * prefetched, leaving the ProductXml columns out. The portal-based queries first collect portal
 * ids from PrintstationManager and return an empty collection when there are none. Writes use
 * either an LLBLGen adapter (fetch the entity, change fields, save) or a SkylineDbContext supplied
 * by the caller. A status change to the portal's complete status can clear a hidden document and
 * mark the whole order complete.
 */
using System;
using System.Linq;
using System.Web.ApplicationServices;
using System.IO;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityLayer.Configuration;
using Zalrivex.Skyline.SqlServerDataLayer;

namespace Zalrivex.Skyline.BusinessLayer.PrintStation
{
    /// <summary>
    /// Every member is static and each call opens its own adapter or works on the caller's context,
    /// so no state is shared between calls.
    /// </summary>
    public class OrderDetailManager
    {
        /// <summary>
        /// Returns every visible print-station job whose order belongs to a portal listed for staff
        /// or for print stations in the given data set, with no row limit and no assignment filter.
        /// </summary>
        public static EntityCollection GetAllPortalJobs(System.Data.DataSet portals)
        {
            EntityCollection orders = new EntityCollection(new Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory());
            // Field-exclusion lists used on the prefetch paths below: excl keeps the Document's
            // ProductXml out and excl2 keeps the Product's out.
            var excl =
                        new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                        {
                            DocumentFields.ProductXml,
                        };
            var excl2 =
                       new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                       {
                           ProductFields.ProductXml
                       };
            var excl3 =
                       new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                       {
                           OrderDetailFields.ProductXml
                       };

            // Both portal sets are looked up from the same data set, and their ids are merged into
            // one OR filter below.
            EntityCollection staffPortals = PrintstationManager.GetStaffPortalsByPortalId(portals);
            EntityCollection printStationPortals = PrintstationManager.GetPrintStationPortalsByPortalId(portals);
            // With no portals there is nothing to match, so an empty collection is returned
            // without a database round trip.
            if (staffPortals.Count == 0 && printStationPortals.Count == 0)
            {
                return orders;
            }
            else
            {
                RelationPredicateBucket bucket = new RelationPredicateBucket();
                var quoteFilter = QuoteNotRequiredFilter();
                var approvalFilter = ApprovalNotRequiredFilter();
                PredicateExpression portalFilter = new PredicateExpression();

                // Each staff portal and print-station portal id is added with OR, so an order in
                // any of them qualifies; an id present in both lists just repeats a condition and
                // changes nothing.
                foreach (var staffPortalObject in staffPortals)
                {
                    var staffPortal = (PrintStationStaffPortalEntity)staffPortalObject;
                    portalFilter.AddWithOr(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId == staffPortal.PortalId);
                }
                foreach (var printStationPortalObject in printStationPortals)
                {
                    var printStationPortal = (PrintStationPortalEntity)printStationPortalObject;
                    portalFilter.AddWithOr(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId == printStationPortal.PortalId);
                }

                // Order, status and portal are inner joins, so a detail needs all three to appear;
                // product and price quote are left joins, so details without a product or without
                // a quote still come back with null columns there.
                bucket.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
                bucket.Relations.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.Left);
                bucket.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
                bucket.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.Left);
                // Joins Portal to Order so the PortalFields.PortalId conditions in portalFilter
                // can be evaluated.
                bucket.Relations.Add(PortalEntity.Relations.OrderEntityUsingPortalId);

                // Each filter is a nested predicate expression, so its internal ORs stay grouped
                // and cannot combine with the surrounding ANDs. The result is approval OK AND
                // quote OK AND status shown AND (any listed portal) AND not pending confirmation
                // AND not awaiting payment.
                bucket.PredicateExpression.AddWithAnd(approvalFilter);
                bucket.PredicateExpression.AddWithAnd(quoteFilter);
                bucket.PredicateExpression.Add(OrderDetailStatusFields.ShowPrintStation == true);
                bucket.PredicateExpression.AddWithAnd(portalFilter);
                bucket.PredicateExpression.Add(OrderFields.PendingConfirmation == false);
                bucket.PredicateExpression.Add(OrderFields.AwaitingPayment == false);

                // The prefetch path loads related entities in separate queries after the main
                // fetch, so none of these entities adds to the joins or filters above.
                var prefetch = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.OrderDetailEntity);
                prefetch.Add(OrderDetailEntity.PrefetchPathDocument, excl);
                // The order's user is loaded as a sub-path of the order, one level below the
                // detail.
                prefetch.Add(OrderDetailEntity.PrefetchPathOrder).SubPath.Add(OrderEntity.PrefetchPathUser);
                prefetch.Add(OrderDetailEntity.PrefetchPathOrderDetailStatus);
                prefetch.Add(OrderDetailEntity.PrefetchPathProduct, excl2);
                
                
                using (Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter dao = new Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter())
                {
                    // A row limit of 0 means the adapter returns all matching details; the last
                    // argument keeps OrderDetail.ProductXml out of the main select.
                    dao.FetchEntityCollection(orders, bucket, 0, null, prefetch, ProductXmlExcludedFieldsList());
                }
                return orders;
            }
        }
        /// <summary>
        /// Returns up to count visible jobs filtered by assignment to printstationid, with no
        /// portal restriction.
        /// </summary>
        public static EntityCollection GetOrdersByPrintStation(int count, Guid printstationid, bool assigned, bool unassigned, ConfigManager configuration)
        {
            EntityCollection orders = new EntityCollection(new Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory());
            var excl =
                        new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                        {
                            DocumentFields.ProductXml,
                        };
            var excl2 =
                       new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                       {
                           ProductFields.ProductXml
                       };
            var excl3 =
                       new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                       {
                           OrderDetailFields.ProductXml
                       };
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            // The assigned and unassigned flags select one of four predicate shapes in
            // AssignedFilter.
            var assignedFilter = AssignedFilter(assigned, unassigned, printstationid);
            var quoteFilter = QuoteNotRequiredFilter();
            var approvalFilter = ApprovalNotRequiredFilter();

            bucket.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
            bucket.Relations.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.Left);
            bucket.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            bucket.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.Left);

            // The assignment predicate comes first, and the approval and quote groups follow it
            // joined with AND.
            bucket.PredicateExpression.Add(assignedFilter);
            bucket.PredicateExpression.AddWithAnd(approvalFilter);
            bucket.PredicateExpression.AddWithAnd(quoteFilter);

            bucket.PredicateExpression.Add(OrderDetailStatusFields.ShowPrintStation == true);
            bucket.PredicateExpression.Add(OrderFields.PendingConfirmation == false);
            bucket.PredicateExpression.Add(OrderFields.AwaitingPayment == false);

            var prefetch = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.OrderDetailEntity);
            prefetch.Add(OrderDetailEntity.PrefetchPathDocument, excl);
            prefetch.Add(OrderDetailEntity.PrefetchPathOrder).SubPath.Add(OrderEntity.PrefetchPathUser);
            prefetch.Add(OrderDetailEntity.PrefetchPathOrderDetailStatus);
            prefetch.Add(OrderDetailEntity.PrefetchPathProduct, excl2);

            using (Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter dao = new Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter())
            {
                // count caps the number of details returned; 0 returns all of them.
                dao.FetchEntityCollection(orders, bucket, count, null, prefetch, ProductXmlExcludedFieldsList());
            }
            return orders;
        }

        /// <summary>
        /// Returns up to count visible jobs across all portals. When unassigned is false, only
        /// details with some print station set are included.
        /// </summary>
        public static EntityCollection GetOrders(int count, bool unassigned, ConfigManager configuration)
        {
            var excl =
                        new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                        {
                            DocumentFields.ProductXml,
                        };
            var excl2 =
                       new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                       {
                           ProductFields.ProductXml
                       };
            var excl3 =
                       new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                       {
                           OrderDetailFields.ProductXml
                       };
            EntityCollection orders = new EntityCollection(new Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory());
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            var quoteFilter = QuoteNotRequiredFilter();
            var approvalFilter = ApprovalNotRequiredFilter();

            bucket.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
            // This product join carries no Left hint, unlike the other queries in this class.
            bucket.Relations.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId);
            bucket.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            bucket.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.Left);

            bucket.PredicateExpression.Add(OrderFields.PendingConfirmation == false);
            bucket.PredicateExpression.Add(OrderFields.AwaitingPayment == false);

            // When unassigned is true no print-station condition is added at all, so assigned and
            // unassigned details both qualify.
            if (!unassigned)
            {
                bucket.PredicateExpression.Add(OrderDetailFields.PrintstationId != System.DBNull.Value);
            }

            bucket.PredicateExpression.AddWithAnd(approvalFilter);
            bucket.PredicateExpression.AddWithAnd(quoteFilter);
            bucket.PredicateExpression.Add(OrderDetailStatusFields.ShowPrintStation == true);

            var prefetch = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.OrderDetailEntity);
            prefetch.Add(OrderDetailEntity.PrefetchPathDocument, excl);
            prefetch.Add(OrderDetailEntity.PrefetchPathOrder).SubPath.Add(OrderEntity.PrefetchPathUser);
            prefetch.Add(OrderDetailEntity.PrefetchPathOrderDetailStatus);
            prefetch.Add(OrderDetailEntity.PrefetchPathProduct, excl2);

            using (Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter dao = new Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter())
            {
                // excl3 holds the same single field as ProductXmlExcludedFieldsList, so the main
                // select leaves out the same column as the other queries.
                dao.FetchEntityCollection(orders, bucket, count, null, prefetch, excl3);
            }
            return orders;
        }

        /// <summary>
        /// Combines the portal restriction, built from the current user's staff portals and the
        /// station's own portals, with the assignment predicate for printstationid.
        /// </summary>
        public static EntityCollection GetAssignedOrdersByPrintStation(int count, Guid printstationid, bool assigned, bool unassigned, ConfigManager configuration, Guid currentUserVal)
        {
            var excl =
                        new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                        {
                            DocumentFields.ProductXml,
                        };
            var excl2 =
                       new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                       {
                           ProductFields.ProductXml
                       };
            var excl3 =
                       new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                       {
                           OrderDetailFields.ProductXml
                       };

            // The staff portals are keyed on the user and the station portals on the print
            // station, so either one alone is enough to run the query.
            EntityCollection staffPortals = PrintstationManager.GetStaffPortals(currentUserVal);
            EntityCollection printStationPortals = PrintstationManager.GetPrintStationPortals(printstationid);
            EntityCollection orders = new EntityCollection(new Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory());
            // Returns early when the user and the station have no portals between them, so the
            // portal filter below always holds at least one id.
            if (staffPortals.Count == 0 && printStationPortals.Count == 0)
            {
                return orders;
            }
            else
            {
                RelationPredicateBucket bucket = new RelationPredicateBucket();
                var assignedFilter = AssignedFilter(assigned, unassigned, printstationid);
                var quoteFilter = QuoteNotRequiredFilter();
                var approvalFilter = ApprovalNotRequiredFilter();
                PredicateExpression portalFilter = new PredicateExpression();

                foreach (var staffPortalObject in staffPortals)
                {
                    var staffPortal = (PrintStationStaffPortalEntity)staffPortalObject;
                    portalFilter.AddWithOr(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId == staffPortal.PortalId);
                }
                foreach (var printStationPortalObject in printStationPortals)
                {
                    var printStationPortal = (PrintStationPortalEntity)printStationPortalObject;
                    portalFilter.AddWithOr(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId == printStationPortal.PortalId);
                }

                bucket.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
                bucket.Relations.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.Left);
                bucket.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
                bucket.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.Left);
                bucket.Relations.Add(PortalEntity.Relations.OrderEntityUsingPortalId);

                // The assignment predicate comes first, then the approval, quote, visibility,
                // portal and order-state conditions are all joined with AND.
                bucket.PredicateExpression.Add(assignedFilter);
                bucket.PredicateExpression.AddWithAnd(approvalFilter);
                bucket.PredicateExpression.AddWithAnd(quoteFilter);

                bucket.PredicateExpression.Add(OrderDetailStatusFields.ShowPrintStation == true);
                // Added as a nested expression so the ORed portal ids stay in one parenthesised
                // group.
                bucket.PredicateExpression.AddWithAnd(portalFilter);

                bucket.PredicateExpression.Add(OrderFields.PendingConfirmation == false);
                bucket.PredicateExpression.Add(OrderFields.AwaitingPayment == false);

                var prefetch = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.OrderDetailEntity);
                prefetch.Add(OrderDetailEntity.PrefetchPathDocument, excl);
                prefetch.Add(OrderDetailEntity.PrefetchPathOrder).SubPath.Add(OrderEntity.PrefetchPathUser);
                prefetch.Add(OrderDetailEntity.PrefetchPathOrderDetailStatus);
                prefetch.Add(OrderDetailEntity.PrefetchPathProduct, excl2);

                using (Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter dao = new Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter())
                {
                    dao.FetchEntityCollection(orders, bucket, count, null, prefetch, ProductXmlExcludedFieldsList());
                }
                return orders;
            }
        }

        /// <summary>
        /// Portal-restricted variant of GetOrders: printstationid is used only to find portals.
        /// When unassigned is false, a detail assigned to any station qualifies, not only this one.
        /// </summary>
        public static EntityCollection GetAssignedOrders(int count, bool unassigned, ConfigManager configuration, Guid currentUserVal, Guid printstationid)
        {
            var excl =
                        new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                        {
                            DocumentFields.ProductXml,
                        };
            var excl2 =
                       new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                       {
                           ProductFields.ProductXml
                       };
            var excl3 =
                       new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                       {
                           OrderDetailFields.ProductXml
                       };
            // Same portal lookup and early empty return as GetAssignedOrdersByPrintStation.
            EntityCollection staffPortals = PrintstationManager.GetStaffPortals(currentUserVal);
            EntityCollection printStationPortals = PrintstationManager.GetPrintStationPortals(printstationid);
            EntityCollection orders = new EntityCollection(new Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory());
            if (staffPortals.Count == 0 && printStationPortals.Count == 0)
            {
                return orders;
            }
            else
            {
                RelationPredicateBucket bucket = new RelationPredicateBucket();
                var quoteFilter = QuoteNotRequiredFilter();
                var approvalFilter = ApprovalNotRequiredFilter();
                PredicateExpression portalFilter = new PredicateExpression();

                foreach (var staffPortalObject in staffPortals)
                {
                    var staffPortal = (PrintStationStaffPortalEntity)staffPortalObject;
                    portalFilter.AddWithOr(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId == staffPortal.PortalId);
                }
                foreach (var printStationPortalObject in printStationPortals)
                {
                    var printStationPortal = (PrintStationPortalEntity)printStationPortalObject;
                    portalFilter.AddWithOr(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId == printStationPortal.PortalId);
                }

                bucket.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
                bucket.Relations.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId);
                bucket.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
                bucket.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.Left);
                bucket.Relations.Add(PortalEntity.Relations.OrderEntityUsingPortalId);

                // This query has no AssignedFilter; the portal group is the first condition and
                // the order-state checks follow with AND.
                bucket.PredicateExpression.AddWithAnd(portalFilter);
                bucket.PredicateExpression.Add(OrderFields.PendingConfirmation == false);
                bucket.PredicateExpression.Add(OrderFields.AwaitingPayment == false);

                // When unassigned is true this condition is skipped, so both assigned and
                // unassigned details are returned.
                if (!unassigned)
                {
                    bucket.PredicateExpression.Add(OrderDetailFields.PrintstationId != System.DBNull.Value);
                }

                // Add joins the approval group with AND just like AddWithAnd, so it sits alongside
                // the earlier conditions.
                bucket.PredicateExpression.Add(approvalFilter);
                bucket.PredicateExpression.AddWithAnd(quoteFilter);
                bucket.PredicateExpression.Add(OrderDetailStatusFields.ShowPrintStation == true);

                var prefetch = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.OrderDetailEntity);
                prefetch.Add(OrderDetailEntity.PrefetchPathDocument, excl);
                prefetch.Add(OrderDetailEntity.PrefetchPathOrder).SubPath.Add(OrderEntity.PrefetchPathUser);
                prefetch.Add(OrderDetailEntity.PrefetchPathOrderDetailStatus);
                prefetch.Add(OrderDetailEntity.PrefetchPathProduct, excl2);

                using (Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter dao = new Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter())
                {
                    dao.FetchEntityCollection(orders, bucket, count, null, prefetch, ProductXmlExcludedFieldsList());
                }
                return orders;
            }
        }

        /// <summary>
        /// A new list is built on every call, so callers can't change a shared instance. It keeps
        /// the OrderDetail ProductXml column out of fetches.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList ProductXmlExcludedFieldsList()
        {
            return
                        new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList
                        {
                            OrderDetailFields.ProductXml
                        };
        }

        /// <summary>
        /// Reassigns one order detail to another print station; Guid.Empty means remove the
        /// assignment.
        /// </summary>
        public static void MovePrintstation(Guid orderdetailid, Guid newprintstationid)
        {
            var od = new OrderDetailEntity(orderdetailid);
            // Both branches fetch the current row first so that only PrintstationId changes when
            // the entity is saved.
            if (newprintstationid != Guid.Empty)
            {
                using (Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter dao = new Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter())
                {
                    dao.FetchEntity(od);
                    od.PrintstationId = newprintstationid;
                    dao.SaveEntity(od);
                }
            }
            else
            {
                using (Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter dao = new Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter())
                {
                    dao.FetchEntity(od);
                    // A null PrintstationId is what the unassigned filters in this class match
                    // with DBNull.
                    od.PrintstationId = null;
                    dao.SaveEntity(od);
                }
            }
        }

        public static void UpdateOrderDetailStatus(Guid orderDetailId, Guid newStatusId)
        {

        }

        /// <summary>
        /// Returns an empty string on success and an exception's message on failure; exceptions are
        /// never thrown to the caller. The new status is saved before the completion check, so the
        /// order-level check in SetOrderCompletedValue already sees this detail's new status.
        /// </summary>
        public static string UpdateOrderDetailStatus(Zalrivex.Skyline.DatabaseLayer.SkylineDbContext dbContext, Guid orderDetailId, Guid newStatusId)
        {
            try
            {
                // If no detail matches, orderDetail is null and the assignment throws; the catch
                // below turns that into the returned message.
                var orderDetail = dbContext.OrderDetails.Where(od => od.OrderDetailId == orderDetailId).FirstOrDefault();
                orderDetail.OrderDetailStatusId = newStatusId;
                dbContext.SaveChanges();

                // Finds the detail's portal through its order, because complete statuses are
                // defined per portal.
                var portalId = dbContext.OrderDetails
                                .Where(od => od.OrderDetailId == orderDetailId)
                                .Join(dbContext.Orders, od => od.OrderId, o => o.OrderId, (od, o) => o.PortalId).FirstOrDefault();
                // Takes the first status of that portal flagged Complete; with none, the result is
                // Guid.Empty.
                var completedStatus = dbContext.OrderDetailStatus
                                .Where(ods => ods.PortalId == portalId && ods.Complete == true)
                                .Select(ods => ods.OrderDetailStatusId).FirstOrDefault();
                // Only a move into the portal's complete status starts the document cleanup and
                // order completion.
                if (newStatusId == completedStatus)
                {
                    SetOrderCompletedValue(dbContext, orderDetailId, completedStatus);
                }
                return "";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        // update jdf, product and price
        public static void UpdateJdf(Guid orderDetailId, string jdfXml, Guid? productId, decimal price)
        {
            // The entity is fetched before the fields change, so only Jdf, ProductId and Price
            // differ when it is saved.
            var orderDetail = new OrderDetailEntity(orderDetailId);
            using (Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter dao = new Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter())
            {
                dao.FetchEntity(orderDetail);

                orderDetail.Jdf = jdfXml;
                orderDetail.ProductId = productId;
                orderDetail.Price = price;

                dao.SaveEntity(orderDetail);
            }
        }

        /// <summary>
        /// Runs after a detail reaches the complete status. It first clears a hidden document's PDF
        /// and stored data, then marks the order complete once every one of its details has
        /// completedStatusId.
        /// </summary>
        private static void SetOrderCompletedValue(Zalrivex.Skyline.DatabaseLayer.SkylineDbContext dbContext, Guid orderDetailId, Guid completedStatusId)
        {
            // Any failure in the document cleanup is caught here, so the order completion check
            // below still runs.
            try
            {
                //if its a hidden doc then blank the pdf
                Guid? documentId = dbContext.OrderDetails
                                .Where(od => od.OrderDetailId == orderDetailId)
                                .Select(od => od.DocumentId)
                                .FirstOrDefault();
                // If the detail has no document or it cannot be found, doc is null and the cleanup
                // is skipped.
                var doc = dbContext.Documents.Where(d => d.DocumentId == documentId).FirstOrDefault();
                if (doc != null)
                {
                    if (doc.Hidden == true)
                    {
                        // The base folder for documents comes from the Configurations entry with
                        // key "Document.Directory"; with no entry, the file step is skipped but
                        // the document fields are still cleared.
                        string hiddenDdocDirectory = dbContext.Configurations
                                .Where(c => c.Key == "Document.Directory")
                                .Select(c => c.Value).FirstOrDefault();
                        if (hiddenDdocDirectory != null)
                        {
                            // The PDF lives at base\{documentId}\{documentId}.pdf, so a document
                            // id g under base D resolves to D\g\g.pdf.
                            string pdfPath = Path.Combine(Path.Combine(hiddenDdocDirectory, documentId.ToString()), documentId.ToString() + ".pdf");
                            if (File.Exists(pdfPath))
                            {
                                File.Delete(pdfPath);
                            }
                        }
                        // Clears the document's stored XML and sets its size to 0, whether or not
                        // a file was deleted.
                        doc.ProductXml = null;
                        doc.FileSize = 0;
                        dbContext.SaveChanges();
                    }
                }
            }
            catch (Exception)
            {
            }

            // Looks up the order this detail belongs to, so all of its sibling lines can be
            // checked.
            Guid orderId = dbContext.OrderDetails
                        .Where(od => od.OrderDetailId == orderDetailId)
                        .Select(od => od.OrderId)
                        .FirstOrDefault();
            // Starts as true and becomes false at the first detail not in completedStatusId; the
            // loop stops there. With statuses (complete, complete, printing) it stops at the third
            // detail.
            bool allComplete = true;
            foreach (var od in dbContext.OrderDetails.Where(od => od.OrderId == orderId))
            {
                if (od.OrderDetailStatusId != completedStatusId)
                {
                    allComplete = false;
                    break;
                }
            }

            // Only when every detail of the order is complete is the order itself marked complete,
            // using the same context.
            if (allComplete)
            {
                OrderManager.SetCompletedValue(orderId, dbContext);
            }
        }

        /// <summary>
        /// Resolves the portal through two separate fetches: the detail for its OrderId, then the
        /// order for its PortalId.
        /// </summary>
        public static Guid GetPortalIdFromOrderDetail(Guid orderDetailId)
        {
            var od = new OrderDetailEntity(orderDetailId);
            using (Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter dao = new Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter())
            {
                // ProductXml is left out because only OrderId is needed from the detail.
                dao.FetchEntity(od, null, null, ProductXmlExcludedFieldsList());
            }
            var order = new OrderEntity(od.OrderId);
            using (Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter dao = new Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter())
            {
                dao.FetchEntity(order);
            }
            return order.PortalId;
        }

        /// <summary>
        /// Returns the user on the detail's order, or the default Guid when no detail matches.
        /// </summary>
        public static Guid GetUserIdFromOrderDetail(Zalrivex.Skyline.DatabaseLayer.SkylineDbContext dbContext, Guid orderDetailId)
        {
            return dbContext.OrderDetails.Join(dbContext.Orders, od => od.OrderId, o => o.OrderId, (od, o) => new { od, o })
                             .Where(od => od.od.OrderDetailId == orderDetailId)
                             .Select(od => od.o.UserId).FirstOrDefault();
        }

        /// <summary>
        /// Builds the print-station assignment predicate from the two flags. Each flag pair hits
        /// exactly one branch below.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression AssignedFilter(bool assigned, bool unassigned, System.Guid printstationid)
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression assignedFilter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
            // Both flags set: details on this station or with no station at all.
            if (assigned & unassigned)
            {
                assignedFilter
                    .Add(OrderDetailFields.PrintstationId == printstationid)
                    .AddWithOr(OrderDetailFields.PrintstationId == System.DBNull.Value);
            }
            // Assigned only: details on this station.
            if (assigned && !unassigned)
            {
                assignedFilter.Add(OrderDetailFields.PrintstationId == printstationid);
            }
            // Unassigned only: details with no print station.
            if (!assigned & unassigned)
            {
                assignedFilter.Add(OrderDetailFields.PrintstationId == System.DBNull.Value);
            }
            // Neither flag set: requires PrintstationId to be both null and not null, which no row
            // satisfies, so the query returns nothing.
            if (!assigned && !unassigned)
            {
                assignedFilter
                    .Add(OrderDetailFields.PrintstationId == System.DBNull.Value)
                    .AddWithAnd(OrderDetailFields.PrintstationId != System.DBNull.Value);
            }
            return assignedFilter;
        }
        /// <summary>
        /// Allows a detail when its order is not awaiting a quote and either no price quote row
        /// joined in or the joined quote is approved. It relies on the caller's left join to
        /// PriceQuote.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression QuoteNotRequiredFilter()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression quoteFilter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
            SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression quote1 = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
            SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression quote0 = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();

            // A null PriceQuoteId here means the left join found no quote for the detail.
            quote0.Add(OrderFields.AwaitingQuote == false)
                .AddWithAnd(PriceQuoteFields.PriceQuoteId == System.DBNull.Value);

            // A quote exists and is approved.
            quote1.Add(OrderFields.AwaitingQuote == false)
                .AddWithAnd(PriceQuoteFields.PriceQuoteId != System.DBNull.Value)
                .AddWithAnd(PriceQuoteFields.Approved == true);

            // Yields (quote0) OR (quote1); each side is a nested group, so AwaitingQuote = false
            // is required in both cases.
            quoteFilter.AddWithAnd(quote0).AddWithOr(quote1);

            return quoteFilter;
        }

        /// <summary>
        /// Allows an order that needs no approval, or one that needs it and has been approved.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression ApprovalNotRequiredFilter()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression approvalFilter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
            SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression approval0 = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
            approval0.Add(OrderFields.ApprovalRequired == false);
            SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression approval1 = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
            approval1.Add(OrderFields.ApprovalRequired == true).AddWithAnd(OrderFields.Approved == true);
            // Yields (ApprovalRequired = false) OR (ApprovalRequired = true AND Approved = true);
            // an order that needs approval but has not been approved matches neither group.
            approvalFilter.Add(approval0).AddWithOr(approval1);
            return approvalFilter;
        }
    }
}
