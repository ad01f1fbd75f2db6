using System;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// A licence as recorded in the database under its serial: the portal and print-station counts
    /// and the modules it grants. LicenseHelper copies these over the licence file's values.
    /// </summary>
    [Persistent(IdentityField = "_licenseId")]
    public class License
    {
        Guid _licenseId;
        string _serial;
        int? _portals;
        int? _printStations;
        bool? _templateManager;
        bool? _pricing;
        bool? _productManager;

        #region properties

        public virtual Guid LicenseId
        {
            get { return _licenseId; }
            set { _licenseId = value; }
        }

        public virtual string Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }

        public virtual int? Portals
        {
            get { return _portals; }
            set { _portals = value; }
        }

        public virtual int? PrintStations
        {
            get { return _printStations; }
            set { _printStations = value; }
        }

        public virtual bool? TemplateManager
        {
            get { return _templateManager; }
            set { _templateManager = value; }
        }

        public virtual bool? Pricing
        {
            get { return _pricing; }
            set { _pricing = value; }
        }

        public virtual bool? ProductManager
        {
            get { return _productManager; }
            set { _productManager = value; }
        }

        #endregion
    }
}
