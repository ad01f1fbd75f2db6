namespace Zalrivex.Skyline.DatabaseLayer {
    
    
    /// <summary>
    /// Class Order.
    /// </summary>
    public class Order : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Key field, slot 12. The registration marks it as the identity and GuidIdentity carries
        /// its value. Its getter returns the field with no state-manager check, and
        /// CopyKeyFieldsFromObjectId writes it without going through the setter.
        /// </summary>
        private System.Guid _orderId;
        
        private System.DateTime _orderDate;
        
        /// <summary>
        /// An order record kept through the OpenAccess runtime: dates, approval, quote and payment
        /// state, price and three tracking collections. Each managed public property calls a static
        /// OpenAccessEnhancedGet_/Set_ pair tied to a fixed slot number. That pair uses the private
        /// field directly until a StateManager is attached and, for value fields other than the
        /// key, nonzero flags come from it; after that, reads of unloaded slots and all writes go
        /// through the manager. ReplaceField and ProvideField move values between fields and
        /// manager by the same slot numbers. The static constructor registers the 23 fields with a
        /// GuidIdentity and a factory, so every slot list must stay in step.
        /// </summary>
        private string _shortOrderId;
        
        private System.Guid _userId;
        
        private string _accountCode;
        
        private bool _approvalRequired;
        
        private System.Nullable<bool> _approved;
        
        private System.Nullable<System.Guid> _approvedBy;
        
        private System.Nullable<System.DateTime> _approvedDate;
        
        /// <summary>
        /// The portal is held twice: this Guid at slot 19 and the _portal reference at slot 18.
        /// They have separate accessors, so setting one here does not change the other.
        /// </summary>
        private System.Guid _portalId;
        
        private System.Nullable<bool> _awaitingQuote;
        
        /// <summary>
        /// Slot 20. The DeliveryPrice and PriorityPrice properties are not kept in this field or in
        /// any registered slot; they are separate auto-properties.
        /// </summary>
        private decimal _price;
        
        private bool _orderComplete;
        
        private System.Nullable<System.DateTime> _completedDate;
        
        private bool _pendingConfirmation;
        
        private bool _awaitingPayment;
        
        private System.Nullable<bool> _paymentReceived;
        
        private string _paymentStatus;
        
        private string _payPalTxnID;
        
        private Portal _portal;
        
        /// <summary>
        /// Initialised to 0, so every slot number n + OpenAccessEnhancedInheritedFieldCount below
        /// is simply n. For example, the accessors for _userId use slot 22 + 0 = 22.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
        
        /// <summary>
        /// Null for an Order made with new, and set only through
        /// OpenAccessEnhancedReplaceStateManager. While it is null, every accessor reads and writes
        /// the private fields directly. The status queries then answer false or null. It is not
        /// serialized with the object.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Starts at 0 and changes only in OpenAccessEnhancedReplaceFlags, from the manager's
        /// ReplacingFlags. Value-field getters ask the manager only when this is above 0, and
        /// setters only when it is not 0. So with flags of -1, a getter returns the field as stored
        /// while a setter still hands the write to the manager.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags = 0;
        
        /// <summary>
        /// Equals the 23 entries registered in the static constructor and the 23 returned by
        /// OpenAccessEnhancedGetManagedFieldCount. These three counts have to change together when
        /// a managed field is added.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 23;
        
        /// <summary>
        /// Gets or Sets the value of OrderId
        /// </summary>
        public virtual System.Guid OrderId {
            // Reads the key through OpenAccessEnhancedGet_orderId, which returns _orderId as
            // stored even when a manager is attached.
            get {
                return OpenAccessEnhancedGet_orderId(this);
            }
            // Unlike the other value setters, the key setter skips the flags test: any attached
            // manager receives the write.
            set {
                OpenAccessEnhancedSet_orderId(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of OrderDate
        /// </summary>
        public virtual System.DateTime OrderDate {
            // A non-nullable DateTime. An Order built with new and never given a date reads back
            // as default(DateTime), not null.
            get {
                return OpenAccessEnhancedGet_orderDate(this);
            }
            set {
                OpenAccessEnhancedSet_orderDate(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of ShortOrderId
        /// </summary>
        public virtual string ShortOrderId {
            get {
                return OpenAccessEnhancedGet_shortOrderId(this);
            }
            set {
                OpenAccessEnhancedSet_shortOrderId(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of UserId
        /// </summary>
        public virtual System.Guid UserId {
            // Guid.Empty until set, since the field is a plain Guid with no initialiser.
            get {
                return OpenAccessEnhancedGet_userId(this);
            }
            set {
                OpenAccessEnhancedSet_userId(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of AccountCode
        /// </summary>
        public virtual string AccountCode {
            get {
                return OpenAccessEnhancedGet_accountCode(this);
            }
            set {
                OpenAccessEnhancedSet_accountCode(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of ApprovalRequired
        /// </summary>
        public virtual bool ApprovalRequired {
            // Plain bool, so an unset order reads false. Approved, below, is nullable and can also
            // be null, which is a separate state from false.
            get {
                return OpenAccessEnhancedGet_approvalRequired(this);
            }
            set {
                OpenAccessEnhancedSet_approvalRequired(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of Approved
        /// </summary>
        public virtual System.Nullable<bool> Approved {
            get {
                return OpenAccessEnhancedGet_approved(this);
            }
            set {
                OpenAccessEnhancedSet_approved(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of ApprovedBy
        /// </summary>
        public virtual System.Nullable<System.Guid> ApprovedBy {
            // Nullable Guid, so null can stand for no approver. It is read at slot 3 through
            // GetNullableField<Guid> when the manager is consulted.
            get {
                return OpenAccessEnhancedGet_approvedBy(this);
            }
            set {
                OpenAccessEnhancedSet_approvedBy(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of ApprovedDate
        /// </summary>
        public virtual System.Nullable<System.DateTime> ApprovedDate {
            get {
                return OpenAccessEnhancedGet_approvedDate(this);
            }
            set {
                OpenAccessEnhancedSet_approvedDate(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of PortalId
        /// </summary>
        public virtual System.Guid PortalId {
            // Non-nullable Guid at slot 19, read and written independently of the Portal reference
            // property.
            get {
                return OpenAccessEnhancedGet_portalId(this);
            }
            set {
                OpenAccessEnhancedSet_portalId(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of AwaitingQuote
        /// </summary>
        public virtual System.Nullable<bool> AwaitingQuote {
            get {
                return OpenAccessEnhancedGet_awaitingQuote(this);
            }
            set {
                OpenAccessEnhancedSet_awaitingQuote(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of Price
        /// </summary>
        public virtual decimal Price {
            // Slot 20, read through GetField<decimal> when the manager supplies it; otherwise it
            // is the stored _price, which is 0 on a new Order.
            get {
                return OpenAccessEnhancedGet_price(this);
            }
            set {
                OpenAccessEnhancedSet_price(this, value);
            }
        }
        /// <summary>
        /// Plain auto-properties. Their reads and writes do not pass through the static accessors,
        /// and they are not among the 23 fields in the static constructor's registration array.
        /// </summary>
        public virtual decimal? DeliveryPrice { get; set; }
        public virtual decimal? PriorityPrice { get; set; }
        
        /// <summary>
        /// Gets or Sets the value of OrderComplete
        /// </summary>
        public virtual bool OrderComplete {
            get {
                return OpenAccessEnhancedGet_orderComplete(this);
            }
            set {
                OpenAccessEnhancedSet_orderComplete(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of CompletedDate
        /// </summary>
        public virtual System.Nullable<System.DateTime> CompletedDate {
            get {
                return OpenAccessEnhancedGet_completedDate(this);
            }
            set {
                OpenAccessEnhancedSet_completedDate(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of PendingConfirmation
        /// </summary>
        public virtual bool PendingConfirmation {
            get {
                return OpenAccessEnhancedGet_pendingConfirmation(this);
            }
            set {
                OpenAccessEnhancedSet_pendingConfirmation(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of AwaitingPayment
        /// </summary>
        public virtual bool AwaitingPayment {
            get {
                return OpenAccessEnhancedGet_awaitingPayment(this);
            }
            set {
                OpenAccessEnhancedSet_awaitingPayment(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of PaymentReceived
        /// </summary>
        public virtual System.Nullable<bool> PaymentReceived {
            get {
                return OpenAccessEnhancedGet_paymentReceived(this);
            }
            set {
                OpenAccessEnhancedSet_paymentReceived(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of PaymentStatus
        /// </summary>
        public virtual string PaymentStatus {
            get {
                return OpenAccessEnhancedGet_paymentStatus(this);
            }
            set {
                OpenAccessEnhancedSet_paymentStatus(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of PayPalTxnID
        /// </summary>
        public virtual string PayPalTxnID {
            get {
                return OpenAccessEnhancedGet_payPalTxnID(this);
            }
            set {
                OpenAccessEnhancedSet_payPalTxnID(this, value);
            }
        }
        
        /// <summary>
        /// Gets or Sets the value of Portal
        /// </summary>
        public virtual Portal Portal {
            // The reference getter checks only for an attached manager, not the flags. With a
            // manager attached and slot 18 not loaded, the result of GetObjectField is cast to
            // Portal.
            get {
                return OpenAccessEnhancedGet_portal(this);
            }
            set {
                OpenAccessEnhancedSet_portal(this, value);
            }
        }
        
        /// <summary>
        /// Gets the value of OrderPriceTrackings
        /// </summary>
        public virtual System.Collections.Generic.IList<OrderPriceTracking> OrderPriceTrackings {
            // The collection properties have no public setter. The static OpenAccessEnhancedSet_
            // methods still let the manager or other code replace the whole list.
            get {
                return OpenAccessEnhancedGet_orderPriceTrackings(this);
            }
        }
        
        /// <summary>
        /// Gets the value of JobTicketTrackings
        /// </summary>
        public virtual System.Collections.Generic.IList<JobTicketTracking> JobTicketTrackings {
            get {
                return OpenAccessEnhancedGet_jobTicketTrackings(this);
            }
        }
        
        /// <summary>
        /// Gets the value of CurrentTrackedOrderDetails
        /// </summary>
        public virtual System.Collections.Generic.IList<CurrentTrackedOrderDetail> CurrentTrackedOrderDetails {
            get {
                return OpenAccessEnhancedGet_currentTrackedOrderDetails(this);
            }
        }
        /// <summary>
        /// The three collection fields start as empty lists, so on an Order not yet attached to a
        /// manager the collection properties return these lists rather than null.
        /// </summary>
        private System.Collections.Generic.IList<OrderPriceTracking> _orderPriceTrackings = new System.Collections.Generic.List<OrderPriceTracking>();
        
        private System.Collections.Generic.IList<JobTicketTracking> _jobTicketTrackings = new System.Collections.Generic.List<JobTicketTracking>();
        
        private System.Collections.Generic.IList<CurrentTrackedOrderDetail> _currentTrackedOrderDetails = new System.Collections.Generic.List<CurrentTrackedOrderDetail>();
        
        /// <summary>
        /// Initializes a new instance of the "Order" class.
        /// </summary>
        public Order() : 
                base() {
        }
        
        /// <summary>
        /// The status and lookup methods from here to OpenAccessEnhancedGetObjectId share one
        /// shape. With no state manager they return false or null, or do nothing for MakeDirty.
        /// Otherwise they forward the call to the manager with this object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// fieldName goes to the manager unchanged. A detached order reports every field clean
        /// whatever the name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// On an order with no manager the request is dropped without any error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Returns null for a detached order; the manager's id is returned only once one is
        /// attached. For an id built from the current key, use
        /// OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Slot 0. Worked case: flags 1, manager attached, slot 0 not loaded means the result is
        /// GetStringField(owner, 0, current _accountCode). Any of flags 0 or below, no manager, or
        /// slot 0 already loaded returns _accountCode as stored.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_accountCode(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetStringField(owner, slot, owner._accountCode);
                    }
                }
            }
            return owner._accountCode;
        }
        
        /// <summary>
        /// With nonzero flags and a manager, the old and new values go to SetStringField and the
        /// method returns without assigning _accountCode itself. Otherwise the field is assigned
        /// directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_accountCode(Order owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._accountCode, value);
                    return;
                }
            }
            owner._accountCode = value;
        }
        
        /// <summary>
        /// Slot 1. A non-nullable bool goes through GetField&lt;bool&gt;, not GetNullableField,
        /// with the current field value passed along.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_approvalRequired(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetField<bool>(owner, slot, owner._approvalRequired);
                    }
                }
            }
            return owner._approvalRequired;
        }
        
        /// <summary>
        /// Passes the old and new bools to SetField at slot 1 when the manager path is taken.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_approvalRequired(Order owner, bool value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._approvalRequired, value);
                    return;
                }
            }
            owner._approvalRequired = value;
        }
        
        /// <summary>
        /// Slot 2. A nullable bool is read through GetNullableField&lt;bool&gt;, so a null stored
        /// value stays distinct from false.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_approved(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetNullableField<bool>(owner, slot, owner._approved);
                    }
                }
            }
            return owner._approved;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_approved(Order owner, System.Nullable<bool> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._approved, value);
                    return;
                }
            }
            owner._approved = value;
        }
        
        /// <summary>
        /// Slot 3. Same nullable pattern as Approved, but typed Guid.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.Guid> OpenAccessEnhancedGet_approvedBy(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetNullableField<System.Guid>(owner, slot, owner._approvedBy);
                    }
                }
            }
            return owner._approvedBy;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_approvedBy(Order owner, System.Nullable<System.Guid> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._approvedBy, value);
                    return;
                }
            }
            owner._approvedBy = value;
        }
        
        /// <summary>
        /// Slot 4, a nullable DateTime.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_approvedDate(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetNullableField<System.DateTime>(owner, slot, owner._approvedDate);
                    }
                }
            }
            return owner._approvedDate;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_approvedDate(Order owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner._approvedDate, value);
                    return;
                }
            }
            owner._approvedDate = value;
        }
        
        /// <summary>
        /// Slot 5, a plain bool. The slots run in ordinal order of the private field names, so
        /// awaitingPayment (5) comes before awaitingQuote (6).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_awaitingPayment(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (5 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetField<bool>(owner, slot, owner._awaitingPayment);
                    }
                }
            }
            return owner._awaitingPayment;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_awaitingPayment(Order owner, bool value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner._awaitingPayment, value);
                    return;
                }
            }
            owner._awaitingPayment = value;
        }
        
        /// <summary>
        /// Slot 6, a nullable bool like Approved.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_awaitingQuote(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (6 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetNullableField<bool>(owner, slot, owner._awaitingQuote);
                    }
                }
            }
            return owner._awaitingQuote;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_awaitingQuote(Order owner, System.Nullable<bool> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner._awaitingQuote, value);
                    return;
                }
            }
            owner._awaitingQuote = value;
        }
        
        /// <summary>
        /// Slot 7, a nullable DateTime. A new Order reads null here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_completedDate(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (7 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetNullableField<System.DateTime>(owner, slot, owner._completedDate);
                    }
                }
            }
            return owner._completedDate;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_completedDate(Order owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField(owner, (7 + OpenAccessEnhancedInheritedFieldCount), owner._completedDate, value);
                    return;
                }
            }
            owner._completedDate = value;
        }
        
        /// <summary>
        /// Slot 8. Collection getters skip the flags test: any attached manager with the slot
        /// unloaded supplies the list. The returned object is cast to
        /// IList&lt;CurrentTrackedOrderDetail&gt;, and any other type throws InvalidCastException.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<CurrentTrackedOrderDetail> OpenAccessEnhancedGet_currentTrackedOrderDetails(Order owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                int slot = (8 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, slot) == false)) {
                    return ((System.Collections.Generic.IList<CurrentTrackedOrderDetail>)(stateManager.GetObjectField(owner, slot, owner._currentTrackedOrderDetails)));
                }
            }
            return owner._currentTrackedOrderDetails;
        }
        
        /// <summary>
        /// Collection setters also skip the flags test. Without a manager, the given list replaces
        /// the field, including null, which the getter would then return.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_currentTrackedOrderDetails(Order owner, System.Collections.Generic.IList<CurrentTrackedOrderDetail> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetObjectField(owner, (8 + OpenAccessEnhancedInheritedFieldCount), owner._currentTrackedOrderDetails, value);
                return;
            }
            owner._currentTrackedOrderDetails = value;
        }
        
        /// <summary>
        /// Slot 9, the same collection pattern as slot 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<JobTicketTracking> OpenAccessEnhancedGet_jobTicketTrackings(Order owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                int slot = (9 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, slot) == false)) {
                    return ((System.Collections.Generic.IList<JobTicketTracking>)(stateManager.GetObjectField(owner, slot, owner._jobTicketTrackings)));
                }
            }
            return owner._jobTicketTrackings;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_jobTicketTrackings(Order owner, System.Collections.Generic.IList<JobTicketTracking> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetObjectField(owner, (9 + OpenAccessEnhancedInheritedFieldCount), owner._jobTicketTrackings, value);
                return;
            }
            owner._jobTicketTrackings = value;
        }
        
        /// <summary>
        /// Slot 10, a plain bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_orderComplete(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (10 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetField<bool>(owner, slot, owner._orderComplete);
                    }
                }
            }
            return owner._orderComplete;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderComplete(Order owner, bool value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField(owner, (10 + OpenAccessEnhancedInheritedFieldCount), owner._orderComplete, value);
                    return;
                }
            }
            owner._orderComplete = value;
        }
        
        /// <summary>
        /// Slot 11. Read through GetField&lt;DateTime&gt; on the manager path.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_orderDate(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (11 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetField<System.DateTime>(owner, slot, owner._orderDate);
                    }
                }
            }
            return owner._orderDate;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderDate(Order owner, System.DateTime value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField(owner, (11 + OpenAccessEnhancedInheritedFieldCount), owner._orderDate, value);
                    return;
                }
            }
            owner._orderDate = value;
        }
        
        /// <summary>
        /// The key getter has no manager branch. The identity copied in by
        /// CopyKeyFieldsFromObjectId, or set by the property, is what is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_orderId(Order owner) {
            return owner._orderId;
        }
        
        /// <summary>
        /// Slot 12. Routed to SetField whenever a manager is attached, whatever the flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderId(Order owner, System.Guid value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetField(owner, (12 + OpenAccessEnhancedInheritedFieldCount), owner._orderId, value);
                return;
            }
            owner._orderId = value;
        }
        
        /// <summary>
        /// Slot 13, a collection. It is read through GetObjectField and cast to
        /// IList&lt;OrderPriceTracking&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<OrderPriceTracking> OpenAccessEnhancedGet_orderPriceTrackings(Order owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                int slot = (13 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, slot) == false)) {
                    return ((System.Collections.Generic.IList<OrderPriceTracking>)(stateManager.GetObjectField(owner, slot, owner._orderPriceTrackings)));
                }
            }
            return owner._orderPriceTrackings;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderPriceTrackings(Order owner, System.Collections.Generic.IList<OrderPriceTracking> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetObjectField(owner, (13 + OpenAccessEnhancedInheritedFieldCount), owner._orderPriceTrackings, value);
                return;
            }
            owner._orderPriceTrackings = value;
        }
        
        /// <summary>
        /// Slot 14. The slot order is ordinal by field name, so _payPalTxnID (capital P) sorts
        /// before _paymentReceived (lower-case m) and takes the lower slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_payPalTxnID(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (14 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetStringField(owner, slot, owner._payPalTxnID);
                    }
                }
            }
            return owner._payPalTxnID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_payPalTxnID(Order owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (14 + OpenAccessEnhancedInheritedFieldCount), owner._payPalTxnID, value);
                    return;
                }
            }
            owner._payPalTxnID = value;
        }
        
        /// <summary>
        /// Slot 15, a nullable bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_paymentReceived(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (15 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetNullableField<bool>(owner, slot, owner._paymentReceived);
                    }
                }
            }
            return owner._paymentReceived;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_paymentReceived(Order owner, System.Nullable<bool> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField(owner, (15 + OpenAccessEnhancedInheritedFieldCount), owner._paymentReceived, value);
                    return;
                }
            }
            owner._paymentReceived = value;
        }
        
        /// <summary>
        /// Slot 16, a string read through GetStringField.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_paymentStatus(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (16 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetStringField(owner, slot, owner._paymentStatus);
                    }
                }
            }
            return owner._paymentStatus;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_paymentStatus(Order owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (16 + OpenAccessEnhancedInheritedFieldCount), owner._paymentStatus, value);
                    return;
                }
            }
            owner._paymentStatus = value;
        }
        
        /// <summary>
        /// Slot 17, a plain bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_pendingConfirmation(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (17 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetField<bool>(owner, slot, owner._pendingConfirmation);
                    }
                }
            }
            return owner._pendingConfirmation;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pendingConfirmation(Order owner, bool value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField(owner, (17 + OpenAccessEnhancedInheritedFieldCount), owner._pendingConfirmation, value);
                    return;
                }
            }
            owner._pendingConfirmation = value;
        }
        
        /// <summary>
        /// Slot 18. A reference getter like the collection ones: it checks for a manager but not
        /// the flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static Portal OpenAccessEnhancedGet_portal(Order owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                int slot = (18 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, slot) == false)) {
                    return ((Portal)(stateManager.GetObjectField(owner, slot, owner._portal)));
                }
            }
            return owner._portal;
        }
        
        /// <summary>
        /// Without a manager, the Portal is stored as given and _portalId is left unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portal(Order owner, Portal value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetObjectField(owner, (18 + OpenAccessEnhancedInheritedFieldCount), owner._portal, value);
                return;
            }
            owner._portal = value;
        }
        
        /// <summary>
        /// Slot 19, a Guid read through GetField&lt;Guid&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_portalId(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (19 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetField<System.Guid>(owner, slot, owner._portalId);
                    }
                }
            }
            return owner._portalId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalId(Order owner, System.Guid value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField(owner, (19 + OpenAccessEnhancedInheritedFieldCount), owner._portalId, value);
                    return;
                }
            }
            owner._portalId = value;
        }
        
        /// <summary>
        /// Slot 20, a decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_price(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (20 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetField<decimal>(owner, slot, owner._price);
                    }
                }
            }
            return owner._price;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_price(Order owner, decimal value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField(owner, (20 + OpenAccessEnhancedInheritedFieldCount), owner._price, value);
                    return;
                }
            }
            owner._price = value;
        }
        
        /// <summary>
        /// Slot 21, a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_shortOrderId(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (21 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetStringField(owner, slot, owner._shortOrderId);
                    }
                }
            }
            return owner._shortOrderId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_shortOrderId(Order owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (21 + OpenAccessEnhancedInheritedFieldCount), owner._shortOrderId, value);
                    return;
                }
            }
            owner._shortOrderId = value;
        }
        
        /// <summary>
        /// Slot 22, the last slot. 22 + 1 gives the count of 23 used elsewhere.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_userId(Order owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = (22 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetField<System.Guid>(owner, slot, owner._userId);
                    }
                }
            }
            return owner._userId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userId(Order owner, System.Guid value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField(owner, (22 + OpenAccessEnhancedInheritedFieldCount), owner._userId, value);
                    return;
                }
            }
            owner._userId = value;
        }
        
        /// <summary>
        /// With no manager yet, the new one is stored directly. Otherwise the current manager's
        /// ReplacingStateManager result is stored, so the existing manager decides which manager
        /// the order keeps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((OpenAccessEnhancedStateManager != null)) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
                return;
            }
            OpenAccessEnhancedStateManager = stateManager;
        }
        
        /// <summary>
        /// Pulls the value for one slot from the manager into its field. Example: field number 14
        /// minus the inherited 0 gives case 14, so _payPalTxnID takes ReplacingStringField's
        /// result. The manager is dereferenced without a null check, so one must be attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    _accountCode = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 1:
                    _approvalRequired = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    return;
                case 2:
                    _approved = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    return;
                case 3:
                    _approvedBy = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
                    return;
                case 4:
                    _approvedDate = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case 5:
                    _awaitingPayment = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    return;
                case 6:
                    _awaitingQuote = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    return;
                case 7:
                    _completedDate = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                // The manager's object must be castable to the list type, or InvalidCastException
                // is thrown.
                case 8:
                    _currentTrackedOrderDetails = ((System.Collections.Generic.IList<CurrentTrackedOrderDetail>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 9:
                    _jobTicketTrackings = ((System.Collections.Generic.IList<JobTicketTracking>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 10:
                    _orderComplete = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    return;
                case 11:
                    _orderDate = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    return;
                case 12:
                    _orderId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 13:
                    _orderPriceTrackings = ((System.Collections.Generic.IList<OrderPriceTracking>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 14:
                    _payPalTxnID = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 15:
                    _paymentReceived = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    return;
                case 16:
                    _paymentStatus = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 17:
                    _pendingConfirmation = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    return;
                case 18:
                    _portal = ((Portal)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 19:
                    _portalId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 20:
                    _price = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    return;
                case 21:
                    _shortOrderId = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 22:
                    _userId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                // Numbers outside 0 to 22 after the offset land here and throw
                // MemberAccessException.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// The reverse of ReplaceField. The field at the slot is handed to the manager's matching
        /// Provided…Field method, with the same slot map and exception, and it also needs an
        /// attached manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _accountCode);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _approvalRequired);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, _approved);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, _approvedBy);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, _approvedDate);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _awaitingPayment);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, _awaitingQuote);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, _completedDate);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _currentTrackedOrderDetails);
                    return;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _jobTicketTrackings);
                    return;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _orderComplete);
                    return;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _orderDate);
                    return;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _orderId);
                    return;
                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _orderPriceTrackings);
                    return;
                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _payPalTxnID);
                    return;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, _paymentReceived);
                    return;
                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _paymentStatus);
                    return;
                case 17:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _pendingConfirmation);
                    return;
                case 18:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _portal);
                    return;
                case 19:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _portalId);
                    return;
                case 20:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _price);
                    return;
                case 21:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _shortOrderId);
                    return;
                case 22:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _userId);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// With no manager this does nothing, so serializing a detached order uses the fields as
        /// they are.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((OpenAccessEnhancedStateManager != null)) {
                OpenAccessEnhancedStateManager.PreSerialize(this);
            }
        }
        
        /// <summary>
        /// Without a manager the flags stay at their current value, which is 0 for a new order.
        /// That keeps every accessor on the direct field path.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((OpenAccessEnhancedStateManager != null)) {
                OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
            }
        }
        
        /// <summary>
        /// Replaces the slots in array order. An unknown number throws partway through, after the
        /// earlier fields have already been replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (
            int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Provides the slots in array order, with the same partial effect if one number is
        /// unknown.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (
            int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Handed to RegisterType as the factory. It returns a bare Order with no manager, zero
        /// flags and empty collections.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new Order();
        }
        
        /// <summary>
        /// Each array index here is the slot number used by the accessors, ReplaceField and
        /// ProvideField, so the four must match. The third argument is true for the plain value
        /// fields and false for the key, the Portal reference and the three collections.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static Order() {
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[23];
            registryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_accountCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AccountCode");
            registryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_approvalRequired", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ApprovalRequired");
            registryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_approved", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Approved");
            registryFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_approvedBy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ApprovedBy");
            registryFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_approvedDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ApprovedDate");
            registryFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_awaitingPayment", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AwaitingPayment");
            registryFields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_awaitingQuote", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AwaitingQuote");
            registryFields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_completedDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CompletedDate");
            registryFields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_currentTrackedOrderDetails", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "CurrentTrackedOrderDetails");
            registryFields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_jobTicketTrackings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "JobTicketTrackings");
            registryFields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_orderComplete", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OrderComplete");
            registryFields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_orderDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OrderDate");
            // The only entry with true as the second argument: _orderId, the field that
            // GuidIdentity carries.
            registryFields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_orderId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "OrderId");
            registryFields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_orderPriceTrackings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "OrderPriceTrackings");
            registryFields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_payPalTxnID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PayPalTxnID");
            registryFields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_paymentReceived", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PaymentReceived");
            registryFields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_paymentStatus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PaymentStatus");
            registryFields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_pendingConfirmation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PendingConfirmation");
            registryFields[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_portal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Portal");
            registryFields[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_portalId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PortalId");
            registryFields[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_price", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Price");
            registryFields[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_shortOrderId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ShortOrderId");
            registryFields[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Order).GetField("_userId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UserId");
            // No base type is registered, so Order has no persistent base class. This matches
            // OpenAccessEnhancedInheritedFieldCount being 0.
            System.Type myType = null;
            // Guid identity, matching the Guid key in _orderId.
            System.Type tempIdentityType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Order), tempIdentityType, registryFields, myType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// 23 registered fields plus the inherited count of 0, so 23.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (23 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Always throws. Ids are made from the key through OpenAccessEnhancedNewObjectIdInstance
        /// instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// The id must be a GuidIdentity, or the cast throws InvalidCastException. The key is
        /// written straight to _orderId, bypassing the setter and the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            Telerik.OpenAccess.RT.OID.GuidIdentity oidTyped = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            _orderId = oidTyped.getKey();
        }
        
        /// <summary>
        /// Builds a fresh GuidIdentity from the current _orderId, which is Guid.Empty on an order
        /// whose key was never set.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Order), _orderId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Order), idString);
        }
        
        /// <summary>
        /// The steps run in this order because ReplaceFlags reads from the manager and does nothing
        /// without one. The key is copied last, directly into the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            Order instance = new Order();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
        /// <summary>
        /// As above but with no key copied, so OrderId stays Guid.Empty until it is set.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            Order instance = new Order();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
