using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// Entity class Zalrivex.Skyline.DatabaseLayer.RoleLibrary.
    public class RoleLibrary
    {
        /// Get / set RoleId
        public virtual string RoleId
        {
            get
            {
                return this._roleId;
            }
            // The setter accepts null, and null is also what RoleId and ApplicationName hold until
            // they are assigned.
            set
            {
                this._roleId = value;
            }
        }

        /// Get / set LibraryId
        public virtual System.Guid LibraryId
        {
            get
            {
                return this._libraryId;
            }
            set
            {
                this._libraryId = value;
            }
        }

        /// Get / set ApplicationName
        public virtual string ApplicationName
        {
            get
            {
                return this._applicationName;
            }
            set
            {
                this._applicationName = value;
            }
        }

        /// Get / set RoleLibraryId
        public virtual System.Guid RoleLibraryId
        {
            get
            {
                return this._roleLibraryId;
            }
            // The setter accepts any value, including Guid.Empty, which is also what this key
            // holds until it is assigned.
            set
            {
                this._roleLibraryId = value;
            }
        }

        /// Get / set Library
        public virtual Library Library
        {
            get
            {
                return this._library;
            }
            // Nothing here keeps this reference and LibraryId in agreement, so setting one leaves
            // the other unchanged and they can point at different libraries.
            set
            {
                this._library = value;
            }
        }
        
        /// Role identifier
        private System.String _roleId;

        /// Library Identifier
        private System.Guid _libraryId;

        /// Application name
        private System.String _applicationName;

        /// Unique GUID of the relationship between a library and a role; the primary key.
        private System.Guid _roleLibraryId;

        /// <summary>
        /// Stays null until assigned, even when LibraryId is already set, because no code here
        /// loads a library from that id.
        /// </summary>
        private Library _library;
    }
}
