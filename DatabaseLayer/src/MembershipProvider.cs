namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// A membership provider name that portals use.
    /// </summary>
    [Telerik.OpenAccess.Persistent(IdentityField = "_membershipProviderName")]
    public class MembershipProvider
    {
        public virtual string MembershipProviderName { get; set; }
    }
}
