/*
 * Reads order detail status rows for the print station through LLBLGen adapters. Each method opens
 * its own DataAccessAdapter and disposes it right after its single fetch. GetStatusesByPortal is
 * the only method that reshapes data: it loads a portal's non-deleted statuses and reorders them
 * into a fixed workflow sequence keyed on boolean stage flags. The others return statuses from
 * every portal or one row looked up by key, and no state is kept between calls.
 */
using System;
using System.Linq;
using System.Transactions;

using SD.LLBLGen.Pro.ORMSupportClasses;

using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.BusinessLayer.PrintStation
{
    public class OrderDetailStatusManager
    {
        //LLBL
        public static EntityCollection GetStatusesByPortal(Guid portalId)
        {
            var rawCollection = new EntityCollection(new OrderDetailStatusEntityFactory());
            var bucket = new RelationPredicateBucket();
            IPredicateExpression filter = new PredicateExpression();

            // The two conditions are joined with AND, so soft-deleted rows never reach the
            // ordering below.
            filter.Add(OrderDetailStatusFields.PortalId == portalId);
            filter.AddWithAnd(OrderDetailStatusFields.StatusDeleted == false);
            bucket.PredicateExpression.Add(filter);
            
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(rawCollection, bucket);
            }

            var sortedCollection = new EntityCollection(new OrderDetailStatusEntityFactory());

            // Each stage is placed only when exactly one fetched status carries its flag; with
            // none or several, that stage is skipped here. The order of these checks sets the
            // order of the result: initial, downloaded, query outstanding, in production, printed,
            // complete, archived, deleted.
            if (rawCollection.FindMatches(OrderDetailStatusFields.InitialStatus == true).Count == 1)
                sortedCollection.Add(rawCollection[rawCollection.FindMatches(OrderDetailStatusFields.InitialStatus == true)[0]]);

            if (rawCollection.FindMatches(OrderDetailStatusFields.Downloaded == true).Count == 1)
                sortedCollection.Add(rawCollection[rawCollection.FindMatches(OrderDetailStatusFields.Downloaded == true)[0]]);

            if (rawCollection.FindMatches(OrderDetailStatusFields.QueryOutstanding == true).Count == 1)
                sortedCollection.Add(rawCollection[rawCollection.FindMatches(OrderDetailStatusFields.QueryOutstanding == true)[0]]);

            if (rawCollection.FindMatches(OrderDetailStatusFields.InProduction == true).Count == 1)
                sortedCollection.Add(rawCollection[rawCollection.FindMatches(OrderDetailStatusFields.InProduction == true)[0]]);

            if (rawCollection.FindMatches(OrderDetailStatusFields.Printed == true).Count == 1)
                sortedCollection.Add(rawCollection[rawCollection.FindMatches(OrderDetailStatusFields.Printed == true)[0]]);

            if (rawCollection.FindMatches(OrderDetailStatusFields.Complete == true).Count == 1)
                sortedCollection.Add(rawCollection[rawCollection.FindMatches(OrderDetailStatusFields.Complete == true)[0]]);

            if (rawCollection.FindMatches(OrderDetailStatusFields.Archived == true).Count == 1)
                sortedCollection.Add(rawCollection[rawCollection.FindMatches(OrderDetailStatusFields.Archived == true)[0]]);

            if (rawCollection.FindMatches(OrderDetailStatusFields.Deleted == true).Count == 1)
                sortedCollection.Add(rawCollection[rawCollection.FindMatches(OrderDetailStatusFields.Deleted == true)[0]]);            

            // Remaining statuses are appended in fetch order only when more than eight rows came
            // back; with eight or fewer, the result holds just the flagged ones. For example, ten
            // rows with eight uniquely flagged give those eight in stage order, then the other
            // two.
            if (rawCollection.Count > 8)
            {
                foreach (OrderDetailStatusEntity status in rawCollection)
                {
                    if (!sortedCollection.Contains(status))
                    {
                        sortedCollection.Add(status);
                    }
                }
            }


            return sortedCollection;
        }


        public static EntityCollection GetAllStatuses()
        {
            var rawCollection = new EntityCollection(new OrderDetailStatusEntityFactory());
            var bucket = new RelationPredicateBucket();
            // With no portal filter, statuses from every portal come back in whatever order the
            // database returns them.
            bucket.PredicateExpression.Add(OrderDetailStatusFields.StatusDeleted == false);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(rawCollection, bucket);
            }
            return rawCollection;
         }

        public static OrderDetailStatusEntity GetStatusEntity(Guid orderDetailStatusId)
        {
            // Constructing with the id sets the primary key that FetchEntity uses to load the row.
            var status = new OrderDetailStatusEntity(orderDetailStatusId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(status);
            }
            return status;

        }

        public static Guid? GetPortalIdFromOrderDetailStatusId(Guid orderDetailStatusId)
        {
            // This is the same key lookup as GetStatusEntity, but it hands back only the portal
            // id.
            var status = new OrderDetailStatusEntity(orderDetailStatusId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(status);
            }
            return status.PortalId;
        }
    }
}
