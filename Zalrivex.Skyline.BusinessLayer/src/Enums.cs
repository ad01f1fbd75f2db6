namespace Zalrivex.Skyline.BusinessLayer
{
    /// <summary>
    /// Container for various enums
    /// </summary>
    public class Enums
    {
        /// <summary>
        /// Defines the type of authentication used for the last login. May be ldap or database authentication.
        /// </summary>
        public enum AuthenticationType
        {
            /// <summary>
            /// Zero is the value a field of this enum holds before it is set.
            /// </summary>
            Unknown = 0,
            Ldap = 1,
            Database = 2,
        }    
    }
}
