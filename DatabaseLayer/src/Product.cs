/*
 * Holds a product record as plain fields behind virtual get/set properties, marked with the
 * OpenAccess Persistent attribute. No property carries logic: each getter returns its backing
 * field and each setter stores the value as given, with no validation. The three collections are
 * created empty when the object is built and have no setters, so callers change the contents of
 * the same list instances rather than replacing them.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
    [Persistent]
    public class Product
    {
        private Guid _productId;
        private string _image;
        private string _name;
        private string _description;
        private string _productXml;
        private Guid? _portalId;
        private bool _deleted;
        private bool _templateProduct;
        private bool _equitracProduct;
        private Portal _portal;
        private PortalProduct _portalProduct;

        public virtual Guid ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        public virtual string Image
        {
            get { return _image; }
            set { _image = value; }
        }

        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public virtual string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public virtual string ProductXml
        {
            get { return _productXml; }
            set { _productXml = value; }
        }

        /// <summary>
        /// PortalId and the Portal reference below are kept in separate fields; setting either one
        /// leaves the other unchanged.
        /// </summary>
        public virtual Guid? PortalId
        {
            get { return _portalId; }
            set { _portalId = value; }
        }

        public virtual bool Deleted
        {
            get { return _deleted; }
            set { _deleted = value; }
        }

        public virtual bool TemplateProduct
        {
            get { return _templateProduct; }
            set { _templateProduct = value; }
        }

        public virtual bool EquitracProduct
        {
            get { return _equitracProduct; }
            set { _equitracProduct = value; }
        }

        public virtual Portal Portal
        {
            get { return _portal; }
            set { _portal = value; }
        }

        public virtual IList<PricingProduct> PricingProducts
        {
            get { return _pricingProducts; }
        }

        public virtual IList<Document> Documents
        {
            get { return _documents; }
        }

        public virtual IList<BasketItem> BasketItems
        {
            get { return _basketItems; }
        }

        public virtual PortalProduct PortalProduct
        {
            get { return _portalProduct; }
            set { _portalProduct = value; }
        }

        /// <summary>
        /// Initialized at declaration, so a new Product's collections are empty rather than null;
        /// the getters above return these same instances.
        /// </summary>
        private IList<PricingProduct> _pricingProducts = new List<PricingProduct>();
        private IList<Document> _documents = new List<Document>();
        private IList<BasketItem> _basketItems = new List<BasketItem>();
        
        public Product()
        {
        }
        /// <summary>
        /// Unlike the other members, this property has no named backing field in the class; it
        /// starts as null.
        /// </summary>
        public virtual Guid? ProductCategoryId { get; set; }
    }
}
