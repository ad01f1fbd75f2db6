/*
 * Stores one Telerik OpenAccess PersistenceCapable record with seven persisted fields: a Guid key,
 * a Guid and an object reference to an Item, an integer type code, an integer start quantity, an
 * optional end quantity and a decimal unit price. Each public property delegates to a static
 * getter or setter. That accessor either touches the backing field directly or, once a
 * StateManager is attached, goes through it by slot number so the manager can load values lazily
 * and track changes. The static constructor registers the field list, the GuidIdentity key type
 * and a factory with PersistentClassesRegistry. The ReplaceField and ProvideField switches, the
 * accessors and that registration all rely on the same slot order.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.SPI.dataobjects;
using Zalrivex.Skyline.DatabaseLayer;
namespace Zalrivex.Skyline.DatabaseLayer {
    /// <summary>
    /// Slot numbers here follow the alphabetical order of the backing fields (item 0 through
    /// quantityStart 6). Adding, removing or reordering a field means changing the registry array,
    /// both switch statements, the constant in each accessor, and every literal 7 so they stay in
    /// step.
    /// </summary>
    public class ItemPriceBand : PersistenceCapable {
        #region Fields
        #region Field Item
        /// <summary>
        /// Slot 0: the only reference-typed persisted field, so it uses the ObjectField calls of
        /// the state manager rather than the generic value-field calls.
        /// </summary>
        private Zalrivex.Skyline.DatabaseLayer.Item _item;
        #endregion
        #region Field ItemId
        /// <summary>
        /// Slot 1: a Guid stored alongside the _item reference; nothing in this class keeps the two
        /// in agreement.
        /// </summary>
        private Guid _itemId;
        #endregion
        #region Field ItemPriceBandId
        /// <summary>
        /// Slot 2: the identity key, read from and written into the GuidIdentity object id.
        /// </summary>
        private Guid _itemPriceBandId;
        #endregion
        #region Field ItemPriceType
        /// <summary>
        /// Slot 3: a plain integer, with no range check anywhere in this class.
        /// </summary>
        private int _itemPriceType;
        #endregion
        #region Field PriceEach
        private decimal _priceEach;
        #endregion
        #region Field QuantityEnd
        /// <summary>
        /// Slot 5: the only nullable field, so it goes through the NullableField variants of every
        /// state manager call.
        /// </summary>
        private int? _quantityEnd;
        #endregion
        #region Field QuantityStart
        /// <summary>
        /// Slot 6: a plain integer lower bound; nothing here checks it against _quantityEnd.
        /// </summary>
        private int _quantityStart;
        #endregion
        #endregion
        #region Properties
        #region OpenAccess Enhanced
        /// <summary>
        /// Never assigned in this class, so it keeps its default of zero and every "n +
        /// OpenAccessEnhancedInheritedFieldCount" slot number here evaluates to n.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null while the object is a plain detached instance, so every accessor and query then
        /// falls back to the backing fields or a false/null result. Marked NonSerialized so a
        /// serialized copy arrives without a manager.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceFlags. Getters of value fields skip the manager
        /// when this is zero or negative. Setters skip it only when it is exactly zero, so a
        /// negative value still routes writes, but not reads, through the manager.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 7 by the static constructor, matching the seven registered fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion
        #region Property ItemPriceBandId
        /// <summary>
        /// Reads the key field directly, because its getter never consults the state manager;
        /// writes go through the manager when one is attached.
        /// </summary>
        public virtual Guid ItemPriceBandId {
            get {
                return OpenAccessEnhancedGet_itemPriceBandId(this);
            }
            set {
                OpenAccessEnhancedSet_itemPriceBandId(this, value);
            }
        }
        #endregion
        #region Property ItemId
        public virtual Guid ItemId {
            get {
                return OpenAccessEnhancedGet_itemId(this);
            }
            set {
                OpenAccessEnhancedSet_itemId(this, value);
            }
        }
        #endregion
        #region Property ItemPriceType
        public virtual int ItemPriceType {
            get {
                return OpenAccessEnhancedGet_itemPriceType(this);
            }
            set {
                OpenAccessEnhancedSet_itemPriceType(this, value);
            }
        }
        #endregion
        #region Property QuantityStart
        public virtual int QuantityStart {
            get {
                return OpenAccessEnhancedGet_quantityStart(this);
            }
            set {
                OpenAccessEnhancedSet_quantityStart(this, value);
            }
        }
        #endregion
        #region Property QuantityEnd
        /// <summary>
        /// A null value is stored and passed through as is; no meaning is given to it here.
        /// </summary>
        public virtual int? QuantityEnd {
            get {
                return OpenAccessEnhancedGet_quantityEnd(this);
            }
            set {
                OpenAccessEnhancedSet_quantityEnd(this, value);
            }
        }
        #endregion
        #region Property PriceEach
        public virtual decimal PriceEach {
            get {
                return OpenAccessEnhancedGet_priceEach(this);
            }
            set {
                OpenAccessEnhancedSet_priceEach(this, value);
            }
        }
        #endregion
        #region Property Item
        /// <summary>
        /// Unlike the value properties, both directions consult the state manager whenever one is
        /// attached, regardless of OpenAccessEnhancedFlags.
        /// </summary>
        public virtual Item Item {
            get {
                return OpenAccessEnhancedGet_item(this);
            }
            set {
                OpenAccessEnhancedSet_item(this, value);
            }
        }
        #endregion
        #endregion
        #region Methods
        #region Constructors
        /// <summary>
        /// Leaves the state manager null and the flags zero, so until the runtime attaches it every
        /// property reads and writes its field directly.
        /// </summary>
        public ItemPriceBand() { }
        #endregion
        #region Enhanced
        #region Enhanced methods
        /// <summary>
        /// This and the following query methods share one pattern: a detached object answers false,
        /// or null for the object-returning ones, instead of throwing. Otherwise the question is
        /// forwarded to the state manager with this instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// The field name is passed through unchecked, so how an unknown name is treated is up to
        /// the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Does nothing on a detached object, so a caller cannot tell whether the mark took effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for a new, never-attached instance; callers must handle that before using
        /// the result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Skips the flags test that the value getters use. With a manager, the value comes from
        /// GetObjectField only when slot 0 is not yet loaded, with the current field value passed
        /// as a fallback. Once loaded, the field is returned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::Zalrivex.Skyline.DatabaseLayer.Item OpenAccessEnhancedGet_item(global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null)
                return owner._item;
            int fieldNumber = 0 + global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand.OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded(owner, fieldNumber))
                return ((global::Zalrivex.Skyline.DatabaseLayer.Item)(stateManager.GetObjectField(owner, fieldNumber, owner._item)));
            return owner._item;
        }

        /// <summary>
        /// With a manager, the old and new references both go to SetObjectField and the field is
        /// not written here; the manager is expected to write it back through
        /// OpenAccessEnhancedReplaceField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_item(global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand owner, global::Zalrivex.Skyline.DatabaseLayer.Item value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                stateManager.SetObjectField(owner, 0 + global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand.OpenAccessEnhancedInheritedFieldCount, owner._item, value);
                return;
            }
            owner._item = value;
        }

        /// <summary>
        /// Trace: flags 0 returns _itemId straight away. Flags 1 with a manager whose slot 1 is
        /// unloaded returns GetField for slot 1 + 0 = 1. Flags 1 with slot 1 loaded returns _itemId
        /// again.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_itemId(global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand owner) {
            if (owner.OpenAccessEnhancedFlags <= 0)
                return owner._itemId;
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null)
                return owner._itemId;
            int fieldNumber = 1 + global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand.OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded(owner, fieldNumber))
                return stateManager.GetField<global::System.Guid>(owner, fieldNumber, owner._itemId);
            return owner._itemId;
        }

        /// <summary>
        /// Only a non-zero flag value with an attached manager sends the write through SetField; in
        /// every other case the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemId(global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand owner, global::System.Guid value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetField<global::System.Guid>(owner, 1 + global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand.OpenAccessEnhancedInheritedFieldCount, owner._itemId, value);
                    return;
                }
            }
            owner._itemId = value;
        }

        /// <summary>
        /// The key getter never consults the state manager, so it relies on the key having been
        /// copied in by OpenAccessEnhancedCopyKeyFieldsFromObjectId or by an earlier set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_itemPriceBandId(global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand owner) => owner._itemPriceBandId;

        /// <summary>
        /// Like the _item setter, it ignores the flags and routes through the manager whenever one
        /// is attached, so changing the key on a managed object goes to the manager rather than the
        /// field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemPriceBandId(global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand owner, global::System.Guid value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                stateManager.SetField<global::System.Guid>(owner, 2 + global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand.OpenAccessEnhancedInheritedFieldCount, owner._itemPriceBandId, value);
                return;
            }
            owner._itemPriceBandId = value;
        }

        /// <summary>
        /// Same three-step read as the itemId getter, with slot 3 and a generic Int32 fetch.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_itemPriceType(global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand owner) {
            if (owner.OpenAccessEnhancedFlags <= 0)
                return owner._itemPriceType;
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null)
                return owner._itemPriceType;
            int fieldNumber = 3 + global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand.OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded(owner, fieldNumber))
                return stateManager.GetField<global::System.Int32>(owner, fieldNumber, owner._itemPriceType);
            return owner._itemPriceType;
        }

        /// <summary>
        /// Same guarded write as the other value setters: flags not zero and a manager attached,
        /// otherwise a plain assignment.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemPriceType(global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand owner, int value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetField<global::System.Int32>(owner, 3 + global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand.OpenAccessEnhancedInheritedFieldCount, owner._itemPriceType, value);
                    return;
                }
            }
            owner._itemPriceType = value;
        }

        /// <summary>
        /// Slot 4 uses the Decimal generic, so the manager is asked for a decimal rather than a
        /// double.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_priceEach(global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand owner) {
            if (owner.OpenAccessEnhancedFlags <= 0)
                return owner._priceEach;
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null)
                return owner._priceEach;
            int fieldNumber = 4 + global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand.OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded(owner, fieldNumber))
                return stateManager.GetField<global::System.Decimal>(owner, fieldNumber, owner._priceEach);
            return owner._priceEach;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_priceEach(global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand owner, decimal value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetField<global::System.Decimal>(owner, 4 + global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand.OpenAccessEnhancedInheritedFieldCount, owner._priceEach, value);
                    return;
                }
            }
            owner._priceEach = value;
        }

        /// <summary>
        /// Example: flags 1, manager attached, slot 5 not loaded gives GetNullableField for slot 5,
        /// which may yield null; a loaded slot returns _quantityEnd unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<int> OpenAccessEnhancedGet_quantityEnd(global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand owner) {
            if (owner.OpenAccessEnhancedFlags <= 0)
                return owner._quantityEnd;
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null)
                return owner._quantityEnd;
            int fieldNumber = 5 + global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand.OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded(owner, fieldNumber))
                return stateManager.GetNullableField<global::System.Int32>(owner, fieldNumber, owner._quantityEnd);
            return owner._quantityEnd;
        }

        /// <summary>
        /// Uses SetNullableField so that null can be recorded as a real value instead of a missing
        /// one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_quantityEnd(global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand owner, global::System.Nullable<int> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetNullableField<global::System.Int32>(owner, 5 + global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand.OpenAccessEnhancedInheritedFieldCount, owner._quantityEnd, value);
                    return;
                }
            }
            owner._quantityEnd = value;
        }

        /// <summary>
        /// Last of the value getters, reading slot 6 + 0 = 6, which matches fieldInfos[6] in the
        /// static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_quantityStart(global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand owner) {
            if (owner.OpenAccessEnhancedFlags <= 0)
                return owner._quantityStart;
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null)
                return owner._quantityStart;
            int fieldNumber = 6 + global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand.OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded(owner, fieldNumber))
                return stateManager.GetField<global::System.Int32>(owner, fieldNumber, owner._quantityStart);
            return owner._quantityStart;
        }

        /// <summary>
        /// Same pattern as the other value setters, at slot 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_quantityStart(global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand owner, int value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetField<global::System.Int32>(owner, 6 + global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand.OpenAccessEnhancedInheritedFieldCount, owner._quantityStart, value);
                    return;
                }
            }
            owner._quantityStart = value;
        }
        #endregion
        #region Enhanced IPersitenceCapable Methods - Not for customer use
        /// <summary>
        /// An attached manager is asked for the replacement and whatever it returns is kept, so it
        /// can refuse or substitute. Only a detached object takes the argument as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Called by the state manager to push a value into one field. The incoming number is
        /// shifted by the inherited count, giving 0 to 6 here, and each case stores the manager's
        /// value straight into the backing field, bypassing the accessors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0: // item
                    this._item = ((Zalrivex.Skyline.DatabaseLayer.Item)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1: // itemId
                    this._itemId = ((global::System.Guid)(this.OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(this, fieldNumber)));
                    return;
                case 2: // itemPriceBandId
                    this._itemPriceBandId = ((global::System.Guid)(this.OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(this, fieldNumber)));
                    return;
                case 3: // itemPriceType
                    this._itemPriceType = ((int)(this.OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber)));
                    return;
                case 4: // priceEach
                    this._priceEach = ((decimal)(this.OpenAccessEnhancedStateManager.ReplacingField<global::System.Decimal>(this, fieldNumber)));
                    return;
                case 5: // quantityEnd
                    this._quantityEnd = ((global::System.Nullable<global::System.Int32>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int32>(this, fieldNumber)));
                    return;
                case 6: // quantityStart
                    this._quantityStart = ((int)(this.OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber)));
                    return;
                // Any slot outside 0..6 after the shift ends here, so a mismatch between slot
                // numbering and this switch shows up as a MemberAccessException.
                default:
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Mirror of OpenAccessEnhancedReplaceField: hands the current raw field value for one slot
        /// to the manager. It assumes a manager is attached and throws a NullReferenceException
        /// otherwise.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0: // item
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._item);
                    return;
                case 1: // itemId
                    this.OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>(this, fieldNumber, this._itemId);
                    return;
                case 2: // itemPriceBandId
                    this.OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>(this, fieldNumber, this._itemPriceBandId);
                    return;
                case 3: // itemPriceType
                    this.OpenAccessEnhancedStateManager.ProvidedField<global::System.Int32>(this, fieldNumber, this._itemPriceType);
                    return;
                case 4: // priceEach
                    this.OpenAccessEnhancedStateManager.ProvidedField<global::System.Decimal>(this, fieldNumber, this._priceEach);
                    return;
                case 5: // quantityEnd
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Int32>(this, fieldNumber, this._quantityEnd);
                    return;
                case 6: // quantityStart
                    this.OpenAccessEnhancedStateManager.ProvidedField<global::System.Int32>(this, fieldNumber, this._quantityStart);
                    return;
                default:
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Does nothing on a detached object; otherwise lets the manager prepare this instance
        /// before serialization.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Flags can only be refreshed while a manager is attached. A detached object keeps its
        /// last flags, zero for a new instance, which makes the value getters read fields directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Replaces fields in the order given; an empty array does nothing, and a duplicate number
        /// is simply replaced twice.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int fieldNumbersIndex = 0; fieldNumbersIndex < fieldNumbers.Length; fieldNumbersIndex++) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[fieldNumbersIndex]);
            }
        }

        /// <summary>
        /// Provides fields one by one in array order. An empty array provides nothing, and a null
        /// array throws before any work is done.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int fieldNumbersIndex = 0; fieldNumbersIndex < fieldNumbers.Length; fieldNumbersIndex++) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[fieldNumbersIndex]);
            }
        }

        /// <summary>
        /// Factory handed to the registry so the runtime can build instances without reflection on
        /// the constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() => new global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand();

        /// <summary>
        /// Runs once per type before first use and registers this class with
        /// PersistentClassesRegistry. The array index of each RegistryFieldInfo is the slot number
        /// that the accessors and switches use.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static ItemPriceBand() {
            OpenAccessEnhancedSlotCount = 7;
            PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[7];
            // Only this entry and the _itemPriceBandId entry leave the second flag false; these
            // are also the two fields whose setters ignore OpenAccessEnhancedFlags.
            fieldInfos[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemPriceBand).GetField("_item", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "Item");
            fieldInfos[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemPriceBand).GetField("_itemId", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ItemId");
            // The only entry with the first flag set; this is the field read back from
            // GuidIdentity as the key.
            fieldInfos[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemPriceBand).GetField("_itemPriceBandId", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "ItemPriceBandId");
            fieldInfos[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemPriceBand).GetField("_itemPriceType", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ItemPriceType");
            fieldInfos[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemPriceBand).GetField("_priceEach", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "PriceEach");
            fieldInfos[5] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemPriceBand).GetField("_quantityEnd", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "QuantityEnd");
            fieldInfos[6] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemPriceBand).GetField("_quantityStart", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "QuantityStart");
            // A null base type registers ItemPriceBand as a root persistent class.
            global::System.Type baseFor = null;
            // GuidIdentity pairs with the casts in the key-copy methods; registering a different
            // identity type would make those casts fail.
            global::System.Type identityType = typeof(GuidIdentity);
            PersistentClassesRegistry.RegisterType(typeof(ItemPriceBand), identityType, fieldInfos, baseFor, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// With zero inherited fields this returns 7, the same count used for the slot count and
        /// the registry array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() => 7 + OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Always throws, because this class uses a single Guid key held by GuidIdentity and
        /// supports no copy in that direction.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id) => throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");

        /// <summary>
        /// A null id passes the cast and then throws NullReferenceException on getKey. An id of any
        /// other IObjectId type throws InvalidCastException. The key is written to the field
        /// without going through the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id) {
            GuidIdentity actual = ((GuidIdentity)(id));
            this._itemPriceBandId = ((global::System.Guid)(actual.getKey()));
        }

        /// <summary>
        /// Builds the id from the current key field. For a new, unassigned instance that is
        /// Guid.Empty.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance() => new GuidIdentity(typeof(ItemPriceBand), this._itemPriceBandId);

        /// <summary>
        /// Parsing of the string is left to GuidIdentity; nothing is validated here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) => new GuidIdentity(typeof(ItemPriceBand), idString);

        /// <summary>
        /// Order matters: the manager must be attached first, because
        /// OpenAccessEnhancedReplaceFlags returns early without one. The key is copied last
        /// straight into the field, so it is set even though no setter runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id) {
            ItemPriceBand persistenceCapable = new ItemPriceBand();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            persistenceCapable.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return persistenceCapable;
        }

        /// <summary>
        /// Same as the overload above but without a key, so _itemPriceBandId stays Guid.Empty until
        /// it is set or replaced by the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand persistenceCapable = new global::Zalrivex.Skyline.DatabaseLayer.ItemPriceBand();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }
        #endregion
        #endregion
        #endregion
    }
}
