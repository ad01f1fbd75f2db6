/*
 * Defines a persistent localisation record: key, value, type, namespace, language and portal
 * links, a default flag and a modification time. Every property read and write goes through a
 * static accessor that uses an OpenAccess state manager when one is attached. An instance made
 * with the public constructor has no manager, so its accessors read and write the private fields
 * directly. Once the runtime attaches a manager through ReplaceStateManager and ReplaceFlags,
 * reads of unloaded fields and tracked writes can be handed to it. Each persistent field has a
 * fixed slot number, 0 to 10 in alphabetical field-name order, shared by the accessors, the
 * ReplaceField and ProvideField switches and the registration array. Identity is a single Guid,
 * converted to and from a GuidIdentity object id.
 */
namespace Zalrivex.Skyline.DatabaseLayer {
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;
    
    /// <summary>
    /// Implements PersistenceCapable so the runtime can create instances, move field values in and
    /// out by slot number, and ask about lifecycle state.
    /// </summary>
    public class Localisation : PersistenceCapable {
        
        /// <summary>
        /// Primary key held in slot 5. The getter reads it without asking the state manager. It is
        /// filled from a GuidIdentity by CopyKeyFieldsFromObjectId, from the manager by
        /// ReplaceField slot 5, or by the setter.
        /// </summary>
        private System.Guid _localisationId;
        
        private string _key;
        
        private string _value;
        
        private string _type;
        
        /// <summary>
        /// Stored apart from _language, in slot 4 against slot 3. Nothing in this class keeps the
        /// numeric id and the Language reference in step, so setting one leaves the other
        /// unchanged.
        /// </summary>
        private System.Nullable<int> _languageId;
        
        /// <summary>
        /// Kept apart from _portal, in slot 8 against slot 7, with the same independence as the
        /// language pair.
        /// </summary>
        private System.Nullable<System.Guid> _portalId;
        
        private System.Nullable<bool> _default;
        
        private string _namespace;
        
        private System.Nullable<System.DateTime> _dateModified;
        
        private Language _language;
        
        private Portal _portal;
/// <summary>
/// Offset added to every slot number so that this class's slots come after any inherited ones. The
/// static constructor does not assign it, so it keeps its default of 0; Key, for example, uses slot
/// 2 + 0 = 2.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
private static readonly int OpenAccessEnhancedInheritedFieldCount;

/// <summary>
/// Null until the runtime attaches a manager. While it is null, every accessor falls back to plain
/// field access and the status methods answer false or null. Being NonSerialized, it is skipped by
/// serializers that honour that attribute, so such a copy starts detached.
/// </summary>
[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
protected StateManager OpenAccessEnhancedStateManager;

/// <summary>
/// Written only by ReplaceFlags, from the manager's ReplacingFlags. Scalar getters consult the
/// manager only when this is greater than zero, while scalar setters do so whenever it is non-zero.
/// A negative value therefore sends writes, but not reads, through the manager. Zero, the value on
/// a fresh instance, means plain field access.
/// </summary>
[NonSerialized]
[EditorBrowsable(EditorBrowsableState.Never)]
protected short OpenAccessEnhancedFlags;

/// <summary>
/// Set to 11 in the static constructor, matching the eleven registry entries and the cases 0 to 10
/// in the replace and provide switches.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Like every property below, both accessors forward to a static OpenAccessEnhancedGet_ or
        /// Set_ method, so the state-manager checks for each field live in one place.
        /// </summary>
        public virtual System.Guid LocalisationId {
            get {
                return OpenAccessEnhancedGet_localisationId(this);
            }
            set {
                OpenAccessEnhancedSet_localisationId(this, value);
            }
        }

        public virtual string Key {
            get {
                return OpenAccessEnhancedGet_key(this);
            }
            set {
                OpenAccessEnhancedSet_key(this, value);
            }
        }

        public virtual string Value {
            get {
                return OpenAccessEnhancedGet_value(this);
            }
            set {
                OpenAccessEnhancedSet_value(this, value);
            }
        }

        public virtual string Type {
            get {
                return OpenAccessEnhancedGet_type(this);
            }
            set {
                OpenAccessEnhancedSet_type(this, value);
            }
        }

        public virtual System.Nullable<int> LanguageId {
            get {
                return OpenAccessEnhancedGet_languageId(this);
            }
            set {
                OpenAccessEnhancedSet_languageId(this, value);
            }
        }

        public virtual System.Nullable<System.Guid> PortalId {
            get {
                return OpenAccessEnhancedGet_portalId(this);
            }
            set {
                OpenAccessEnhancedSet_portalId(this, value);
            }
        }

        public virtual System.Nullable<bool> Default {
            get {
                return OpenAccessEnhancedGet_default(this);
            }
            set {
                OpenAccessEnhancedSet_default(this, value);
            }
        }

        public virtual string Namespace {
            get {
                return OpenAccessEnhancedGet_namespace(this);
            }
            set {
                OpenAccessEnhancedSet_namespace(this, value);
            }
        }

        public virtual System.Nullable<System.DateTime> DateModified {
            get {
                return OpenAccessEnhancedGet_dateModified(this);
            }
            set {
                OpenAccessEnhancedSet_dateModified(this, value);
            }
        }

        /// <summary>
        /// Reference properties, this one and Portal, differ from the scalars: their static
        /// accessors skip the flags check and defer to any attached manager.
        /// </summary>
        public virtual Language Language {
            get {
                return OpenAccessEnhancedGet_language(this);
            }
            set {
                OpenAccessEnhancedSet_language(this, value);
            }
        }

        public virtual Portal Portal {
            get {
                return OpenAccessEnhancedGet_portal(this);
            }
            set {
                OpenAccessEnhancedSet_portal(this, value);
            }
        }

        /// <summary>
        /// Produces a detached instance with a null manager and zero flags, so assignments made
        /// before the runtime takes the object go straight to the private fields.
        /// </summary>
        public Localisation() {
        }

        /// <summary>
        /// This and the status queries below return false while no manager is attached, so a
        /// transient instance reports itself as not persistent, not new and not deleted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// fieldName is passed to the manager unchanged; this class does not check it against its
        /// own field names.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Without a manager the call does nothing, so marking a field dirty on a detached instance
        /// leaves no trace.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null on a detached instance; otherwise it casts whatever the manager returns to
        /// IPersistenceManager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return (Telerik.OpenAccess.SPI.IPersistenceManager)(OpenAccessEnhancedStateManager.GetPersistenceManager(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return (Telerik.OpenAccess.IObjectId)(OpenAccessEnhancedStateManager.GetObjectId(this));
        }

        /// <summary>
        /// Read pattern shared by every scalar getter except the identity one. With positive flags
        /// and an attached manager, slot 0 plus the inherited count is checked with IsLoaded. When
        /// that slot is not loaded, the manager's GetNullableField supplies the result and receives
        /// the in-memory value too. In every other case the private field is returned as it is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_dateModified(Localisation owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    int OpenAccessEnhancedLocalFieldNo = (0 + Localisation.OpenAccessEnhancedInheritedFieldCount);
                    if ((OpenAccessEnhancedLocalSm.IsLoaded(owner, OpenAccessEnhancedLocalFieldNo) == false)) {
                        return ((System.Nullable<System.DateTime>)(OpenAccessEnhancedLocalSm.GetNullableField<System.DateTime>(owner, OpenAccessEnhancedLocalFieldNo, owner._dateModified)));
                    }
                }
            }
            return owner._dateModified;
        }

        /// <summary>
        /// Write pattern shared by the scalar setters. With non-zero flags and a manager,
        /// SetNullableField receives the slot, the old value and the new value, and the method
        /// returns at once. The private field is not assigned here, so it changes only if the
        /// manager writes it back, for example through ReplaceField. Otherwise the field is
        /// assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dateModified(Localisation owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    OpenAccessEnhancedLocalSm.SetNullableField<System.DateTime>(owner, (0 + Localisation.OpenAccessEnhancedInheritedFieldCount), owner._dateModified, value);
                    return;
                }
            }
            owner._dateModified = value;
        }

        /// <summary>
        /// Slot 1; same read pattern as DateModified.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_default(Localisation owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    int OpenAccessEnhancedLocalFieldNo = (1 + Localisation.OpenAccessEnhancedInheritedFieldCount);
                    if ((OpenAccessEnhancedLocalSm.IsLoaded(owner, OpenAccessEnhancedLocalFieldNo) == false)) {
                        return ((System.Nullable<bool>)(OpenAccessEnhancedLocalSm.GetNullableField<bool>(owner, OpenAccessEnhancedLocalFieldNo, owner._default)));
                    }
                }
            }
            return owner._default;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_default(Localisation owner, System.Nullable<bool> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    OpenAccessEnhancedLocalSm.SetNullableField<bool>(owner, (1 + Localisation.OpenAccessEnhancedInheritedFieldCount), owner._default, value);
                    return;
                }
            }
            owner._default = value;
        }

        /// <summary>
        /// Slot 2. String fields use GetStringField but otherwise follow the same read pattern.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_key(Localisation owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    int OpenAccessEnhancedLocalFieldNo = (2 + Localisation.OpenAccessEnhancedInheritedFieldCount);
                    if ((OpenAccessEnhancedLocalSm.IsLoaded(owner, OpenAccessEnhancedLocalFieldNo) == false)) {
                        return OpenAccessEnhancedLocalSm.GetStringField(owner, OpenAccessEnhancedLocalFieldNo, owner._key);
                    }
                }
            }
            return owner._key;
        }

        /// <summary>
        /// Slot 2; SetStringField stands in for SetNullableField, with the same non-zero flags
        /// rule.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_key(Localisation owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    OpenAccessEnhancedLocalSm.SetStringField(owner, (2 + Localisation.OpenAccessEnhancedInheritedFieldCount), owner._key, value);
                    return;
                }
            }
            owner._key = value;
        }

        /// <summary>
        /// Slot 3, with no flags check: any attached manager is asked via IsLoaded. An unloaded
        /// reference is resolved by GetObjectField and cast to Language, so an object of another
        /// type in that slot raises InvalidCastException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Language OpenAccessEnhancedGet_language(Localisation owner) {
            StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
            if ((OpenAccessEnhancedLocalSm != null)) {
                int OpenAccessEnhancedLocalFieldNo = (3 + Localisation.OpenAccessEnhancedInheritedFieldCount);
                if ((OpenAccessEnhancedLocalSm.IsLoaded(owner, OpenAccessEnhancedLocalFieldNo) == false)) {
                    return ((Language)(OpenAccessEnhancedLocalSm.GetObjectField(owner, OpenAccessEnhancedLocalFieldNo, owner._language)));
                }
            }
            return owner._language;
        }

        /// <summary>
        /// Any attached manager takes the write whatever the flags are; only a detached instance
        /// stores the value directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_language(Localisation owner, Language value) {
            StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
            if ((OpenAccessEnhancedLocalSm != null)) {
                OpenAccessEnhancedLocalSm.SetObjectField(owner, (3 + Localisation.OpenAccessEnhancedInheritedFieldCount), owner._language, value);
                return;
            }
            owner._language = value;
        }

        /// <summary>
        /// Slot 4, the numeric language id, handled on its own and apart from the Language
        /// reference in slot 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_languageId(Localisation owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    int OpenAccessEnhancedLocalFieldNo = (4 + Localisation.OpenAccessEnhancedInheritedFieldCount);
                    if ((OpenAccessEnhancedLocalSm.IsLoaded(owner, OpenAccessEnhancedLocalFieldNo) == false)) {
                        return ((System.Nullable<int>)(OpenAccessEnhancedLocalSm.GetNullableField<int>(owner, OpenAccessEnhancedLocalFieldNo, owner._languageId)));
                    }
                }
            }
            return owner._languageId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_languageId(Localisation owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    OpenAccessEnhancedLocalSm.SetNullableField<int>(owner, (4 + Localisation.OpenAccessEnhancedInheritedFieldCount), owner._languageId, value);
                    return;
                }
            }
            owner._languageId = value;
        }

        /// <summary>
        /// Returns the field with no manager check, so the key always comes from memory, reflecting
        /// whatever CopyKeyFieldsFromObjectId, ReplaceField or the setter last wrote.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_localisationId(Localisation owner) {
            return owner._localisationId;
        }

        /// <summary>
        /// Slot 5. Unlike the scalar setters this ignores the flags: any attached manager gets the
        /// change through SetField, and the field is assigned here only on a detached instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_localisationId(Localisation owner, System.Guid value) {
            StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
            if ((OpenAccessEnhancedLocalSm != null)) {
                OpenAccessEnhancedLocalSm.SetField<System.Guid>(owner, (5 + Localisation.OpenAccessEnhancedInheritedFieldCount), owner._localisationId, value);
                return;
            }
            owner._localisationId = value;
        }

        /// <summary>
        /// Slot 6; same string read pattern as Key.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_namespace(Localisation owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    int OpenAccessEnhancedLocalFieldNo = (6 + Localisation.OpenAccessEnhancedInheritedFieldCount);
                    if ((OpenAccessEnhancedLocalSm.IsLoaded(owner, OpenAccessEnhancedLocalFieldNo) == false)) {
                        return OpenAccessEnhancedLocalSm.GetStringField(owner, OpenAccessEnhancedLocalFieldNo, owner._namespace);
                    }
                }
            }
            return owner._namespace;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_namespace(Localisation owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    OpenAccessEnhancedLocalSm.SetStringField(owner, (6 + Localisation.OpenAccessEnhancedInheritedFieldCount), owner._namespace, value);
                    return;
                }
            }
            owner._namespace = value;
        }

        /// <summary>
        /// Slot 7; same unconditional manager path as the Language reference, with a cast to
        /// Portal.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Portal OpenAccessEnhancedGet_portal(Localisation owner) {
            StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
            if ((OpenAccessEnhancedLocalSm != null)) {
                int OpenAccessEnhancedLocalFieldNo = (7 + Localisation.OpenAccessEnhancedInheritedFieldCount);
                if ((OpenAccessEnhancedLocalSm.IsLoaded(owner, OpenAccessEnhancedLocalFieldNo) == false)) {
                    return ((Portal)(OpenAccessEnhancedLocalSm.GetObjectField(owner, OpenAccessEnhancedLocalFieldNo, owner._portal)));
                }
            }
            return owner._portal;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portal(Localisation owner, Portal value) {
            StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
            if ((OpenAccessEnhancedLocalSm != null)) {
                OpenAccessEnhancedLocalSm.SetObjectField(owner, (7 + Localisation.OpenAccessEnhancedInheritedFieldCount), owner._portal, value);
                return;
            }
            owner._portal = value;
        }

        /// <summary>
        /// Slot 8, the portal id, kept apart from the Portal reference.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.Guid> OpenAccessEnhancedGet_portalId(Localisation owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    int OpenAccessEnhancedLocalFieldNo = (8 + Localisation.OpenAccessEnhancedInheritedFieldCount);
                    if ((OpenAccessEnhancedLocalSm.IsLoaded(owner, OpenAccessEnhancedLocalFieldNo) == false)) {
                        return ((System.Nullable<System.Guid>)(OpenAccessEnhancedLocalSm.GetNullableField<System.Guid>(owner, OpenAccessEnhancedLocalFieldNo, owner._portalId)));
                    }
                }
            }
            return owner._portalId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalId(Localisation owner, System.Nullable<System.Guid> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    OpenAccessEnhancedLocalSm.SetNullableField<System.Guid>(owner, (8 + Localisation.OpenAccessEnhancedInheritedFieldCount), owner._portalId, value);
                    return;
                }
            }
            owner._portalId = value;
        }

        /// <summary>
        /// Slot 9.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_type(Localisation owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    int OpenAccessEnhancedLocalFieldNo = (9 + Localisation.OpenAccessEnhancedInheritedFieldCount);
                    if ((OpenAccessEnhancedLocalSm.IsLoaded(owner, OpenAccessEnhancedLocalFieldNo) == false)) {
                        return OpenAccessEnhancedLocalSm.GetStringField(owner, OpenAccessEnhancedLocalFieldNo, owner._type);
                    }
                }
            }
            return owner._type;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_type(Localisation owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    OpenAccessEnhancedLocalSm.SetStringField(owner, (9 + Localisation.OpenAccessEnhancedInheritedFieldCount), owner._type, value);
                    return;
                }
            }
            owner._type = value;
        }

        /// <summary>
        /// Slot 10, the last slot. A new persistent field needs a new slot number, a case in both
        /// switches, a registry entry and a larger slot count, all kept in the same order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_value(Localisation owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    int OpenAccessEnhancedLocalFieldNo = (10 + Localisation.OpenAccessEnhancedInheritedFieldCount);
                    if ((OpenAccessEnhancedLocalSm.IsLoaded(owner, OpenAccessEnhancedLocalFieldNo) == false)) {
                        return OpenAccessEnhancedLocalSm.GetStringField(owner, OpenAccessEnhancedLocalFieldNo, owner._value);
                    }
                }
            }
            return owner._value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_value(Localisation owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager OpenAccessEnhancedLocalSm = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedLocalSm != null)) {
                    OpenAccessEnhancedLocalSm.SetStringField(owner, (10 + Localisation.OpenAccessEnhancedInheritedFieldCount), owner._value, value);
                    return;
                }
            }
            owner._value = value;
        }

        /// <summary>
        /// If a manager is already attached, it decides the outcome through ReplacingStateManager,
        /// and its return value becomes the manager. Only a detached instance takes the argument as
        /// given; passing null to a detached instance leaves it detached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                this.OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// Pulls one value from the manager into its private field. The switch works on the slot
        /// relative to this class: fieldNumber 9 with an inherited count of 0 loads _type through
        /// ReplacingStringField. The method needs an attached manager, since it reads
        /// OpenAccessEnhancedStateManager without a null check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch ((fieldNumber - Localisation.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this._dateModified = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 1:
                    this._default = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                case 2:
                    this._key = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    // The cast assumes the manager returns a Language, or null, for slot 3.
                    this._language = ((Language)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 4:
                    this._languageId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 5:
                    this._localisationId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    break;
                case 6:
                    this._namespace = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 7:
                    this._portal = ((Portal)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 8:
                    this._portalId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
                    break;
                case 9:
                    this._type = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 10:
                    this._value = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                default:
                    // Any number outside 0 to 10 after the offset lands here; the message is fixed
                    // and says slot=-1 whatever number was passed.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Mirror of ReplaceField: it hands the current value of one private field to the manager,
        /// using the same slot numbering and the same exception for unknown slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - Localisation.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._dateModified);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._default);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._key);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._language);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._languageId);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._localisationId);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._namespace);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._portal);
                    break;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._portalId);
                    break;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._type);
                    break;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._value);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Does nothing on a detached instance; otherwise it forwards to the manager's PreSerialize
        /// with this object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Copies the manager's flag value into OpenAccessEnhancedFlags, which then decides whether
        /// scalar getters and setters consult the manager. Without a manager the flags keep their
        /// current value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Applies ReplaceField to each number in array order. An empty array changes nothing, and
        /// a null array throws when Length is read. An invalid number stops the loop with
        /// MemberAccessException after the earlier slots have already been replaced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            int OaVariableLengthCounter;
            for (OaVariableLengthCounter = 0; (OaVariableLengthCounter < fieldNumbers.Length); OaVariableLengthCounter = (OaVariableLengthCounter + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[OaVariableLengthCounter]);
            }
        }

        /// <summary>
        /// Same loop over ProvideField, with the same partial effect when a later number is
        /// invalid.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            int OaVariableLengthCounter;
            for (OaVariableLengthCounter = 0; (OaVariableLengthCounter < fieldNumbers.Length); OaVariableLengthCounter = (OaVariableLengthCounter + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[OaVariableLengthCounter]);
            }
        }

        /// <summary>
        /// Factory handed to the registry as a CreateInstance delegate; it returns a detached
        /// instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new Localisation();
        }
        
        /// <summary>
        /// Registers the class when the type is first initialised. Each array index equals the slot
        /// number used by the accessors and switches, so entry 2 must describe _key. Fields are
        /// looked up by their private names through reflection, so renaming a field without
        /// updating its string makes GetField return null for that entry. The first boolean is true
        /// only for _localisationId, and the second is false only for that field and the two
        /// references.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static Localisation() {
            Localisation.OpenAccessEnhancedSlotCount = 11;
            PersistentClassesRegistry.RegistryFieldInfo[] OaFieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[11];
            {
            OaFieldInfos[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Localisation).GetField("_dateModified", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DateModified");
            }
            {
            OaFieldInfos[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Localisation).GetField("_default", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Default");
            }
            {
            OaFieldInfos[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Localisation).GetField("_key", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Key");
            }
            {
            OaFieldInfos[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Localisation).GetField("_language", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Language");
            }
            {
            OaFieldInfos[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Localisation).GetField("_languageId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "LanguageId");
            }
            {
            OaFieldInfos[5] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Localisation).GetField("_localisationId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "LocalisationId");
            }
            {
            OaFieldInfos[6] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Localisation).GetField("_namespace", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Namespace");
            }
            {
            OaFieldInfos[7] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Localisation).GetField("_portal", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Portal");
            }
            {
            OaFieldInfos[8] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Localisation).GetField("_portalId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PortalId");
            }
            {
            OaFieldInfos[9] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Localisation).GetField("_type", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Type");
            }
            {
            OaFieldInfos[10] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Localisation).GetField("_value", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Value");
            }
            // No separate id-field class is supplied; the identity class is GuidIdentity over the
            // single key field.
            System.Type OaIdFieldClass = null;
            System.Type OaIdentityClass = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
            PersistentClassesRegistry.RegisterType(typeof(Localisation), OaIdentityClass, OaFieldInfos, OaIdFieldClass, new PersistentClassesRegistry.CreateInstance(Localisation.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Counts this class's 11 slots plus inherited ones; with the inherited count at 0 the
        /// result is 11.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (11 + Localisation.OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Always throws, because the identity is one Guid field. An object id is built from the
        /// key by NewObjectIdInstance instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Writes the key straight into the field, bypassing the setter and so the manager. id must
        /// be a GuidIdentity: any other type throws InvalidCastException, and null fails when
        /// getKey is called.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            Telerik.OpenAccess.RT.OID.GuidIdentity oaTypedId = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            this._localisationId = oaTypedId.getKey();
        }
        
        /// <summary>
        /// Builds an id from whatever _localisationId holds at the call, read directly rather than
        /// through the getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Localisation), this._localisationId);
        }
        
        /// <summary>
        /// The string is passed with this type to the GuidIdentity constructor; this method does no
        /// parsing of its own.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return ((Telerik.OpenAccess.IObjectId)(new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Localisation), idString)));
        }
        
        /// <summary>
        /// Order matters. The manager is attached first so ReplaceFlags has a source to read from.
        /// The key is copied last, so the instance carries the id it was created for. With a null
        /// manager the flags stay 0 and the object behaves as detached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            Localisation instance = new Localisation();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
        /// <summary>
        /// Same as the overload above but leaves _localisationId at its default, so the key has to
        /// be set separately.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            Localisation instance = new Localisation();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
