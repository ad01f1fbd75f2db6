/*
 * Holds a product element's data in private fields and exposes it through virtual properties that
 * do no work themselves. Each getter and setter passes the object to a static accessor of the same
 * class, which reads or writes the backing field directly or goes through an attached state
 * manager. The three list properties have only getters, and their lists start empty, so a newly
 * constructed element reports empty collections rather than null.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.FetchOptimization;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Query;
    
    using Zalrivex.Skyline.DatabaseLayer;
    
    public partial class ProductElement
    {
        /// <summary>
        /// Backing fields used by the static accessors and by the slot-based replace and provide
        /// methods; their exact private names matter, because the registration looks them up by
        /// name through reflection.
        /// </summary>
        private Guid _elementId;
        private string _name;
        private string _type;
        private string _value;
        private string _customXpath;
        private Guid? _portalId;
        private string _elementLocXml;
        private int _order;
        private Portal _portal;

        /// <summary>
        /// Leaves every field at its default except the three lists set by their initializers; no
        /// state manager is attached, so property access goes straight to the fields until one is.
        /// </summary>
        public ProductElement()
        {
        }

        /// <summary>
        /// Reads return the stored key without consulting any state manager, while writes go
        /// through the state manager whenever one is attached.
        /// </summary>
        public virtual Guid ElementId
        {
            get
            {
                return OpenAccessEnhancedGet_elementId(this);
            }
            set
            {
                OpenAccessEnhancedSet_elementId(this, value);
            }
        }
        
        public virtual string Name
        {
            get
            {
                return OpenAccessEnhancedGet_name(this);
            }
            set
            {
                OpenAccessEnhancedSet_name(this, value);
            }
        }
        
        public virtual string Type
        {
            get
            {
                return OpenAccessEnhancedGet_type(this);
            }
            set
            {
                OpenAccessEnhancedSet_type(this, value);
            }
        }
        
        public virtual string Value
        {
            get
            {
                return OpenAccessEnhancedGet_value(this);
            }
            set
            {
                OpenAccessEnhancedSet_value(this, value);
            }
        }
        
        public virtual string CustomXpath
        {
            get
            {
                return OpenAccessEnhancedGet_customXpath(this);
            }
            set
            {
                OpenAccessEnhancedSet_customXpath(this, value);
            }
        }		

        public virtual Guid? PortalId
        {
            get
            {
                return OpenAccessEnhancedGet_portalId(this);
            }
            set
            {
                OpenAccessEnhancedSet_portalId(this, value);
            }
        }
        
        public virtual string ElementLocXml
        {
            get
            {
                return OpenAccessEnhancedGet_elementLocXml(this);
            }
            set
            {
                OpenAccessEnhancedSet_elementLocXml(this, value);
            }
        }
        
        public virtual int Order
        {
            get
            {
                return OpenAccessEnhancedGet_order(this);
            }
            set
            {
                OpenAccessEnhancedSet_order(this, value);
            }
        }
        
        /// <summary>
        /// Holds the related Portal object; PortalId is a separate field, and neither property's
        /// accessors touch the other's field.
        /// </summary>
        public virtual Portal Portal
        {
            get
            {
                return OpenAccessEnhancedGet_portal(this);
            }
            set
            {
                OpenAccessEnhancedSet_portal(this, value);
            }
        }

        /// <summary>
        /// There is no setter, so callers change the collection through the returned list object,
        /// and only the static set accessor can replace the list as a whole.
        /// </summary>
        public virtual System.Collections.Generic.IList<ProductElementControlElement> ProductElementControlElements
        {
            get
            {
                return OpenAccessEnhancedGet_productElementControlElements(this);
            }
        }

        public virtual System.Collections.Generic.IList<ProductControlItemElement> ProductControlItemElements
        {
            get
            {
                return OpenAccessEnhancedGet_productControlItemElements(this);
            }
        }

        public virtual System.Collections.Generic.IList<PricingOption> PricingOptions
        {
            get
            {
                return OpenAccessEnhancedGet_pricingOptions(this);
            }
        }

        /// <summary>
        /// These start as empty lists, so a detached element returns a usable list; once a state
        /// manager is attached and reports the slot unloaded, the getter returns what the state
        /// manager supplies instead.
        /// </summary>
        private System.Collections.Generic.IList<ProductElementControlElement> _productElementControlElements = new System.Collections.Generic.List<ProductElementControlElement>();
        private System.Collections.Generic.IList<ProductControlItemElement> _productControlItemElements = new System.Collections.Generic.List<ProductControlItemElement>();
        private System.Collections.Generic.IList<PricingOption> _pricingOptions = new System.Collections.Generic.List<PricingOption>();
    }
}
