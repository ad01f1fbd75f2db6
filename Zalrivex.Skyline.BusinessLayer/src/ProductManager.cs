/*
 * Reads products and their links to portals, and finds product image files. Lookups use one of two
 * data paths: LLBLGen adapter fetches that fill an EntityCollection, or LINQ queries over a
 * caller-supplied SkylineDbContext. The methods share no state. Each adapter call opens and
 * disposes its own DataAccessAdapter, while the context-based methods rely on the caller to keep
 * the context alive. Image methods resolve paths through HttpContext.Current, so they need an
 * active web request, and they treat a subfolder named after the portal id as that portal's image
 * store.
 */
namespace Zalrivex.Skyline.BusinessLayer
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using Zalrivex.Skyline.EntityClasses;
    using Zalrivex.Skyline.FactoryClasses;
    using Zalrivex.Skyline.SqlServerDataLayer;
    using Zalrivex.Skyline.HelperClasses;
    using System.Web;
    using System.IO;
    using System.Linq;
    using Zalrivex.Skyline.DatabaseLayer;
    using Zalrivex.Skyline.DatabaseLayer.HelperClasses;
    using PortalProduct = Zalrivex.Skyline.DatabaseLayer.HelperClasses.PortalProduct;

    /// <summary>
    /// Provides methods for the manipulation of Products.
    /// </summary>
    public partial class ProductManager
    {
        #region Products


        /// <summary>
        /// Returns a deferred query that runs when enumerated, so dbContext must still be open
        /// then. Link rows for the portal are joined to their products, and products are kept only
        /// if they are not deleted and match the given category. Results are ordered by the link's
        /// Order, which is also copied into DisplayOrder.
        /// </summary>
        public static IQueryable<PortalProduct> GetAsignedPortalProducts(Guid? productCategory, Guid portalId, SkylineDbContext dbContext)
        {
            var query = dbContext.PortalProducts
                .Where(pp => pp.PortalId == portalId)
                .Join(dbContext.Products,
                    pp => pp.ProductId,
                    p => p.ProductId,
                    (pp, p) => new { pp, p })
                .Where(h => h.p.Deleted == false && h.p.ProductCategoryId == productCategory)
                .OrderBy(h => h.pp.Order)
                .Select(h => new PortalProduct
                {
                    Name = h.p.Name,
                    ProductId = h.p.ProductId,
                    Description = h.p.Description,
                    Image = h.p.Image,
                    DisplayOrder = h.pp.Order
                });
            return query;
        }

        /// <summary>
        /// Works the same way as the category overload but applies no category filter, so every
        /// non-deleted product linked to the portal is returned in link order.
        /// </summary>
        public static IQueryable<PortalProduct> GetAsignedPortalProducts(Guid portalId, SkylineDbContext dbContext)
        {
            var query = dbContext.PortalProducts
                .Where(pp => pp.PortalId == portalId)
                .Join(dbContext.Products,
                    pp => pp.ProductId,
                    p => p.ProductId,
                    (pp, p) => new { pp, p })
                .Where(h => h.p.Deleted == false)
                .OrderBy(h => h.pp.Order)
                .Select(h => new PortalProduct
                {
                    Name = h.p.Name,
                    ProductId = h.p.ProductId,
                    Description = h.p.Description,
                    Image = h.p.Image,
                    DisplayOrder = h.pp.Order
                });

            int count = query.Count();
            return query;
        }

        public static string GetVserionNumber()
        {
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public static bool DoesProductExsist(Guid productId, SkylineDbContext dbContext)
        {
            // Any matches on the key alone, so a product flagged Deleted still counts as existing.
            return dbContext.Products.Where(p => p.ProductId == productId).Any();
        }

        #endregion

        #region Product

        /// <summary>
        /// Gets a collection of all active products.
        /// </summary>
        public static EntityCollection GetAllProducts()
        {
            // Runs one fetch of every product whose Deleted flag is false, with no sort order. The
            // adapter is disposed before the collection is returned.
            EntityCollection entityCollection = new EntityCollection(new ProductEntityFactory());
            RelationPredicateBucket filterBucket = new RelationPredicateBucket();

            filterBucket.PredicateExpression.AddWithAnd(new PredicateExpression(
            ProductFields.Deleted == false));

            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                dataAccessAdapter.FetchEntityCollection(entityCollection, filterBucket);
            }
            return entityCollection;
        }

        /// <summary>
        /// Gets all products given the dataset fromt he portals
        /// </summary>
        public static EntityCollection GetAllProductsByPortalCollection(DataSet portals, bool global)
        {
            EntityCollection entityCollection = new EntityCollection(new ProductEntityFactory());

            // If the first table has no rows, the method returns an empty collection without
            // querying the database.
            if (portals.Tables[0].Rows.Count > 0)
            {
                RelationPredicateBucket filterBucket = new RelationPredicateBucket();

                SortExpression sort = new SortExpression(PortalProductFields.Order | SortOperator.Ascending);

                PredicateExpression portalPredicates = new PredicateExpression();

                if (global)
                {
                    // In global mode the filter matches products that have no owning portal, and
                    // the rows in the dataset are not read.
                    filterBucket.PredicateExpression.AddWithOr(ProductFields.PortalId == DBNull.Value);
                }
                else
                {
                    foreach (DataRow dr in portals.Tables[0].Rows)
                    {
                        // Each portal id comes from the first column of a row and becomes an OR
                        // term on the link table. A DBNull in that column fails the cast to Guid?.
                        portalPredicates.AddWithOr(PortalProductFields.PortalId == (Guid?)dr[0]);
                    }
                }

                // This clause is added to the bucket's expression, so it applies to every portal id
                // in the OR chain.
                filterBucket.PredicateExpression.AddWithAnd(new PredicateExpression(ProductFields.Deleted == false));


                // This relation joins PortalProduct to Product, which lets the query filter and
                // sort on link fields.
                filterBucket.Relations.Add(PortalProductEntity.Relations.ProductEntityUsingProductId);

                filterBucket.PredicateExpression.Add(portalPredicates);
                filterBucket.PredicateExpression.AddWithAnd(new PredicateExpression(ProductFields.TemplateProduct == false));

                // The prefetch path loads each product's PortalProduct collection in the same
                // fetch, so callers can read the link rows without another round trip.
                IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ProductEntity);

                prefetch.Add(ProductEntity.PrefetchPathPortalProduct);

                using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
                {
                    // Passing 0 as the row limit returns all matching rows, sorted by the link
                    // Order.
                    dataAccessAdapter.FetchEntityCollection(entityCollection, filterBucket, 0, sort, prefetch);
                }
            }
            return entityCollection;
        }

        /// <summary>
        /// Get products already not allocated to the current portal. And also check if the produt is not template
        /// </summary>
        public static List<PortalProduct> GetProductsNotAllocated(Guid? portalId, bool globalProducts, SkylineDbContext dbContext)
        {
            // The subquery stays unexecuted and is composed into the main query, so the database
            // evaluates the "not already linked" test in one statement.
            var asignedProductIds = dbContext
                .PortalProducts.Where(pp => pp.PortalId == portalId)
                .Select(pp => pp.ProductId);
            Guid? pId;

            // Global mode filters on products whose PortalId equals null, meaning shared products;
            // otherwise it filters on products owned by the portal itself.
            if (globalProducts)
            {
                pId = null;
            }
            else
            {
                pId = portalId;
            }
            // Only ProductId and Name are filled in on the returned items. The list is sorted by
            // name and is fully materialised before the method returns.
            return dbContext
                .Products.Where(p => !asignedProductIds.Contains(p.ProductId)
                && p.PortalId == pId && p.Deleted == false && p.TemplateProduct == false)
                .OrderBy(p => p.Name)
                .Select(p => new PortalProduct
                {
                    ProductId = p.ProductId,
                    Name = p.Name
                }).ToList();
        }

        private static string GetImageUrl(string imageName, Guid? portalId)
        {
            // The image is looked for first in the portal's own folder under ~/Images/Products.
            string portalRoot = System.Web.HttpContext.Current.Server.MapPath("~/Images/Products/" + portalId);

            if (Directory.Exists(portalRoot))
            {
                // When the portal folder exists, the shared folder is never checked, so an image
                // missing from the portal folder falls back to the preview placeholder.
                if (File.Exists(Path.Combine(portalRoot, imageName)))
                {
                    return "~/Images/Products/" + portalId + "/" + imageName;
                }
                else
                {
                    return "~/Images/PreviewNotAvailable.png";
                }
            }
            else
            {
                // When there is no portal folder, the shared folder is located through a relative
                // path rather than the app-root path used above.
                if (File.Exists(System.Web.HttpContext.Current.Server.MapPath("../Images/Products/" + imageName)))
                {
                    return "~/Images/Products/" + imageName;
                }
                else
                {
                    return "~/Images/PreviewNotAvailable.png";
                }
            }
        }

        public static EntityCollection GetAllAvailablePortalTemplateProducts(Guid portalId)
        {
            EntityCollection entityCollection = new EntityCollection(new ProductEntityFactory());
            SortExpression sort = new SortExpression(ProductFields.Name | SortOperator.Ascending);

            RelationPredicateBucket filterBucket = new RelationPredicateBucket();

            // The filter matches products owned by the given portal.
            filterBucket.PredicateExpression.Add(new PredicateExpression(
            ProductFields.PortalId == portalId));

            filterBucket.PredicateExpression.AddWithAnd(new PredicateExpression(
            ProductFields.Deleted == false));

            filterBucket.PredicateExpression.AddWithAnd(new PredicateExpression(
            ProductFields.TemplateProduct == true));

            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                dataAccessAdapter.FetchEntityCollection(entityCollection, filterBucket, 0, sort);
            }
            return entityCollection;
        }

        /// <summary>
        /// Provides a method for getting collection of `Product` objects using CategoryId.
        /// </summary>
        /// <param name="categoryId">CategoryId</param>
        public static IQueryable<Product> GetPortalProductsByCategory(Guid portalId, Guid? categoryId, SkylineDbContext dbContext)
        {
            // The filter checks the product's owning PortalId, not the link row's PortalId. A
            // product that has link rows in several portals therefore comes back once per link.
            // Template products and those flagged EquitracProduct are excluded, and results are
            // ordered by link Order.
            return dbContext.Products.Join(dbContext.PortalProducts, p => p.ProductId, pp => pp.ProductId, (p, pp) => new { p, pp })
                .Where(h => h.p.PortalId == portalId && h.p.ProductCategoryId == categoryId &&
                    h.p.Deleted == false && h.p.TemplateProduct == false && h.p.EquitracProduct == false)
                .OrderBy(h => h.pp.Order)
                .Select(h => h.p);
        }

        /// <summary>
        /// Gets a `Product` object.
        /// </summary>
        /// <param name="productId">productId</param>
        public static ProductEntity Get(Guid productId)
        {
            // The entity is built with the key already set, and FetchEntity fills its fields from
            // the matching row. The entity is returned whatever FetchEntity reports.
            ProductEntity product = new ProductEntity(productId);
            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                dataAccessAdapter.FetchEntity(product);
            }
            return product;
        }

        public static Product Get(Guid productId, SkylineDbContext dbContext)
        {
            // Returns null when no product has the id. Deleted products are not filtered out.
            return dbContext.Products.Where(p => p.ProductId == productId).FirstOrDefault();
        }

        public static FileInfo[] GetProductImages(Guid? portalId)
        {
            string defaultRoot = System.Web.HttpContext.Current.Server.MapPath("~/Images/Products");

            // The first request for a portal creates that portal's folder and seeds it with a copy
            // of every file in the shared folder. Later requests list the portal folder as it
            // stands, so changes to the shared folder do not reach a portal that already has a
            // folder.
            if (portalId != null)
            {
                string portalRoot = System.Web.HttpContext.Current.Server.MapPath("~/Images/Products/" + portalId);
                if (!Directory.Exists(portalRoot))
                {
                    Directory.CreateDirectory(portalRoot);
                    DirectoryInfo defObj = new DirectoryInfo(defaultRoot);

                    foreach (FileInfo fileObj in defObj.GetFiles())
                    {
                        var target = fileObj.Name;

                        string temppath = System.IO.Path.Combine(defaultRoot, target);
                        string targetpath = System.IO.Path.Combine(portalRoot, target);

                        // Copying with overwrite set replaces any file of the same name; in
                        // practice the folder was only just created.
                        File.Copy(temppath, targetpath, true);
                    }
                }

                defaultRoot = portalRoot;
            }

            DirectoryInfo dirInfo = new DirectoryInfo(defaultRoot);
            // Only .gif, .png and .jpg files are returned. For example, 2 gifs, 1 png and 3 jpgs
            // give six entries: gifs first, then png, then jpgs, each group in the order GetFiles
            // returns it.
            FileInfo[] gifs = dirInfo.GetFiles("*.gif");
            FileInfo[] pngs = dirInfo.GetFiles("*.png");
            FileInfo[] jpgs = dirInfo.GetFiles("*.jpg");

            return gifs.Concat(pngs).ToArray().Concat(jpgs).ToArray();
        }

        /// <summary>
        /// Gets a `Product` image url.
        /// </summary>
        /// <param name="productId">productId</param>
        public static string GetProductImageUrl(Guid productId)
        {
            // The full entity is fetched only to read its Image field.
            ProductEntity product = new ProductEntity(productId);
            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                dataAccessAdapter.FetchEntity(product);
            }
            // The path always points at the shared folder, never a portal subfolder. A null Image
            // yields just the folder prefix.
            return "~/Images/Products/" + product.Image;
        }

        #endregion
    }
}
