/*
 * Manages delivery types and their links to portals, mostly through LLBLGen adapter fetches, saves
 * and deletes, with two lookups also offered on a passed-in database context. A delivery type with
 * a null PortalId is global, and one with a PortalId belongs to that portal. A portal's chosen
 * type is stored as a PortalDeliveryType link row, while the global choice is the Default flag on
 * the delivery type rows themselves. Each method opens its own adapter, and only
 * DeleteDeliveryTypeFromPortal wraps its steps in a TransactionScope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
    public class DeliveryTypeManager
    {
        /// <summary>
        /// With a null portalid the bucket stays empty, so every delivery type is fetched and
        /// includeglobal is ignored; with a portal id and includeglobal true the filter becomes
        /// PortalId = id OR PortalId IS NULL.
        /// </summary>
        public static EntityCollection GetByPortal(Guid? portalid, bool includeglobal)
        {
            var ec = new EntityCollection(new DeliveryTypeEntityFactory());
            IRelationPredicateBucket rpb = new RelationPredicateBucket();
            if (portalid != null)
            {
                rpb.PredicateExpression.Add(DeliveryTypeFields.PortalId == portalid.Value);
                if (includeglobal)
                {
                    rpb.PredicateExpression.AddWithOr(DeliveryTypeFields.PortalId == DBNull.Value);
                }
            }
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(ec, rpb);
            }
            return ec;
        }

        public static EntityCollection GetTypesByPortalId(Guid? portalid)
        {
            var ec = new EntityCollection(new DeliveryTypeEntityFactory());
            IRelationPredicateBucket rpb = new RelationPredicateBucket();
            // Unlike GetByPortal, the filter is added even when portalid is null rather than being
            // skipped.
            rpb.PredicateExpression.Add(DeliveryTypeFields.PortalId == portalid);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(ec, rpb);
            }
            return ec;
        }

        /// <summary>
        /// Runs the same filter on the caller's context and materializes the matches into a list;
        /// the caller owns and disposes the context.
        /// </summary>
        public static List<DatabaseLayer.DeliveryType> GetTypesByPortalId(Guid? portalid, DatabaseLayer.SkylineDbContext dbContext)
        {
            return dbContext.DeliveryTypes.Where(dt => dt.PortalId == portalid).ToList();
        }

        /// <summary>
        /// With a portal id, this replaces every link row of that portal with a single link to
        /// deliveryTypeid. Without one, it rewrites the global Default flag on delivery types
        /// instead.
        /// </summary>
        public static void Select(Guid deliveryTypeid, Guid? portalid)
        {
            if (portalid != null)
            {
                var portalDeliveryTypeEntity = new PortalDeliveryTypeEntity(portalid.Value, deliveryTypeid);
                var ec = new EntityCollection(new PortalDeliveryTypeEntityFactory());
                IRelationPredicateBucket rpb = new RelationPredicateBucket();
                rpb.PredicateExpression.Add(PortalDeliveryTypeFields.PortalId == portalid.Value);
                using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
                {
                    // The portal's existing links are fetched and deleted before the save, so any
                    // row for the same portal and type pair is already gone when the new link is
                    // inserted.
                    adapter.FetchEntityCollection(ec, rpb);
                    adapter.DeleteEntityCollection(ec);
                    adapter.SaveEntity(portalDeliveryTypeEntity);
                }
            }
            else
            {
                var ec = new EntityCollection(new DeliveryTypeEntityFactory());
                using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
                {
                    // A null bucket fetches every delivery type, portal-specific ones included.
                    // For types A, B and C selected with B, the loop saves A false, B true and C
                    // false.
                    adapter.FetchEntityCollection(ec, null);
                    foreach (var deliveryTypeEntity in ec)
                    {
                        var deliveryType = (DeliveryTypeEntity)deliveryTypeEntity;
                        deliveryType.Default = deliveryType.DeliveryTypeId == deliveryTypeid;
                        adapter.SaveEntity(deliveryType);
                    }
                }
            }
        }

        public static DeliveryTypeEntity Get(Guid type)
        {
            var deliveryType = new DeliveryTypeEntity(type);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                // The result of FetchEntity is not checked, so an unknown id returns an entity
                // that was not filled from the database.
                adapter.FetchEntity(deliveryType);
            }
            return deliveryType;
        }

        public static DatabaseLayer.DeliveryType Get(Guid deliveryTypeId, DatabaseLayer.SkylineDbContext dbContext)
        {
            // Returns null when no row has the id.
            return dbContext.DeliveryTypes.Where(dt => dt.DeliveryTypeId == deliveryTypeId).FirstOrDefault();
        }

        public static bool Delete(Guid typeId)
        {
            // A type still linked to any portal is not deleted, and false is returned.
            if (IsInUse(typeId)) return false;
            bool rc;
            var type = new DeliveryTypeEntity(typeId);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntity(type);
            }
            // The stored ProductXml is handed to ProductManager before the row delete is attempted
            // in a second adapter. Neither step is inside a transaction.
            ProductManager.DeleteControlsFromXml(type.ProductXml);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                rc = adapter.DeleteEntity(type);
            }
            return rc;
        }

        /// <summary>
        /// Returns the link rows that reference the type, not portal entities.
        /// </summary>
        public static EntityCollection GetAllPortalsUsingDeliveryType(Guid deliveryTypeId)
        {
            var ec = new EntityCollection(new PortalDeliveryTypeEntityFactory());
            IRelationPredicateBucket rpb = new RelationPredicateBucket();
            rpb.PredicateExpression.Add(PortalDeliveryTypeFields.DeliveryTypeId == deliveryTypeId);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(ec, rpb);
            }
            return ec;
        }

        /// <summary>
        /// Runs the same query as GetAllPortalsUsingDeliveryType and reduces it to whether any link
        /// row exists.
        /// </summary>
        static bool IsInUse(Guid id)
        {
            var ec = new EntityCollection(new PortalDeliveryTypeEntityFactory());
            IRelationPredicateBucket rpb = new RelationPredicateBucket();
            rpb.PredicateExpression.Add(PortalDeliveryTypeFields.DeliveryTypeId == id);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(ec, rpb);
            }
            return ec.Count > 0;
        }

        /// <summary>
        /// Add a new delivery type and return its id. If a portal id is specified, the delivery
        /// type is only valid for this portal, otherwise it is valid for all portals.
        /// </summary>
        public static Guid Add(string name, string description, string jdf, Guid? portalid)
        {
            // The id is generated here rather than by the database, so it can be returned right
            // after the save. Default is left unset.
            var type = new DeliveryTypeEntity
                {
                    DeliveryTypeId = Guid.NewGuid(),
                    Name = name,
                    Description = description,
                    ProductXml = jdf,
                    PortalId = portalid
                };
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.SaveEntity(type);
            }
            return type.DeliveryTypeId;
        }

        /// <summary>
        /// Fetches first so that only Name, Description and ProductXml change. PortalId and Default
        /// keep their stored values.
        /// </summary>
        public static void Update(Guid typeid, string name, string description, string jdf)
        {
            var type = new DeliveryTypeEntity(typeid);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntity(type);
                type.Name = name;
                type.Description = description;
                type.ProductXml = jdf;
                adapter.SaveEntity(type);
            }
        }

        /// <summary>
        /// Delete delivery types and unlink all delivery types from a portal
        /// </summary>
        public static void DeleteDeliveryTypeFromPortal(Guid portalId)
        {
            // Both deletes run in one ambient transaction. If anything throws before Complete, the
            // link deletions and the type deletions are rolled back together.
            using (var scope = new TransactionScope())
            {
                // Unlink all delivery types from the portal by deleting the portal link
                var ec = new EntityCollection(new PortalDeliveryTypeEntityFactory());
                IRelationPredicateBucket rpb = new RelationPredicateBucket();
                // This removes every link of the portal, including links to global types. Links
                // from other portals to this portal's own types are not removed here.
                rpb.PredicateExpression.Add(PortalDeliveryTypeFields.PortalId == portalId);
                using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
                {
                    adapter.FetchEntityCollection(ec, rpb);
                    adapter.DeleteEntityCollection(ec);
                }

                // Now delete all delivery types of the portal
                ec = new EntityCollection(new DeliveryTypeEntityFactory());
                rpb = new RelationPredicateBucket();
                rpb.PredicateExpression.Add(DeliveryTypeFields.PortalId == portalId);
                using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
                {
                    adapter.FetchEntityCollection(ec, rpb);
                    adapter.DeleteEntityCollection(ec);
                }
                scope.Complete();
            }
        }


        /// <summary>
        /// If portalId is specified return the default delivery type for the portal otherwise return the global default type
        /// </summary>
        public static DeliveryTypeEntity Selected(Guid? portalId)
        {
            // A null id selects the global Default flag, while an id looks up the portal's link
            // rows.
            return portalId == null ? GetDefault() : GetPortalDefault(portalId.Value);
        }

        /// <summary>
        /// Get the currently selected default delivery type for all portals
        /// </summary>
        public static DeliveryTypeEntity GetDefault()
        {

            // Get the currently selected delivery type as default for all portals
            var ec = new EntityCollection(new DeliveryTypeEntityFactory());
            IRelationPredicateBucket rpb = new RelationPredicateBucket();
            rpb.PredicateExpression.Add(DeliveryTypeFields.Default == true);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(ec, rpb);
            }
            // Returns null when no type is flagged. If several are flagged, the first fetched row
            // is returned, and no sort order is given.
            return ec.Count > 0 ? (DeliveryTypeEntity)ec[0] : null;
        }

        /// <summary>
        /// Get the selected default delivery type for the portal identified by portalId. If no default type
        /// has been selected for this portal an empty delivery type is returned; if more than one is linked
        /// the global default type is returned.
        /// </summary>
        public static DeliveryTypeEntity GetPortalDefault(Guid portalId)
        {
            var ec = new EntityCollection(new PortalDeliveryTypeEntityFactory());
            IRelationPredicateBucket rpb = new RelationPredicateBucket();
            rpb.PredicateExpression.Add(PortalDeliveryTypeFields.PortalId == portalId);
            // The prefetch path loads each link's DeliveryType in the same fetch, so
            // ec[0].DeliveryType is populated without another query.
            var prefetch = new PrefetchPath2((int)EntityType.PortalDeliveryTypeEntity);
            prefetch.Add(PortalDeliveryTypeEntity.PrefetchPathDeliveryType);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                // Zero means no row limit and null means no sort order.
                adapter.FetchEntityCollection(ec, rpb, 0, null, prefetch);
            }
            if (ec.Count == 0)
            {
                // With no links the result is a new empty entity rather than null. One link
                // returns its type, and two or more fall back to GetDefault, which may return
                // null.
                return new DeliveryTypeEntity();
            }
            if (ec.Count == 1)
            {
                return ((PortalDeliveryTypeEntity)ec[0]).DeliveryType;
            }
            return GetDefault();
        }

        /// <summary>
        /// Remove all portal deliverytype links to portal specific delivery types
        /// </summary>
        public static void RemovePortalSpecificPortalDeliveryTypes()
        {
            var ec = new EntityCollection(new PortalDeliveryTypeEntityFactory());
            IRelationPredicateBucket rpb = new RelationPredicateBucket();
            // The relation joins each link to its delivery type, so the predicate filters on the
            // type's PortalId. Links from all portals to any portal-specific type are deleted, but
            // the delivery types themselves are kept.
            rpb.Relations.Add(PortalDeliveryTypeEntity.Relations.DeliveryTypeEntityUsingDeliveryTypeId);
            rpb.PredicateExpression.Add(DeliveryTypeFields.PortalId != DBNull.Value);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(ec, rpb);
                adapter.DeleteEntityCollection(ec);
            }
        }

        public static void RemovePortalDeliveryTypes(Guid portalId)
        {
            var ec = new EntityCollection(new PortalDeliveryTypeEntityFactory());
            IRelationPredicateBucket rpb = new RelationPredicateBucket();
            rpb.Relations.Add(PortalDeliveryTypeEntity.Relations.DeliveryTypeEntityUsingDeliveryTypeId);
            // The filter is on the delivery type's owner, not the link's portal. It removes links
            // from any portal that point to types owned by portalId.
            rpb.PredicateExpression.Add(DeliveryTypeFields.PortalId == portalId);
            try
            {
                using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
                {
                    adapter.FetchEntityCollection(ec, rpb);
                    adapter.DeleteEntityCollection(ec);
                }
            }
            catch (Exception)
            {
                // Silently suppress errors...
            }
        }

        /// <summary>
        /// Remove all portal deliverytype links to global delivery types
        /// </summary>
        public static void RemoveGlobalPortalDeliveryTypes()
        {
            var ec = new EntityCollection(new PortalDeliveryTypeEntityFactory());
            IRelationPredicateBucket rpb = new RelationPredicateBucket();
            rpb.Relations.Add(PortalDeliveryTypeEntity.Relations.DeliveryTypeEntityUsingDeliveryTypeId);
            // Matches links whose joined delivery type has no portal, across every portal.
            rpb.PredicateExpression.Add(DeliveryTypeFields.PortalId == DBNull.Value);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(ec, rpb);
                adapter.DeleteEntityCollection(ec);
            }
        }

    }
}
