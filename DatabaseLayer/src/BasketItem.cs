/*
 * Holds the eleven persistent values of one basket line and lets the OpenAccess runtime load,
 * track and save them. Each public property forwards to a static Get or Set method. That method
 * decides, from the attached state manager and the flags field, whether to use the plain backing
 * field or to call the manager with the field's slot number. In the other direction, the manager
 * moves values into and out of the backing fields by slot through ReplaceField and ProvideField.
 * The static constructor registers the slot table, the Guid identity type and a factory with the
 * runtime before the type is first used. NewInstance attaches the manager, then reads the flags,
 * then copies the key, so each step sees what the step before it set.
 */
#pragma warning disable 1591

namespace Zalrivex.Skyline.DatabaseLayer {
    
    
    /// <summary>
    /// Persistent entity for one basket line. Each property routes through a state manager once one
    /// is attached, and reads the plain field when none is. Slot numbers 0 to 10 follow the
    /// alphabetical order of the backing field names, not the order in which the fields are
    /// declared. The getters, setters, ReplaceField, ProvideField and the registry array in the
    /// static constructor must all use the same number for each field.
    /// </summary>
    public class BasketItem : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Key field in slot 4, the only registry entry with the first flag set.
        /// CopyKeyFieldsFromObjectId writes it directly, and NewObjectIdInstance reads it directly,
        /// so neither path passes through the state manager.
        /// </summary>
        private System.Guid _itemId;
        
        /// <summary>
        /// Slot 1. It has no initializer, so a new instance holds the default Guid until something
        /// assigns it.
        /// </summary>
        private System.Guid _basketId;
        
        /// <summary>
        /// Slot 3. A nullable Guid, so it stays null on a new instance until a value is assigned.
        /// </summary>
        private System.Nullable<System.Guid> _documentId;
        
        /// <summary>
        /// Slot 9. It is nullable like _documentId and is read and written through the nullable
        /// accessor calls.
        /// </summary>
        private System.Nullable<System.Guid> _productId;
        
        /// <summary>
        /// Slot 7. It starts at 0 on a new instance. Reads and writes go through
        /// GetField&lt;decimal&gt; and SetField when the manager is used.
        /// </summary>
        private decimal _price;
        
        /// <summary>
        /// Slot 5. It starts as null, and the string accessor calls pass a null value through
        /// unchanged.
        /// </summary>
        private string _jdf;
        
        /// <summary>
        /// Slot 10, the highest slot. It starts as null and uses the same string accessor calls as
        /// _jdf.
        /// </summary>
        private string _productXml;
        
        /// <summary>
        /// Slot 6. It starts as false on a new instance.
        /// </summary>
        private bool _paperCopies;
        
        /// <summary>
        /// Slot 0. Nothing in this class keeps _basket and _basketId in step. Each has its own slot
        /// and its own setter, so assigning one leaves the other unchanged here.
        /// </summary>
        private Basket _basket;
        
        /// <summary>
        /// Slot 2. It is a reference field handled through the object-field calls, independent of
        /// _documentId.
        /// </summary>
        private Document _document;
        
        /// <summary>
        /// Slot 8. It is a reference field handled through the object-field calls, independent of
        /// _productId.
        /// </summary>
        private Product _product;

        /// <summary>
        /// Nothing in this class assigns this value, so it stays 0 and every slot is simply its
        /// local number. For example, Price uses slot 7 + 0 = 7. A base class with managed fields
        /// would shift every slot by its count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Marked NonSerialized so a serialized copy carries no tie to the session that loaded it.
        /// A deserialized instance starts detached and reads and writes its own fields.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// The getters consult the state manager only when this is greater than 0. The setters
        /// consult it whenever it is nonzero. At 0, which is the value of a new instance, reads and
        /// writes of the scalar columns touch the plain fields only. ReplaceFlags is the only place
        /// that changes this value.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Assigned 11 in the static constructor. It must equal the length of the registry array
        /// and the number of cases in ReplaceField and ProvideField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Reads always come from the plain field. Writes go to the state manager under slot 4
        /// whenever one is attached, whatever the flags.
        /// </summary>
        public virtual System.Guid ItemId {
            get {
                return OpenAccessEnhancedGet_itemId(this);
            }
            set {
                OpenAccessEnhancedSet_itemId(this, value);
            }
        }
        
        public virtual System.Guid BasketId {
            get {
                // On a new instance the flags are 0, so this read returns _basketId even if a
                // state manager has been attached without ReplaceFlags being called.
                return OpenAccessEnhancedGet_basketId(this);
            }
            set {
                // With flags at 0 the value lands in _basketId. Otherwise, and with a manager
                // attached, the manager receives both the old and the new value.
                OpenAccessEnhancedSet_basketId(this, value);
            }
        }
        
        public virtual System.Nullable<System.Guid> DocumentId {
            get {
                // Returns null for a new instance, because the nullable accessors never replace
                // null with a default Guid.
                return OpenAccessEnhancedGet_documentId(this);
            }
            set {
                // Assigning null is a valid value here and is passed on as null, either to the
                // field or to the manager.
                OpenAccessEnhancedSet_documentId(this, value);
            }
        }
        
        public virtual System.Nullable<System.Guid> ProductId {
            get {
                // Follows the same flag rule as DocumentId. With flags at 0 or below the manager
                // is never asked, even for an unloaded slot.
                return OpenAccessEnhancedGet_productId(this);
            }
            set {
                OpenAccessEnhancedSet_productId(this, value);
            }
        }
        
        public virtual decimal Price {
            get {
                // Example: on a detached instance, setting Price to 12.50 stores 12.50 in _price,
                // and this getter returns 12.50 because the flags are 0.
                return OpenAccessEnhancedGet_price(this);
            }
            set {
                // Goes through OpenAccessEnhancedSet_price, which writes _price directly when the
                // flags are 0 or no manager is attached.
                OpenAccessEnhancedSet_price(this, value);
            }
        }
        /// <summary>
        /// The three billing properties are plain auto-properties. They have no registry entry and
        /// no case in ReplaceField or ProvideField, so the state manager never reads or writes them
        /// through this class.
        /// </summary>
        public virtual string BillingCode { get; set; }
        public virtual string BillingCodeName { get; set; }
        public virtual string BillingCodeDescription { get; set; }
        
        public virtual string Jdf {
            get {
                // A null _jdf stays null on this path whether the value comes from the field or
                // from GetStringField.
                return OpenAccessEnhancedGet_jdf(this);
            }
            set {
                OpenAccessEnhancedSet_jdf(this, value);
            }
        }
        
        public virtual string ProductXml {
            get {
                // The slot is read through GetStringField when the flags are positive and the slot
                // is not loaded.
                return OpenAccessEnhancedGet_productXml(this);
            }
            set {
                OpenAccessEnhancedSet_productXml(this, value);
            }
        }
        
        public virtual bool PaperCopies {
            get {
                // Returns false on a new instance, because _paperCopies has no initializer.
                return OpenAccessEnhancedGet_paperCopies(this);
            }
            set {
                OpenAccessEnhancedSet_paperCopies(this, value);
            }
        }
        
        /// <summary>
        /// The reference properties Basket, Document and Product ignore the flags. They consult the
        /// state manager whenever one is attached, so a reference can be loaded on first access.
        /// </summary>
        public virtual Basket Basket {
            get {
                // On a detached instance this returns _basket as it is, which is null until
                // something assigns it.
                return OpenAccessEnhancedGet_basket(this);
            }
            set {
                // On a tracked instance the write goes to SetObjectField whatever the flags hold,
                // unlike the scalar setters.
                OpenAccessEnhancedSet_basket(this, value);
            }
        }
        
        public virtual Document Document {
            // Works like Basket but on slot 2, with a cast to Document.
            get {
                return OpenAccessEnhancedGet_document(this);
            }
            set {
                OpenAccessEnhancedSet_document(this, value);
            }
        }
        
        public virtual Product Product {
            // Works like Basket but on slot 8, with a cast to Product.
            get {
                return OpenAccessEnhancedGet_product(this);
            }
            set {
                OpenAccessEnhancedSet_product(this, value);
            }
        }

        /// <summary>
        /// The persistence layer also uses this constructor through
        /// OpenAccessEnhancedCreateInstance and NewInstance, so it must stay parameterless and free
        /// of side effects.
        /// </summary>
        public BasketItem() {
        }
        
        /// <summary>
        /// Each state query below returns false when no state manager is attached. A freshly
        /// constructed object therefore reports that it is not persistent, not new, not dirty and
        /// not deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            // The field is read once into a local, so the null check and the call below use the
            // same reference.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = this.OpenAccessEnhancedStateManager;
            if ((object) localStateManager == null) {
                return false;
            }
            // The answer comes entirely from the manager. This class keeps no persistence state of
            // its own beyond the manager reference and the flags.
            return localStateManager.IsPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            // Same pattern as OpenAccessEnhancedIsPersistent: false when detached, otherwise the
            // manager's answer.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = this.OpenAccessEnhancedStateManager;
            if ((object) localStateManager == null) {
                return false;
            }
            return localStateManager.IsTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            // A detached instance reports false here, even though it has just been constructed.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = this.OpenAccessEnhancedStateManager;
            if ((object) localStateManager == null) {
                return false;
            }
            return localStateManager.IsNew(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            // When detached, this returns false for any fieldName, including null or a name that
            // matches no slot.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = this.OpenAccessEnhancedStateManager;
            if ((object) localStateManager == null) {
                return false;
            }
            // The field name is passed on unchanged, so any check that the name exists is left to
            // the manager.
            return localStateManager.IsDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = this.OpenAccessEnhancedStateManager;
            if ((object) localStateManager == null) {
                return false;
            }
            return localStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Without a state manager this does nothing, so a change on a detached instance leaves no
        /// dirty mark to be saved later.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            // Same local-copy pattern as the state queries above.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = this.OpenAccessEnhancedStateManager;
            if ((object) localStateManager == null) {
                return;
            }
            // The manager records the change. The backing field itself is not touched here.
            localStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null for an instance that no session is tracking.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            // A tracked instance asks its manager, so the persistence manager returned always
            // belongs to whatever manager is currently attached.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = this.OpenAccessEnhancedStateManager;
            if ((object) localStateManager == null) {
                return null;
            }
            return localStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Returns null until a state manager is attached. Use NewObjectIdInstance to build an id
        /// from _itemId alone.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            // The id comes from the manager, not from _itemId. On a tracked instance it can
            // therefore differ from what NewObjectIdInstance would build from the field.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = this.OpenAccessEnhancedStateManager;
            if ((object) localStateManager == null) {
                return null;
            }
            return localStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// When the slot is not yet loaded, the state manager supplies the value and is given the
        /// current field as a fallback. Once the slot is loaded, or when the object is detached,
        /// the plain field is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Basket OpenAccessEnhancedGet_basket(BasketItem owner) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if ((object) localStateManager != null) {
                // Slot 0, which the registry binds to _basket.
                int slot = 0 + BasketItem.OpenAccessEnhancedInheritedFieldCount;
                // Loaded state is checked on every read, so each read of an unloaded reference
                // returns to the manager until the manager reports the slot loaded.
                if ((localStateManager.IsLoaded(owner, slot) == false)) {
                    // The cast succeeds for null and throws InvalidCastException if the manager
                    // returns an object that is not a Basket.
                    return ((Basket)(localStateManager.GetObjectField(owner, slot, owner._basket)));
                }
            }
            return owner._basket;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_basket(BasketItem owner, Basket value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if ((object) localStateManager != null) {
                // In this branch _basket is not assigned here. The manager receives the old
                // reference and the new one.
                localStateManager.SetObjectField(owner, (0 + BasketItem.OpenAccessEnhancedInheritedFieldCount), owner._basket, value);
            }
            else {
                // Detached writes land only in the field, with no dirty mark, because there is no
                // manager to record them.
                owner._basket = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_basketId(BasketItem owner) {
            // A flag value of 0 or below skips the state manager entirely, even when one is
            // attached.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null)) {
                    // Slot 1, which the registry binds to _basketId.
                    int slot = 1 + BasketItem.OpenAccessEnhancedInheritedFieldCount;
                    if ((localStateManager.IsLoaded(owner, slot) == false)) {
                        // The current _basketId goes along as the fallback value. This method does
                        // not write the returned value back into the field.
                        return localStateManager.GetField<System.Guid>(owner, slot, owner._basketId);
                    }
                }
            }
            // Reached when the flags are 0 or below, when no manager is attached, or when the slot
            // is already loaded.
            return owner._basketId;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_basketId(BasketItem owner, System.Guid value) {
            // Unlike the getter, this checks for nonzero, so a negative flag value still routes
            // the write through the state manager.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null)) {
                    // The manager is given the old _basketId and the new value. This branch does
                    // not assign the field itself.
                    localStateManager.SetField(owner, (1 + BasketItem.OpenAccessEnhancedInheritedFieldCount), owner._basketId, value);
                }
                else {
                    // The flags can be nonzero while the manager is null, because ReplaceFlags
                    // returns early when detached and nothing else resets the flags. The write
                    // then falls back to the plain field.
                    owner._basketId = value;
                }
            }
            else {
                // With the flags at 0, as on any new instance, an attached manager is skipped and
                // never learns of this write.
                owner._basketId = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Document OpenAccessEnhancedGet_document(BasketItem owner) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if ((object) localStateManager != null) {
                // Slot 2, which the registry binds to _document.
                int slot = 2 + BasketItem.OpenAccessEnhancedInheritedFieldCount;
                if ((localStateManager.IsLoaded(owner, slot) == false)) {
                    // As with Basket, a null result passes the cast and a non-Document result
                    // throws InvalidCastException.
                    return ((Document)(localStateManager.GetObjectField(owner, slot, owner._document)));
                }
            }
            return owner._document;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_document(BasketItem owner, Document value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if ((object) localStateManager != null) {
                // The manager gets the old and the new Document. The field is not assigned in this
                // branch.
                localStateManager.SetObjectField(owner, (2 + BasketItem.OpenAccessEnhancedInheritedFieldCount), owner._document, value);
            }
            else {
                owner._document = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.Guid> OpenAccessEnhancedGet_documentId(BasketItem owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null)) {
                    // Slot 3. The nullable accessors keep null distinct from Guid.Empty.
                    int slot = 3 + BasketItem.OpenAccessEnhancedInheritedFieldCount;
                    if ((localStateManager.IsLoaded(owner, slot) == false)) {
                        // The nullable call receives _documentId as its fallback, so a null field
                        // value can be returned as null.
                        return localStateManager.GetNullableField<System.Guid>(owner, slot, owner._documentId);
                    }
                }
            }
            return owner._documentId;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_documentId(BasketItem owner, System.Nullable<System.Guid> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null)) {
                    // Passing null as value is allowed and reaches the manager unchanged.
                    localStateManager.SetNullableField(owner, (3 + BasketItem.OpenAccessEnhancedInheritedFieldCount), owner._documentId, value);
                }
                else {
                    owner._documentId = value;
                }
            }
            else {
                owner._documentId = value;
            }
        }
        
        /// <summary>
        /// Identity field. It is never loaded lazily, because the key is already set from the
        /// object id when the instance is created.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_itemId(BasketItem owner) {
            // Neither the flags nor the manager are consulted, so this read never triggers a load.
            return owner._itemId;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemId(BasketItem owner, System.Guid value) {
            // Unlike the other scalar setters, this one ignores the flags. Any attached manager
            // sees the write even when the flags are 0.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if ((localStateManager != null)) {
                // Slot 4 is the key field. Changing it on a tracked object goes through the state
                // manager like any other write.
                localStateManager.SetField(owner, (4 + BasketItem.OpenAccessEnhancedInheritedFieldCount), owner._itemId, value);
            }
            else {
                // Detached writes, and the key copy done in CopyKeyFieldsFromObjectId, both set
                // _itemId without a dirty mark.
                owner._itemId = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_jdf(BasketItem owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null)) {
                    // Slot 5, which the registry binds to _jdf. A null string is passed through
                    // unchanged.
                    int slot = 5 + BasketItem.OpenAccessEnhancedInheritedFieldCount;
                    if ((localStateManager.IsLoaded(owner, slot) == false)) {
                        // The string call receives _jdf as its fallback. The result is returned as
                        // given, with null left as null.
                        return localStateManager.GetStringField(owner, slot, owner._jdf);
                    }
                }
            }
            return owner._jdf;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_jdf(BasketItem owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null)) {
                    // The old and new strings both go to SetStringField. The field is not assigned
                    // in this branch.
                    localStateManager.SetStringField(owner, (5 + BasketItem.OpenAccessEnhancedInheritedFieldCount), owner._jdf, value);
                }
                else {
                    owner._jdf = value;
                }
            }
            else {
                owner._jdf = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_paperCopies(BasketItem owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null)) {
                    // Slot 6, which the registry binds to _paperCopies.
                    int slot = 6 + BasketItem.OpenAccessEnhancedInheritedFieldCount;
                    if ((localStateManager.IsLoaded(owner, slot) == false)) {
                        // The current _paperCopies value is passed as the fallback for an unloaded
                        // slot.
                        return localStateManager.GetField<bool>(owner, slot, owner._paperCopies);
                    }
                }
            }
            return owner._paperCopies;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_paperCopies(BasketItem owner, bool value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null)) {
                    // Routed to the manager whenever the flags are nonzero and a manager is
                    // attached.
                    localStateManager.SetField(owner, (6 + BasketItem.OpenAccessEnhancedInheritedFieldCount), owner._paperCopies, value);
                }
                else {
                    owner._paperCopies = value;
                }
            }
            else {
                owner._paperCopies = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_price(BasketItem owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null)) {
                    // Slot 7, which the registry binds to _price.
                    int slot = 7 + BasketItem.OpenAccessEnhancedInheritedFieldCount;
                    if ((localStateManager.IsLoaded(owner, slot) == false)) {
                        // Example: with the flags at 1, a manager attached and slot 7 not loaded,
                        // the value comes from GetField<decimal>, with the current _price as the
                        // fallback.
                        return localStateManager.GetField<decimal>(owner, slot, owner._price);
                    }
                }
            }
            return owner._price;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_price(BasketItem owner, decimal value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null)) {
                    // The manager receives the old _price and the new value. The field is left as
                    // it was in this branch.
                    localStateManager.SetField(owner, (7 + BasketItem.OpenAccessEnhancedInheritedFieldCount), owner._price, value);
                }
                else {
                    owner._price = value;
                }
            }
            else {
                owner._price = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Product OpenAccessEnhancedGet_product(BasketItem owner) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if ((object) localStateManager != null) {
                // Slot 8, which the registry binds to _product.
                int slot = 8 + BasketItem.OpenAccessEnhancedInheritedFieldCount;
                if ((localStateManager.IsLoaded(owner, slot) == false)) {
                    // A null result passes the cast, and a result that is not a Product throws
                    // InvalidCastException.
                    return ((Product)(localStateManager.GetObjectField(owner, slot, owner._product)));
                }
            }
            return owner._product;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_product(BasketItem owner, Product value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if ((object) localStateManager != null) {
                // As with the other references, this path ignores the flags and runs whenever a
                // manager is attached.
                localStateManager.SetObjectField(owner, (8 + BasketItem.OpenAccessEnhancedInheritedFieldCount), owner._product, value);
            }
            else {
                owner._product = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.Guid> OpenAccessEnhancedGet_productId(BasketItem owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null)) {
                    // Slot 9, which the registry binds to _productId.
                    int slot = 9 + BasketItem.OpenAccessEnhancedInheritedFieldCount;
                    if ((localStateManager.IsLoaded(owner, slot) == false)) {
                        // Uses the nullable call, so a null _productId is kept distinct from a
                        // default Guid.
                        return localStateManager.GetNullableField<System.Guid>(owner, slot, owner._productId);
                    }
                }
            }
            return owner._productId;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productId(BasketItem owner, System.Nullable<System.Guid> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null)) {
                    // A null value is passed on as null to SetNullableField.
                    localStateManager.SetNullableField(owner, (9 + BasketItem.OpenAccessEnhancedInheritedFieldCount), owner._productId, value);
                }
                else {
                    owner._productId = value;
                }
            }
            else {
                owner._productId = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_productXml(BasketItem owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null)) {
                    // Slot 10, which the registry binds to _productXml. It is the highest slot,
                    // matching a slot count of 11.
                    int slot = 10 + BasketItem.OpenAccessEnhancedInheritedFieldCount;
                    if ((localStateManager.IsLoaded(owner, slot) == false)) {
                        // The current _productXml is the fallback for an unloaded slot 10.
                        return localStateManager.GetStringField(owner, slot, owner._productXml);
                    }
                }
            }
            return owner._productXml;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productXml(BasketItem owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if ((localStateManager != null)) {
                    // The old and new strings both go to the manager, and the field is left
                    // unassigned in this branch.
                    localStateManager.SetStringField(owner, (10 + BasketItem.OpenAccessEnhancedInheritedFieldCount), owner._productXml, value);
                }
                else {
                    owner._productXml = value;
                }
            }
            else {
                owner._productXml = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // A tracked instance lets its current manager produce the replacement. Whatever
            // ReplacingStateManager returns is stored, which may differ from the argument.
            if ((this.OpenAccessEnhancedStateManager != null)) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                // A detached instance takes the argument as it is. A null argument leaves the
                // instance detached.
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracting the inherited count turns an absolute field number back into this
            // class's local slot.
            switch ((fieldNumber - BasketItem.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    // Each case pulls one value from the manager into the matching plain field,
                    // bypassing the setters. An attached manager is required, since the call
                    // dereferences the field. Example: fieldNumber 7 with an inherited count of 0
                    // selects case 7 and sets _price.
                    this._basket = ((Basket)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1:
                    this._basketId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 2:
                    this._document = ((Document)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 3:
                    this._documentId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
                    return;
                case 4:
                    // The key field is overwritten here like any other slot, with no special
                    // handling for identity.
                    this._itemId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 5:
                    this._jdf = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 6:
                    this._paperCopies = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    return;
                case 7:
                    this._price = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    return;
                case 8:
                    this._product = ((Product)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 9:
                    this._productId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
                    return;
                case 10:
                    this._productXml = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                // Any number outside 0 to 10 throws a MemberAccessException. Adding a persistent
                // field means adding a case here, in ProvideField, and in the registry.
                default:
                    // Example: fieldNumber 11 or -1 falls outside 0 to 10 and reaches this throw.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Works in the reverse direction from ReplaceField. Each case hands the current plain
            // field value to the manager, so the slot-to-field mapping must match ReplaceField
            // exactly. Example: fieldNumber 5 passes _jdf to ProvidedStringField, even when _jdf
            // is null.
            switch ((fieldNumber - BasketItem.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._basket);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._basketId);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._document);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._documentId);
                    return;
                case 4:
                    // The key is provided from _itemId directly, the same value
                    // NewObjectIdInstance wraps.
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._itemId);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._jdf);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._paperCopies);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._price);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._product);
                    return;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._productId);
                    return;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._productXml);
                    return;
                default:
                    // Any number outside 0 to 10 throws. An attached manager is also required, as
                    // in ReplaceField.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            // A detached instance has nothing to prepare, so serialization of it does no extra
            // work here.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = this.OpenAccessEnhancedStateManager;
            if ((localStateManager == null)) {
                return;
            }
            // The manager acts on this instance before it is serialized. The manager field itself
            // is NonSerialized, so it is not written out.
            localStateManager.PreSerialize(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            // Without a manager the flags keep their current value, which is 0 for a new instance.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = this.OpenAccessEnhancedStateManager;
            if ((localStateManager == null)) {
                return;
            }
            // The manager decides the new flags. From then on, their sign decides whether the
            // getters and setters consult it.
            this.OpenAccessEnhancedFlags = localStateManager.ReplacingFlags(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            // A null array throws NullReferenceException when Length is read. An empty array does
            // nothing.
            int i = 0;
            for (; (i < fieldNumbers.Length); i = (i + 1)) {
                // Numbers are replaced in array order, and a duplicate is replaced again. An
                // invalid number throws partway through and leaves the earlier slots already
                // replaced.
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            // Same loop as ReplaceFields. A null array throws, and an empty array provides
            // nothing.
            int i = 0;
            for (; (i < fieldNumbers.Length); i = (i + 1)) {
                // Each number is provided in array order. An invalid number throws after the
                // earlier slots have already been handed over.
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            // The instance this returns has no manager and flags of 0, so it behaves as a detached
            // object until the runtime attaches one.
            return new Zalrivex.Skyline.DatabaseLayer.BasketItem();
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static BasketItem() {
            // Must match the registry array length below and the number of cases in ReplaceField
            // and ProvideField.
            Zalrivex.Skyline.DatabaseLayer.BasketItem.OpenAccessEnhancedSlotCount = 11;
            // The array index of each entry is its slot number, so entry 7 describes _price, which
            // the getters and setters address as slot 7.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[11];
            // Fields are looked up by name through reflection. Renaming a backing field without
            // changing the string makes GetField return null for that entry.
            registryInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.BasketItem).GetField("_basket", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Basket");
            registryInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.BasketItem).GetField("_basketId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "BasketId");
            registryInfos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.BasketItem).GetField("_document", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Document");
            registryInfos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.BasketItem).GetField("_documentId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "DocumentId");
            // Only ItemId has the first flag set. Only the scalar columns have the second flag
            // set. The three references leave both unset.
            registryInfos[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.BasketItem).GetField("_itemId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "ItemId");
            // The last string argument of each entry is the public property name, paired with the
            // private field found by reflection.
            registryInfos[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.BasketItem).GetField("_jdf", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Jdf");
            registryInfos[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.BasketItem).GetField("_paperCopies", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "PaperCopies");
            registryInfos[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.BasketItem).GetField("_price", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Price");
            registryInfos[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.BasketItem).GetField("_product", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Product");
            registryInfos[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.BasketItem).GetField("_productId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "ProductId");
            registryInfos[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.BasketItem).GetField("_productXml", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "ProductXml");
            // No key class is passed, since the key is a single Guid.
            global::System.Type idtype = null;
            // Identity is a single Guid key. The key class stays null because no separate compound
            // key type is used.
            global::System.Type objectIdInstanceType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
            // Runs once, inside the static constructor, so the runtime knows the slot table and
            // the factory before any BasketItem is created.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Zalrivex.Skyline.DatabaseLayer.BasketItem), objectIdInstanceType, registryInfos, idtype, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(BasketItem.OpenAccessEnhancedCreateInstance));
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // Example: with an inherited count of 0 this returns 11 + 0 = 11, the same value as
            // OpenAccessEnhancedSlotCount.
            return 11 + Zalrivex.Skyline.DatabaseLayer.BasketItem.OpenAccessEnhancedInheritedFieldCount;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id) {
            // Always throws, whatever id is given. For a single Guid key, the id is built from
            // _itemId by NewObjectIdInstance instead.
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id) {
            // The cast throws if the id is not a GuidIdentity.
            global::Telerik.OpenAccess.RT.OID.GuidIdentity keyValues = ((global::Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            // The key is written to the plain field directly, without going through the state
            // manager, so setting it does not count as a change.
            this._itemId = ((global::System.Guid)(keyValues.getKey()));
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            // Reads _itemId directly, so the id reflects whatever key is in the field at the
            // moment of the call.
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.BasketItem), this._itemId);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            // The string is passed to GuidIdentity unchanged. How it is parsed, and what happens
            // on bad input, is decided there.
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.BasketItem), idString);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
            // Built through the parameterless constructor, so the new instance starts detached
            // with flags of 0.
            Zalrivex.Skyline.DatabaseLayer.BasketItem instance = new Zalrivex.Skyline.DatabaseLayer.BasketItem();
            // Attached first, because ReplaceFlags returns early without a manager and would leave
            // the flags at 0.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Reads the flags from the manager just attached, so later reads and writes follow the
            // manager's rules.
            instance.OpenAccessEnhancedReplaceFlags();
            // A null id passes the cast inside CopyKeyFieldsFromObjectId, then throws
            // NullReferenceException when getKey is called on it.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // Same setup as the overload above, minus the key copy, so _itemId keeps its default
            // until something sets it.
            Zalrivex.Skyline.DatabaseLayer.BasketItem instance = new Zalrivex.Skyline.DatabaseLayer.BasketItem();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            // The instance returned is attached and has its flags set, but carries no key.
            return instance;
        }
    }
}
#pragma warning restore 1591
