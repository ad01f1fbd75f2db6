/*
 * Reads watermark entities through an LLBLGen DataAccessAdapter, with each method opening and
 * disposing its own adapter. The portal lookups filter on PortalId, and rows with a NULL PortalId
 * can be selected alone or added to a portal's rows. Methods return entities or collections and
 * never save them.
 */
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Data.Common;

namespace Zalrivex.Skyline.BusinessLayer
{
    public class WatermarkManager
    {
        /// <summary>
        /// A null portalId selects only rows whose PortalId is NULL, not all rows.
        /// </summary>
        public static EntityCollection GetPortalWatermark(Guid? portalId)
        {
            EntityCollection UrlCollection = new EntityCollection(new WatermarkEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // WHERE
            if (portalId == null)
            {
                // Comparing the field to DBNull.Value makes LLBLGen emit an IS NULL test; a plain
                // equality against NULL would match nothing in SQL.
                bucket.PredicateExpression.Add(WatermarkFields.PortalId == DBNull.Value);
            }
            else
            {
                bucket.PredicateExpression.Add(WatermarkFields.PortalId == portalId.Value);
            }

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(UrlCollection, bucket);
            }

            return UrlCollection;
        }

        /// <summary>
        /// When portalId is null no predicate is added, so every watermark is fetched and
        /// includeGlobal is ignored. For portal P with includeGlobal true, the filter becomes
        /// PortalId = P OR PortalId IS NULL.
        /// </summary>
        public static EntityCollection GetByPortal(Guid? portalId, bool includeGlobal)
        {
            EntityCollection UrlCollection = new EntityCollection(new WatermarkEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // WHERE
            if (portalId != null)
            {
                // This is the first predicate in an empty expression, so its Or operator has no
                // effect. The Or matters only for the NULL test added after it.
                bucket.PredicateExpression.AddWithOr(WatermarkFields.PortalId == portalId.Value);

                if (includeGlobal)
                {
                    bucket.PredicateExpression.AddWithOr(WatermarkFields.PortalId == DBNull.Value);
                }
            }

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(UrlCollection, bucket);
            }

            return UrlCollection;
        }

        /// <summary>
        /// The bool returned by FetchEntity is not used, so callers get the same instance whether
        /// or not a row with this key was found.
        /// </summary>
        public static WatermarkEntity GetWarterMarkEntity(Guid watermarkId)
        {
            WatermarkEntity watermark = new WatermarkEntity(watermarkId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(watermark);
            }

            return watermark;
        }

        /// <summary>
        /// Setting PortalId does not make it the primary key, so the watermark is looked up with a
        /// PortalId filter; when none is stored a new entity with only PortalId set is returned.
        /// </summary>
        public static WatermarkEntity GetWaterMarkEntityByPortal(Guid portalId)
        {
            WatermarkEntity watermark = new WatermarkEntity();
            EntityCollection watermarks = new EntityCollection(new WatermarkEntityFactory());
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(WatermarkFields.PortalId == portalId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // Setting PortalId on the placeholder keeps it set when no row exists. If a row is
                // found, the placeholder is discarded.
                watermark.PortalId = portalId;
                adapter.FetchEntityCollection(watermarks, bucket);
            }

            if (watermarks.Count > 0)
            {
                // The fetch has no sort, so when several rows share the portal, which one comes
                // first depends on the database.
                watermark = (WatermarkEntity)watermarks[0];
            }

            return watermark;
        }
    }
}
