/*
 * Holds one portal's settings for a payment provider as a record persisted through Telerik
 * OpenAccess: the portal and provider keys, a PayPal email, a transaction currency and a sandbox
 * flag. Each property only reads or writes its backing field, with no checks or side effects, so
 * values such as the currency or email are stored exactly as given.
 */
using System;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer {
    /// <summary>
    /// The mapper identifies each record by the Guid in _portalPaymentProviderId, so
    /// PortalPaymentProviderId is the key, not PaymentProviderId or PortalId.
    /// </summary>
    [Persistent(IdentityField="_portalPaymentProviderId")]
    public class PortalPaymentProvider {
        /// <summary>
        /// This raw key and the PaymentProvider reference are separate fields; setting either
        /// leaves the other unchanged, and nothing here keeps them in step.
        /// </summary>
        private int _paymentProviderId;
        private System.Guid _portalId;
        private string _payPalEmail;
        private string _transactionCurrency;
        private bool _sandbox;
        private System.Guid _portalPaymentProviderId;
        /// <summary>
        /// Likewise Portal is not derived from PortalId; assigning one does not update the other.
        /// </summary>
        private Portal _portal;
        private PaymentProvider _paymentProvider;

        public virtual int PaymentProviderId {
            get {
                return _paymentProviderId;
            }
            set {
                _paymentProviderId = value;
            }
        }

        public virtual System.Guid PortalId {
            get {
                return _portalId;
            }
            set {
                _portalId = value;
            }
        }

        public virtual string PayPalEmail {
            get {
                return _payPalEmail;
            }
            set {
                _payPalEmail = value;
            }
        }

        public virtual string TransactionCurrency {
            get {
                return _transactionCurrency;
            }
            set {
                _transactionCurrency = value;
            }
        }

        public virtual bool Sandbox {
            get {
                return _sandbox;
            }
            set {
                _sandbox = value;
            }
        }

        public virtual System.Guid PortalPaymentProviderId {
            get {
                return _portalPaymentProviderId;
            }
            set {
                _portalPaymentProviderId = value;
            }
        }

        public virtual Portal Portal {
            get {
                return _portal;
            }
            set {
                _portal = value;
            }
        }

        public virtual PaymentProvider PaymentProvider {
            get {
                return _paymentProvider;
            }
            set {
                _paymentProvider = value;
            }
        }
    }
}
