/*
 * Reads and links the product building blocks: controls, the control items under them, elements,
 * and the element controls that group elements. Two data routes are used. Methods without a
 * context parameter open a DataAccessAdapter for one fetch or save and dispose it. Overloads that
 * take a SkylineDbContext query or write through the caller's context, and the add methods call
 * SaveChanges at once. Ordering of children comes from the Order column on the link rows, which
 * the add methods set and the "With" fetches sort on.
 */
#region
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Web.Configuration;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.EntityFramework;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.Library;
using Zalrivex.Skyline.SqlServerDataLayer;
using LLBLGen = SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.Objects;
using System.Collections.Generic;
using Zalrivex.Skyline.PdfHelper;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Telerik.OpenAccess;
#endregion

namespace Zalrivex.Skyline.BusinessLayer
{
    public partial class ProductManager
    {
        /// <summary>
        /// Inserts one link row between a control and a control item, with the item's position in
        /// Order. SaveChanges runs right after the Add, so the row is stored before returning. Any
        /// other changes pending in the same context are committed in that call as well.
        /// </summary>
        public static void AddItemToControl(
            Guid controlItemId,
            Guid controlId,
            int order,
            SkylineDbContext dbContext)
        {
            var newControlControlItem = new ProductControlControlItem()
            {
                ControlItemId = controlItemId,
                ControlId = controlId,
                Order = order
            };

            dbContext.Add(newControlControlItem);
            dbContext.SaveChanges();
        }

        /// <summary>
        /// Adapter version of the element link. It opens and disposes its own DataAccessAdapter and
        /// takes no caller context, so it cannot share a unit of work with context-based calls.
        /// </summary>
        public static void AddElementToControl(
            Guid elementId,
            Guid controlId,
            int order)
        {
            // The constructor takes the link's key values with the control id first and the
            // element id second, the reverse of this method's parameter order; swapping them would
            // write the ids into the wrong columns.
            var newElementControlEntity = new ProductElementControlElementEntity(controlId, elementId);
            newElementControlEntity.Order = order;

            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(newElementControlEntity);
            }
        }

        /// <summary>
        /// Context version of the element link: it adds a ProductElementControlElement with its
        /// Order and saves it immediately. As in AddItemToControl, anything else pending in the
        /// context is saved along with it.
        /// </summary>
        public static void AddElementToControl(
            Guid elementId,
            Guid elementControlId,
            int order,
            SkylineDbContext dbContext)
        {
            var newElementControlElement = new ProductElementControlElement()
            {
                ElementControlId = elementControlId,
                ElementId = elementId,
                Order = order
            };

            dbContext.Add(newElementControlElement);
            dbContext.SaveChanges();
        }

        /// <summary>
        /// Looks up a control id by portal, group type and name, all three ANDed. On no match it
        /// returns null rather than throwing. With several matches it returns the first fetched
        /// row, and no sort is given, so this code does not fix which one that is.
        /// </summary>
        public static Guid? GetControlByNameAndGroupType(
            string name,
            string groupType,
            Guid? portalId)
        {
            var productControls = new EntityCollection( new ProductControlEntityFactory() );
            var bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ProductControlFields.PortalId == portalId);
            bucket.PredicateExpression.Add(ProductControlFields.GroupType == groupType);
            bucket.PredicateExpression.Add(ProductControlFields.Name == name);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(productControls, bucket);
            }

            if (productControls.Count > 0)
            {
                return ((ProductControlEntity)productControls[0]).ControlId;
            }

            return null;
        }

        /// <summary>
        /// Function to get Control and all of its CIs.
        /// </summary>
        public static ProductControlEntity GetControlWithItems(
            Guid controlId)
        {
            // The sort field is bound to this alias so that, inside the many-to-many prefetch
            // query, the ordering applies to the Order column of the ProductControlControlItem
            // link table rather than to the items' own table.
            var aliasName = "LPA_P2";
            var productControl = new ProductControlEntity(controlId);

            var prefetchPath = new PrefetchPath2((int)EntityType.ProductControlEntity);

            var sortExpression = new SortExpression(ProductControlControlItemFields.Order.SetObjectAlias(aliasName) | SortOperator.Ascending);
            // Passing 0 as the limit leaves the prefetched item count unbounded. The two nulls add
            // no extra filter or relations, and the sort returns items in ascending link Order, so
            // position 0 comes first.
            prefetchPath.Add(ProductControlEntity.PrefetchPathProductControlItemCollectionViaProductControlControlItem, 0, null, null, sortExpression);

            using (var adapter = new DataAccessAdapter())
            {
                // The result of FetchEntity is not checked, so the caller gets the entity object
                // whether or not a row with controlId exists.
                adapter.FetchEntity(productControl, prefetchPath);
            }

            return productControl;
        }

        /// <summary>
        /// Returns the elements attached to one control item. The relation joins each element to
        /// its ProductControlItemElement link rows, and the predicate on the link's ControlItemId
        /// keeps only that item's links. No sort is given, so the order is not set here.
        /// </summary>
        public static EntityCollection GetControlItemElements(Guid controlItemId)
        {
            var productElements = new EntityCollection(new ProductElementEntityFactory());
            var bucket = new RelationPredicateBucket();
            bucket.Relations.Add(ProductElementEntity.Relations.ProductControlItemElementEntityUsingElementId);

            bucket.PredicateExpression.Add(ProductControlItemElementFields.ControlItemId == controlItemId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(productElements, bucket);
            }

            return productElements;
        }

        /// <summary>
        /// Fetches every element of one portal, sorted by Type and then by Order within each type.
        /// </summary>
        public static EntityCollection GetElements(Guid? portalId)
        {
            var productElements = new EntityCollection(new ProductElementEntityFactory());
            var bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ProductElementFields.PortalId == portalId);

            var sorter = new SortExpression(ProductElementFields.Type | SortOperator.Ascending)
                         & (ProductElementFields.Order | SortOperator.Ascending);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(productElements, bucket, 0, sorter);
            }

            return productElements;
        }

        /// <summary>
        /// Context counterpart of the adapter overload above. It filters and sorts the same way and
        /// materialises the list before returning.
        /// </summary>
        public static List<ProductElement> GetElements(
            Guid? portalId,
            SkylineDbContext dbContext)
        {
            return dbContext.ProductElements.Where(pe => pe.PortalId == portalId).OrderBy(pe => pe.Type).ThenBy(pe => pe.Order).ToList();
        }

        /// <summary>
        /// Passing null as the filter fetches the whole element table across all portals, unsorted.
        /// </summary>
        public static EntityCollection GetAllElements()
        {
            var p = new EntityCollection( new ProductElementEntityFactory() );
            using(var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(p, null);
            }

            return p;
        }

        // Exclude non selected/global products from merge data.
        public static EntityCollection GetAllElementsByPortalCollection(
            DataSet portals,
            bool global)
        {
            var productElements = new EntityCollection(new ProductElementEntityFactory());
            var bucket = new RelationPredicateBucket();
            // With global set, the only predicate is PortalId IS NULL and the portal rows are
            // ignored. Without it, each row adds an OR term, and an empty table returns an empty
            // collection without a fetch.
            if(global)
            {
                // In this branch the portals DataSet is never read, so it may be null or empty.
                bucket.PredicateExpression.AddWithOr(ProductElementFields.PortalId == DBNull.Value);
            }
            else
            {
                // Only the first table of the DataSet is used, and from each row only its first
                // column.
                if (portals.Tables[0].Rows.Count == 0)
                {
                    return productElements;
                }
                foreach(DataRow dr in portals.Tables[0].Rows)
                {
                    // The cast requires that column to hold a Guid; a DBNull or other type throws
                    // InvalidCastException. Example: rows A and B give PortalId = A OR PortalId =
                    // B.
                    bucket.PredicateExpression.AddWithOr(ProductElementFields.PortalId == (Guid)dr[0]);
                }
            }

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(productElements, bucket);
            }

            return productElements;
        }

        /// <summary>
        /// Loads a single element by primary key into a new entity. As with the other FetchEntity
        /// calls here, the fetch result is not checked.
        /// </summary>
        private static ProductElementEntity GetElement(Guid elementId)
        {
            var pe = new ProductElementEntity(elementId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(pe);
            }

            return pe;
        }

        /// <summary>
        /// Filters by portal and by one type value. Because every row then shares the same Type,
        /// the two-level sort in effect orders the results by Order alone.
        /// </summary>
        public static EntityCollection GetElementsByPortalAndType(Guid? portalId, string type)
        {
            var productElements = new EntityCollection(new ProductElementEntityFactory());
            var bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ProductElementFields.PortalId == portalId);
            bucket.PredicateExpression.Add(ProductElementFields.Type == type);

            //Build sorter for ordering the filtering results by product type then by order.
            var sorter = new SortExpression(ProductElementFields.Type | SortOperator.Ascending)
                         & (ProductElementFields.Order | SortOperator.Ascending);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(productElements, bucket, 0, sorter);
            }

            return productElements;
        }

        /// <summary>
        /// Fetches a portal's controls together with three levels of related data: the
        /// control-to-item link rows, the items reached through those links, and each item's
        /// elements. Nothing in these prefetch paths is sorted, so items are not guaranteed to
        /// follow link Order here.
        /// </summary>
        public static EntityCollection GetControls(Guid? portalId)
        {
            var productControls = new EntityCollection(new ProductControlEntityFactory());
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            var prefetch = new PrefetchPath2((int)EntityType.ProductControlEntity);

            prefetch.Add(ProductControlEntity.PrefetchPathProductControlControlItem);
            prefetch.Add(ProductControlEntity.PrefetchPathProductControlItemCollectionViaProductControlControlItem)
                .SubPath.Add(ProductControlItemEntity.PrefetchPathProductElementCollectionViaProductControlItemElement);
            bucket.PredicateExpression.Add(ProductControlFields.PortalId == portalId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(productControls, bucket, prefetch);
            }

            return productControls;
        }

        /// <summary>
        /// Context version returning only the portal's ProductControl rows. None of the related
        /// items or elements that the adapter version prefetches are loaded here.
        /// </summary>
        public static List<ProductControl> GetProductControls(
            Guid? portalId,
            SkylineDbContext dbContext)
        {
            return dbContext.ProductControls.Where(pc => pc.PortalId == portalId).ToList();
        }

        /// <summary>
        /// Same prefetch shape as GetControls, but filtered only on GroupType "Media", so controls
        /// from every portal, including those with no portal, are returned.
        /// </summary>
        public static EntityCollection GetAllMediaControls()
        {
            var controlsCollection = new EntityCollection(new ProductControlEntityFactory());
            IRelationPredicateBucket selectBucket = new RelationPredicateBucket();
            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ProductControlEntity);

            prefetch.Add(ProductControlEntity.PrefetchPathProductControlControlItem);
            prefetch.Add(ProductControlEntity.PrefetchPathProductControlItemCollectionViaProductControlControlItem)
                .SubPath.Add(ProductControlItemEntity.PrefetchPathProductElementCollectionViaProductControlItemElement);
            selectBucket.PredicateExpression.Add(ProductControlFields.GroupType == "Media");

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(controlsCollection, selectBucket, prefetch);
            }
            return controlsCollection;
        }

        // Exclude non selected/global media controls from merge data
        public static EntityCollection GetAllMediaControlsByPortalCollection(DataSet portals, bool global)
        {
            // An empty first table skips the query entirely and returns the empty collection, even
            // when global is true.
            var controlsCollection = new EntityCollection(new ProductControlEntityFactory());
            if (portals.Tables[0].Rows.Count > 0)
            {
                IRelationPredicateBucket selectBucket = new RelationPredicateBucket();
                IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ProductControlEntity);

                prefetch.Add(ProductControlEntity.PrefetchPathProductControlControlItem);
                prefetch.Add(ProductControlEntity.PrefetchPathProductControlItemCollectionViaProductControlControlItem)
                    .SubPath.Add(ProductControlItemEntity.PrefetchPathProductElementCollectionViaProductControlItemElement);
                selectBucket.PredicateExpression.Add(ProductControlFields.GroupType == "Media");
                // The portal terms are grouped in their own expression, which is ANDed with the
                // Media filter as a whole.
                var portalFilter = new PredicateExpression(ProductControlFields.PortalId == (Guid)portals.Tables[0].Rows[0][0]);

                if (global)
                {
                    portalFilter.AddWithOr(ProductControlFields.PortalId == DBNull.Value);
                }
                else
                {
                    // This loop visits the first row again, so its id appears twice in the OR
                    // list, which does not change the result. Example: rows A and B give GroupType
                    // = Media AND (PortalId = A OR PortalId = A OR PortalId = B).
                    foreach (DataRow dr in portals.Tables[0].Rows)
                    {
                        portalFilter.AddWithOr(ProductControlFields.PortalId == (Guid)dr[0]);
                    }
                }
                selectBucket.PredicateExpression.AddWithAnd(portalFilter);
                using (var adapter = new DataAccessAdapter())
                {
                    adapter.FetchEntityCollection(controlsCollection, selectBucket, prefetch);
                }
            }
            return controlsCollection;
        }

        //Get all controls by portal id and type parent.
        public static EntityCollection GetParentControls(Guid? portalId)
        {
            // Same three-level prefetch as GetControls, with the portal filter ANDed with the
            // control type.
            var productControl = new EntityCollection(new ProductControlEntityFactory());
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            var prefetch = new PrefetchPath2((int)EntityType.ProductControlEntity);

            prefetch.Add(ProductControlEntity.PrefetchPathProductControlControlItem);
            prefetch.Add(ProductControlEntity.PrefetchPathProductControlItemCollectionViaProductControlControlItem)
                .SubPath.Add(ProductControlItemEntity.PrefetchPathProductElementCollectionViaProductControlItemElement);
            bucket.PredicateExpression.Add(ProductControlFields.PortalId == portalId);
            // The ControlType column is compared with the enum member's name produced by ToString,
            // so renaming the Parent member changes the value matched in the database.
            bucket.PredicateExpression.Add(
                ProductControlFields.ControlType == ProductManagerEnums.ControlType.Parent.ToString());

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(productControl, bucket, prefetch);
            }

            return productControl;
        }

        public static EntityCollection GetElementControls(Guid? portalId)
        {
            // Element controls of one portal, each with its link rows and the elements reached
            // through them. The prefetch has no sort, so elements are not ordered by link Order.
            var elementControls = new EntityCollection(new ProductElementControlEntityFactory());
            var bucket = new RelationPredicateBucket();
            var prefetch = new PrefetchPath2((int)EntityType.ProductElementControlEntity);

            prefetch.Add(ProductElementControlEntity.PrefetchPathProductElementControlElement);
            prefetch.Add(ProductElementControlEntity.PrefetchPathProductElementCollectionViaProductElementControlElement);
            bucket.PredicateExpression.Add(ProductElementControlFields.PortalId == portalId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(elementControls, bucket, prefetch);
            }

            return elementControls;
        }

        public static List<ProductElementControl> GetElementControls(
            Guid? portalId,
            SkylineDbContext dbContext)
        {
            // Context version: it filters element controls by portal and loads no related link
            // rows or elements.
            return dbContext.ProductElementControls.Where(pec => pec.PortalId == portalId).ToList();
        }

        public static ProductElementControlEntity GetElementControlWithElements(Guid controlId)
        {
            // Same alias technique as GetControlWithItems. Here the sort targets the Order column
            // of the ProductElementControlElement link table, so elements come back in ascending
            // link Order.
            var aliasName = "LPA_P2";
            var productElementControl = new ProductElementControlEntity(controlId);

            var prefetchPath = new PrefetchPath2((int)EntityType.ProductElementControlEntity);

            var sortExpression = new SortExpression(ProductElementControlElementFields.Order.SetObjectAlias(aliasName) | SortOperator.Ascending);
            prefetchPath.Add(ProductElementControlEntity.PrefetchPathProductElementCollectionViaProductElementControlElement, 0, null, null, sortExpression);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(productElementControl, prefetchPath);
            }
            return productElementControl;
        }

        /// <summary>
        /// Copies only the Name of each entry returned by GetProductImages into an untyped
        /// ArrayList, keeping the order in which they were enumerated.
        /// </summary>
        public static ArrayList GetProductImageList(Guid? portalId)
        {
            var al = new ArrayList();

            var files = GetProductImages(portalId);

            foreach (var fi in files)
            {
                al.Add(fi.Name);
            }

            return al;
        }

        /// <summary>
        /// Returns the link rows, not the items themselves, for every control item that contains
        /// the given element. Each link has its ProductControlItem prefetched, so the owning items
        /// can be read from the links without further queries.
        /// </summary>
        public static EntityCollection GetControlItemsUsingElement(Guid elementId)
        {
            var productControlItemElements = new EntityCollection(new ProductControlItemElementEntityFactory());
            var bucket = new RelationPredicateBucket();
            var prefetch = new PrefetchPath2((int)EntityType.ProductControlItemElementEntity);

            bucket.PredicateExpression.Add(ProductControlItemElementFields.ElementId == elementId);

            prefetch.Add(ProductControlItemElementEntity.PrefetchPathProductControlItem);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(productControlItemElements, bucket, prefetch);
            }

            return productControlItemElements;
        }
    }
}
