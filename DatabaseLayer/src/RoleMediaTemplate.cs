namespace Zalrivex.Skyline.DatabaseLayer
{
    using System;

    /// <summary>
    /// Links a role and application name to a media template; each virtual property just reads or
    /// writes its field without checks.
    /// </summary>
    public class RoleMediaTemplate
    {
        private string _role;
        private int _mediaTemplateId;
        private string _applicationName;
        private Guid _roleMediaTemplateId;
        private MediaTemplate _mediaTemplate;

        public virtual string ApplicationName { get { return _applicationName; } set { _applicationName = value; } }
        /// <summary>
        /// The MediaTemplate reference and MediaTemplateId are stored in separate fields, so
        /// setting one never updates the other.
        /// </summary>
        public virtual MediaTemplate MediaTemplate { get { return _mediaTemplate; } set { _mediaTemplate = value; } }
        public virtual int MediaTemplateId { get { return _mediaTemplateId; } set { _mediaTemplateId = value; } }
        public virtual string Role { get { return _role; } set { _role = value; } }
        public virtual Guid RoleMediaTemplateId { get { return _roleMediaTemplateId; } set { _roleMediaTemplateId = value; } }
    }
}
