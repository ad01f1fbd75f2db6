/*
 * Holds one external account as a plain in-memory record: an id, a name, an optional portal id, a
 * portal reference, two statement strings, a connection string and a list of portals. Every
 * property reads and writes its own private field with no checks or conversion, so any value, null
 * included, is stored as given.
 */
using System;
using System.Collections.Generic;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public class ExternalAccount
    {
        private System.Guid _externalAccountId;
        private string _name;
        private Nullable<System.Guid> _portalId;
        private string _selectStatement;
        private string _selectOneStatement;
        private string _connectionString;
        private Portal _portal;

        public virtual System.Guid ExternalAccountId
        {
            get
            {
                return this._externalAccountId;
            }
            set
            {
                this._externalAccountId = value;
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
        /// <summary>
        /// Nullable, so an account need not be tied to a portal. Nothing here keeps it in step with
        /// the Portal reference below; each is set on its own.
        /// </summary>
        public virtual Nullable<System.Guid> PortalId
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
        public virtual string SelectStatement
        {
            get
            {
                return this._selectStatement;
            }
            set
            {
                this._selectStatement = value;
            }
        }
        public virtual string SelectOneStatement
        {
            get
            {
                return this._selectOneStatement;
            }
            set
            {
                this._selectOneStatement = value;
            }
        }
        public virtual string ConnectionString
        {
            get
            {
                return this._connectionString;
            }
            set
            {
                this._connectionString = value;
            }
        }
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
        /// There is no setter, so callers change the list's contents but never swap the list
        /// itself.
        /// </summary>
        public virtual IList<Portal> Portals
        {
            get
            {
                return this._portals;
            }
        }
        /// <summary>
        /// Created along with the object, so Portals starts empty rather than null.
        /// </summary>
        private IList<Portal> _portals = new List<Portal>();

        public ExternalAccount()
        {
        }
    }
}
