/*
 * Reads and changes website rows, where each row links a Url to a portal, through LLBLGen adapters
 * that every method opens and disposes itself. Lookups by host compare Url for exact equality with
 * the given string. Lookups by portal can match several sites, and the single-value methods take
 * the first row of an unsorted fetch. Add and Delete write one entity at a time, and
 * WebsiteUrlInUse checks the unique constraint on Url.
 */
using System;

using Zalrivex.Skyline.SqlServerDataLayer;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
    public class WebsiteManager
    {        
        public static EntityCollection GetWebsites(string host)
        {
            EntityCollection WebsiteCollection = new EntityCollection(new WebsiteEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();

            //where
            IPredicateExpression expression = new PredicateExpression();
            expression.Add(WebsiteFields.Url == host);
            filter.PredicateExpression.Add(expression);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // The 0 passed for the maximum number of items means no limit, and null means no
                // sort order.
                adapter.FetchEntityCollection(WebsiteCollection, filter, 0, null);
            }

            return WebsiteCollection;

        }

        public static EntityCollection GetWebsites(Guid portalId)
        {
            EntityCollection WebsiteCollection = new EntityCollection(new WebsiteEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();

            //where
            IPredicateExpression expression = new PredicateExpression();
            expression.Add(WebsiteFields.PortalId == portalId);
            filter.PredicateExpression.Add(expression);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(WebsiteCollection, filter);
            }
            
            return WebsiteCollection;
        }

        public static string GetWebsiteUrl(Guid portalId)
        {
            EntityCollection WebsiteCollection = new EntityCollection(new WebsiteEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();

            //where
            IPredicateExpression expression = new PredicateExpression();
            expression.Add(WebsiteFields.PortalId == portalId);
            filter.PredicateExpression.Add(expression);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(WebsiteCollection, filter);
            }

            // A portal with no website gives an empty string rather than null.
            if (WebsiteCollection.Count == 0)
            {
                return String.Empty;
            }

            // With several websites on the portal, the first row of an unsorted result is used, so
            // which Url comes back depends on the database.
            return ((WebsiteEntity)WebsiteCollection[0]).Url;
        }

        public static Guid GetWebsiteId(string host)
        {
            EntityCollection WebsiteCollection = new EntityCollection(new WebsiteEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();

            //where
            IPredicateExpression expression = new PredicateExpression();
            expression.Add(WebsiteFields.Url == host);
            filter.PredicateExpression.Add(expression);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(WebsiteCollection, filter, 0, null);
            }

            // Unlike GetWebsiteUrl, there is no count check here, so a host with no matching row
            // makes the indexer throw.
            return ((WebsiteEntity)WebsiteCollection[0]).WebsiteId;
        }

        /// <summary>
        /// The new entity has only PortalId and Url set, so SaveEntity inserts it; no check for an
        /// existing Url is made here.
        /// </summary>
        public static void Add(Guid portalId, string url)
        {
            WebsiteEntity val = new WebsiteEntity();            
            val.PortalId = portalId;
            val.Url = url;

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(val);
            }
        }

        public static void Delete(Guid websiteId)
        {
            // Only the key is set and nothing is fetched, so the delete is issued by primary key
            // alone.
            WebsiteEntity val = new WebsiteEntity(websiteId);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.DeleteEntity(val);
            }
        }

        public static Boolean WebsiteUrlInUse(string url)
        {
            WebsiteEntity val = new WebsiteEntity();
            val.Url = url;            

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // If a row with this Url exists, the fetch fills the entity and clears IsNew;
                // otherwise the entity stays new, which the return value relies on.
                adapter.FetchEntityUsingUniqueConstraint(val, val.ConstructFilterForUCUrl());
            }

            return (val.IsNew == false);
        }

    }
}
