/*
 * Persistent entity linking a user to a portal, held as two Guid ids, two object references and
 * one Guid key, whose properties all go through static get/set pairs that use an attached Telerik
 * OpenAccess StateManager and otherwise read or write private backing fields. The static
 * constructor registers the five fields with PersistentClassesRegistry in a fixed slot order, with
 * a GuidIdentity key type and a factory. The accessors, ReplaceField and ProvideField must all use
 * that same order. An instance is wired up by calling ReplaceStateManager first and ReplaceFlags
 * second, then moving values in and out through ReplaceField(s) and ProvideField(s); its object id
 * is built from and copied back into _printStationStaffPortal1.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
namespace Zalrivex.Skyline.DatabaseLayer {
    
    
    /// <summary>
    /// Implements PersistenceCapable so the OpenAccess runtime can track, load and write this
    /// object field by field, using slot numbers rather than property names.
    /// </summary>
    public class PrintStationStaffPortal : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Backing field for UserId; registered as slot 4, last in the registry order, which is not
        /// the declaration order.
        /// </summary>
        private System.Guid _userId;
        
        /// <summary>
        /// Backing field for PortalId; registered as slot 1.
        /// </summary>
        private System.Guid _portalId;
        
        /// <summary>
        /// Sole identity key, registered as slot 2; it is read and written by the object-id methods
        /// below.
        /// </summary>
        private System.Guid _printStationStaffPortal1;
        
        /// <summary>
        /// Backing field for the Portal reference; registered as slot 0, so its accessors compute
        /// slot 0 + OpenAccessEnhancedInheritedFieldCount.
        /// </summary>
        private Portal _portal;
        
        /// <summary>
        /// Backing field for the User reference; registered as slot 3.
        /// </summary>
        private User _user;
        
        /// <summary>
        /// Offset added to every local slot index. It is never assigned in this class, so it stays
        /// 0 and the registered base type is null; local index and field number are therefore
        /// equal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Null while the object is not attached to a persistence context; every Is* query then
        /// returns false, and every accessor falls back to the backing field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerializedAttribute()]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Copied from the state manager only by OpenAccessEnhancedReplaceFlags and 0 until then.
        /// The PortalId and UserId getters consult the state manager only when this is above 0,
        /// while their setters do so whenever it is not 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerializedAttribute()]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Set to 5 by the static constructor, matching the five registered field infos.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Virtual property; each access goes through the static accessor pair, so reads and writes
        /// are seen by the state manager when one is attached.
        /// </summary>
        public virtual System.Guid UserId {
            get {
                return OpenAccessEnhancedGet_userId(this);
            }
            set {
                OpenAccessEnhancedSet_userId(this, value);
            }
        }
        
        public virtual System.Guid PortalId {
            get {
                return OpenAccessEnhancedGet_portalId(this);
            }
            set {
                OpenAccessEnhancedSet_portalId(this, value);
            }
        }
        
        /// <summary>
        /// Key property. Its getter returns the backing field without asking the state manager,
        /// while its setter reports the change through SetField when one is attached.
        /// </summary>
        public virtual System.Guid PrintStationStaffPortal1 {
            get {
                return OpenAccessEnhancedGet_printStationStaffPortal1(this);
            }
            set {
                OpenAccessEnhancedSet_printStationStaffPortal1(this, value);
            }
        }
        
        /// <summary>
        /// Reference to the related Portal; reading it may ask the state manager to load slot 0 if
        /// that slot is not yet loaded.
        /// </summary>
        public virtual Portal Portal {
            get {
                return OpenAccessEnhancedGet_portal(this);
            }
            set {
                OpenAccessEnhancedSet_portal(this, value);
            }
        }
        
        /// <summary>
        /// Reference to the related User, loaded on demand through slot 3 in the same way as
        /// Portal.
        /// </summary>
        public virtual User User {
            get {
                return OpenAccessEnhancedGet_user(this);
            }
            set {
                OpenAccessEnhancedSet_user(this, value);
            }
        }

        /// <summary>
        /// The parameterless constructor is needed by OpenAccessEnhancedCreateInstance and both
        /// NewInstance overloads, which build instances before any state is attached.
        /// </summary>
        public PrintStationStaffPortal() {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            // With no state manager the object is transient, so it is reported as not persistent
            // rather than throwing.
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            // Same null guard as above: a detached object is never transactional.
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            // A detached object reports false here, even though it has never been stored.
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            // fieldName is handed to the state manager unchanged; without a state manager no field
            // counts as dirty.
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            // Marking dirty is a silent no-op on a detached object, because there is nothing to
            // record the change.
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            // Returns null rather than throwing when the object belongs to no persistence manager.
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            // Returns null for a detached object; once attached, the state manager supplies the
            // id.
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static Portal OpenAccessEnhancedGet_portal(PrintStationStaffPortal owner) {
            // Reads the state manager once into a local so the null check and the later calls use
            // the same instance.
            Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
            if ((oasm != null)) {
                int slot = (0 + OpenAccessEnhancedInheritedFieldCount);
                // Only an unloaded slot is delegated: GetObjectField receives the current backing
                // value and its result is cast to Portal. A loaded slot, or no state manager,
                // returns the field as is.
                if ((oasm.IsLoaded(owner, slot) == false)) {
                    return ((Portal)(oasm.GetObjectField(owner, slot, owner._portal)));
                }
            }
            return owner._portal;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portal(PrintStationStaffPortal owner, Portal value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
            if ((oasm != null)) {
                // When attached, the state manager receives both the old and new reference for
                // slot 0 and the field is not written here. When detached, the field is assigned
                // directly.
                oasm.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._portal, value);
            }
            else {
                owner._portal = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_portalId(PrintStationStaffPortal owner) {
            // The flags gate comes before the state-manager check. With flags at 0, for example
            // before ReplaceFlags has run, the getter returns _portalId without any load.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
                if ((oasm != null)) {
                    int slot = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((oasm.IsLoaded(owner, slot) == false)) {
                        // Slot 1 = 1 + 0. GetField is passed the current value and its result is
                        // returned in place of the field.
                        return oasm.GetField(owner, slot, owner._portalId);
                    }
                }
            }
            return owner._portalId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalId(PrintStationStaffPortal owner, System.Guid value) {
            // A state manager is used only when flags are nonzero and one is attached. The early
            // return keeps the backing field from also being written.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
                if ((oasm != null)) {
                    oasm.SetField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._portalId, value);
                    return;
                }
            }
            owner._portalId = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_printStationStaffPortal1(PrintStationStaffPortal owner) {
            // No state-manager lookup: the key is filled by CopyKeyFieldsFromObjectId when the
            // instance is created, so it is read straight from the field.
            return owner._printStationStaffPortal1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_printStationStaffPortal1(PrintStationStaffPortal owner, System.Guid value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
            if ((oasm != null)) {
                // Slot 2 = 2 + 0; changing the key on an attached object goes through SetField
                // instead of the field.
                oasm.SetField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._printStationStaffPortal1, value);
            }
            else {
                owner._printStationStaffPortal1 = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static User OpenAccessEnhancedGet_user(PrintStationStaffPortal owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
            if ((oasm != null)) {
                // Slot 3 = 3 + 0; same load-on-demand path as the Portal getter.
                int slot = (3 + OpenAccessEnhancedInheritedFieldCount);
                if ((oasm.IsLoaded(owner, slot) == false)) {
                    return ((User)(oasm.GetObjectField(owner, slot, owner._user)));
                }
            }
            return owner._user;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_user(PrintStationStaffPortal owner, User value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
            if ((oasm != null)) {
                // Old and new User references go to the state manager for slot 3; the field is
                // assigned directly only when detached.
                oasm.SetObjectField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._user, value);
            }
            else {
                owner._user = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_userId(PrintStationStaffPortal owner) {
            // Same flags and loaded-slot gating as PortalId, applied to slot 4.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
                if ((oasm != null)) {
                    int slot = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if ((oasm.IsLoaded(owner, slot) == false)) {
                        return oasm.GetField(owner, slot, owner._userId);
                    }
                }
            }
            return owner._userId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userId(PrintStationStaffPortal owner, System.Guid value) {
            // Mirrors the PortalId setter for slot 4; without the early return the field would be
            // written as well.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
                if ((oasm != null)) {
                    oasm.SetField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner._userId, value);
                    return;
                }
            }
            owner._userId = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // An already-attached state manager decides what replaces it through
            // ReplacingStateManager. Only the first attach assigns the argument directly.
            if ((OpenAccessEnhancedStateManager != null)) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracting the inherited count turns the runtime field number into a local slot;
            // with a count of 0, field 3 maps to case 3 and fills _user.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    // Reference slots use ReplacingObjectField and a cast; Guid slots use the
                    // generic ReplacingField<Guid>.
                    this._portal = ((Portal)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this._portalId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    break;
                case 2:
                    this._printStationStaffPortal1 = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    break;
                case 3:
                    this._user = ((User)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 4:
                    this._userId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    break;
                default:
                    // Any number outside 0–4 after the offset, such as 5 or -1, throws
                    // MemberAccessException.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // The reverse of ReplaceField: each case hands the current backing value for that slot
            // to the state manager, using the same slot-to-field mapping.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _portal);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _portalId);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _printStationStaffPortal1);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _user);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _userId);
                    break;
                default:
                    // Unknown slot numbers are rejected here just as they are in ReplaceField.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            // Serializing a detached object needs no preparation, so the call returns early.
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            // Without a state manager the flags stay 0, which keeps the PortalId and UserId
            // getters reading their fields directly.
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            // Fields are replaced in array order. An invalid number throws partway through, after
            // earlier slots are already replaced, and a null array throws NullReferenceException.
            for (int cnt = 0; (cnt < fieldNumbers.Length); cnt = (cnt + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[cnt]);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            // Provides fields in array order, with the same partial-progress behaviour on an
            // invalid number as ReplaceFields.
            for (int cnt = 0; (cnt < fieldNumbers.Length); cnt = (cnt + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[cnt]);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new PrintStationStaffPortal();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static PrintStationStaffPortal() {
            // The array index of each info is its slot number: 0 _portal, 1 _portalId, 2
            // _printStationStaffPortal1, 3 _user, 4 _userId. Reordering these lines changes every
            // accessor's meaning.
            OpenAccessEnhancedSlotCount = 5;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
            infos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintStationStaffPortal).GetField("_portal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Portal");
            infos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintStationStaffPortal).GetField("_portalId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PortalId");
            // The first boolean flag is true only for the key field; the second flag is true only
            // for _portalId and _userId.
            infos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintStationStaffPortal).GetField("_printStationStaffPortal1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "PrintStationStaffPortal1");
            infos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintStationStaffPortal).GetField("_user", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "User");
            infos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrintStationStaffPortal).GetField("_userId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UserId");
            // A null base type means no persistent fields are inherited, which matches the
            // unassigned inherited count.
            System.Type baseType = null;
            // GuidIdentity is the key type, matching the ids built in NewObjectIdInstance and cast
            // in CopyKeyFieldsFromObjectId.
            System.Type keyType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PrintStationStaffPortal), keyType, infos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // With no inherited fields this is 5 + 0 = 5, equal to the registered slot count.
            return (5 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            // Copying key fields into an id always throws; with a single Guid key, ids are built
            // instead through NewObjectIdInstance.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            // The id must be a GuidIdentity, or the cast throws InvalidCastException. The key is
            // written to the field directly, bypassing the setter and any state manager.
            Telerik.OpenAccess.RT.OID.GuidIdentity oid = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            _printStationStaffPortal1 = oid.getKey();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            // Builds the id from the current key field, so the key must be set before this is
            // called.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(PrintStationStaffPortal), _printStationStaffPortal1);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            // Parsing idString into a Guid is left to the GuidIdentity constructor.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(PrintStationStaffPortal), idString);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            PrintStationStaffPortal instance = new PrintStationStaffPortal();
            // The state manager is attached before flags are copied because ReplaceFlags does
            // nothing without one; the key is copied last, straight into the field.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            PrintStationStaffPortal instance = new PrintStationStaffPortal();
            // Same order as the overload above, minus the key, so _printStationStaffPortal1 keeps
            // its default until it is set.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
