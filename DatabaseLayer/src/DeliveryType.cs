/*
 * Holds one delivery type as a plain data object: virtual get/set properties over private fields,
 * plus a portal list that starts empty and can only be changed in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public class DeliveryType
    {
        private Guid _deliveryTypeId;
        private string _name;
        private string _description;
        private string _productXml;
        /// <summary>
        /// Nullable, so a delivery type may have no portal id; nothing here keeps it consistent
        /// with the Portals list.
        /// </summary>
        private Guid? _portalId;
        private bool _default;

        public virtual Guid DeliveryTypeId { get { return _deliveryTypeId; } set { _deliveryTypeId = value; } }
        public virtual string Name { get { return _name; } set { _name = value; } }
        public virtual string Description { get { return _description; } set { _description = value; } }
        public virtual string ProductXml { get { return _productXml; } set { _productXml = value; } }
        public virtual Guid? PortalId { get { return _portalId; } set { _portalId = value; } }
        /// <summary>
        /// Returns the list itself rather than a copy, so callers add or remove portals through it;
        /// having no setter means the list is never replaced.
        /// </summary>
        public virtual IList<Portal> Portals { get { return _portals; } }
        public virtual bool Default { get { return _default; } set { _default = value; } }

        /// <summary>
        /// Initialised here, so Portals never returns null.
        /// </summary>
        private IList<Portal> _portals = new List<Portal>();
    }
}
