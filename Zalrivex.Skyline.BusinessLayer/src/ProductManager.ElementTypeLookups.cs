using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityLayer;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.Objects;
using Zalrivex.Skyline.SqlServerDataLayer;
using Telerik.OpenAccess;

using SD.LLBLGen.Pro.ORMSupportClasses;
namespace Zalrivex.Skyline.BusinessLayer
{
    public partial class ProductManager
    {
        #region Methods

        // Public Methods
        /// <summary>
        /// Gets all Bindigns within a specific portal.
        /// </summary>
        /// <param name="portalId">The Guid of the portal.</param>
        /// <returns>Products (Bindings) list.</returns>
        public static EntityCollection GetBindingTypes(Guid portalId)
        {
            EntityCollection products = new EntityCollection(new ProductElementEntityFactory());
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(ProductElementFields.PortalId == portalId);
            filter.PredicateExpression.AddWithAnd(ProductElementFields.Type == "Binding");
            SortExpression sorter = new SortExpression(ProductElementFields.Type | SortOperator.Ascending);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // A limit of 0 means no row limit, so every matching element of the portal is
                // loaded. Every row shares the same Type, so the sort key does not order rows
                // among themselves.
                adapter.FetchEntityCollection(products, filter, 0, sorter);
            }
            return products;
        }
        /// <summary>
        /// Gets all Folding Types within a specific portal.
        /// </summary>
        /// <param name="portalId">The Guid of the portal.</param>
        /// <returns>Products (Folding Types) list.</returns>
        public static EntityCollection GetFoldingTypes(Guid portalId)
        {
            EntityCollection products = new EntityCollection(new ProductElementEntityFactory());
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(ProductElementFields.PortalId == portalId);
            filter.PredicateExpression.AddWithAnd(ProductElementFields.Type == "Folding");
            SortExpression sorter = new SortExpression(ProductElementFields.Type | SortOperator.Ascending);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // Same fetch as for bindings, filtered on the type name "Folding". The string must
                // match the stored Type exactly.
                adapter.FetchEntityCollection(products, filter, 0, sorter);
            }
            return products;
        }
        /// <summary>
        /// Gets all Stapling Types within a specific portal.
        /// </summary>
        /// <param name="portalId">The Guid of the portal.</param>
        /// <returns>Products (Stapling Types) list.</returns>
        public static EntityCollection GetStaplingTypes(Guid portalId)
        {
            EntityCollection products = new EntityCollection(new ProductElementEntityFactory());
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(ProductElementFields.PortalId == portalId);
            filter.PredicateExpression.AddWithAnd(ProductElementFields.Type == "Stapling");
            SortExpression sorter = new SortExpression(ProductElementFields.Type | SortOperator.Ascending);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // Same fetch, filtered on the type name "Stapling".
                adapter.FetchEntityCollection(products, filter, 0, sorter);
            }
            return products;
        }
        /// <summary>
        /// Gets all HolePunch Types within a specific portal.
        /// </summary>
        /// <param name="portalId">The Guid of the portal.</param>
        /// <returns>Products (HolePunch Types) list.</returns>
        public static EntityCollection GetHolePunchingTypes(Guid portalId)
        {
            EntityCollection products = new EntityCollection(new ProductElementEntityFactory());
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(ProductElementFields.PortalId == portalId);
            filter.PredicateExpression.AddWithAnd(ProductElementFields.Type == "HolePunch");
            SortExpression sorter = new SortExpression(ProductElementFields.Type | SortOperator.Ascending);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // Same fetch, filtered on the type name "HolePunch".
                adapter.FetchEntityCollection(products, filter, 0, sorter);
            }
            return products;
        }
        /// <summary>
        /// Gets all Priority Types within a specific portal.
        /// </summary>
        /// <param name="portalId">The Guid of the portal.</param>
        /// <returns>Products (Priority Types) list.</returns>
        public static EntityCollection GetPriorityTypes(Guid portalId)
        {
            EntityCollection products = new EntityCollection(new ProductElementEntityFactory());
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(ProductElementFields.PortalId == portalId);
            filter.PredicateExpression.AddWithAnd(ProductElementFields.Type == "Priority");
            SortExpression sorter = new SortExpression(ProductElementFields.Type | SortOperator.Ascending);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // Same fetch, filtered on the type name "Priority".
                adapter.FetchEntityCollection(products, filter, 0, sorter);
            }
            return products;
        }
        /// <summary>
        /// Gets all Delivery Methods within a specific portal.
        /// </summary>
        /// <param name="portalId">The Guid of the portal.</param>
        /// <returns>Products (Delivery Methods) list.</returns>
        public static EntityCollection GetDeliveryMethods(Guid portalId)
        {
            EntityCollection products = new EntityCollection(new ProductElementEntityFactory());
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(ProductElementFields.PortalId == portalId);
            filter.PredicateExpression.AddWithAnd(ProductElementFields.Type == "DeliveryMethod");
            SortExpression sorter = new SortExpression(ProductElementFields.Type | SortOperator.Ascending);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // Same fetch, filtered on the type name "DeliveryMethod".
                adapter.FetchEntityCollection(products, filter, 0, sorter);
            }
            return products;
        }

        public static EntityCollection GetAllProductsByPortalCollection1(DataSet portals)
        {
            // The collection is returned even when nothing is fetched, so callers always get a
            // non-null result.
            EntityCollection products = new EntityCollection(new ProductEntityFactory());

            // Tables[0] must exist. When it has no rows, no query runs and the empty collection is
            // returned.
            if (portals.Tables[0].Rows.Count > 0)
            {
                IRelationPredicateBucket filter = new RelationPredicateBucket();
                filter.PredicateExpression.Add(new PredicateExpression(ProductFields.Deleted == false));

                IPredicateExpression orOperators = new PredicateExpression();
                // Each row adds one OR term to the subquery filter, so three portals give PortalId
                // = a OR PortalId = b OR PortalId = c.
                for (int i = 0; i < portals.Tables[0].Rows.Count; i++)
                {
                    // The first column of each row must hold a Guid. A DBNull or a value of
                    // another type makes the cast throw InvalidCastException.
                    orOperators.AddWithOr(new FieldCompareValuePredicate(PortalProductFields.PortalId, null,
                        ComparisonOperator.Equal, (Guid?)portals.Tables[0].Rows[i][0]));
                }

                // The final true negates the set test, so this becomes NOT IN. Products linked
                // through PortalProduct to any of the listed portals are excluded, and the rest
                // that are not deleted are returned.
                filter.PredicateExpression.Add(new FieldCompareSetPredicate(ProductFields.ProductId, null,
                    PortalProductFields.ProductId, null, SetOperator.In, orOperators, true));

                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    adapter.FetchEntityCollection(products, filter);
                }
            }

            return products;
        }

        /// <summary>
        /// Gets the ProductControlItems within one Portal.
        /// </summary>
        /// <param name="portalId">The Guid of the Portal</param>
        /// <param name="dbContext">Database Context</param>
        /// <returns>List of all ProductControlItems within one Portal identified by their Guid</returns>
        public static List<ProductControlItem> GetPortalProductControlItems(Guid? portalId, SkylineDbContext dbContext)
        {
            // The result is sorted by Name. A null portalId is passed into the comparison, so how
            // it matches rows depends on the context's null handling.
            return dbContext.ProductControlItems.Where(pci => pci.PortalId == portalId).OrderBy(pci => pci.Name).ToList();
        }

        /// <summary>
        /// Gets all ProductControlItems allocated to one ProductControl.
        /// </summary>
        /// <param name="contolId">The Id of the allocated ProductControl.</param>
        /// <param name="dbContext">DtabaseContext</param>
        /// <returns>List of all ProductControlItems allocated to the passed controlId</returns>
        public static List<ProductControlItem> GetAllocatedProductControlItems(Guid contolId, SkylineDbContext dbContext)
        {
            // This is an inner join, so link rows whose ControlItemId has no matching item are
            // dropped. Items are returned in the link's Order, not by name, and an item linked
            // twice appears twice.
            var items = dbContext.ProductControlControlItems.Where(pcci => pcci.ControlId == contolId)
                .Join(dbContext.ProductControlItems,
                pcci => pcci.ControlItemId,
                pci => pci.ControlItemId,
                (pcci, pci) => new
                {
                    pcci,
                    pci
                }).OrderBy(h => h.pcci.Order).Select(h => h.pci).ToList();
            return items;
        }


        ///<summary>
        /// Gets all product elements allocated with a element Control.
        ///</summary>
        ///<param name="elementControlId"> The Guid of an element Control.</param>
        ///<param name="dbContext">Database Context</param>
        ///<returns>an element control with all alloctaed product Elements.</returns>
        public static List<ProductElement> GetAllocatedElements(Guid elementControlId, SkylineDbContext dbContext)
        {
            // This is an inner join on ElementId, ordered by the link's Order, so elements follow
            // the control's configured sequence. Links without a matching element are skipped.
            var items = dbContext.ProductElementControlElements.Where(pece => pece.ElementControlId == elementControlId)
                .Join(dbContext.ProductElements,
                pece => pece.ElementId,
                pe => pe.ElementId,
                (pece, pe) => new
                {
                    pece,
                    pe
                }).OrderBy(h => h.pece.Order).Select(h => h.pe).ToList();
            return items;
        }

        /// <summary>
        /// Checks whether ProductElementControls exist that belong to no known Portal.
        /// </summary>
        /// <param name="dbContext">Database context</param>
        public static void DeleteObsoleteProductElementControls(SkylineDbContext dbContext)
        {
            var portalIds = dbContext.Portals.Select(p => p.PortalId).ToList();
            // Guid.Empty is added so that controls with a null PortalId, mapped by the ?? in the
            // next query, fall into the known set rather than the obsolete one.
            portalIds.Add(Guid.Empty);
            var systemWideElementControls = dbContext.ProductElementControls.OrderBy(pec => pec.PortalId).ThenBy(pec => pec.ControlType).ThenBy(pec => pec.ElementType);
            // Controls with no PortalId are mapped to Guid.Empty by the ?? here, so adding
            // Guid.Empty to the known ids counts them as belonging to a known portal.
            var portalWideElementControls = dbContext.ProductElementControls.Where(pec => portalIds.Contains(pec.PortalId ?? Guid.Empty) || pec.PortalId == null);
            // Except removes from the full, ordered set every control whose portal is known, so
            // Any is true only when a control points to a portal id that no longer exists.
            var delete = systemWideElementControls.Except(portalWideElementControls).Any();
        }

        /// <summary>
        /// Removes all references of products to Categories. This is sued during initial synchronization of products.
        /// </summary>
        /// <param name="DbContext">The current database context.</param>
        public static void RemoveAllProductsFromPortalCategories(SkylineDbContext DbContext)
        {
            // Every product that has a category is loaded and tracked by the context, so memory
            // grows with the number of such products.
            var evilIds = from p in DbContext.Products
                          where p.ProductCategoryId != null
                          select p;

            foreach (var prod in evilIds)
            {
                // Only the tracked entity changes here. Nothing reaches the database until
                // SaveChanges runs.
                prod.ProductCategoryId = null;
            }
            // All cleared references are written in one SaveChanges call, which runs in a single
            // transaction, so a failure leaves every category link unchanged.
            DbContext.SaveChanges();
        }

        #endregion Methods 
    }
}
