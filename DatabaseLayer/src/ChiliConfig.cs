/*
 * Holds one persisted settings record, a Guid key plus four web-service strings, and connects it
 * to the Telerik OpenAccess runtime. Each public property goes through a pair of static accessors.
 * These either use the private backing field directly or pass the value to the attached
 * StateManager, depending on whether a manager is attached and on OpenAccessEnhancedFlags. The
 * static constructor registers five field slots, a Guid identity type and a factory. The runtime
 * then attaches a manager, reads the flags, and copies fields in or out by slot number. Slots 0 to
 * 4 must match across the accessors, both switches and the registration array.
 */
#pragma warning disable 1591

namespace Zalrivex.Skyline.DatabaseLayer {
    
    
    /// <summary>
    /// Implements PersistenceCapable, so the runtime handles instances only through the
    /// OpenAccessEnhanced members below. Ordinary callers use only the five properties and the
    /// constructor.
    /// </summary>
    public class ChiliConfig : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Slot 0 and the identity key. It stays Guid.Empty until it is assigned or copied from an
        /// object id in OpenAccessEnhancedCopyKeyFieldsFromObjectId.
        /// </summary>
        private System.Guid _chiliConfigId = default(System.Guid);
        /// <summary>
        /// The string fields are numbered by backing-field name, not by declaration order:
        /// _wsEnvironment is slot 1, _wsPassword 2, _wsUrl 3 and _wsUser 4. Each is null until
        /// assigned or loaded.
        /// </summary>
        private string _wsUrl;
        private string _wsEnvironment;
        private string _wsUser;
        private string _wsPassword;
        
        /// <summary>
        /// This is never assigned in this class, so it stays 0. It is still added to every slot
        /// number, so a field number equals its local slot here; for example, the field number for
        /// _wsUser is 4 + 0 = 4.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Null for an instance made with the constructor, and every null check below then falls
        /// back to plain field access. Because it is NonSerialized, a serialized copy comes back
        /// detached.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Zero by default, and it is refreshed only by OpenAccessEnhancedReplaceFlags. While it is
        /// zero, the string accessors ignore the state manager even if one is attached. Like the
        /// manager, it is not serialized.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// The static constructor sets this to 5, matching the five entries it registers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Every property is virtual and delegates to a static accessor, so each read or write
        /// passes through slot-aware code rather than touching the backing field directly.
        /// </summary>
        public virtual global::System.Guid ChiliConfigId {
            get {
                return OpenAccessEnhancedGet_chiliConfigId(this);
            }
            set {
                OpenAccessEnhancedSet_chiliConfigId(this, value);
            }
        }
        
        public virtual string WsUrl {
            get {
                return OpenAccessEnhancedGet_wsUrl(this);
            }
            set {
                OpenAccessEnhancedSet_wsUrl(this, value);
            }
        }
        
        public virtual string WsEnvironment {
            get {
                return OpenAccessEnhancedGet_wsEnvironment(this);
            }
            set {
                OpenAccessEnhancedSet_wsEnvironment(this, value);
            }
        }
        
        public virtual string WsUser {
            get {
                return OpenAccessEnhancedGet_wsUser(this);
            }
            set {
                OpenAccessEnhancedSet_wsUser(this, value);
            }
        }
        
        public virtual string WsPassword {
            get {
                return OpenAccessEnhancedGet_wsPassword(this);
            }
            set {
                OpenAccessEnhancedSet_wsPassword(this, value);
            }
        }
        
        /// <summary>
        /// Creates a detached instance: there is no state manager, the flags are zero and the key
        /// is Guid.Empty, so the properties behave like plain fields until the runtime attaches a
        /// manager.
        /// </summary>
        public ChiliConfig() {
        }
        
        /// <summary>
        /// Like the other status queries below, this reports false rather than throwing when no
        /// state manager is attached, so a detached object reads as neither persistent,
        /// transactional, new, dirty nor deleted.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// Takes a field name, not a slot number, and passes it to the manager unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Does nothing on a detached object, so marking a field dirty before the object is
        /// attached is silently lost.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null when detached; otherwise the attached manager supplies the result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Returns null when detached. Otherwise the identity comes from the manager, not from
        /// OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Reads the key field directly, with no loaded-state check. The key is expected to be
        /// present, because OpenAccessEnhancedNewInstance copies it in from the object id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_chiliConfigId(ChiliConfig owner) {
            return owner._chiliConfigId;
        }
        
        /// <summary>
        /// Unlike the string setters, this ignores the flags. Whenever a manager is attached, the
        /// old and new key go to SetField for slot 0 and the field is not written here. Only a
        /// detached instance writes _chiliConfigId directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_chiliConfigId(ChiliConfig owner, global::System.Guid value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetField<System.Guid>(owner, (0 + ChiliConfig.OpenAccessEnhancedInheritedFieldCount), owner._chiliConfigId, value);
            }
            else {
                owner._chiliConfigId = value;
            }
        }
        
        /// <summary>
        /// The state manager is consulted only if the flags are positive, a manager is attached,
        /// and slot 1 is not yet loaded. Example: flags 1, manager attached, slot 1 unloaded, so
        /// GetStringField receives the current _wsEnvironment and its return value is used. In any
        /// other case the backing field is returned as it is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_wsEnvironment(ChiliConfig owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNumber = (1 + ChiliConfig.OpenAccessEnhancedInheritedFieldCount);
                    if (!(stateManager.IsLoaded(owner, fieldNumber))) {
                        return stateManager.GetStringField(owner, fieldNumber, owner._wsEnvironment);
                    }
                }
            }
            return owner._wsEnvironment;
        }
        
        /// <summary>
        /// The check here is != 0, while the getter checks &gt; 0, so negative flags send writes
        /// through the manager but reads straight to the field. With a manager, SetStringField
        /// receives the old and new values and the field is not assigned here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_wsEnvironment(ChiliConfig owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (1 + ChiliConfig.OpenAccessEnhancedInheritedFieldCount), owner._wsEnvironment, value);
                    return;
                }
            }
            owner._wsEnvironment = value;
        }
        
        /// <summary>
        /// Same lazy-read path as the other string getters, for slot 2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_wsPassword(ChiliConfig owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNumber = (2 + ChiliConfig.OpenAccessEnhancedInheritedFieldCount);
                    if (!(stateManager.IsLoaded(owner, fieldNumber))) {
                        return stateManager.GetStringField(owner, fieldNumber, owner._wsPassword);
                    }
                }
            }
            return owner._wsPassword;
        }
        
        /// <summary>
        /// Same write path as the other string setters, for slot 2. With zero flags or no manager,
        /// the value is stored directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_wsPassword(ChiliConfig owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (2 + ChiliConfig.OpenAccessEnhancedInheritedFieldCount), owner._wsPassword, value);
                    return;
                }
            }
            owner._wsPassword = value;
        }
        
        /// <summary>
        /// Lazy-read path for slot 3. The slot number comes before the IsLoaded check, so a wrong
        /// number would load another field's value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_wsUrl(ChiliConfig owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNumber = (3 + ChiliConfig.OpenAccessEnhancedInheritedFieldCount);
                    if (!(stateManager.IsLoaded(owner, fieldNumber))) {
                        return stateManager.GetStringField(owner, fieldNumber, owner._wsUrl);
                    }
                }
            }
            return owner._wsUrl;
        }
        
        /// <summary>
        /// Write path for slot 3. It must use the same number as its getter and as case 3 of both
        /// switches below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_wsUrl(ChiliConfig owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (3 + ChiliConfig.OpenAccessEnhancedInheritedFieldCount), owner._wsUrl, value);
                    return;
                }
            }
            owner._wsUrl = value;
        }
        
        /// <summary>
        /// Lazy-read path for slot 4, the highest slot. It matches
        /// OpenAccessEnhancedGetManagedFieldCount minus one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_wsUser(ChiliConfig owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNumber = (4 + ChiliConfig.OpenAccessEnhancedInheritedFieldCount);
                    if (!(stateManager.IsLoaded(owner, fieldNumber))) {
                        return stateManager.GetStringField(owner, fieldNumber, owner._wsUser);
                    }
                }
            }
            return owner._wsUser;
        }
        
        /// <summary>
        /// Write path for slot 4. With zero flags or no manager, the value is stored directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_wsUser(ChiliConfig owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (4 + ChiliConfig.OpenAccessEnhancedInheritedFieldCount), owner._wsUser, value);
                    return;
                }
            }
            owner._wsUser = value;
        }
        
        /// <summary>
        /// If a manager is already attached, that manager is asked for the replacement through
        /// ReplacingStateManager and its answer is stored. The new manager is assigned directly
        /// only when none is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        /// <summary>
        /// Subtracts the inherited count, which is 0, to get the local slot, then asks the manager
        /// for the value and writes the backing field directly, bypassing the setters and their
        /// change tracking. Example: field number 3 becomes case 3, which sets _wsUrl. Any number
        /// outside 0 to 4 throws MemberAccessException. This method requires an attached manager;
        /// without one, it throws NullReferenceException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch ((fieldNumber - ChiliConfig.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this._chiliConfigId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    break;
                case 1:
                    this._wsEnvironment = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this._wsPassword = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    this._wsUrl = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 4:
                    this._wsUser = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// This is the reverse of OpenAccessEnhancedReplaceField: it hands the current backing
        /// value for the slot to the manager. It uses the same slot mapping, so both switches must
        /// stay in step with the accessors and the registration array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - ChiliConfig.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._chiliConfigId);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._wsEnvironment);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._wsPassword);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._wsUrl);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._wsUser);
                    break;
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Does nothing when detached; otherwise it lets the manager act before serialization.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Copies the flags from the manager. When detached, it returns early and the flags keep
        /// their current value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Replaces each listed slot in array order. An empty array does nothing, a null array
        /// throws, and an invalid slot throws partway through, leaving earlier slots already
        /// replaced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Provides each listed slot in order, with the same empty, null and invalid-slot behaviour
        /// as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// The factory handed to the registry; it returns a fresh detached instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new Zalrivex.Skyline.DatabaseLayer.ChiliConfig();
        }
        
        /// <summary>
        /// Runs once before the type is first used. It registers the type with
        /// PersistentClassesRegistry so the runtime can create instances and map slot numbers to
        /// fields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static ChiliConfig() {
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance createMethod = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance);
            ChiliConfig.OpenAccessEnhancedSlotCount = 5;
            // The array index is the slot number, so the order here must follow the accessors: id,
            // environment, password, URL, user. The id entry is the only one registered with the
            // first flag true. The last argument is the property name for each backing field.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] slotFieldInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ChiliConfig).GetField("_chiliConfigId", global::System.Reflection.BindingFlags.NonPublic |
                                        global::System.Reflection.BindingFlags.Instance), true, false, false, "ChiliConfigId"),
                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ChiliConfig).GetField("_wsEnvironment", global::System.Reflection.BindingFlags.NonPublic |
                                        global::System.Reflection.BindingFlags.Instance), false, true, false, "WsEnvironment"),
                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ChiliConfig).GetField("_wsPassword", global::System.Reflection.BindingFlags.NonPublic |
                                        global::System.Reflection.BindingFlags.Instance), false, true, false, "WsPassword"),
                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ChiliConfig).GetField("_wsUrl", global::System.Reflection.BindingFlags.NonPublic |
                                        global::System.Reflection.BindingFlags.Instance), false, true, false, "WsUrl"),
                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ChiliConfig).GetField("_wsUser", global::System.Reflection.BindingFlags.NonPublic |
                                        global::System.Reflection.BindingFlags.Instance), false, true, false, "WsUser")};
            // A null parent type registers this class with no persistent base, which matches the
            // inherited field count of 0.
            global::System.Type concreteParentType = null;
            // Identity is a single Guid, wrapped in GuidIdentity by the object-id methods below.
            global::System.Type oidType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ChiliConfig), oidType, slotFieldInfo, concreteParentType, createMethod);
        }
        
        /// <summary>
        /// Returns 5 + 0 = 5, the number of slots this class manages.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (5 + ChiliConfig.OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// This always throws. The key travels only from an object id into the instance, never the
        /// other way.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for any other id type, and a null id fails when
        /// getKey is called. The key is written to the field directly, bypassing the setter, so no
        /// manager call is made.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id) {
            global::Telerik.OpenAccess.RT.OID.GuidIdentity oidObject = ((global::Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            this._chiliConfigId = oidObject.getKey();
        }
        
        /// <summary>
        /// Builds the identity from the current key, which is Guid.Empty if the key was never set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(ChiliConfig), this._chiliConfigId);
        }
        
        /// <summary>
        /// Builds the identity from its string form. Parsing is left to GuidIdentity.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(ChiliConfig), idString);
        }
        
        /// <summary>
        /// The order matters: the manager is attached first so that OpenAccessEnhancedReplaceFlags
        /// can read the flags from it, and then the key is copied in. The string fields stay null
        /// until they are loaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
            Zalrivex.Skyline.DatabaseLayer.ChiliConfig result = new Zalrivex.Skyline.DatabaseLayer.ChiliConfig();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        /// <summary>
        /// Same as the overload above but without an id, so the new instance keeps Guid.Empty as
        /// its key until one is assigned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            Zalrivex.Skyline.DatabaseLayer.ChiliConfig result = new Zalrivex.Skyline.DatabaseLayer.ChiliConfig();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
#pragma warning restore 1591
