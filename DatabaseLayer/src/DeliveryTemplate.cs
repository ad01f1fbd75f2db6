using System;
using System.Collections.Generic;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// Plain entity with a settable key, text fields, an optional portal link and two collection
    /// properties, all of them virtual.
    /// </summary>
    public class DeliveryTemplate
    {
        private System.Guid _deliveryTemplateId;
        private string _name;
        private string _description;
        private string _productXml;
        /// <summary>
        /// Nullable, so a template may carry no portal id; nothing in this class keeps it matched
        /// to _portal.
        /// </summary>
        private System.Nullable<System.Guid> _portalId;
        private bool _default;
        private Portal _portal;
        /// <summary>
        /// Initialised at construction so Portals and Users start non-null; since neither property
        /// has a setter, callers change them by adding or removing items on the returned list.
        /// </summary>
        private IList<Portal> _portals = new List<Portal>();
        private IList<User> _users = new List<User>();

        public DeliveryTemplate()
        {
        }

        public virtual System.Guid DeliveryTemplateId
        {
            get { return _deliveryTemplateId; }
            set { _deliveryTemplateId = value; }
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

        /// <summary>
        /// Holds product data as a raw string; no parsing or checking of that text happens here.
        /// </summary>
        public virtual string ProductXml
        {
            get { return _productXml; }
            set { _productXml = value; }
        }

        public virtual System.Nullable<System.Guid> PortalId
        {
            get { return _portalId; }
            set { _portalId = value; }
        }

        public virtual bool Default
        {
            get { return _default; }
            set { _default = value; }
        }

        /// <summary>
        /// Set separately from PortalId; assigning one does not update the other.
        /// </summary>
        public virtual Portal Portal
        {
            get { return _portal; }
            set { _portal = value; }
        }

        public virtual IList<Portal> Portals
        {
            get { return _portals; }
        }

        public virtual IList<User> Users
        {
            get { return _users; }
        }
    }

}
