/*
 * Stores and maintains order detail status rows through LLBLGen DataAccessAdapter calls: fetching
 * them by portal and by flag, creating custom and system statuses, updating their fields, and
 * deleting them hard or soft. DoStatusUpdate moves statuses with a null PortalId onto per-portal
 * copies. It hands the old and new ids to the order status tracking and order detail managers, and
 * deletes the null-portal rows only after every portal has been processed. Each method opens its
 * own adapter and keeps no fields, so no state is shared between calls. The steps of
 * DoStatusUpdate run as many separate adapter calls.
 */
using System;
using System.Collections.Generic;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.Translations;

namespace Zalrivex.Skyline.BusinessLayer
{
    /// <summary>
    /// Holds only static methods and no fields; every public method is a separate unit of database
    /// work.
    /// </summary>
    public class OrderDetailStatusManager
    {
        /// <summary>
        /// Returns at once if no null-portal status rows exist. Otherwise it puts every portal in
        /// update mode and processes each portal in turn: it creates its own copies of the global
        /// statuses, then handles order details whose status still has no portal. The globals are
        /// deleted last, after every portal's rows have been handed their new ids.
        /// </summary>
        public static void DoStatusUpdate()
        {
            EntityCollection globalStatusesCollection = GetAllGlobalStatuses();

            if (globalStatusesCollection.Count > 0)
            {
                PortalManager.PutAllPortalsInUpdateMode();

                EntityCollection collPortal = GetAllPortalsWithStatusesPrefetched();

                foreach (PortalEntity portal in collPortal)
                {
                    // The statuses come from the prefetch in GetAllPortalsWithStatusesPrefetched,
                    // so this count needs no extra query; a portal with none gets a copy of every
                    // global status.
                    if (portal.OrderDetailStatus.Count == 0)
                    {
                        //copy a global entry for the portal
                        foreach (OrderDetailStatusEntity globalStatus in globalStatusesCollection)
                        {
                            // CopyStatusToPortal returns the id of the new portal row; both
                            // managers then receive the portal, the global id and that new id.
                            Guid portalStatusId = CopyStatusToPortal(globalStatus, portal.PortalId);

                            OrderStatusTrackingManager.REMapOrderDetailsStatusId(portal.PortalId, globalStatus.OrderDetailStatusId, portalStatusId);
                            OrderDetailManager.REMapOrderDetailsStatusId(portal.PortalId, globalStatus.OrderDetailStatusId, portalStatusId);
                        }
                    }
                    else
                    {
                        // globalStatusesCollection holds only rows fetched with PortalId IS NULL,
                        // so each entry passes the HasValue check below and is copied here as
                        // well.
                        foreach (OrderDetailStatusEntity status in globalStatusesCollection)
                        {
                            if(!status.PortalId.HasValue)
                            {
                                Guid portalStatusId = CopyStatusToPortal(status, portal.PortalId);

                                OrderStatusTrackingManager.REMapOrderDetailsStatusId(portal.PortalId, status.OrderDetailStatusId, portalStatusId);
                                OrderDetailManager.REMapOrderDetailsStatusId(portal.PortalId, status.OrderDetailStatusId, portalStatusId);
                            }
                        }
                    }

                    //Plug order detail statuses up that dont have a portal status id
                    EntityCollection orderDetails = OrderManager.GetAllOrderDetailsWithStatusesByPortalForUpdate(portal.PortalId);
                    // Created anew for each portal, so a shared status can be copied once per
                    // portal but never twice within the same portal.
                    var remappedStatusIds = new HashSet<Guid>();

                    foreach (OrderDetailEntity orderDetail in orderDetails)
                    {
                        // PortalId is tested first, so statuses that belong to a portal never
                        // enter the set. Add returns false for an id already seen, which skips
                        // repeats. Example: three order details share status S; the first copies
                        // S, and the next two find S in the set and do nothing.
                        if (!orderDetail.OrderDetailStatus.PortalId.HasValue && remappedStatusIds.Add(orderDetail.OrderDetailStatus.OrderDetailStatusId))
                        {
                            // The copy is built from the status attached to the order detail, and
                            // its id is then passed to both managers exactly as in the loops
                            // above.
                            Guid portalStatusId = CopyStatusToPortal(orderDetail.OrderDetailStatus, portal.PortalId);

                            OrderStatusTrackingManager.REMapOrderDetailsStatusId(portal.PortalId, orderDetail.OrderDetailStatus.OrderDetailStatusId, portalStatusId);
                            OrderDetailManager.REMapOrderDetailsStatusId(portal.PortalId, orderDetail.OrderDetailStatus.OrderDetailStatusId, portalStatusId);

                            // The new copy is read back and flagged StatusDeleted.
                            // GetCustomPortalStatuses filters on StatusDeleted == false, so this
                            // copy does not appear in that list, but it still exists for the rows
                            // that now point at it.
                            using (var adapter = new DataAccessAdapter())
                            {
                                OrderDetailStatusEntity newStatus = new OrderDetailStatusEntity(portalStatusId);
                                adapter.FetchEntity(newStatus);

                                newStatus.StatusDeleted = true;

                                adapter.SaveEntity(newStatus);
                            }
                        }
                    }
                }

                // The globals are fetched again here, so every row with a null PortalId at this
                // moment is deleted, not only the rows read at the start.
                DeleteAllGlobalStatuses();
            }
        }

        /// <summary>
        /// Creates the copy with a fresh Guid, so the id is known before the save and can be
        /// returned. It copies the name, EmailUser, AllowDelete, ShowPrintStation and
        /// InitialStatus, and forces ShowUser to true. SystemStatus, the other role flags,
        /// EndUserDisplay and the email text are not assigned on the copy.
        /// </summary>
        static Guid CopyStatusToPortal(OrderDetailStatusEntity globalStatus, Guid portalId)
        {
            var statusEntity = new OrderDetailStatusEntity();
            statusEntity.OrderDetailStatusId = Guid.NewGuid();
            statusEntity.StatusName = globalStatus.StatusName;
            statusEntity.ShowUser = true;
            statusEntity.EmailUser = globalStatus.EmailUser;
            statusEntity.AllowDelete = globalStatus.AllowDelete;
            statusEntity.ShowPrintStation = globalStatus.ShowPrintStation;
            statusEntity.InitialStatus = globalStatus.InitialStatus;
            statusEntity.PortalId = portalId;

            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(statusEntity);
            }

            return statusEntity.OrderDetailStatusId;
        }

        /// <summary>
        /// Loads every portal together with its OrderDetailStatus collection through a prefetch
        /// path. DoStatusUpdate can then read each portal's status count from memory.
        /// </summary>
        static EntityCollection GetAllPortalsWithStatusesPrefetched()
        {
            EntityCollection coll = new EntityCollection(new PortalEntityFactory());
            IPrefetchPath2 prefetchPath = new PrefetchPath2((int)EntityType.PortalEntity);
            prefetchPath.Add(PortalEntity.PrefetchPathOrderDetailStatus);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, null, prefetchPath);
            }

            return coll;
        }

        /// <summary>
        /// Loads the current null-portal statuses and deletes them as one collection with a single
        /// adapter.
        /// </summary>
        static void DeleteAllGlobalStatuses()
        {
            EntityCollection globalStatuses = GetAllGlobalStatuses();

            using (var adapter = new DataAccessAdapter())
            {
                adapter.DeleteEntityCollection(globalStatuses);
            }
        }

        /// <summary>
        /// In LLBLGen, comparing a field with DBNull.Value builds an IS NULL predicate, so this
        /// returns only rows that belong to no portal.
        /// </summary>
        static EntityCollection GetAllGlobalStatuses()
        {
            EntityCollection coll = new EntityCollection(new OrderDetailStatusEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            IPredicateExpression predicateExpression = new PredicateExpression();

            predicateExpression.Add(OrderDetailStatusFields.PortalId == System.DBNull.Value);

            bucket.PredicateExpression.Add(predicateExpression);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, bucket);
            }

            return coll;
        }

        /// <summary>
        /// Clears InitialStatus, AwaitingPaperOriginals, QueryOutstanding, InProduction, Printed,
        /// Deleted, Archived, Complete and SystemStatus. Downloaded and the display fields keep
        /// their stored values.
        /// </summary>
        public static void MakeSystemStatusCustom(Guid statusId)
        {
            OrderDetailStatusEntity statusEntity = new OrderDetailStatusEntity(statusId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(statusEntity);

                statusEntity.InitialStatus = false;
                statusEntity.AwaitingPaperOriginals = false;
                statusEntity.QueryOutstanding = false;
                statusEntity.InProduction = false;
                statusEntity.Printed = false;
                statusEntity.Deleted = false;
                statusEntity.Archived = false;
                statusEntity.Complete = false;
                statusEntity.SystemStatus = false;

                adapter.SaveEntity(statusEntity);
            }
        }

        /// <summary>
        /// Creates nine system rows for the portal. Each has emailUser false, allowDelete false and
        /// showPrintStation true, and exactly one role flag set that matches its name. Example: the
        /// Archived row sets the tenth boolean, archived, and the Downloaded row sets the twelfth.
        /// Names come from the Common translation strings.
        /// </summary>
        public static void AddAllSystemStatusesToPortal(Guid portalId)
        {
            AddSystemStatus(Common.Archived, portalId, false, false, true, false, false, false, false, false, false, true, false, false);
            AddSystemStatus(Common.AwaitingPaperOriginals, portalId, false, false, true, false, true, false, false, false, false, false, false, false);
            AddSystemStatus(Common.Completed, portalId, false, false, true, false, false, false, false, false, false, false, true, false);
            AddSystemStatus(Common.Deleted, portalId, false, false, true, false, false, false, false, false, true, false, false, false);
            AddSystemStatus(Common.InitialStatus, portalId, false, false, true, true, false, false, false, false, false, false, false, false);
            AddSystemStatus(Common.InProduction, portalId, false, false, true, false, false, false, true, false, false, false, false, false);
            AddSystemStatus(Common.Printed, portalId, false, false, true, false, false, false, false, true, false, false, false, false);
            AddSystemStatus(Common.QueryOutstanding, portalId, false, false, true, false, false, true, false, false, false, false, false, false);
            AddSystemStatus(Common.Downloaded, portalId, false, false, true, false, false, false, false, false, false, false, false, true);
        }

        /// <summary>
        /// All three conditions are ANDed: the rows must belong to the portal, must not be system
        /// statuses, and must not be soft-deleted. Rows that DeleteStatus or DoStatusUpdate flagged
        /// StatusDeleted are therefore left out.
        /// </summary>
        public static EntityCollection GetCustomPortalStatuses(Guid portalId)
        {
            EntityCollection coll = new EntityCollection(new OrderDetailStatusEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            IPredicateExpression predicateExpression = new PredicateExpression();

            predicateExpression.Add(OrderDetailStatusFields.PortalId == portalId);
            predicateExpression.AddWithAnd(OrderDetailStatusFields.SystemStatus == false);
            predicateExpression.AddWithAnd(OrderDetailStatusFields.StatusDeleted == false);

            bucket.PredicateExpression.Add(predicateExpression);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, bucket);
            }

            return coll;
        }

        /// <summary>
        /// Filters on the portal and ShowPrintStation only, so system, custom and soft-deleted rows
        /// can all be returned.
        /// </summary>
        public static EntityCollection GetAllStatusesVisibleOnPrintStationByPortal(Guid portalId)
        {
            EntityCollection coll = new EntityCollection(new OrderDetailStatusEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            IPredicateExpression predicateExpression = new PredicateExpression();

            predicateExpression.Add(OrderDetailStatusFields.PortalId == portalId);
            predicateExpression.AddWithAnd(OrderDetailStatusFields.ShowPrintStation == true);

            bucket.PredicateExpression.Add(predicateExpression);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, bucket);
            }

            return coll;
        }

        /// <summary>
        /// Has no predicate, so every status row is returned, including global and soft-deleted
        /// rows.
        /// </summary>
        public static EntityCollection GetAllStatuses()
        {
            EntityCollection coll = new EntityCollection(new OrderDetailStatusEntityFactory());

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, null);
            }

            return coll;
        }

        /// <summary>
        /// Matches PortalId equal to the given id; rows with a null PortalId never match, so global
        /// statuses are excluded.
        /// </summary>
        public static EntityCollection GetAllStatuses(Guid portalId)
        {
            EntityCollection coll = new EntityCollection(new OrderDetailStatusEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            IPredicateExpression predicateExpression = new PredicateExpression();

            predicateExpression.Add(OrderDetailStatusFields.PortalId == portalId);

            bucket.PredicateExpression.Add(predicateExpression);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, bucket);
            }

            return coll;
        }

        /// <summary>
        /// Returns the portal's rows with SystemStatus true, soft-deleted ones included, because
        /// StatusDeleted is not filtered.
        /// </summary>
        public static EntityCollection GetSystemStatuses(Guid portalId)
        {
            EntityCollection coll = new EntityCollection(new OrderDetailStatusEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            IPredicateExpression predicateExpression = new PredicateExpression();

            predicateExpression.Add(OrderDetailStatusFields.PortalId == portalId);
            predicateExpression.AddWithAnd(OrderDetailStatusFields.SystemStatus == true);

            bucket.PredicateExpression.Add(predicateExpression);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, bucket);
            }

            return coll;
        }

        /// <summary>
        /// Leaves SystemStatus and every role flag unassigned. The primary key is not set here,
        /// unlike CopyStatusToPortal, which assigns a new Guid itself.
        /// </summary>
        public static void AddCustomStatus(string statusName, Guid portalId, bool showUser, string endUserDisplay, bool emailUser, bool allowDelete, bool showPrintStation)
        {
            var statusEntity = new OrderDetailStatusEntity();
            statusEntity.PortalId = portalId;
            statusEntity.StatusName = statusName;
            statusEntity.ShowUser = showUser;
            statusEntity.EndUserDisplay = endUserDisplay;
            statusEntity.EmailUser = emailUser;
            statusEntity.AllowDelete = allowDelete;
            statusEntity.ShowPrintStation = showPrintStation;

            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(statusEntity);
            }
        }

        /// <summary>
        /// Always marks the row SystemStatus. ShowUser, EndUserDisplay and the email text are not
        /// assigned here; UpdateSystemStatus can set them later.
        /// </summary>
        public static void AddSystemStatus(string statusName, Guid portalId, bool emailUser, bool allowDelete, bool showPrintStation, bool initialStatus, bool awaitingOriginals, bool queryOutstanding, bool inProduction, bool printed, bool deleted, bool archived, bool complete, bool downloaded)
        {
            var statusEntity = new OrderDetailStatusEntity();
            statusEntity.PortalId = portalId;
            statusEntity.StatusName = statusName;
            statusEntity.EmailUser = emailUser;
            statusEntity.AllowDelete = allowDelete;
            statusEntity.ShowPrintStation = showPrintStation;
            statusEntity.InitialStatus = initialStatus;
            statusEntity.AwaitingPaperOriginals = awaitingOriginals;
            statusEntity.QueryOutstanding = queryOutstanding;
            statusEntity.InProduction = inProduction;
            statusEntity.Printed = printed;
            statusEntity.Deleted = deleted;
            statusEntity.Archived = archived;
            statusEntity.Complete = complete;
            statusEntity.Downloaded = downloaded;
            statusEntity.SystemStatus = true;

            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(statusEntity);
            }
        }

        /// <summary>
        /// Soft-deletes when tracking rows reference the status, by flagging StatusDeleted so those
        /// references stay valid. Otherwise it removes the row. Order details are not consulted
        /// here; IsOrderDetailStatusBeingUsed checks those separately.
        /// </summary>
        public static void DeleteStatus(Guid statusId)
        {
            OrderDetailStatusEntity statusEntity = new OrderDetailStatusEntity(statusId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(statusEntity);

                if (IsStatusTracked(statusId))
                {
                    statusEntity.StatusDeleted = true;
                    adapter.SaveEntity(statusEntity);
                }
                else
                {
                    adapter.DeleteEntity(statusEntity);
                }
            }
        }

        /// <summary>
        /// Loads every tracking row that carries the status id and reports whether there is at
        /// least one.
        /// </summary>
        static bool IsStatusTracked(Guid statusId)
        {
            EntityCollection coll = new EntityCollection(new OrderStatusTrackingEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(OrderStatusTrackingFields.OrderDetailStatusId == statusId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, bucket);
            }

            if (coll.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Hard-deletes every status of the portal, soft-deleted ones included, without the
        /// tracking check that DeleteStatus makes.
        /// </summary>
        public static void DeleteAllPortalStatuses(Guid portalId)
        {
            EntityCollection coll = new EntityCollection(new OrderDetailStatusEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(OrderDetailStatusFields.PortalId == portalId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, bucket);
                adapter.DeleteEntityCollection(coll);
            }
        }

        /// <summary>
        /// Updates the display and email fields only; SystemStatus and the role flags keep their
        /// stored values.
        /// </summary>
        public static void UpdateCustomStatus(Guid statusId, string statusName, bool showUser, string endUserDisplay, bool emailUser, bool allowDelete, bool showPrintStation, string emailSubject, string emailContent)
        {
            OrderDetailStatusEntity statusEntity = new OrderDetailStatusEntity(statusId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(statusEntity);

                statusEntity.StatusName = statusName;
                statusEntity.ShowUser = showUser;
                statusEntity.EndUserDisplay = endUserDisplay;
                statusEntity.EmailUser = emailUser;
                statusEntity.AllowDelete = allowDelete;
                statusEntity.ShowPrintStation = showPrintStation;
                statusEntity.EmailSubject = emailSubject;
                statusEntity.EmailContent = emailContent;

                adapter.SaveEntity(statusEntity);
            }
        }

        /// <summary>
        /// Sets all nine role flags, Downloaded included, and marks the row SystemStatus. This is
        /// the reverse of MakeSystemStatusCustom apart from Downloaded, which that method leaves
        /// alone.
        /// </summary>
        public static void UpdateStatusToSystemStatus(Guid statusId, bool initialStatus, bool awaitingOriginals, bool queryOutstanding, bool inProduction, bool printed, bool deleted, bool archived, bool complete, bool downloaded)
        {
            OrderDetailStatusEntity statusEntity = new OrderDetailStatusEntity(statusId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(statusEntity);

                statusEntity.InitialStatus = initialStatus;
                statusEntity.AwaitingPaperOriginals = awaitingOriginals;
                statusEntity.QueryOutstanding = queryOutstanding;
                statusEntity.InProduction = inProduction;
                statusEntity.Printed = printed;
                statusEntity.Deleted = deleted;
                statusEntity.Archived = archived;
                statusEntity.Complete = complete;
                statusEntity.Downloaded = downloaded;
                statusEntity.SystemStatus = true;

                adapter.SaveEntity(statusEntity);
            }
        }

        /// <summary>
        /// Writes the same display and email fields as UpdateCustomStatus and leaves SystemStatus
        /// and the role flags as stored.
        /// </summary>
        public static void UpdateSystemStatus(Guid statusId, string statusName, string endUserDisplay, bool emailUser, bool allowDelete, bool showPrintStation, bool showUser, string emailSubject, string emailContent)
        {
            OrderDetailStatusEntity statusEntity = new OrderDetailStatusEntity(statusId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(statusEntity);

                statusEntity.StatusName = statusName;
                statusEntity.EndUserDisplay = endUserDisplay;
                statusEntity.EmailUser = emailUser;
                statusEntity.AllowDelete = allowDelete;
                statusEntity.ShowPrintStation = showPrintStation;
                statusEntity.ShowUser = showUser;
                statusEntity.EmailSubject = emailSubject;
                statusEntity.EmailContent = emailContent;

                adapter.SaveEntity(statusEntity);
            }
        }

        /// <summary>
        /// FetchEntity refills the entity from the database, so the assignment made after the fetch
        /// is the value SaveEntity writes.
        /// </summary>
        public static void UpdateOrderDetailsStatus(Guid orderDetailId, Guid statusId)
        {
            OrderDetailEntity orderDetailEntity = new OrderDetailEntity(orderDetailId);
            orderDetailEntity.OrderDetailStatusId = statusId;

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(orderDetailEntity);

                orderDetailEntity.OrderDetailStatusId = statusId;

                adapter.SaveEntity(orderDetailEntity);
            }
        }

        /// <summary>
        /// Returns the id only when exactly one row matches. No match, or two or more matches,
        /// yields Guid.Empty. Example: a portal holding both a system initial status and a copied
        /// global with InitialStatus true gets Guid.Empty. StatusDeleted is not filtered.
        /// </summary>
        public static Guid GetOrderDetailInitialStatus(Guid portalId)
        {
            EntityCollection coll = new EntityCollection(new OrderDetailStatusEntityFactory());

            RelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(OrderDetailStatusFields.PortalId == portalId);
            bucket.PredicateExpression.AddWithAnd(OrderDetailStatusFields.InitialStatus == true);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, bucket);
            }

            if (coll.Count == 1)
            {
                return ((OrderDetailStatusEntity)coll[0]).OrderDetailStatusId;
            }

            return System.Guid.Empty;
        }

        /// <summary>
        /// Uses the same exactly-one rule as GetOrderDetailInitialStatus, applied to the
        /// AwaitingPaperOriginals flag.
        /// </summary>
        public static Guid GetAwaitingOriginalsStatus(Guid portalId)
        {
            EntityCollection coll = new EntityCollection(new OrderDetailStatusEntityFactory());

            RelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(OrderDetailStatusFields.PortalId == portalId);
            bucket.PredicateExpression.AddWithAnd(OrderDetailStatusFields.AwaitingPaperOriginals == true);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, bucket);
            }

            if (coll.Count == 1)
            {
                return ((OrderDetailStatusEntity)coll[0]).OrderDetailStatusId;
            }

            return System.Guid.Empty;
        }

        /// <summary>
        /// Uses the same exactly-one rule, applied to the Deleted role flag. This is a different
        /// column from StatusDeleted, which marks soft deletion.
        /// </summary>
        public static Guid GetDeletedStatus(Guid portalId)
        {
            EntityCollection coll = new EntityCollection(new OrderDetailStatusEntityFactory());

            RelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(OrderDetailStatusFields.PortalId == portalId);
            bucket.PredicateExpression.AddWithAnd(OrderDetailStatusFields.Deleted == true);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, bucket);
            }

            if (coll.Count == 1)
            {
                return ((OrderDetailStatusEntity)coll[0]).OrderDetailStatusId;
            }

            return System.Guid.Empty;
        }

        /// <summary>
        /// Builds the entity with the given key and fills it through FetchEntity; the same object
        /// is returned to the caller.
        /// </summary>
        public static OrderDetailStatusEntity GetStatusEntity(Guid orderDetailStatusId)
        {
            OrderDetailStatusEntity statusEntity = new OrderDetailStatusEntity(orderDetailStatusId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(statusEntity);
            }

            return statusEntity;
        }

        /// <summary>
        /// Loads every order detail that carries the status id and returns true when at least one
        /// exists.
        /// </summary>
        public static bool IsOrderDetailStatusBeingUsed(Guid orderDetailStatusId)
        {
            EntityCollection coll = new EntityCollection(new OrderDetailEntityFactory());

            RelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new PredicateExpression(OrderDetailFields.OrderDetailStatusId == orderDetailStatusId));

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, bucket);
            }

            if (coll.Count > 0)
            {
                return true;
            }

            return false;
        }
    }
}
