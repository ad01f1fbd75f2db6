/*
 * Reads and updates order detail rows through LLBLGen adapter calls, each opening its own
 * DataAccessAdapter in a using block so the connection is released after each fetch or save. One
 * method runs an XQuery against the Jdf column. Others load one detail with its related rows, move
 * details in a portal from one status to another, test whether a detail exists, and read a
 * detail's status id. Only the product image lookup differs: it uses a passed-in SkylineDbContext
 * and a LINQ join. The class holds no fields, so calls share no state.
 */
using System;
using System.Data;
using System.Linq;
using Zalrivex.Skyline.BusinessLayer.Expressions;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
    public class OrderDetailManager
    {
        /// <summary>
        /// Get the result of an XQuery run against the JDF of the order details
        /// </summary>
        /// <param name="xquery">the xquery</param>
        /// <returns>the resultset</returns>
        public DataTable GetOutputJdf(string xquery)
        {
            // The single result column starts as Jdf, and its value is then replaced by the XQuery
            // expression, so each row holds the query's output rather than the raw JDF.
            ResultsetFields subset = new ResultsetFields(1);
            subset.DefineField(OrderDetailFields.Jdf, 0);

            XQueryExpression expression = new XQueryExpression(OrderDetailFields.Jdf, xquery);
            subset[0].SetExpression(expression);

            DataTable data = new DataTable();

            using (var adapter = new DataAccessAdapter())
            {
                // Passes no filter, 0 as the row limit (no limit), no sort and allowDuplicates
                // true, so the query runs over every order detail row.
                adapter.FetchTypedList(subset, data, null, 0, null, true, null);
            }

            return data;
        }

        /// <summary>
        /// Gets the specified Order Detail.
        /// </summary>
        /// <param name="orderId">The order detail id</param>
        /// <returns>order detail entity</returns>
        public static OrderDetailEntity GetOrderDetails(Guid orderId)
        {
            // FetchEntity uses the key given to this constructor to find the row.
            OrderDetailEntity orderDetail = new OrderDetailEntity(orderId);

            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.OrderDetailEntity);
            prefetch.Add(OrderDetailEntity.PrefetchPathDocument);
            // SubPath goes a second level down, loading the user of the fetched order along with
            // the order.
            prefetch.Add(OrderDetailEntity.PrefetchPathOrder).SubPath.Add(OrderEntity.PrefetchPathUser);
            prefetch.Add(OrderDetailEntity.PrefetchPathProduct);
            prefetch.Add(OrderDetailEntity.PrefetchPathOrderDetailStatus);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(orderDetail, prefetch);
            }

            return orderDetail;
        }

        /// <summary>
        /// Every detail whose order belongs to portalId and whose status is oldStatusId gets
        /// newStatusId. For example, three such details in the portal all get the new status.
        /// </summary>
        public static void REMapOrderDetailsStatusId(Guid portalId, Guid oldStatusId, Guid newStatusId)
        {
            EntityCollection orderDetails = new EntityCollection(new OrderDetailEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // PortalId is a field of the order, so this relation is needed for the portal
            // predicate to apply to details.
            bucket.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
            bucket.PredicateExpression.Add(OrderFields.PortalId == portalId);
            bucket.PredicateExpression.Add(OrderDetailFields.OrderDetailStatusId == oldStatusId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orderDetails, bucket);
            }

            foreach (OrderDetailEntity detail in orderDetails)
            {
                // This changes only the entities in memory. The second adapter below writes them.
                // An empty collection leaves nothing to save.
                detail.OrderDetailStatusId = newStatusId;
            }

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntityCollection(orderDetails);
            }
        }

        /// <summary>
        /// Get the product image name from an orderdetail id
        /// </summary>
        /// <param name="orderDetailId">The orderdetail id</param>
        /// <returns>The product image name</returns>
        public static string GetProductImageNameFromOrderDetail(Guid orderDetailId, SkylineDbContext dbContext)
        {
            // Where filters on the id, and then an inner join on the product id picks the
            // product's Image. FirstOrDefault returns null when no detail or product matches.
            return dbContext.OrderDetails
                .Where(od => od.OrderDetailId == orderDetailId)
                .Join(dbContext.Products,
                    od => od.ProductID,
                    p => p.ProductId,
                    (od, p) => p.Image)
                .FirstOrDefault();
        }

        /// <summary>
        /// Check if Order Details exist
        /// </summary>
        /// <param name="orderDetailId">the order detail id</param>
        /// <returns>bool if exist or not</returns>
        public static bool DoesOrderDetailExist(Guid orderDetailId)
        {
            // Whole entities are fetched here, and only their count is used.
            EntityCollection coll = new EntityCollection(new OrderDetailEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(OrderDetailFields.OrderDetailId == orderDetailId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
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
        /// Gets order detail status id
        /// </summary>    
        /// <param name="orderdetailid">order detail id</param>
        /// <returns>order detail status id</returns>
        public static Guid GetOrderdtlstatusid(Guid orderdetailid)
        {
            EntityCollection coll = new EntityCollection(new OrderDetailEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(OrderDetailFields.OrderDetailId == orderdetailid);
            // Starts as Guid.Empty and is overwritten inside the using block.
            Guid rcount = new Guid();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, bucket);
                // If no row matches, indexing coll[0] throws. If the status id is null, .Value
                // throws.
                rcount = ((OrderDetailEntity)coll[0]).OrderDetailStatusId.Value;
            }
            
            return rcount;
        }

    }
}
