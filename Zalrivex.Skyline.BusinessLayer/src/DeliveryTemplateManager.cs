/*
 * Manages delivery templates and how portals and users refer to them, mostly through an
 * adapter-based ORM, with a few lookups and one update done through a database context passed in
 * by the caller. A template with no portal id is global. A portal's chosen template is stored as a
 * portal–template link row, while the global choice is the Default flag on the template rows.
 * Selecting, updating or deleting a template first clears any user preference that points at the
 * outgoing or changed template, so those users are left with no template preference. Adapter-based
 * methods open and dispose their own adapter per call, and only DeleteDeliveryTemplateFromPortal
 * wraps its work in a transaction scope.
 */
namespace Zalrivex.Skyline.BusinessLayer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Zalrivex.Skyline.DatabaseLayer;
    using Zalrivex.Skyline.SqlServerDataLayer;
    using Zalrivex.Skyline.HelperClasses;
    using Zalrivex.Skyline.EntityClasses;
    using Zalrivex.Skyline.FactoryClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using Zalrivex.Skyline.RelationClasses;
    using System.Data.SqlClient;
    using System.Transactions;

    /// <summary>
    /// All members are static and share no fields, so they can be called in any order. Consistency
    /// between link rows, template rows and user preferences rests on the order of steps inside
    /// each method.
    /// </summary>
    public class DeliveryTemplateManager
    {
        /// <summary>
        /// With no portal id the bucket stays empty and every template is returned, global or
        /// portal-owned, and includeglobal is ignored. With a portal id, only that portal's
        /// templates are returned, plus global ones when includeglobal is true.
        /// </summary>
        public static EntityCollection GetByPortal(Guid? portalid, bool includeglobal)
        {
            EntityCollection coll = new EntityCollection(new DeliveryTemplateEntityFactory());
            IRelationPredicateBucket b = new RelationPredicateBucket();
            if (portalid.HasValue)
            {
                b.PredicateExpression.Add(DeliveryTemplateFields.PortalId == portalid.Value);
                if (includeglobal)
                {
                    // The OR joins the same predicate expression, so the filter reads PortalId = x
                    // OR PortalId IS NULL. Comparing with DBNull.Value is how the filter tests for
                    // a null column.
                    b.PredicateExpression.AddWithOr(DeliveryTemplateFields.PortalId == DBNull.Value);
                }
            }

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, b);
            }

            return coll;

        }

        /// <summary>
        /// get the delivery template from the specific portal
        /// </summary>
        /// <param name="portalId"></param>
        /// <returns></returns>
        public static EntityCollection GetTemplatesByPortalId(Guid? portalId)
        {
            var collection = new EntityCollection(new DeliveryTemplateEntityFactory());
            IRelationPredicateBucket relationPredicate = new RelationPredicateBucket();
            // Unlike GetByPortal, this filter is added even when portalId is null, and no OR for
            // global templates is ever appended.
            relationPredicate.PredicateExpression.Add(DeliveryTemplateFields.PortalId == portalId);

            using (var dataAccessAdapter = new DataAccessAdapter())
            {
                dataAccessAdapter.FetchEntityCollection(collection, relationPredicate);
            }

            return collection;
        }

        public static List<DeliveryTemplate> GetTemplatesByPortalId(Guid? portalId, SkylineDbContext dbContext)
        {
            // ToList runs the query at once, so the result does not depend on the caller's context
            // staying open.
            return dbContext.DeliveryTemplates.Where(dt => dt.PortalId == portalId).ToList();
        }

        /// <summary>
        /// Marks the given delivery template as selected, and deletes any linked user preferences
        /// </summary>
        /// <param name="deliverytemplateid"></param>
        public static void Select(Guid deliverytemplateid, Guid? portalid)
        {
            // The portal branch clears users of the portal's current template and then replaces
            // all of that portal's link rows with one new link. The global branch rewrites the
            // Default flag on every template row.
            if (portalid.HasValue)
            {
                DeliveryTemplateEntity oldentity = GetPortalDefault(portalid.Value);
                // GetPortalDefault returns a new unsaved entity when the portal has no link. IsNew
                // therefore means nothing was selected, and no user preferences are cleared.
                if (!oldentity.IsNew)
                {
                    DeleteUserTemplates(oldentity.DeliveryTemplateId);
                }

                // This link is saved only after the portal's existing links are deleted, so the
                // portal ends with the single link that GetPortalDefault expects.
                PortalDeliveryTemplateEntity pag = new PortalDeliveryTemplateEntity(portalid.Value, deliverytemplateid);
                EntityCollection deleteEntities = new EntityCollection(new PortalDeliveryTemplateEntityFactory());
                IRelationPredicateBucket filter = new RelationPredicateBucket();
                filter.PredicateExpression.Add(PortalDeliveryTemplateFields.PortalId == portalid.Value);

                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    // The fetch, delete and save share one adapter but no transaction scope. If
                    // the save throws after the delete, the portal is left with no link, and
                    // GetPortalDefault then returns a new empty entity.
                    adapter.FetchEntityCollection(deleteEntities, filter);
                    adapter.DeleteEntityCollection(deleteEntities);
                    adapter.SaveEntity(pag);
                }
            }
            else
            {
                // GetDefault returns null when no template is flagged default, and then there are
                // no user preferences to clear.
                if (GetDefault() != null)
                {
                    DeleteUserTemplates(GetDefault().DeliveryTemplateId);
                }

                EntityCollection templates = new EntityCollection(new DeliveryTemplateEntityFactory());

                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    // A null bucket fetches every template row, including portal-owned ones, so
                    // their flags are rewritten as well.
                    adapter.FetchEntityCollection(templates, null);
                    foreach (DeliveryTemplateEntity tpl in templates)
                    {
                        // Only the chosen id gets true. For templates A, B and C with B chosen,
                        // the flags become false, true, false. An id that matches no row leaves
                        // every flag false. Each row is saved one at a time.
                        tpl.Default = (tpl.DeliveryTemplateId == deliverytemplateid);
                        adapter.SaveEntity(tpl);
                    }
                }
            }
        }

        public static DeliveryTemplateEntity Get(Guid address)
        {
            DeliveryTemplateEntity rv = new DeliveryTemplateEntity(address);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // The boolean result of FetchEntity is discarded, so callers get an entity back
                // whether or not a row exists.
                adapter.FetchEntity(rv);
            }
            return rv;
        }

        public static DeliveryTemplate Get(Guid deliveryTemplateId, SkylineDbContext dbContext)
        {
            // FirstOrDefault yields null when no row matches, whereas the adapter overload always
            // returns an entity.
            return dbContext.DeliveryTemplates.Where(dt => dt.DeliveryTemplateId == deliveryTemplateId).FirstOrDefault();
        }

        /// <summary>
        /// Deletes the delivery template. If the delivery template is in use it is not elenigible for deletion and this function returns false
        /// </summary>
        /// <param name="addressid"></param>
        /// <returns></returns>
        public static bool Delete(Guid addressid)
        {
            // Only portal link rows count as "in use". Templates referenced only by user
            // preferences can be deleted, and those preferences are cleared first.
            if (IsInUse(addressid))
            {
                return false;
            }
            DeleteUserTemplates(addressid);

            DeliveryTemplateEntity address = new DeliveryTemplateEntity(addressid);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // The row is fetched only to read ProductXml, which is handed to ProductManager
                // before the row is deleted and the XML is gone.
                adapter.FetchEntity(address);
            }
            ProductManager.DeleteControlsFromXml(address.ProductXml);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // A false result can mean either the template is in use or DeleteEntity itself
                // reported no deletion.
                return adapter.DeleteEntity(address);
            }
        }

        /// <summary>
        /// Returns link rows rather than templates, one per portal that selected this template, and
        /// an empty collection when none did.
        /// </summary>
        public static EntityCollection GetAllPortalsUsingDeliveryTemplate(Guid deliveryTemplateId)
        {
            EntityCollection coll = new EntityCollection(new PortalDeliveryTemplateEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(PortalDeliveryTemplateFields.DeliveryTemplateId == deliveryTemplateId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, filter);
            }

            return coll;
        }

        private static bool IsInUse(Guid id)
        {
            EntityCollection coll = new EntityCollection(new PortalDeliveryTemplateEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(PortalDeliveryTemplateFields.DeliveryTemplateId == id);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, filter);
            }

            // Same query as GetAllPortalsUsingDeliveryTemplate, reduced to whether at least one
            // link row exists.
            return (coll.Count > 0);
        }

        /// <summary>
        /// This resets all user preferences for delivery templates that rely on the given delivery template id.
        /// The defaul will now have to be used
        /// </summary>
        /// <param name="id"></param>
        public static void DeleteUserTemplates(Guid id)
        {
            // Loads every user whose preference points at the id and nulls both the id and the
            // XML, saving each user separately. When no user matches, nothing is written.
            EntityCollection coll = new EntityCollection(new UserEntityFactory());

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, new RelationPredicateBucket(UserFields.DeliveryTemplateId == id));
                foreach (UserEntity usr in coll)
                {
                    usr.DeliveryTemplateId = null;
                    usr.DeliveryXml = null;	//deprecated
                    adapter.SaveEntity(usr);
                }
            }
        }

        /// <summary>
        /// adds a new DeliveryTemplate. The new ID is returned
        /// </summary>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="jdf"></param>
        /// <returns></returns>
        public static Guid Add(string name, string description, string jdf, Guid? portalid)
        {
            DeliveryTemplateEntity address = new DeliveryTemplateEntity();
            // The id is generated here rather than by the database, so it can be returned without
            // reading the row back. Default is left unset, and a null portalid makes the template
            // global.
            address.DeliveryTemplateId = Guid.NewGuid();
            address.Name = name;
            address.Description = description;
            address.ProductXml = jdf;
            address.PortalId = portalid;
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(address);
            }
            return address.DeliveryTemplateId;
        }

        /// <summary>
        /// updates an existing DeliveryTemplate.
        /// </summary>
        /// <param name="addressid"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="jdf"></param>
        /// <returns></returns>
        public static void Update(Guid addressid, string name, string description, string jdf)
        {
            DeliveryTemplateEntity address = new DeliveryTemplateEntity(addressid);
            // Preferences are cleared before the fetch and save, so users of this template lose
            // their choice even when the save fails or the content is unchanged. PortalId and
            // Default are never touched by Update.
            DeleteUserTemplates(addressid);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(address);
                address.Name = name;
                address.Description = description;
                address.ProductXml = jdf;
                adapter.SaveEntity(address);
            }
        }

        /// <summary>
        /// This assumes that no user links currently exist.
        /// </summary>
        /// <param name="portalId"></param>
        public static void DeleteDeliveryTemplateFromPortal(Guid portalId)
        {
            // Both adapters run inside one ambient transaction, so link and template deletions
            // commit together. Without scope.Complete, disposing the scope rolls both back.
            using (TransactionScope scope = new TransactionScope())
            {
                // Link rows go first, so no link of this portal still refers to a template removed
                // in the second step. This also removes the portal's links to global templates.
                EntityCollection entities1 = new EntityCollection(new PortalDeliveryTemplateEntityFactory());
                IRelationPredicateBucket filter1 = new RelationPredicateBucket();
                filter1.PredicateExpression.Add(PortalDeliveryTemplateFields.PortalId == portalId);
                using (DataAccessAdapter adapter1 = new DataAccessAdapter())
                {
                    adapter1.FetchEntityCollection(entities1, filter1);
                    adapter1.DeleteEntityCollection(entities1);
                }

                EntityCollection entities2 = new EntityCollection(new DeliveryTemplateEntityFactory());
                IRelationPredicateBucket filter2 = new RelationPredicateBucket();
                // Only templates owned by the portal are deleted. User rows are not touched here.
                filter2.PredicateExpression.Add(DeliveryTemplateFields.PortalId == portalId);
                using (DataAccessAdapter adapter2 = new DataAccessAdapter())
                {
                    adapter2.FetchEntityCollection(entities2, filter2);
                    adapter2.DeleteEntityCollection(entities2);
                }

                scope.Complete();
            }

        }


        public static DeliveryTemplateEntity Selected(Guid? portalId)
        {
            // A null portal id returns the global default, which may be null. Otherwise the
            // portal's choice is returned, which may be an unsaved empty entity.
            if (portalId == null)
            {
                return GetDefault();
            }

            return GetPortalDefault(portalId.Value);
        }
        public static DeliveryTemplateEntity GetDefault()
        {
            EntityCollection coll = new EntityCollection(new DeliveryTemplateEntityFactory());
            IRelationPredicateBucket b = new RelationPredicateBucket();
            // If several rows carry the flag, the first row fetched is returned, and the query
            // sets no order.
            b.PredicateExpression.Add(DeliveryTemplateFields.Default == true);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, b);
            }
            if (coll.Count > 0)
            {
                return (DeliveryTemplateEntity)coll[0];
            }
            return null;
        }
        /// <summary>
        /// Get the selected DeliveryTemplate assigned to the given porta
        /// </summary>
        /// <param name="portalId"></param>
        /// <returns></returns>
        public static DeliveryTemplateEntity GetPortalDefault(Guid portalId)
        {
            EntityCollection coll = new EntityCollection(new PortalDeliveryTemplateEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(PortalDeliveryTemplateFields.PortalId == portalId);
            // The prefetch path loads each link's template in the same fetch, so DeliveryTemplate
            // is already filled when read below.
            PrefetchPath2 pref = new PrefetchPath2((int)EntityType.PortalDeliveryTemplateEntity);
            pref.Add(PortalDeliveryTemplateEntity.PrefetchPathDeliveryTemplate);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // Zero means no row limit, and null means no sort clauses.
                adapter.FetchEntityCollection(coll, filter, 0, null, pref);
            }
            // Zero links return a new unsaved entity rather than null, and callers test IsNew. One
            // link returns its template. Two or more fall back to the global default, which can be
            // null.
            if (coll.Count == 0)
            {
                return new DeliveryTemplateEntity();
            }
            else if (coll.Count == 1)
            {
                return ((PortalDeliveryTemplateEntity)coll[0]).DeliveryTemplate;
            }
            return GetDefault();
        }

        /// <summary>
        /// Remove the portal specific user preferences for delivery templates on ALL Portals
        /// this means that the default delivery template will be used
        /// The actual delivery templates are not deleted
        /// </summary>
        public static void RemovePortalSpecificPortalDeliveryTemplates()
        {
            EntityCollection coll = new EntityCollection(new PortalDeliveryTemplateEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            // The relation joins each link to its template so the filter can test the template's
            // PortalId. Only link rows whose template belongs to some portal are deleted, across
            // all portals, and links to global templates remain.
            filter.Relations.Add(PortalDeliveryTemplateEntity.Relations.DeliveryTemplateEntityUsingDeliveryTemplateId);
            filter.PredicateExpression.Add(DeliveryTemplateFields.PortalId != DBNull.Value);	//delete all custom templates for the portal
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, filter);
                adapter.DeleteEntityCollection(coll);
            }

        }

        /// <summary>
        /// Remove the portal specific user preferences for delivery templates for ALL USERS of the given portal
        /// this means that the default delivery template will be used
        /// The actual delivery templates are not deleted
        /// </summary>
        public static void RemovePortalDeliveryTemplates(Guid portalId)
        {
            EntityCollection coll = new EntityCollection(new PortalDeliveryTemplateEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            // Same join as above, limited to links whose template belongs to the given portal.
            filter.Relations.Add(PortalDeliveryTemplateEntity.Relations.DeliveryTemplateEntityUsingDeliveryTemplateId);
            filter.PredicateExpression.Add(DeliveryTemplateFields.PortalId == portalId);	//delete all custom templates for the portal
            // Any exception from the fetch or delete is caught and discarded, so this method
            // returns normally either way and callers cannot tell whether links were removed.
            try
            {
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    adapter.FetchEntityCollection(coll, filter);
                    adapter.DeleteEntityCollection(coll);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Remove the portal specific user preferences for delivery templates for NON portal specific templates.
        /// The actual delivery templates are not deleted
        /// </summary>
        public static void RemoveGlobalPortalDeliveryTemplates()
        {
            EntityCollection coll = new EntityCollection(new PortalDeliveryTemplateEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.Relations.Add(PortalDeliveryTemplateEntity.Relations.DeliveryTemplateEntityUsingDeliveryTemplateId);
            // Removes every portal's link to a global template, leaving only links to portal-owned
            // templates.
            filter.PredicateExpression.Add(DeliveryTemplateFields.PortalId == DBNull.Value);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, filter);
                adapter.DeleteEntityCollection(coll);
            }
        }

        public static void RemoveTemplatesFromPortalUsers(string applicationName, SkylineDbContext dbContext)
        {
            // The query runs when enumerated. All users with this application name have their
            // template reference cleared, and one SaveChanges call writes every change.
            // DeliveryXml is not touched here, unlike in DeleteUserTemplates.
            var portalUsers = dbContext.Users.Where(u => u.ApplicationName == applicationName);
            foreach (var portalUser in portalUsers)
            {
                portalUser.DeliveryTemplate = null;
            }
            dbContext.SaveChanges();
        }
    }
}
