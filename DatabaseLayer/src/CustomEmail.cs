/*
 * Holds a portal's custom e-mail, made of an integer type, a subject and the content, as a Telerik
 * OpenAccess persistent class whose identity is the _customEmailId Guid. Each property reads and
 * writes its backing field directly. FieldAlias ties each property to its field by name, so
 * renaming a field means updating its alias string too.
 */
using System;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
    [Telerik.OpenAccess.Persistent(IdentityField = "_customEmailId")]
    public class CustomEmail
    {
        private int _emailType;
        /// <summary>
        /// Not nullable, unlike the PortalId of Configuration and DocumentType.
        /// </summary>
        private Guid _portalId;
        private string _emailContent;
        private string _emailSubject;
        private Guid _customEmailId;

        [Telerik.OpenAccess.FieldAlias("_emailType")]
        public virtual int EmailType
        {
            get { return _emailType; }
            set { _emailType = value; }
        }

        [Telerik.OpenAccess.FieldAlias("_portalId")]
        public virtual Guid PortalId
        {
            get { return _portalId; }
            set { _portalId = value; }
        }

        [Telerik.OpenAccess.FieldAlias("_emailContent")]
        public virtual string EmailContent
        {
            get { return _emailContent; }
            set { _emailContent = value; }
        }

        [Telerik.OpenAccess.FieldAlias("_emailSubject")]
        public virtual string EmailSubject
        {
            get { return _emailSubject; }
            set { _emailSubject = value; }
        }

        [Telerik.OpenAccess.FieldAlias("_customEmailId")]
        public virtual Guid CustomEmailId
        {
            get { return _customEmailId; }
            set { _customEmailId = value; }
        }

        public CustomEmail()
        {
        }
    }
}
