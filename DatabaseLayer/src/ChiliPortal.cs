/*
 * Telerik OpenAccess persistent entity linking a portal, both by its Guid and by object reference,
 * to an environment string.
 */
using System;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// The identity field is named as a string, so renaming _chiliPortalId without updating this
    /// attribute breaks the mapping.
    /// </summary>
    [Persistent(IdentityField = "_chiliPortalId")]
    public class ChiliPortal
    {
        Guid _chiliPortalId;
        /// <summary>
        /// Nothing in this class keeps _portalId and _portal in step; setting one leaves the other
        /// unchanged.
        /// </summary>
        Guid _portalId;
        string _environment;
        Portal _portal;

        #region properties

        public virtual Guid ChiliPortalId
        {
            get { return _chiliPortalId; }
            set { _chiliPortalId = value; }
        }

        public virtual Guid PortalId
        {
            get { return _portalId; }
            set { _portalId = value; }
        }

        public virtual string Environment
        {
            get { return _environment; }
            set { _environment = value; }
        }

        public virtual Portal Portal
        {
            get { return _portal; }
            set { _portal = value; }
        }

        #endregion
    }
}
