/*
 * Defines a persistent record of ten fields (a Guid key, a nullable DateTime and eight strings)
 * whose reads and writes go through a Telerik OpenAccess state manager once one is attached. Each
 * public property forwards to a static get/set pair. That pair either uses the private field
 * directly or, when a manager is present and the flags allow, hands the access to the manager
 * under a fixed slot number. The static constructor registers the fields with the OpenAccess
 * registry in that same slot order. The provide/replace methods let the manager read and write
 * fields by number. An instance made with new has no manager, so it acts as a plain object until
 * NewInstance or ReplaceStateManager attaches one.
 */
namespace Zalrivex.Skyline.DatabaseLayer {
    using System;
    using Telerik.OpenAccess;
    
    
    /// <summary xml:space="preserve">
    /// Persistent class type ErrorDetail.
    /// </summary>
    public class ErrorDetail : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Key field, slot 4. Its getter never involves the state manager; only its setter and the
        /// object-id methods do.
        /// </summary>
        private System.Guid _id;
        
        /// <summary>
        /// Slot numbers follow the alphabetical order of the field names, not this declaration
        /// order: this field is slot 8.
        /// </summary>
        private string _stack;
        
        /// <summary>
        /// Slot 1.
        /// </summary>
        private string _errorPath;
        
        /// <summary>
        /// Slot 6.
        /// </summary>
        private string _rawURL;
        
        /// <summary>
        /// Slot 7.
        /// </summary>
        private string _source;
        
        /// <summary>
        /// Slot 5.
        /// </summary>
        private string _message;
        
        /// <summary>
        /// Slot 9.
        /// </summary>
        private string _trace;
        
        /// <summary>
        /// Slot 3.
        /// </summary>
        private string _errorTargetSite;
        
        /// <summary>
        /// Slot 2.
        /// </summary>
        private string _errorSource;
        
        /// <summary>
        /// Slot 0, the only nullable value-type field, so it uses the nullable variants of the
        /// state manager calls.
        /// </summary>
        private System.Nullable<System.DateTime> _dateTime;
        
        /// <summary>
        /// Never assigned in this class, so it keeps the default 0 and each slot number below
        /// equals its case number; for example Message is 5 + 0 = 5. It is added to every local
        /// slot and subtracted again in ProvideField and ReplaceField, so both directions agree.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Null until the runtime attaches one. While it is null, every status query answers false
        /// or null and every accessor uses the private field. It is NonSerialized, so a
        /// deserialized copy comes back without a manager.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Written only by ReplaceFlags, from the state manager. Getters consult the manager only
        /// when this is greater than zero, setters whenever it is non-zero; at the default 0 both
        /// use the field directly. It is NonSerialized, so it is 0 again after deserialization.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Assigned 10 in the static constructor, one per registered field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary xml:space="preserve">
        /// Property for accessing the Id.
        /// </summary>
        public virtual System.Guid Id {
            // Unlike every other property, reading Id never goes to the state manager, even on a
            // managed object.
            get {
                return OpenAccessEnhancedGet_id(this);
            }
            // Goes to the state manager whenever one is attached, regardless of the flags.
            set {
                OpenAccessEnhancedSet_id(this, value);
            }
        }
        
        /// <summary xml:space="preserve">
        /// Property for accessing the Stack.
        /// </summary>
        public virtual string Stack {
            // Slot 8; an unloaded value on a managed object is obtained from the state manager.
            get {
                return OpenAccessEnhancedGet_stack(this);
            }
            // Slot 8; with non-zero flags and a manager, the new value is handed to the manager
            // instead of being stored here.
            set {
                OpenAccessEnhancedSet_stack(this, value);
            }
        }
        
        /// <summary xml:space="preserve">
        /// Property for accessing the ErrorPath.
        /// </summary>
        public virtual string ErrorPath {
            // Slot 1; same lazy path as the other string properties.
            get {
                return OpenAccessEnhancedGet_errorPath(this);
            }
            // Slot 1; managed writes go through SetStringField.
            set {
                OpenAccessEnhancedSet_errorPath(this, value);
            }
        }
        
        /// <summary xml:space="preserve">
        /// Property for accessing the RawURL.
        /// </summary>
        public virtual string RawURL {
            // Slot 6.
            get {
                return OpenAccessEnhancedGet_rawURL(this);
            }
            // Slot 6; unmanaged objects store the value straight into _rawURL.
            set {
                OpenAccessEnhancedSet_rawURL(this, value);
            }
        }
        
        /// <summary xml:space="preserve">
        /// Property for accessing the Source.
        /// </summary>
        public virtual string Source {
            // Slot 7.
            get {
                return OpenAccessEnhancedGet_source(this);
            }
            // Slot 7.
            set {
                OpenAccessEnhancedSet_source(this, value);
            }
        }
        
        /// <summary xml:space="preserve">
        /// Property for accessing the Message.
        /// </summary>
        public virtual string Message {
            // Slot 5.
            get {
                return OpenAccessEnhancedGet_message(this);
            }
            // Slot 5.
            set {
                OpenAccessEnhancedSet_message(this, value);
            }
        }
        
        /// <summary xml:space="preserve">
        /// Property for accessing the Trace.
        /// </summary>
        public virtual string Trace {
            // Slot 9, the highest slot.
            get {
                return OpenAccessEnhancedGet_trace(this);
            }
            // Slot 9.
            set {
                OpenAccessEnhancedSet_trace(this, value);
            }
        }
        
        /// <summary xml:space="preserve">
        /// Property for accessing the ErrorTargetSite.
        /// </summary>
        public virtual string ErrorTargetSite {
            // Slot 3.
            get {
                return OpenAccessEnhancedGet_errorTargetSite(this);
            }
            // Slot 3.
            set {
                OpenAccessEnhancedSet_errorTargetSite(this, value);
            }
        }
        
        /// <summary xml:space="preserve">
        /// Property for accessing the ErrorSource.
        /// </summary>
        public virtual string ErrorSource {
            // Slot 2.
            get {
                return OpenAccessEnhancedGet_errorSource(this);
            }
            // Slot 2.
            set {
                OpenAccessEnhancedSet_errorSource(this, value);
            }
        }
        
        /// <summary xml:space="preserve">
        /// Property for accessing the DateTime.
        /// </summary>
        public virtual System.Nullable<System.DateTime> DateTime {
            // Slot 0; a null result means no value, whether held locally or supplied by the
            // manager.
            get {
                return OpenAccessEnhancedGet_dateTime(this);
            }
            // Slot 0; null is accepted and passed on like any other value.
            set {
                OpenAccessEnhancedSet_dateTime(this, value);
            }
        }
        
        /// <summary>
        /// Leaves the manager null and the flags 0. The factory delegate and both NewInstance
        /// overloads build objects through it.
        /// </summary>
        public ErrorDetail() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            // An object created with new has no state manager, so this and the other status
            // queries below report false for it instead of throwing.
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            // fieldName is passed on unchecked; with no manager the answer is false whatever the
            // name.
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
            // With no manager the call is ignored, so marking an unmanaged object dirty has no
            // effect.
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            // Returns null rather than throwing for an unmanaged object, so callers must check the
            // result.
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            // Null for an unmanaged object; otherwise the manager supplies the identity.
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_dateTime(ErrorDetail owner) {
            // A value comes from the manager only when flags are positive, a manager is attached
            // and slot 0 is not marked loaded. The manager is given the current _dateTime along
            // with the slot. In every other case the field is returned as it stands.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetNullableField<System.DateTime>(owner, slot, owner._dateTime);
                    }
                }
            }
            return owner._dateTime;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dateTime(ErrorDetail owner, System.Nullable<System.DateTime> value) {
            // Uses != 0 where the getter uses > 0, so a negative flag value sends writes through
            // the manager while reads still use the field.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // The manager receives the slot, the old value and the new value. On this path
                    // the method returns without assigning _dateTime itself; the field changes
                    // only if the manager later writes it through ReplaceField.
                    stateManager.SetNullableField(owner, 0 
                                    + OpenAccessEnhancedInheritedFieldCount, owner._dateTime, value);
                    return;
                }
            }
            owner._dateTime = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_errorPath(ErrorDetail owner) {
            // Slot 1 (1 + inherited count); the manager is asked only if the slot is not yet
            // loaded.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetStringField(owner, slot, owner._errorPath);
                    }
                }
            }
            return owner._errorPath;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_errorPath(ErrorDetail owner, string value) {
            // Managed write path for slot 1; the old _errorPath is passed so the manager sees both
            // values.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 1 
                                    + OpenAccessEnhancedInheritedFieldCount, owner._errorPath, value);
                    return;
                }
            }
            owner._errorPath = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_errorSource(ErrorDetail owner) {
            // Slot 2; same three conditions as the other lazy getters: positive flags, a manager,
            // and an unloaded slot.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetStringField(owner, slot, owner._errorSource);
                    }
                }
            }
            return owner._errorSource;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_errorSource(ErrorDetail owner, string value) {
            // Slot 2; unmanaged objects, or flags of 0, fall through to the direct assignment.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 2 
                                    + OpenAccessEnhancedInheritedFieldCount, owner._errorSource, value);
                    return;
                }
            }
            owner._errorSource = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_errorTargetSite(ErrorDetail owner) {
            // Slot 3.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetStringField(owner, slot, owner._errorTargetSite);
                    }
                }
            }
            return owner._errorTargetSite;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_errorTargetSite(ErrorDetail owner, string value) {
            // Slot 3; _errorTargetSite is not assigned on the managed path.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 3 
                                    + OpenAccessEnhancedInheritedFieldCount, owner._errorTargetSite, value);
                    return;
                }
            }
            owner._errorTargetSite = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_id(ErrorDetail owner) {
            // Reads the field directly in every state, with no flag or loaded check.
            return owner._id;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(ErrorDetail owner, System.Guid value) {
            // No flag check here: any attached manager receives the change to slot 4, and the
            // field is not assigned on that path.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._id, value);
                return;
            }
            owner._id = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_message(ErrorDetail owner) {
            // Slot 5; with inherited count 0 the manager sees slot number 5.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetStringField(owner, slot, owner._message);
                    }
                }
            }
            return owner._message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_message(ErrorDetail owner, string value) {
            // Slot 5.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 5 
                                    + OpenAccessEnhancedInheritedFieldCount, owner._message, value);
                    return;
                }
            }
            owner._message = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_rawURL(ErrorDetail owner) {
            // Slot 6.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetStringField(owner, slot, owner._rawURL);
                    }
                }
            }
            return owner._rawURL;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rawURL(ErrorDetail owner, string value) {
            // Slot 6.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 6 
                                    + OpenAccessEnhancedInheritedFieldCount, owner._rawURL, value);
                    return;
                }
            }
            owner._rawURL = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_source(ErrorDetail owner) {
            // Slot 7.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetStringField(owner, slot, owner._source);
                    }
                }
            }
            return owner._source;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_source(ErrorDetail owner, string value) {
            // Slot 7.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 7 
                                    + OpenAccessEnhancedInheritedFieldCount, owner._source, value);
                    return;
                }
            }
            owner._source = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_stack(ErrorDetail owner) {
            // Slot 8.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetStringField(owner, slot, owner._stack);
                    }
                }
            }
            return owner._stack;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_stack(ErrorDetail owner, string value) {
            // Slot 8.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 8 
                                    + OpenAccessEnhancedInheritedFieldCount, owner._stack, value);
                    return;
                }
            }
            owner._stack = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_trace(ErrorDetail owner) {
            // Slot 9.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int slot = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.IsLoaded(owner, slot) == false)) {
                        return stateManager.GetStringField(owner, slot, owner._trace);
                    }
                }
            }
            return owner._trace;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_trace(ErrorDetail owner, string value) {
            // Slot 9, the last string slot.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, 9 
                                    + OpenAccessEnhancedInheritedFieldCount, owner._trace, value);
                    return;
                }
            }
            owner._trace = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // When a manager is already attached, it is handed the proposed one, and its return
            // value, not the argument, is what gets stored.
            if ((OpenAccessEnhancedStateManager != null)) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
                return;
            }
            // Only an unmanaged object takes the argument directly; passing null here leaves it
            // unmanaged.
            OpenAccessEnhancedStateManager = stateManager;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Turns the global field number back into a local slot; with inherited count 0,
            // fieldNumber 5 writes _message. Each case stores the manager's value straight into
            // the field, bypassing the setters. A manager must be attached, or the first case
            // reached dereferences null.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    _dateTime = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case 1:
                    _errorPath = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 2:
                    _errorSource = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 3:
                    _errorTargetSite = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 4:
                    // The key is written here without any type check beyond the Guid generic
                    // argument.
                    _id = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 5:
                    _message = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 6:
                    _rawURL = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 7:
                    _source = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 8:
                    _stack = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 9:
                    _trace = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
            }
            // Reached by any number outside 0 to 9 after the subtraction, including negative ones.
            throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Mirror of ReplaceField: the same slot numbers hand the current field values to the
            // manager. The case numbers must stay identical to ReplaceField, the accessors and the
            // static registry array.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, _dateTime);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _errorPath);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _errorSource);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _errorTargetSite);
                    return;
                case 4:
                    // The key is provided through the generic value overload rather than a string
                    // or nullable one.
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _id);
                    return;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _message);
                    return;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _rawURL);
                    return;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _source);
                    return;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _stack);
                    return;
                case 9:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _trace);
                    return;
            }
            // Reached for any slot outside 0 to 9, as in ReplaceField.
            throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            // Nothing to prepare for an unmanaged object.
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            // The flags are always taken from the manager; with none attached they keep their
            // current value, 0 for a fresh object.
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            // Processes numbers in array order. An empty array does nothing and a null array
            // throws. An invalid number throws after the earlier entries have already been
            // replaced.
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            // Same order and failure behaviour as ReplaceFields, but copies values out to the
            // manager.
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            // Passed to the registry as the factory delegate; returns a bare instance with no
            // manager and default fields.
            return new ErrorDetail();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static ErrorDetail() {
            // Runs once, before first use of the type. It builds one registry entry per persistent
            // field by reflection on the private field names, and the array index is the slot
            // number, so it must agree with the accessors and both switch statements. If a field
            // is renamed without updating its string, GetField returns null for that entry.
            OpenAccessEnhancedSlotCount = 10;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[10];
            // The last argument is the property name shown to OpenAccess, distinct from the
            // private field name.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ErrorDetail).GetField("_dateTime", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "DateTime");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ErrorDetail).GetField("_errorPath", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "ErrorPath");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ErrorDetail).GetField("_errorSource", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "ErrorSource");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ErrorDetail).GetField("_errorTargetSite", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "ErrorTargetSite");
            // The key entry is the only one passing true as the first flag and false as the
            // second; the other nine pass false, true.
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ErrorDetail).GetField("_id", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), true, false, false, "Id");
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ErrorDetail).GetField("_message", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "Message");
            fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ErrorDetail).GetField("_rawURL", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "RawURL");
            fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ErrorDetail).GetField("_source", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "Source");
            fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ErrorDetail).GetField("_stack", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "Stack");
            fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ErrorDetail).GetField("_trace", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "Trace");
            System.Type temp = null;
            // GuidIdentity matches the Guid key and the casts in the object-id methods below.
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
            // Registers the type, identity type, field table and factory in one call; the fourth
            // argument is null.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ErrorDetail), idType, fields, temp, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // Ten local fields plus the inherited count, so 10 while that count is 0.
            return (10 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            // Always throws, whatever id is passed. Key values flow only from an id into the
            // object, through CopyKeyFieldsFromObjectId.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            // Throws InvalidCastException if id is another identity type. A null id passes the
            // cast and then throws NullReferenceException on getKey.
            Telerik.OpenAccess.RT.OID.GuidIdentity oid = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            // Assigns _id directly, so the change is not handed to any state manager.
            _id = oid.getKey();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            // Guid is a value type, so the identity receives a copy of the current key; changing
            // Id afterwards does not alter the returned identity.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(ErrorDetail), _id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            // Turning idString into a key is left entirely to GuidIdentity.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(ErrorDetail), idString);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            // Order matters here. The manager is attached first because ReplaceFlags does nothing
            // without one; the flags are then read from it, and the key is copied last, straight
            // into _id.
            ErrorDetail instance = new ErrorDetail();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            // id must be a GuidIdentity, or the cast in CopyKeyFieldsFromObjectId throws and no
            // instance is returned.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // Same steps as the overload above except the key copy, so _id keeps its default
            // value.
            ErrorDetail instance = new ErrorDetail();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
