/*
 * Manages the product lifecycle: resolving a product's image URL, adding and updating products,
 * linking products to portals with a display order, and deleting products singly or in bulk per
 * portal. Three data-access paths are used side by side: LINQ queries on a SkylineDbContext passed
 * in by the caller, a separate SkylineEntities context for portal unlinking, and DataAccessAdapter
 * instances that each method opens and disposes itself. DeleteProduct calls DeleteFromPortal for
 * each portal link, which saves and renumbers on its own. RemovePortalProducts deletes link rows
 * before the rows they point to, down to the portal's products.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.EntityFramework;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
    public partial class ProductManager
    {
        /// <summary>
        /// Resolves the stored image file name for a product and turns it into a URL through
        /// GetImageUrl. With global set, only the product row whose PortalId is null is read.
        /// Otherwise the row must belong to portalId. A missing row or an empty Image both fall
        /// through to the placeholder path. portalId is passed to GetImageUrl in both branches,
        /// including the global one.
        /// </summary>
        public static string GetProductImageUrl(Guid productId, Guid portalId, bool global, SkylineDbContext dbContext)
        {
            if (global)
            {
                var globalImage = (from p in dbContext.Products
                                   where p.PortalId == null && p.ProductId == productId
                                   select p.Image).FirstOrDefault();
                if (!string.IsNullOrEmpty(globalImage))
                {
                    return GetImageUrl(globalImage, portalId);
                }
            }
            else
            {
                var portalImage = (from p in dbContext.Products
                                   where p.PortalId == portalId && p.ProductId == productId
                                   select p.Image).FirstOrDefault();

                if (!string.IsNullOrEmpty(portalImage))
                {
                    return GetImageUrl(portalImage, portalId);
                }

            }

            // Placeholder returned whenever no usable image name was found.
            return "~/Images/PreviewNotAvailable.png";
        }

        /// <summary>
        /// Removes a product and its dependent data in a fixed order. Pricing links and basket
        /// items go first. Portal links are removed next, then documents are detached from the
        /// product, and these changes are committed. If any order detail still references the
        /// product, it is only flagged as Deleted and kept, together with its rules and XML.
        /// Otherwise its XML controls, rules and row are removed.
        /// </summary>
        public static void DeleteProduct(Guid productId, SkylineDbContext dbContext)
        {
            var pricingProducts = from pp in dbContext.PricingProducts
                                  where pp.ProductId == productId
                                  select pp;
            dbContext.Delete(pricingProducts);


            var basketItems = from bi in dbContext.BasketItems
                              where bi.ProductId == productId
                              select bi;
            dbContext.Delete(basketItems);

            var portalProducts = from pp in dbContext.PortalProducts
                                 where pp.ProductId == productId
                                 select pp;

            // A separate SkylineEntities context is opened for DeleteFromPortal, which saves its
            // own changes and renumbers the remaining products of each portal the product was in.
            using (var context = new SkylineEntities())
            {
                foreach (var pp in portalProducts)
                {
                    DeleteFromPortal(productId, pp.PortalId, context);
                }
            }

            var documents = from d in dbContext.Documents
                            where d.ProductId == productId
                            select d;

            // Documents are kept. Only their link to the product and their copy of the product XML
            // are cleared.
            foreach (var document in documents)
            {
                document.ProductId = null;
                document.ProductXml = null;
            }

            // Commits the deletions and document changes so far before deciding between soft and
            // hard delete.
            dbContext.SaveChanges();

            var hasOrderDetails = dbContext.OrderDetails.Where(od => od.ProductID == productId).Any();
            var product = (from p in dbContext.Products
                           where p.ProductId == productId
                           select p).FirstOrDefault();

            // Order history must keep pointing at an existing product row, so a referenced product
            // is only marked Deleted and the method stops here.
            if (hasOrderDetails)
            {
                product.Deleted = true;
                dbContext.SaveChanges();
                return;
            }



            // The product's XML is handed to DeleteControlsFromXml before its rules and row are
            // removed.
            DeleteControlsFromXml(product.ProductXml);

            var rules = from r in dbContext.Rules
                        where r.ProductId == productId
                        select r;

            // Rules are deleted and committed in their own save, so no rule row still references
            // the product when the product row itself is deleted.
            dbContext.Delete(rules);
            dbContext.SaveChanges();

            dbContext.Delete(product);
            dbContext.SaveChanges();
        }

        public static void Delete(Guid productId)
        {
        }

        /// <summary>
        /// True when the product is linked to at least one portal through a PortalProduct row,
        /// whichever portal that is.
        /// </summary>
        public static bool IsPortalProduct(Guid productId, SkylineDbContext dbContext)
        {
            var portalProducts = from pp in dbContext.PortalProducts
                                 where pp.ProductId == productId
                                 select pp;

            var isPortalProduct = portalProducts.Any();

            return isPortalProduct;
        }

        /// <summary>
        /// Checks whether the image is being used by other products, products that is not the one provided with the method
        /// </summary>
        /// <param name="imageName"></param>
        /// <param name="currentProductId"></param>
        /// <returns></returns>
        public static bool IsImageBeingUsedOtherThanByCurrentProduct(string imageName, Guid currentProductId)
        {
            // Fetches every product row that has the same image file name but a different
            // ProductId. A non-empty result means the image is still referenced by another
            // product.
            var images = new EntityCollection(new ProductEntityFactory());
            var filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(ProductFields.Image == imageName);
            filter.PredicateExpression.AddWithAnd(ProductFields.ProductId != currentProductId);

            using (var da = new DataAccessAdapter())
            {
                da.FetchEntityCollection(images, filter);
            }

            if (images.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets all the names on the products that are using the specific image. If the param portalId is null the products does not belong to a portal template
        /// </summary>
        /// <param name="imageName">Fileanme of the image</param>
        /// <param name="portalId">Get es the portal products, fasle for non-portal products</param>
        /// <returns></returns>
        public static List<string> GetProductsUsingImage(string imageName, Guid? portalId, SkylineDbContext dbContext)
        {
            // The portal scope is part of the match: PortalId is compared with the nullable
            // portalId argument, as well as Image with the file name. Only the product names are
            // returned.
            var products = (from p in dbContext.Products
                            where p.Image == imageName && p.PortalId == portalId
                            select p.Name).ToList();

            return products;
        }

        /// <summary>
        /// Add a predefined product. Only for portal products
        /// </summary>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="image"></param>
        /// <param name="jdf"></param>
        /// <param name="portalId"></param>
        /// <param name="templateProduct"></param>
        /// <returns></returns>
        public static Guid Add(string name, string description, string image, String jdf, Guid? portalId, bool templateProduct)
        {
            // The id is generated here rather than by the database, so it can be returned right
            // after SaveEntity. A null portalId stores the product without a portal.
            ProductEntity product = new ProductEntity
            {
                ProductId = Guid.NewGuid(),
                Name = name,
                Description = description,
                Image = image,
                ProductXml = jdf,
                PortalId = portalId,
                TemplateProduct = templateProduct
            };

            using (var da = new DataAccessAdapter())
            {
                da.SaveEntity(product);
            }
            return product.ProductId;
        }

        /// <summary>
        /// Update a predefined product. Only for portal products
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="image"></param>
        /// <param name="jdf"></param>
        /// <param name="jmf"></param>
        /// <param name="templateProduct"></param>
        public static void Update(Guid id, string name, string description, string image, String jdf, String jmf, bool templateProduct)
        {
            // Creating the entity with its id and calling FetchEntity loads the current row. Only
            // the listed fields are then overwritten, and SaveEntity writes them back. PortalId is
            // left unchanged.
            ProductEntity product = new ProductEntity(id);

            using (var da = new DataAccessAdapter())
            {
                da.FetchEntity(product);
                product.Name = name;
                product.Description = description;
                product.Image = image;
                product.ProductXml = jdf;
                product.TemplateProduct = templateProduct;
                da.SaveEntity(product);
            }
        }

        /// <summary>
        /// Same fetch, modify and save sequence as Update, but only ProductXml changes.
        /// </summary>
        public static void UpdateProductXml(Guid id, string xml)
        {
            ProductEntity product = new ProductEntity(id);

            using (var da = new DataAccessAdapter())
            {
                da.FetchEntity(product);
                product.ProductXml = xml;
                da.SaveEntity(product);
            }
        }

        /// <summary>
        /// Adds a product to the portal and generates the product order
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="portalId"></param>
        public static void AddToPortal(Guid productId, Guid portalId, SkylineDbContext dbContext)
        {
            // Adding a product that is already linked to the portal does nothing, so repeated
            // calls never create a duplicate link.
            bool exists = dbContext.PortalProducts.Any(pp => pp.PortalId == portalId && pp.ProductId == productId);

            if (exists)
            {
                return;
            }

            // Order is cast to int? so that Max on a portal with no products yields null instead
            // of throwing. That null becomes 0, and the first product gets order 1.
            var products = from pp in dbContext.PortalProducts
                           where pp.PortalId == portalId
                           select (int?)pp.Order;

            var max = products.Max() ?? 0;

            // The new link is appended after the current highest order. For example, existing
            // orders 1, 2 and 5 give max 5, and the new product gets order 6.
            var portalProduct = new DatabaseLayer.PortalProduct
            {
                PortalId = portalId,
                ProductId = productId,
                Order = max + 1,
            };

            dbContext.Add(portalProduct);
            dbContext.SaveChanges();
        }

        /// <summary>
        /// Deletes the product from the specific portal and updates the order on the remain portal products
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="portalId"></param>
        public static void DeleteFromPortal(Guid productId, Guid portalId, SkylineEntities context)
        {
            // Removes the product's link to one portal, if present, and saves. When the product
            // row itself belongs to that portal, its ProductCategoryId is cleared. The portal's
            // remaining links are then renumbered 1..n in their existing order. The renumbering
            // runs even when no link existed.
            var portalProduct = (from x in context.PortalProducts
                                 where x.ProductId == productId && x.PortalId == portalId
                                 select x).FirstOrDefault();

            if (portalProduct != null)
            {
                context.PortalProducts.Remove(portalProduct);
                context.SaveChanges();
            }

            var product = (from p in context.Products
                           where p.ProductId == productId && p.PortalId == portalId
                           select p).FirstOrDefault();

            if (product != null)
            {
                // Only a product owned by this portal is affected. A product without a portal
                // keeps its category.
                product.ProductCategoryId = null;
            }

            context.SaveChanges();


            var orderable = from p in context.PortalProducts
                            where p.PortalId == portalId
                            orderby p.Order
                            select p;

            // Closes gaps left by the removal. For example, orders 1, 2, 4 and 7 become 1, 2, 3
            // and 4, with the relative order kept.
            int i = 1;
            foreach (var p in orderable)
            {
                p.Order = i;
                i++;
            }

            context.SaveChanges();
        }

        /// <summary>
        /// Before deleting a product we need to remove the product from the products documents
        /// </summary>
        /// <param name="productId">The id of the product that will be deleted</param>
        private static void DeleteFromDocuments(Guid productId)
        {
            // The entity is not a real row. It serves as a template whose fields set to null are
            // written by UpdateEntitiesDirectly to every document matching the filter, without
            // fetching those documents first.
            DocumentEntity document = new DocumentEntity();
            document.ProductId = null;
            document.ProductXml = null;
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(DocumentFields.ProductId == productId);

            using (DataAccessAdapter da = new DataAccessAdapter())
            {
                da.UpdateEntitiesDirectly(document, filter);
            }
        }
        /// <summary>
        /// Deletes all the relations (control item elements) for a specific product control, control item or a product element
        /// </summary>
        /// <param name="entityName">According to EntityType</param>
        /// <param name="tableId"></param>
        /// <param name="primaryKeyField"></param>
        public static void DeleteRelations(string entityName, Guid tableId, EntityField2 primaryKeyField)
        {
            // Deletes every row of the entity type named by entityName whose primaryKeyField
            // equals tableId. The delete runs directly in the database with its own adapter, and
            // nothing is fetched.
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(primaryKeyField == tableId);

            using (DataAccessAdapter da = new DataAccessAdapter())
            {
                da.DeleteEntitiesDirectly(entityName, filter);
            }
        }

        /// <summary>
        /// Removes all portal products for a specific portal
        /// </summary>
        /// <param name="portalId"></param>        
        public static void RemovePortalProducts(Guid portalId)
        {
            // Deletes everything tied to one portal, always removing link rows before the rows
            // they reference. First each product control loses its control-item links, and then
            // the controls are deleted. After that come control items with their element links,
            // elements with their element-control links, element controls, portal product links,
            // and finally the portal's products once their documents are detached.
            var productControls = new EntityCollection(new ProductControlEntityFactory());

            IRelationPredicateBucket productControlFilter = new RelationPredicateBucket();
            productControlFilter.PredicateExpression.Add(ProductControlFields.PortalId == portalId);

            using (DataAccessAdapter da = new DataAccessAdapter())
            {
                da.FetchEntityCollection(productControls, productControlFilter);

                foreach (ProductControlEntity productControl in productControls)
                {
                    // Each call opens its own adapter while the outer adapter is still open,
                    // issuing one delete per control.
                    DeleteRelations(EntityType.ProductControlControlItemEntity.ToString(), productControl.ControlId, ProductControlControlItemFields.ControlId);
                }

                // The same PortalId filter used for the fetch now deletes the controls directly.
                da.DeleteEntitiesDirectly(EntityType.ProductControlEntity.ToString(), productControlFilter);
            }

            DeleteProductControlItem(portalId);
            DeleteProductElement(portalId);
            DeleteProductElementControl(portalId);
            DeletePortalProducts(portalId);
            DeleteProducts(portalId);
        }

        /// <summary>
        /// Fetches the portal's control items so their ids are known. It deletes each item's
        /// element link rows, then deletes the fetched items themselves.
        /// </summary>
        private static void DeleteProductControlItem(Guid portalId)
        {
            var productControlItems = new EntityCollection(new ProductControlItemEntityFactory());

            IRelationPredicateBucket productControlItemFilter = new RelationPredicateBucket();
            productControlItemFilter.PredicateExpression.Add(ProductControlItemFields.PortalId == portalId);

            using (var da = new DataAccessAdapter())
            {
                da.FetchEntityCollection(productControlItems, productControlItemFilter);

                foreach (ProductControlItemEntity productControlItem in productControlItems)
                {
                    DeleteRelations(EntityType.ProductControlItemElementEntity.ToString(), productControlItem.ControlItemId, ProductControlItemElementFields.ControlItemId);                    
                }

                da.DeleteEntityCollection(productControlItems);
            }
        }

        /// <summary>
        /// Products are fetched first so that every document pointing at one of them can be
        /// detached through DeleteFromDocuments, one update per product. Only then is the fetched
        /// collection deleted, using a fresh adapter.
        /// </summary>
        private static void DeleteProducts(Guid portalId)
        {
            var existingProducts = new EntityCollection(new ProductEntityFactory());
            IRelationPredicateBucket productFilter = new RelationPredicateBucket();
            productFilter.PredicateExpression.Add(ProductFields.PortalId == portalId);

            using (DataAccessAdapter da = new DataAccessAdapter())
            {
                da.FetchEntityCollection(existingProducts, productFilter);
            }

            foreach (IEntity2 entity in existingProducts)
            {
                DeleteFromDocuments(((ProductEntity)entity).ProductId);
            }

            using (DataAccessAdapter da = new DataAccessAdapter())
            {
                da.DeleteEntityCollection(existingProducts);
            }
        }

        /// <summary>
        /// Deletes the portal's PortalProduct link rows directly, selected by the link's own
        /// PortalId.
        /// </summary>
        private static void DeletePortalProducts(Guid portalId)
        {
            IRelationPredicateBucket portalProductFilter = new RelationPredicateBucket();
            portalProductFilter.PredicateExpression.Add(PortalProductFields.PortalId == portalId);

            using (DataAccessAdapter da = new DataAccessAdapter())
            {
                da.DeleteEntitiesDirectly(EntityType.PortalProductEntity.ToString(), portalProductFilter);
            }
        }

        /// <summary>
        /// Mirrors DeleteProductControlItem for product elements. Each element's element-control
        /// links are removed before the elements are deleted.
        /// </summary>
        private static void DeleteProductElement(Guid portalId)
        {
            var productElements = new EntityCollection(new ProductElementEntityFactory());
            IRelationPredicateBucket productElementFilter = new RelationPredicateBucket();
            productElementFilter.PredicateExpression.Add(ProductElementFields.PortalId == portalId);

            using (DataAccessAdapter da = new DataAccessAdapter())
            {
                da.FetchEntityCollection(productElements, productElementFilter);

                foreach (ProductElementEntity productElement in productElements)
                {
                    DeleteRelations(EntityType.ProductElementControlElementEntity.ToString(), productElement.ElementId, ProductElementControlElementFields.ElementId);
                }

                da.DeleteEntityCollection(productElements);
            }
        }

        /// <summary>
        /// Element controls are deleted directly by PortalId without fetching. This runs after the
        /// element links that reference them are gone.
        /// </summary>
        private static void DeleteProductElementControl(Guid portalId)
        {
            IRelationPredicateBucket productElementControlFilter = new RelationPredicateBucket();
            productElementControlFilter.PredicateExpression.Add(ProductElementControlFields.PortalId == portalId);

            using (DataAccessAdapter da = new DataAccessAdapter())
            {
                da.DeleteEntitiesDirectly(EntityType.ProductElementControlEntity.ToString(), productElementControlFilter);
            }
        }

        /// <summary>
        /// Removes all portal specific portal products
        /// (global portal products, PortalID filed is NULL, will not be deleted)
        /// </summary>
        public static void RemoveAllPortalSpecificPortalProducts()
        {
            // The relation joins each link row to its product, so the predicate can test the
            // product's PortalId. Across all portals, links to products that have a portal are
            // fetched and deleted. The products themselves stay.
            var portalProducts = new EntityCollection(new PortalProductEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.Relations.Add(PortalProductEntity.Relations.ProductEntityUsingProductId);
            filter.PredicateExpression.Add(ProductFields.PortalId != DBNull.Value);

            using (DataAccessAdapter da = new DataAccessAdapter())
            {
                da.FetchEntityCollection(portalProducts, filter);
                da.DeleteEntityCollection(portalProducts);
            }
        }

        /// <summary>
        /// Removes all global portal products
        /// (global portal products have the PortalID field set to NULL)
        /// </summary>
        public static void RemoveAllGlobalPortalProducts()
        {
            // Counterpart of the method above. Only links whose product has a null PortalId are
            // fetched and deleted.
            var portalProducts = new EntityCollection(new PortalProductEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.Relations.Add(PortalProductEntity.Relations.ProductEntityUsingProductId);
            filter.PredicateExpression.Add(ProductFields.PortalId == DBNull.Value);

            using (DataAccessAdapter da = new DataAccessAdapter())
            {
                da.FetchEntityCollection(portalProducts, filter);
                da.DeleteEntityCollection(portalProducts);
            }
        }

        
        /// <summary>
        /// Removes all portal specific products from the documents
        /// (global portal products, PortalID filed is NULL, will not be deleted)
        /// </summary>
        public static void RemoveAllPortalSpecificProductsFromDocuments(SkylineDbContext dbContext)
        {
            // Joins products that have a portal to the documents referencing them. ProductId is
            // cast to Guid? to match the nullable document column. The matching documents are
            // detached from their product, and all of them are committed in a single SaveChanges.
            var documents = from p in dbContext.Products
                where p.PortalId != null
                join d in dbContext.Documents 
                on (Guid?)p.ProductId equals d.ProductId
                select d;

            foreach (var document in documents)
            {
                document.ProductId = null;
                document.ProductXml = null;
            }

            dbContext.SaveChanges();
        }
    }
}
