/*
 * A persisted payment provider with an integer id, a name and the portal links that offer it.
 */
using System.Collections.Generic;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// A payment provider that portals can offer.
    /// </summary>
    [Telerik.OpenAccess.Persistent(IdentityField = "_paymentProviderId")]
    public class PaymentProvider
    {
        public virtual int PaymentProviderId { get; set; }
        public virtual string Name { get; set; }
        /// <summary>
        /// Starts as an empty list so new providers can be enumerated safely.
        /// </summary>
        public virtual IList<PortalPaymentProvider> PortalPaymentProviders { get; set; } = new List<PortalPaymentProvider>();
    }
}
