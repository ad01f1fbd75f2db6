using System;
using System.Collections.Generic;
using Telerik.OpenAccess.SPI;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// Persists the class with Telerik OpenAccess, which uses the field named in IdentityField as
    /// the object's identity, so that string must match the field name exactly.
    /// </summary>
    [Telerik.OpenAccess.Persistent(IdentityField = "_controlId")]
    public class ProductControl
    {
        private string _name;
        /// <summary>
        /// Holds the identity named in the attribute and starts as Guid.Empty until a value is
        /// assigned.
        /// </summary>
        private Guid _controlId;
        private string _caption;
        private string _controlType;
        private string _groupType;
        /// <summary>
        /// Nullable, so a null here stores no id.
        /// </summary>
        private Nullable<Guid> _portalId;
        private Nullable<Guid> _parentControlId;
        private string _controlXML;

        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public virtual Guid ControlId
        {
            get { return _controlId; }
            set { _controlId = value; }
        }

        public virtual string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        public virtual string ControlType
        {
            get { return _controlType; }
            set { _controlType = value; }
        }

        public virtual string GroupType
        {
            get { return _groupType; }
            set { _groupType = value; }
        }

        public virtual Nullable<Guid> PortalId
        {
            get { return _portalId; }
            set { _portalId = value; }
        }

        public virtual Nullable<Guid> ParentControlId
        {
            get { return _parentControlId; }
            set { _parentControlId = value; }
        }

        public virtual string ControlXML
        {
            get { return _controlXML; }
            set { _controlXML = value; }
        }

        /// <summary>
        /// There is no setter, so callers add and remove items on the returned list rather than
        /// replacing it.
        /// </summary>
        public virtual IList<ProductControlControlItem> ProductControlControlItems
        {
            get { return _productControlControlItems; }
        }

        /// <summary>
        /// Starts as an empty list, so a new object's collection is never null.
        /// </summary>
        private IList<ProductControlControlItem> _productControlControlItems = new List<ProductControlControlItem>();

        /// <summary>
        /// Leaves the strings and nullable ids null and ControlId at Guid.Empty.
        /// </summary>
        public ProductControl()
        {
        }
    }
}
