/*
 * Holds one persisted answer record with six stored values, and routes every property read and
 * write through static accessors that consult a Telerik OpenAccess state manager when one is
 * attached. While the instance is attached (state manager set and flags nonzero), getters ask the
 * manager for any value not yet loaded, and setters pass the old and new value to the manager
 * instead of writing the field. A detached instance reads and writes its backing fields directly.
 * The runtime addresses values by slot number: the static constructor registers the six fields in
 * slot order, and ReplaceField and ProvideField map slot numbers back to backing fields, so the
 * registration array, the accessors and both switches must agree. Identity is a GuidIdentity built
 * from _itemOrderAnswerId, and runtime-created instances receive their state manager, then their
 * flags, then their key.
 */
#pragma warning disable 1591
namespace Zalrivex.Skyline.DatabaseLayer {
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    
    
    public class ItemOrderAnswer : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Key value, stored in slot 1. Its getter reads the field directly and never asks the
        /// state manager.
        /// </summary>
        private System.Guid _itemOrderAnswerId;
        
        /// <summary>
        /// Slot 2. Slots are numbered in alphabetical order of backing field name: answer 0,
        /// itemOrderAnswerId 1, itemOrderId 2, itemType 3, order 4, question 5.
        /// </summary>
        private System.Guid _itemOrderId;
        
        private int _itemType;
        
        private string _question;
        
        private string _answer;
        
        private int _order;
        
        /// <summary>
        /// Never assigned in the static constructor, so it keeps its default of zero and absolute
        /// slot numbers equal local ones. For example, Order uses slot 4 + 0 = 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Null while the instance is detached. Because it is NonSerialized, a serialized and
        /// restored copy comes back without a manager, and every status query then answers false or
        /// null.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Changed only by OpenAccessEnhancedReplaceFlags. Getters test for greater than zero while
        /// setters test for nonzero, so a negative value sends reads straight to the field but
        /// still sends writes through the manager.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Set to 6 in the static constructor, matching the registered fields array and
        /// OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Like each property below, this one has no logic of its own and defers to its static
        /// accessor, so attached and detached behaviour stays in one place.
        /// </summary>
        public virtual System.Guid ItemOrderAnswerId {
            get {
                return OpenAccessEnhancedGet_itemOrderAnswerId(this);
            }
            set {
                OpenAccessEnhancedSet_itemOrderAnswerId(this, value);
            }
        }
        
        public virtual System.Guid ItemOrderId {
            get {
                return OpenAccessEnhancedGet_itemOrderId(this);
            }
            set {
                OpenAccessEnhancedSet_itemOrderId(this, value);
            }
        }
        
        public virtual int ItemType {
            get {
                return OpenAccessEnhancedGet_itemType(this);
            }
            set {
                OpenAccessEnhancedSet_itemType(this, value);
            }
        }
        
        public virtual string Question {
            get {
                return OpenAccessEnhancedGet_question(this);
            }
            set {
                OpenAccessEnhancedSet_question(this, value);
            }
        }
        
        public virtual string Answer {
            get {
                return OpenAccessEnhancedGet_answer(this);
            }
            set {
                OpenAccessEnhancedSet_answer(this, value);
            }
        }
        
        public virtual int Order {
            get {
                return OpenAccessEnhancedGet_order(this);
            }
            set {
                OpenAccessEnhancedSet_order(this, value);
            }
        }
        
        /// <summary>
        /// Parameterless construction is what OpenAccessEnhancedCreateInstance and both NewInstance
        /// overloads rely on to build empty objects.
        /// </summary>
        public ItemOrderAnswer() {
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            // A plain object created with new has no manager, so it reports as not persistent
            // rather than throwing.
            if ((object)OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((object)OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((object)OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// Takes a field name rather than a slot number and leaves the lookup to the manager. A
        /// detached object reports no field as dirty.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((object)OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((object)OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            // Marking a field dirty on a detached object is silently ignored.
            if ((object)OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            // Returns null rather than throwing when the object has never been attached.
            if ((object)OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((object)OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Reads slot 0. The manager is consulted only when flags are positive, a manager exists
        /// and the slot is not yet loaded. It then receives the current _answer and returns the
        /// value to use. In every other case _answer is returned as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_answer(ItemOrderAnswer owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null) {
                    int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex)) return stateManager.GetStringField(owner, fieldIndex, owner._answer);
                }
            }
            return owner._answer;
        }
        
        /// <summary>
        /// Writes slot 0. When attached, the manager receives the old and new value and the method
        /// returns without touching _answer. The backing field therefore changes only if the
        /// manager writes it back, for example through OpenAccessEnhancedReplaceField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_answer(ItemOrderAnswer owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null) {
                    stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._answer, value);
                    return;
                }
            }
            owner._answer = value;
        }
        
        /// <summary>
        /// Unlike the other getters, this one has no flags or loaded check. The key is whatever was
        /// last stored, for instance by OpenAccessEnhancedCopyKeyFieldsFromObjectId.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_itemOrderAnswerId(ItemOrderAnswer owner) {
            return owner._itemOrderAnswerId;
        }
        
        /// <summary>
        /// Skips the flags test that other setters make. Any attached manager sees a key change
        /// even when flags are zero.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemOrderAnswerId(ItemOrderAnswer owner, System.Guid value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((object)stateManager != null) {
                stateManager.SetField<System.Guid>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._itemOrderAnswerId, value);
                return;
            }
            owner._itemOrderAnswerId = value;
        }
        
        /// <summary>
        /// Slot 2, read with the same flags, manager and loaded checks as the answer getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_itemOrderId(ItemOrderAnswer owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null) {
                    int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex)) return stateManager.GetField<System.Guid>(owner, fieldIndex, owner._itemOrderId);
                }
            }
            return owner._itemOrderId;
        }
        
        /// <summary>
        /// Slot 2. When attached, the manager receives the old and new Guid and _itemOrderId is
        /// left untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemOrderId(ItemOrderAnswer owner, System.Guid value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null) {
                    stateManager.SetField<System.Guid>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._itemOrderId, value);
                    return;
                }
            }
            owner._itemOrderId = value;
        }
        
        /// <summary>
        /// Slot 3. An unloaded value is fetched through the manager, seeded with the current field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_itemType(ItemOrderAnswer owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null) {
                    int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex)) return stateManager.GetField<int>(owner, fieldIndex, owner._itemType);
                }
            }
            return owner._itemType;
        }
        
        /// <summary>
        /// Slot 3. When attached, the manager is handed the write, and it is applied directly only
        /// when detached or when flags are zero.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemType(ItemOrderAnswer owner, int value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null) {
                    stateManager.SetField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._itemType, value);
                    return;
                }
            }
            owner._itemType = value;
        }
        
        /// <summary>
        /// Slot 4. With a zero inherited count, the manager is asked about field index 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_order(ItemOrderAnswer owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null) {
                    int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex)) return stateManager.GetField<int>(owner, fieldIndex, owner._order);
                }
            }
            return owner._order;
        }
        
        /// <summary>
        /// Slot 4. The write goes to the manager when attached, otherwise to _order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_order(ItemOrderAnswer owner, int value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null) {
                    stateManager.SetField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._order, value);
                    return;
                }
            }
            owner._order = value;
        }
        
        /// <summary>
        /// Slot 5, the last slot. Like the answer getter, it uses the string-specific manager call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_question(ItemOrderAnswer owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null) {
                    int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex)) return stateManager.GetStringField(owner, fieldIndex, owner._question);
                }
            }
            return owner._question;
        }
        
        /// <summary>
        /// Slot 5. When attached, the manager gets the old and new string and the method returns
        /// without assigning.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_question(ItemOrderAnswer owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null) {
                    stateManager.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._question, value);
                    return;
                }
            }
            owner._question = value;
        }
        
        /// <summary>
        /// When a manager is already attached, it is asked to produce the replacement, so it can
        /// accept or refuse the handover. When none is attached, the given manager is taken as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((object)OpenAccessEnhancedStateManager != null) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        /// <summary>
        /// Lets the manager push a value into one backing field by absolute slot number. The
        /// inherited count is subtracted first, so slots 0 to 5 map as in the registration array.
        /// This method assumes a manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    _answer = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 1:
                    _itemOrderAnswerId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 2:
                    _itemOrderId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 3:
                    _itemType = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 4:
                    _order = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 5:
                    _question = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                default:
                    // Any slot outside 0 to 5 after the subtraction, such as 6 or -1, throws. The
                    // message is fixed and does not report the actual slot.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: it hands the current backing value of one
        /// slot to the manager without reading through the property getters, so no load is
        /// triggered.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _answer);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, _itemOrderAnswerId);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, _itemOrderId);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _itemType);
                    return;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _order);
                    return;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _question);
                    return;
                default:
                    // Invalid slot numbers throw here just as they do when replacing.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Lets an attached manager prepare the object before serialization. Nothing happens when
        /// detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((object)OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// The only place the flags field changes. It asks the manager for the value, so it must
        /// run after a manager has been attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((object)OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Replaces slots in array order. An empty array does nothing. If a slot number is invalid,
        /// the exception stops the loop and slots earlier in the array stay replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; i < fieldNumbers.Length; i++) {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Provides slots in array order and stops at the first invalid slot number, which throws.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; i < fieldNumbers.Length; i++) {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Factory handed to the registry, so the runtime can create instances without reflection
        /// on the constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new ItemOrderAnswer();
        }
        
        /// <summary>
        /// Registers the type's slot layout, identity type and factory once per AppDomain, before
        /// any instance or static member is used.
        /// </summary>
        static ItemOrderAnswer() {
            OpenAccessEnhancedSlotCount = 6;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
            // Each array index is the local slot number, so this order must match the accessors
            // and the two switches. Only the key entry differs in its second and third flags.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemOrderAnswer).GetField("_answer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Answer");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemOrderAnswer).GetField("_itemOrderAnswerId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "ItemOrderAnswerId");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemOrderAnswer).GetField("_itemOrderId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ItemOrderId");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemOrderAnswer).GetField("_itemType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ItemType");
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemOrderAnswer).GetField("_order", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Order");
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemOrderAnswer).GetField("_question", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Question");
            // A null base type registers the class with no persistent parent, which fits the zero
            // inherited field count.
            System.Type baseType = null;
            // Declares identity as a single Guid key, matching how object ids are built and
            // unpacked further down.
            System.Type identityType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ItemOrderAnswer), identityType, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// With no inherited fields this is 6, one count per slot 0 to 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return 6 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// Always throws. This type only supports building ids from its key and unpacking ids into
        /// the key, through the methods below.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Casts the id to GuidIdentity, so any other id type throws InvalidCastException. The key
        /// is written straight into _itemOrderAnswerId, bypassing the setter and so the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            Telerik.OpenAccess.RT.OID.GuidIdentity identity = (Telerik.OpenAccess.RT.OID.GuidIdentity)(object)id;
            _itemOrderAnswerId = identity.getKey();
        }
        
        /// <summary>
        /// Builds an id from the current key. On an object whose key was never set, this is
        /// Guid.Empty.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(ItemOrderAnswer), _itemOrderAnswerId);
        }
        
        /// <summary>
        /// The conversion from text to key is left to GuidIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(ItemOrderAnswer), idString);
        }
        
        /// <summary>
        /// The order matters: flags can only be read from the manager once it is attached, because
        /// OpenAccessEnhancedReplaceFlags returns early without one. The key is then copied from
        /// the id directly into the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            ItemOrderAnswer instance = new ItemOrderAnswer();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
        /// <summary>
        /// Same setup as the overload that takes an id, but no key is copied, so _itemOrderAnswerId
        /// keeps its default Guid.Empty until set.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            ItemOrderAnswer instance = new ItemOrderAnswer();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
#pragma warning restore 1591
