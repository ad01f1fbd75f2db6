/*
 * Media templates are saved, listed, loaded and deleted through LLBLGen adapter calls. Each method
 * opens and disposes its own DataAccessAdapter, so methods share no connection or transaction.
 * Some listing methods leave the TemplateXml column unloaded to keep result sets small, while
 * single-template loads fetch every field. The image-info methods turn fetched templates into
 * MediaTemplateImageInfo objects. The library methods turn a flat TemplateLibraryEntity collection
 * from TemplateLibraryManager into a nested MediaTemplateLibrary tree by matching ParentId values
 * recursively.
 */
using System;
using System.Collections.Generic;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
    public class MediaTemplateManager
    {
        /// <summary>
        /// The entity is new, so SaveEntity inserts a row rather than updating one. folderId is
        /// stored as TemplateLibraryId, and MediaTemplateId is not set here.
        /// </summary>
        public static void AddTemplate(Guid templateId, int folderId, Guid productId, byte[] thumbnail, string title, string description, string xml, Guid portalId, Guid uploadedBy)
        {
            MediaTemplateEntity template = new MediaTemplateEntity();
            template.TemplateId = templateId;
            template.TemplateLibraryId = folderId;
            template.ProductId = productId;
            template.Thumbnail = thumbnail;
            template.Title = title;
            template.Description = description;
            template.TemplateXml = xml;
            template.PortalId = portalId;
            template.UploadedBy = uploadedBy;

            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(template);
            }
        }

        /// <summary>
        /// Returns a portal's non-deleted template products, ordered by name, with all three
        /// conditions joined by AND. A null portalId becomes an IS NULL comparison, so it matches
        /// products with no portal rather than every product.
        /// </summary>
        public static EntityCollection GetPortalProducts(Guid? portalId)
        {
            EntityCollection productCollection = new EntityCollection(new ProductEntityFactory());

            SortExpression sort = new SortExpression(ProductFields.Name | SortOperator.Ascending);


            RelationPredicateBucket templateRelationShip = new RelationPredicateBucket();
            templateRelationShip.PredicateExpression.Add(new PredicateExpression(ProductFields.PortalId == portalId));
            templateRelationShip.PredicateExpression.AddWithAnd(new PredicateExpression(ProductFields.Deleted == false));
            templateRelationShip.PredicateExpression.AddWithAnd(new PredicateExpression(ProductFields.TemplateProduct == true));

            using (var adapter = new DataAccessAdapter())
            {
                // A maximum of 0 tells the adapter not to limit the row count.
                adapter.FetchEntityCollection(productCollection, templateRelationShip, 0, sort);
            }
            return productCollection;
        }

        /// <summary>
        /// Returns the templates of one library folder, highest MediaTemplateId first, capped at
        /// 100 rows. A folder holding 150 templates yields only the 100 with the largest ids, and
        /// GetMediaTemplateImagesByLibraryId inherits that cap.
        /// </summary>
        public static EntityCollection GetTemplatesByFolder(int folderId)
        {
            EntityCollection templateCollection = new EntityCollection(new MediaTemplateEntityFactory());

            RelationPredicateBucket templateRelationShip = new RelationPredicateBucket();
            SortExpression templateSort = new SortExpression(MediaTemplateFields.MediaTemplateId | SortOperator.Descending);

            //To make retreive list fast
            ExcludeIncludeFieldsList eifList = new ExcludeIncludeFieldsList { MediaTemplateFields.TemplateXml };

            templateRelationShip.PredicateExpression.Add(new PredicateExpression(MediaTemplateFields.TemplateLibraryId == folderId));
            using (var adapter = new DataAccessAdapter())
            {
                // The field list excludes TemplateXml, so entities in this result have no XML
                // loaded; use GetMediaTemplate to read it.
                adapter.FetchEntityCollection(templateCollection,
                                              templateRelationShip,
                                              100,
                                              templateSort,
                                              null,
                                              eifList);
            }
            return templateCollection;
        }

        /// <summary>
        /// Returns every template of a portal, with no ordering and effectively no row limit
        /// (int.MaxValue), and with TemplateXml excluded again.
        /// </summary>
        public static EntityCollection GetMediaTemplatesByPortal(Guid portalId)
        {
            EntityCollection templateCollection = new EntityCollection(new MediaTemplateEntityFactory());
            RelationPredicateBucket relationPredicate = new RelationPredicateBucket();
            ExcludeIncludeFieldsList eifList = new ExcludeIncludeFieldsList { MediaTemplateFields.TemplateXml };
            relationPredicate.PredicateExpression.Add(new PredicateExpression(MediaTemplateFields.PortalId == portalId));

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(templateCollection,
                                              relationPredicate,
                                              int.MaxValue,
                                              null,
                                              null,
                                              eifList);
            }
            return templateCollection;
        }

        /// <summary>
        /// Uses the same portal filter as GetMediaTemplatesByPortal, but returns a typed collection
        /// with every column loaded, TemplateXml included.
        /// </summary>
        public static EntityCollection<MediaTemplateEntity> GetGayMediaTemplatesByPortal(Guid portalId)
        {
            var assets = new EntityCollection<MediaTemplateEntity>(new MediaTemplateEntityFactory());
            RelationPredicateBucket relationPredicate = new RelationPredicateBucket();
            relationPredicate.PredicateExpression.Add(new PredicateExpression(MediaTemplateFields.PortalId == portalId));

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(assets, relationPredicate);
            }
            return assets;
        }

        /// <summary>
        /// The entity starts with only its primary key set, and FetchEntity fills in the rest.
        /// FetchEntity's found/not-found result is discarded, so for an unknown id the caller gets
        /// back an entity holding just that id.
        /// </summary>
        public static MediaTemplateEntity GetMediaTemplate(int mediaId)
        {
            var mediaTemplate = new MediaTemplateEntity(mediaId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(mediaTemplate);
            }
            return mediaTemplate;
        }

        /// <summary>
        /// Loads the same full row as GetMediaTemplate, TemplateXml included, by primary key.
        /// </summary>
        public static MediaTemplateEntity GetTemplateXml(int mediaId)
        {
            var mediaTemplate = new MediaTemplateEntity(mediaId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(mediaTemplate);
            }
            return mediaTemplate;
        }

        /// <summary>
        /// Copies id, title and thumbnail for every template of the portal. The typed fetch it
        /// relies on also reads TemplateXml from the database, even though the XML is not copied.
        /// </summary>
        public static List<MediaTemplateImageInfo> GetMediaTemplateImagesByPortalId(Guid portalId)
        {
            var collection = GetGayMediaTemplatesByPortal(portalId);
            var data = new List<MediaTemplateImageInfo>();

            foreach (var item in collection)
            {
                var image = new MediaTemplateImageInfo();
                image.Thumbnail = item.Thumbnail;
                image.MediaTemplateId = item.MediaTemplateId;
                image.Name = item.Title;
                data.Add(image);
            }

            return data;
        }

        /// <summary>
        /// Because it goes through GetTemplatesByFolder, this keeps that method's 100-row cap and
        /// highest-id-first order.
        /// </summary>
        public static List<MediaTemplateImageInfo> GetMediaTemplateImagesByLibraryId(int library)
        {
            var collection = GetTemplatesByFolder(library);
            var data = new List<MediaTemplateImageInfo>();

            foreach (MediaTemplateEntity item in collection)
            {
                var image = new MediaTemplateImageInfo();
                image.Thumbnail = item.Thumbnail;
                image.MediaTemplateId = item.MediaTemplateId;
                image.Name = item.Title;
                data.Add(image);
            }

            return data;
        }

        /// <summary>
        /// Every library with a null ParentId becomes a root, and GetLibraryChildren attaches its
        /// descendants from the same flat collection.
        /// </summary>
        public static List<MediaTemplateLibrary> GetMediaTemplateLibrariesForSilverlight(Guid portalId)
        {
            var templateLibraries = TemplateLibraryManager.GetTemplateLibraryByPortal(portalId);
            var result = new List<MediaTemplateLibrary>();

            foreach (TemplateLibraryEntity templateLibrary in templateLibraries)
            {
                if (templateLibrary.ParentId == null)
                {
                    var mediaTemplateLibrary = new MediaTemplateLibrary();
                    mediaTemplateLibrary.MediaTemplateLibraryId = templateLibrary.TemplateLibraryId;
                    mediaTemplateLibrary.Name = templateLibrary.Name;
                    mediaTemplateLibrary.SubLibraries = GetLibraryChildren(templateLibrary.TemplateLibraryId, templateLibraries);
                    result.Add(mediaTemplateLibrary);
                }
            }

            return result;
        }


        /// <summary>
        /// roles is a pipe-separated list, so "Editor|Viewer" becomes ["Editor", "Viewer"]. An
        /// assigned library whose parent is not also assigned is neither a root nor reached from
        /// one, so it is left out of the result.
        /// </summary>
        public static List<MediaTemplateLibrary> GetAssignedMediaTemplateLibrariesForSilverlight(Guid userId, string roles, string applicationName)
        {
            var templateLibraries = TemplateLibraryManager.GetAllAssignedTemplateLibraries(userId, roles.Split('|'), applicationName);
            var result = new List<MediaTemplateLibrary>();

            foreach (TemplateLibraryEntity templateLibrary in templateLibraries)
            {
                if (templateLibrary.ParentId == null)
                {
                    var mediaTemplateLibrary = new MediaTemplateLibrary();
                    mediaTemplateLibrary.MediaTemplateLibraryId = templateLibrary.TemplateLibraryId;
                    mediaTemplateLibrary.Name = templateLibrary.Name;
                    mediaTemplateLibrary.SubLibraries = GetLibraryChildren(templateLibrary.TemplateLibraryId, templateLibraries);
                    result.Add(mediaTemplateLibrary);
                }
            }
            return result;
        }


        /// <summary>
        /// Scans the whole collection at each level and recurses on every match, so ParentId links
        /// must not form a cycle. For example, libraries 1 (no parent), 2 (parent 1) and 3 (parent
        /// 2) give 1 → [2 → [3]]. A null ParentId never equals an int, so roots are never picked up
        /// as children, and a leaf gets an empty list.
        /// </summary>
        private static List<MediaTemplateLibrary> GetLibraryChildren(int parentLibraryId, EntityCollection templateLibraries)
        {
            var result = new List<MediaTemplateLibrary>();
            foreach (TemplateLibraryEntity templateLibrary in templateLibraries)
            {
                if (templateLibrary.ParentId == parentLibraryId)
                {
                    var mediaTemplateLibrary = new MediaTemplateLibrary();
                    mediaTemplateLibrary.MediaTemplateLibraryId = templateLibrary.TemplateLibraryId;
                    mediaTemplateLibrary.Name = templateLibrary.Name;
                    mediaTemplateLibrary.SubLibraries = GetLibraryChildren(templateLibrary.TemplateLibraryId, templateLibraries);
                    result.Add(mediaTemplateLibrary);
                }
            }

            return result;
        }

        /// <summary>
        /// Loads every template of the portal, all columns included, then deletes that collection
        /// in the same adapter scope. A portal with no templates deletes nothing.
        /// </summary>
        public static void DeleteMediaTemplatesByPortal(Guid portalId)
        {
            var templateCollection = new EntityCollection(new MediaTemplateEntityFactory());
            RelationPredicateBucket relationBucket = new RelationPredicateBucket();
            relationBucket.PredicateExpression.Add(new PredicateExpression(MediaTemplateFields.PortalId == portalId));

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(templateCollection, relationBucket);
                adapter.DeleteEntityCollection(templateCollection);
            }
        }
    }

    /// <summary>
    /// Flat image-list view of a template, filled from its Thumbnail, MediaTemplateId and Title.
    /// </summary>
    public class MediaTemplateImageInfo
    {
        public byte[] Thumbnail { get; set; }
        public int MediaTemplateId { get; set; }
        public string Name { get; set; }
        public int MediaTemplateLibraryId { get; set; }
    }

    /// <summary>
    /// Tree node for a template library; SubLibraries holds the child nodes.
    /// </summary>
    public class MediaTemplateLibrary
    {
        public int MediaTemplateLibraryId { get; set; }
        public string Name { get; set; }
        public List<MediaTemplateLibrary> SubLibraries { get; set; }
    }
}
