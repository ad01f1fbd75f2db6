/*
 * Holds a user group as a plain object. Each property reads and writes its private backing field
 * directly, with no persistence accessors or change tracking in between. A group refers to its
 * parent through a nullable id. It belongs to a portal through both an id and an object reference,
 * and it carries a visibility flag and an optional position.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
    using System;
    using System.Collections.Generic;
    using Telerik.OpenAccess;

    public class UserGoup
    {
        private System.Guid _userGroupId;
        /// <summary>
        /// Nullable, so a group can exist with no parent id set.
        /// </summary>
        private System.Nullable<System.Guid> _userGroupParentId;
        private string _name;
        private System.Guid _portalId;
        private bool _visible;
        /// <summary>
        /// Optional; null means no position has been assigned.
        /// </summary>
        private System.Nullable<int> _position;
        private Portal _portal;

        public UserGoup()
        {
        }
        
        public virtual System.Guid UserGroupId
        {
            get
            {
                return this._userGroupId;
            }
            set
            {
                this._userGroupId = value;
            }
        }
        
        public virtual System.Nullable<System.Guid> UserGroupParentId
        {
            get
            {
                return this._userGroupParentId;
            }
            set
            {
                this._userGroupParentId = value;
            }
        }
        
        public virtual string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        public virtual System.Guid PortalId
        {
            get
            {
                return this._portalId;
            }
            set
            {
                this._portalId = value;
            }
        }
        
        public virtual bool Visible
        {
            get
            {
                return this._visible;
            }
            set
            {
                this._visible = value;
            }
        }
        
        public virtual System.Nullable<int> Position
        {
            get
            {
                return this._position;
            }
            set
            {
                this._position = value;
            }
        }
        
        /// <summary>
        /// Stored apart from PortalId, so assigning one does not change the other.
        /// </summary>
        public virtual Portal Portal
        {
            get
            {
                return this._portal;
            }
            set
            {
                this._portal = value;
            }
        }
        
        /// <summary>
        /// Getter only. The list below is created with the object, before the constructor body
        /// runs, even though it is declared after this property. Nothing here reassigns it, so it
        /// is never null.
        /// </summary>
        public virtual System.Collections.Generic.IList<UserGroupTracking> UserGroupTrackings
        {
            get
            {
                return this._userGroupTrackings;
            }
        }
        private System.Collections.Generic.IList<UserGroupTracking> _userGroupTrackings = new List<UserGroupTracking>();
    }
}
