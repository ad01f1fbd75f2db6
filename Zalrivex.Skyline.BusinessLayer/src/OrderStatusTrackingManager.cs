/*
 * Keeps a history of status changes for order details, with one OrderStatusTracking row for each
 * change. AddOrderStatusTracking writes a row, then looks up the detail's row with the latest Date
 * through GetLatestTrackingIdForOrderDetail and passes its id to TrackingManager as the current
 * status. The other methods read the history in date order, delete it, or rewrite print station or
 * status references across stored rows.
 */
namespace Zalrivex.Skyline.BusinessLayer
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using Zalrivex.Skyline.DatabaseLayer;
	using Zalrivex.Skyline.SqlServerDataLayer;
	using Zalrivex.Skyline.EntityClasses;
	using Zalrivex.Skyline.FactoryClasses;
	using Zalrivex.Skyline.HelperClasses;
	using Zalrivex.Skyline.RelationClasses;	
	
    /// <summary>
    /// Class for robust access to SqlServer create, read, update and delete methods for the OrderStatusTracking table.
    /// </summary>	
    public class OrderStatusTrackingManager
    {

        /// <summary>
        /// Returns false when any step throws, whether in the save, the lookup or the
        /// TrackingManager update. It does not rethrow, so callers see only the bool.
        /// </summary>
        public static bool AddOrderStatusTracking(Guid orderDetailId, Guid orderDetailStatusId, Guid? printStationId, Guid? userId, DateTime localDateTime)
        {
            try
            {
                OrderStatusTrackingEntity orderStatusTrackingEntity = new OrderStatusTrackingEntity();
                orderStatusTrackingEntity.OrderDetailId=orderDetailId;
                orderStatusTrackingEntity.OrderDetailStatusId=orderDetailStatusId;
                orderStatusTrackingEntity.PrinstationId=printStationId;
                orderStatusTrackingEntity.UserId=userId;
                orderStatusTrackingEntity.Date=localDateTime;
                using(DataAccessAdapter adapter=new DataAccessAdapter()) 
                {				
                    adapter.SaveEntity(orderStatusTrackingEntity);
                }
                 // The lookup picks the row with the latest Date for the detail. Value throws when
                 // no row is found, and the catch turns that into false.
                 int trackingId=(GetLatestTrackingIdForOrderDetail(orderDetailId).Value);
                 TrackingManager.UpdateCurrentStatusTrackingId(orderDetailId,trackingId);

            }
            catch (Exception)
            {
                return false;
            }
            
            return true;
        
        }

        public static void DeleteStatusTracking(Guid orderDetailId)
        {
            EntityCollection orderStatusTrackingEntities = new EntityCollection(new OrderStatusTrackingEntityFactory());
            IRelationPredicateBucket filter=new RelationPredicateBucket();
            filter.PredicateExpression.Add(OrderStatusTrackingFields.OrderDetailId==orderDetailId);
            using(DataAccessAdapter adapter=new DataAccessAdapter()) 
            {
                adapter.FetchEntityCollection(orderStatusTrackingEntities, filter);
                // The fetch and the delete share one adapter, so only rows present at fetch time
                // are deleted.
                adapter.DeleteEntityCollection(orderStatusTrackingEntities);
            }
        }

        /// <summary>
        /// Every row that points to printStaionId gets newValue. A null newValue clears the
        /// reference.
        /// </summary>
        public static void UpdatePrintStationIds(Guid printStaionId, Guid? newValue)
        {
            EntityCollection orderStatusTrackingEntities = new EntityCollection(new OrderStatusTrackingEntityFactory());
            IRelationPredicateBucket filter=new RelationPredicateBucket();
            filter.PredicateExpression.Add(OrderStatusTrackingFields.PrinstationId==printStaionId);
            using(DataAccessAdapter adapter=new DataAccessAdapter()) 
            {
                adapter.FetchEntityCollection(orderStatusTrackingEntities, filter);
            }
            foreach (Zalrivex.Skyline.EntityClasses.OrderStatusTrackingEntity osttEntity in orderStatusTrackingEntities)
            {
                osttEntity.PrinstationId=newValue;
            }
            using(DataAccessAdapter adapter=new DataAccessAdapter()) 
            {
                adapter.SaveEntityCollection(orderStatusTrackingEntities);
            }
        }

        public static EntityCollection GetStatusChanges(Guid orderDetailId)
        {
            EntityCollection orderStatusTrackingEntities = new EntityCollection(new OrderStatusTrackingEntityFactory());
            // The prefetch path loads each row's status and user along with it.
            IPrefetchPath2 prefetchPath=new PrefetchPath2((int)EntityType.OrderStatusTrackingEntity);
            prefetchPath.Add(OrderStatusTrackingEntity.PrefetchPathOrderDetailStatus);
            prefetchPath.Add(OrderStatusTrackingEntity.PrefetchPathUser);
           
            IRelationPredicateBucket filter=new RelationPredicateBucket();
            filter.PredicateExpression.Add(OrderStatusTrackingFields.OrderDetailId==orderDetailId);
            SortExpression sort=new SortExpression(OrderStatusTrackingFields.Date | SortOperator.Ascending);
            using(DataAccessAdapter adapter=new DataAccessAdapter()) 
            {
                // A maximum of 0 returns all matching rows, oldest first.
                adapter.FetchEntityCollection(orderStatusTrackingEntities, filter, 0,sort,prefetchPath);
            }
            return orderStatusTrackingEntities;
        }

        /// <summary>
        /// Returns the id of the row with the latest Date, or null when the detail has no rows.
        /// </summary>
        public static int? GetLatestTrackingIdForOrderDetail(Guid orderDetailId)
        {
            EntityCollection orderStatusTrackingEntities = new EntityCollection(new OrderStatusTrackingEntityFactory());
            IPrefetchPath2 prefetchPath=new PrefetchPath2((int)EntityType.OrderStatusTrackingEntity);

            IRelationPredicateBucket filter=new RelationPredicateBucket();
            filter.PredicateExpression.Add(OrderStatusTrackingFields.OrderDetailId==orderDetailId);
            SortExpression sort=new SortExpression(OrderStatusTrackingFields.Date | SortOperator.Descending);
            using(DataAccessAdapter adapter=new DataAccessAdapter()) 
            {
                adapter.FetchEntityCollection(orderStatusTrackingEntities, filter, 0,sort,prefetchPath);
            }
            if (orderStatusTrackingEntities.Count>0)
                return ((Zalrivex.Skyline.EntityClasses.OrderStatusTrackingEntity)orderStatusTrackingEntities[0]).OrderStatusTrackingId;
            return null;

        }

        /// <summary>
        /// Replaces oldStatusId with newStatusId in the history rows of every order detail that
        /// OrderManager returns for the portal. It does one fetch and one save for each detail.
        /// </summary>
        public static void REMapOrderDetailsStatusId(Guid portalId, Guid oldStatusId,Guid newStatusId)
        {
            EntityCollection orderDetails=OrderManager.GetAllOrderDetailsWithStatusesByPortalForUpdate(portalId);
            foreach(Zalrivex.Skyline.EntityClasses.OrderDetailEntity detail in orderDetails)
            {
                EntityCollection orderStatusTrackings=new EntityCollection(new OrderStatusTrackingEntityFactory());
                IRelationPredicateBucket filter=new RelationPredicateBucket();
                filter.PredicateExpression.Add(OrderStatusTrackingFields.OrderDetailId==detail.OrderDetailId);
                using(DataAccessAdapter adapter=new DataAccessAdapter()) 
                {
                    adapter.FetchEntityCollection(orderStatusTrackings, filter);
                }
                foreach(Zalrivex.Skyline.EntityClasses.OrderStatusTrackingEntity status in orderStatusTrackings)
                {
                    // Rows with any other status are left unchanged.
                    if (status.OrderDetailStatusId==oldStatusId)
                        status.OrderDetailStatusId=newStatusId;
                }   
                using(DataAccessAdapter adapter=new DataAccessAdapter()) 
                {
                    adapter.SaveEntityCollection(orderStatusTrackings);
                }
                 
            }
        }
	}
}
