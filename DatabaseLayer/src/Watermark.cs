/*
 * Defines a persistent watermark record for the Telerik OpenAccess ORM, keyed by a Guid. The
 * record holds text, font family, size, an optional rotation, four integer color channels, an
 * on/off flag, an optional portal id and a list of portals. Each public property forwards to a
 * static get/set helper. That helper either touches the private backing field directly or routes
 * the access through the attached StateManager when the object is managed, so the ORM can load
 * values on read and receive every write. Each persistent field has a fixed slot number from 0 to
 * 11, ordered alphabetically by field name, which is shared by the accessors, the
 * ReplaceField/ProvideField switches and the registration array in the static constructor. The
 * static constructor registers the type, its GuidIdentity key type and a factory with the
 * persistent class registry; NewInstance then attaches a state manager, loads the flags and copies
 * the key, in that order.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;


namespace Zalrivex.Skyline.DatabaseLayer {
    /// <summary>
    /// Implements PersistenceCapable so the ORM runtime can attach a state manager, read and write
    /// fields by slot number and create instances. The public virtual properties are the surface
    /// other code uses, while the members marked EditorBrowsable(Never) serve the runtime.
    /// </summary>
    public class Watermark : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Primary key, slot 11. Its getter never consults the state manager, and it is paired with
        /// GuidIdentity as the registered id type.
        /// </summary>
        private global::System.Guid _watermarkId;
        
        /// <summary>
        /// Slot 4. Nullable, so a watermark may carry no portal id; reads and writes use the
        /// nullable-specific state manager calls so that null passes through intact.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _portalId;
        
        /// <summary>
        /// Slot 9. String fields go through GetStringField/SetStringField rather than the generic
        /// GetField&lt;T&gt;/SetField calls.
        /// </summary>
        private string _text;
        
        /// <summary>
        /// Slot 2, handled with the string-specific state manager calls like _text.
        /// </summary>
        private string _fontFamily;
        
        /// <summary>
        /// Slot 8. A plain int with no range check anywhere in this class.
        /// </summary>
        private int _size;
        
        /// <summary>
        /// Slot 7. Nullable, so a missing rotation (null) is kept distinct from a rotation of 0.
        /// </summary>
        private global::System.Nullable<int> _rotation;
        
        /// <summary>
        /// Color channels use slots 0 (_alpha), 6 (_red), 3 (_green) and 1 (_blue). They are stored
        /// as plain int, so nothing here limits them to 0–255.
        /// </summary>
        private int _alpha;
        
        private int _red;
        
        private int _green;
        
        private int _blue;
        
        /// <summary>
        /// Slot 10, read and written through GetField&lt;bool&gt;/SetField.
        /// </summary>
        private bool _use;
        
        /// <summary>
        /// Slot 5. The initializer means a freshly constructed, unmanaged instance returns an empty
        /// list from Portals rather than null; the ORM can later swap the instance through
        /// ReplaceField case 5.
        /// </summary>
        private global::System.Collections.Generic.IList<Portal> _portals = new global::System.Collections.Generic.List<Portal>();
        
        /// <summary>
        /// Reads come straight from the backing field even on a managed object. Writes go to
        /// SetField on slot 11 whenever any state manager is attached, regardless of flags.
        /// </summary>
        public virtual global::System.Guid WatermarkId {
            get {
                return Watermark.OpenAccessEnhancedGet_watermarkId(this);
            }
            set {
                Watermark.OpenAccessEnhancedSet_watermarkId(this, value);
            }
        }
        
        /// <summary>
        /// A null value means the watermark has no portal id, and it is stored and returned as
        /// null.
        /// </summary>
        public virtual global::System.Nullable<global::System.Guid> PortalId {
            get {
                return Watermark.OpenAccessEnhancedGet_portalId(this);
            }
            set {
                Watermark.OpenAccessEnhancedSet_portalId(this, value);
            }
        }
        
        /// <summary>
        /// Routing both directions through the helpers lets a managed instance whose slot 9 is not
        /// yet loaded obtain the value from the state manager on first read.
        /// </summary>
        public virtual string Text {
            get {
                return Watermark.OpenAccessEnhancedGet_text(this);
            }
            set {
                Watermark.OpenAccessEnhancedSet_text(this, value);
            }
        }
        
        /// <summary>
        /// Slot 2 via the string helpers; null is accepted and stored as is on an unmanaged
        /// instance.
        /// </summary>
        public virtual string FontFamily {
            get {
                return Watermark.OpenAccessEnhancedGet_fontFamily(this);
            }
            set {
                Watermark.OpenAccessEnhancedSet_fontFamily(this, value);
            }
        }
        
        /// <summary>
        /// Slot 8 via the generic int helpers.
        /// </summary>
        public virtual int Size {
            get {
                return Watermark.OpenAccessEnhancedGet_size(this);
            }
            set {
                Watermark.OpenAccessEnhancedSet_size(this, value);
            }
        }
        
        /// <summary>
        /// Slot 7; null and 0 are both legal and stay distinct.
        /// </summary>
        public virtual global::System.Nullable<int> Rotation {
            get {
                return Watermark.OpenAccessEnhancedGet_rotation(this);
            }
            set {
                Watermark.OpenAccessEnhancedSet_rotation(this, value);
            }
        }
        
        /// <summary>
        /// Slot 0; any int is accepted, since no clamping happens on either path.
        /// </summary>
        public virtual int Alpha {
            get {
                return Watermark.OpenAccessEnhancedGet_alpha(this);
            }
            set {
                Watermark.OpenAccessEnhancedSet_alpha(this, value);
            }
        }
        
        /// <summary>
        /// Slot 6; same read and write gating as the other scalar properties.
        /// </summary>
        public virtual int Red {
            get {
                return Watermark.OpenAccessEnhancedGet_red(this);
            }
            set {
                Watermark.OpenAccessEnhancedSet_red(this, value);
            }
        }
        
        /// <summary>
        /// Slot 3; same pattern as Red and Blue.
        /// </summary>
        public virtual int Green {
            get {
                return Watermark.OpenAccessEnhancedGet_green(this);
            }
            set {
                Watermark.OpenAccessEnhancedSet_green(this, value);
            }
        }
        
        /// <summary>
        /// Slot 1; same pattern as the other color channels.
        /// </summary>
        public virtual int Blue {
            get {
                return Watermark.OpenAccessEnhancedGet_blue(this);
            }
            set {
                Watermark.OpenAccessEnhancedSet_blue(this, value);
            }
        }
        
        /// <summary>
        /// Slot 10; the bool is read through GetField&lt;bool&gt; when the slot is unloaded.
        /// </summary>
        public virtual bool Use {
            get {
                return Watermark.OpenAccessEnhancedGet_use(this);
            }
            set {
                Watermark.OpenAccessEnhancedSet_use(this, value);
            }
        }
        
        /// <summary>
        /// Read-only, so callers change membership by mutating the returned list. Replacing the
        /// whole list is possible only through OpenAccessEnhancedSet_portals. Unlike the scalar
        /// properties, its getter consults the state manager without looking at
        /// OpenAccessEnhancedFlags.
        /// </summary>
        public virtual global::System.Collections.Generic.IList<Portal> Portals {
            get {
                return Watermark.OpenAccessEnhancedGet_portals(this);
            }
        }
        
        /// <summary>
        /// Returns false for any instance with no state manager attached, such as one built with
        /// new and never attached; otherwise the attached manager answers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        /// <summary>
        /// Same null guard as IsPersistent: a detached instance reports false, and a managed one
        /// defers to the state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        /// <summary>
        /// A detached instance reports false here even though it was just constructed, because
        /// without a manager there is no state to ask.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// fieldName is passed to the manager unchanged. An unmanaged instance reports false for
        /// every name, including names that do not exist.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        /// <summary>
        /// Detached instances report false; the deleted state is known only to an attached manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Does nothing on an unmanaged instance, so marking a field dirty before the object is
        /// attached leaves no trace once it is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null for a detached instance, so callers must check for null before using the
        /// result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Returns null when detached. For a managed object, this yields the manager's id, whereas
        /// NewObjectIdInstance builds a fresh identity from _watermarkId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Offset added to every local slot number. It is private static readonly and is not
        /// assigned in the static constructor, so it holds 0 and the slots here are exactly 0 to
        /// 11; for example, Red uses 6 + 0 = 6.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Null while the instance is unmanaged, and changed only through
        /// OpenAccessEnhancedReplaceStateManager. Because it is NonSerialized, a deserialized copy
        /// comes back detached and its accessors fall back to the raw fields.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Gate for the scalar accessors: getters consult the manager only when this is greater
        /// than 0, and setters whenever it is nonzero, so a negative value sends writes through the
        /// manager while reads use the raw field. It starts at 0, is changed only by
        /// OpenAccessEnhancedReplaceFlags, and is NonSerialized.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Falls through to the raw field unless flags &gt; 0, a manager is attached and slot 0 is
        /// reported not loaded. In that case GetField receives the current field value and its
        /// result is returned. For example, with flags 1 and IsLoaded false the call returns
        /// GetField's value; with IsLoaded true it returns _alpha.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_alpha(Watermark owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    // Local offset 0 plus the inherited count gives the absolute field number
                    // passed to the manager, here 0.
                    int value = (0 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount);
                    if (!sm.IsLoaded(owner, value)) {
                        return sm.GetField<int>(owner, value, owner._alpha);
                    }
                }
            }
            return owner._alpha;
        }
        
        /// <summary>
        /// With nonzero flags and an attached manager, both the old and the new value go to
        /// SetField and the field is not assigned here; otherwise the field is written directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_alpha(Watermark owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField(owner, (0 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount), owner._alpha, value);
                    // Returns without assigning _alpha, leaving the write entirely to SetField.
                    return;
                }
            }
            owner._alpha = value;
        }
        
        /// <summary>
        /// Same read path as Alpha, using slot 1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_blue(Watermark owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int value = (1 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount);
                    if (!sm.IsLoaded(owner, value)) {
                        return sm.GetField<int>(owner, value, owner._blue);
                    }
                }
            }
            return owner._blue;
        }
        
        /// <summary>
        /// Slot 1 write path, identical in shape to OpenAccessEnhancedSet_alpha.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_blue(Watermark owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField(owner, (1 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount), owner._blue, value);
                    return;
                }
            }
            owner._blue = value;
        }
        
        /// <summary>
        /// Slot 2. An unloaded string is fetched with GetStringField, which receives the current
        /// _fontFamily value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_fontFamily(Watermark owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int value = (2 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount);
                    if (!sm.IsLoaded(owner, value)) {
                        return sm.GetStringField(owner, value, owner._fontFamily);
                    }
                }
            }
            return owner._fontFamily;
        }
        
        /// <summary>
        /// SetStringField receives the old and new values for slot 2 when the flags are nonzero and
        /// a manager is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fontFamily(Watermark owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (2 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount), owner._fontFamily, value);
                    return;
                }
            }
            owner._fontFamily = value;
        }
        
        /// <summary>
        /// Slot 3 read, same gating as the other int channels.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_green(Watermark owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int value = (3 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount);
                    if (!sm.IsLoaded(owner, value)) {
                        return sm.GetField<int>(owner, value, owner._green);
                    }
                }
            }
            return owner._green;
        }
        
        /// <summary>
        /// Slot 3 write. A detached instance or one with flags 0 assigns _green directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_green(Watermark owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField(owner, (3 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount), owner._green, value);
                    return;
                }
            }
            owner._green = value;
        }
        
        /// <summary>
        /// Slot 4. GetNullableField&lt;Guid&gt; is used so that a null portal id survives the load
        /// path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Guid> OpenAccessEnhancedGet_portalId(Watermark owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int value = (4 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount);
                    if (!sm.IsLoaded(owner, value)) {
                        return sm.GetNullableField<System.Guid>(owner, value, owner._portalId);
                    }
                }
            }
            return owner._portalId;
        }
        
        /// <summary>
        /// SetNullableField&lt;Guid&gt; receives the old and new nullable values, so a change to or
        /// from null reaches the manager too.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalId(Watermark owner, global::System.Nullable<global::System.Guid> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<System.Guid>(owner, (4 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount), owner._portalId, value);
                    return;
                }
            }
            owner._portalId = value;
        }
        
        /// <summary>
        /// Skips the OpenAccessEnhancedFlags check: whenever a manager is attached and slot 5 is
        /// not loaded, the list comes from GetObjectField and is cast back to IList&lt;Portal&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<Portal> OpenAccessEnhancedGet_portals(Watermark owner) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                int value = (5 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount);
                if (!sm.IsLoaded(owner, value)) {
                    return ((global::System.Collections.Generic.IList<Portal>)(sm.GetObjectField(owner, value, ((object)(owner._portals)))));
                }
            }
            return owner._portals;
        }
        
        /// <summary>
        /// Also ignores flags, so any attached manager receives the old and new lists through
        /// SetObjectField. Nothing in this class calls it, because the Portals property has no
        /// setter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portals(Watermark owner, global::System.Collections.Generic.IList<Portal> value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                sm.SetObjectField(owner, (5 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount), ((object)(owner._portals)), ((object)(value)));
                return;
            }
            owner._portals = value;
        }
        
        /// <summary>
        /// Slot 6 read, same gating as Alpha.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_red(Watermark owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int value = (6 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount);
                    if (!sm.IsLoaded(owner, value)) {
                        return sm.GetField<int>(owner, value, owner._red);
                    }
                }
            }
            return owner._red;
        }
        
        /// <summary>
        /// Slot 6 write. A detached instance assigns _red directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_red(Watermark owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField(owner, (6 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount), owner._red, value);
                    return;
                }
            }
            owner._red = value;
        }
        
        /// <summary>
        /// Slot 7. GetNullableField&lt;int&gt; keeps a null rotation distinct from 0 on the load
        /// path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<int> OpenAccessEnhancedGet_rotation(Watermark owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int value = (7 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount);
                    if (!sm.IsLoaded(owner, value)) {
                        return sm.GetNullableField<int>(owner, value, owner._rotation);
                    }
                }
            }
            return owner._rotation;
        }
        
        /// <summary>
        /// Slot 7 write through SetNullableField&lt;int&gt; when managed with nonzero flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rotation(Watermark owner, global::System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<int>(owner, (7 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount), owner._rotation, value);
                    return;
                }
            }
            owner._rotation = value;
        }
        
        /// <summary>
        /// Slot 8 read, same gating as the color channels.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_size(Watermark owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int value = (8 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount);
                    if (!sm.IsLoaded(owner, value)) {
                        return sm.GetField<int>(owner, value, owner._size);
                    }
                }
            }
            return owner._size;
        }
        
        /// <summary>
        /// Slot 8 write; any int value is forwarded or stored unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_size(Watermark owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField(owner, (8 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount), owner._size, value);
                    return;
                }
            }
            owner._size = value;
        }
        
        /// <summary>
        /// Slot 9 read through GetStringField when the slot is unloaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_text(Watermark owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int value = (9 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount);
                    if (!sm.IsLoaded(owner, value)) {
                        return sm.GetStringField(owner, value, owner._text);
                    }
                }
            }
            return owner._text;
        }
        
        /// <summary>
        /// Slot 9 write through SetStringField when managed with nonzero flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_text(Watermark owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (9 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount), owner._text, value);
                    return;
                }
            }
            owner._text = value;
        }
        
        /// <summary>
        /// Slot 10 read through GetField&lt;bool&gt; when the slot is unloaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_use(Watermark owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int value = (10 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount);
                    if (!sm.IsLoaded(owner, value)) {
                        return sm.GetField<bool>(owner, value, owner._use);
                    }
                }
            }
            return owner._use;
        }
        
        /// <summary>
        /// Slot 10 write; otherwise the same shape as the int setters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_use(Watermark owner, bool value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField(owner, (10 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount), owner._use, value);
                    return;
                }
            }
            owner._use = value;
        }
        
        /// <summary>
        /// Never asks the state manager, so the key is available even on a managed instance whose
        /// other slots are unloaded. CopyKeyFieldsFromObjectId fills the field when an instance is
        /// created for an id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_watermarkId(Watermark owner) {
            return owner._watermarkId;
        }
        
        /// <summary>
        /// Ignores flags: with any manager attached, the old and new Guid go to SetField for slot
        /// 11 and the field is left unassigned here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_watermarkId(Watermark owner, global::System.Guid value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                sm.SetField(owner, (11 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount), owner._watermarkId, value);
                return;
            }
            owner._watermarkId = value;
        }
        
        /// <summary>
        /// When a manager is already attached, the stored manager becomes whatever
        /// ReplacingStateManager returns for the requested one. Only a detached instance takes the
        /// argument directly, so passing null to a detached instance keeps it detached.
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
        /// Pulls one value from the state manager into the matching backing field by slot; the case
        /// order must match the registration array. For example, fieldNumber 7 gives 7 - 0 = 7 and
        /// fills _rotation via ReplacingNullableField&lt;int&gt;. With no manager attached, the
        /// call throws NullReferenceException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracting the inherited count turns an absolute field number into this class's
            // local slot.
            switch ((fieldNumber - global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this._alpha = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 1:
                    this._blue = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 2:
                    this._fontFamily = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 3:
                    this._green = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 4:
                    this._portalId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
                    return;
                case 5:
                    // The returned object replaces the list reference, so a list obtained earlier
                    // from Portals still refers to the previous instance.
                    this._portals = ((global::System.Collections.Generic.IList<Portal>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 6:
                    this._red = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 7:
                    this._rotation = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 8:
                    this._size = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 9:
                    this._text = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 10:
                    this._use = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    return;
                case 11:
                    this._watermarkId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                // Any number outside 0 to 11 after the offset, including negatives, throws
                // MemberAccessException without changing any field.
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// The reverse of ReplaceField: hands the current raw value of one slot to the state
        /// manager, reading the backing field directly with no load check. It uses the same slot
        /// mapping as ReplaceField and the registration array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._alpha);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._blue);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._fontFamily);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._green);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._portalId);
                    return;
                case 5:
                    // The current list reference is passed as an object.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._portals);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._red);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._rotation);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._size);
                    return;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._text);
                    return;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, this._use);
                    return;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._watermarkId);
                    return;
                // Out-of-range slots throw here, just as in ReplaceField.
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Lets an attached manager act before the object is serialized; a detached instance does
        /// nothing. Because the manager and flags are NonSerialized, only the backing fields are
        /// written.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// The only place flags change. A detached instance keeps its current flags, which are 0
        /// for a new one, so every scalar accessor stays on the raw-field path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Applies ReplaceField to each number in array order; an empty array does nothing. A bad
        /// number partway through throws after the earlier slots have already been replaced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            int i = 0;
            for (; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Same loop for ProvideField. A failing number stops the loop after the earlier slots were
        /// already provided, and a null array throws NullReferenceException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            int i = 0;
            for (; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Factory handed to RegisterType. It returns a detached instance with flags 0 and an empty
        /// Portals list.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new Watermark();
        }
        
        /// <summary>
        /// Set to 12 in the static constructor, equal to the registration array length and the
        /// local slot range 0 to 11.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Runs once before first use of Watermark. Index i of the RegistryFieldInfo array is local
        /// slot i, so entry i must name the field that case i of ReplaceField/ProvideField and the
        /// accessors use. Fields are found by name through reflection, so renaming a backing field
        /// without updating its string makes GetField return null for that entry.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static Watermark() {
            global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedSlotCount = 12;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registeredPropertyInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[12];
            registeredPropertyInfo[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Watermark).GetField("_alpha", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "Alpha");
            registeredPropertyInfo[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Watermark).GetField("_blue", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "Blue");
            registeredPropertyInfo[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Watermark).GetField("_fontFamily", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "FontFamily");
            registeredPropertyInfo[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Watermark).GetField("_green", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "Green");
            registeredPropertyInfo[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Watermark).GetField("_portalId", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "PortalId");
            // _portals and _watermarkId are the two entries with the second flag false; the other
            // ten have it true. The last argument is the public property name.
            registeredPropertyInfo[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Watermark).GetField("_portals", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, false, false, "Portals");
            registeredPropertyInfo[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Watermark).GetField("_red", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "Red");
            registeredPropertyInfo[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Watermark).GetField("_rotation", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "Rotation");
            registeredPropertyInfo[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Watermark).GetField("_size", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "Size");
            registeredPropertyInfo[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Watermark).GetField("_text", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "Text");
            registeredPropertyInfo[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Watermark).GetField("_use", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "Use");
            // _watermarkId is the only entry with the first flag true, and its Guid type matches
            // the GuidIdentity id type below.
            registeredPropertyInfo[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Watermark).GetField("_watermarkId", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), true, false, false, "WatermarkId");
            // No persistent base type, consistent with an inherited field count of 0.
            global::System.Type baseType = null;
            global::System.Type idType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
            // Registers the type together with its id type, field table, base type and
            // CreateInstance factory in one call.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Zalrivex.Skyline.DatabaseLayer.Watermark), idType, registeredPropertyInfo, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Returns 12 + 0 = 12. If fields are added, this count, the array length and the switch
        /// cases must change together.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (12 + global::Zalrivex.Skyline.DatabaseLayer.Watermark.OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Always throws MemberAccessException regardless of the id passed. Ids for this type are
        /// built by NewObjectIdInstance from _watermarkId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id) {
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Casts the id to GuidIdentity and stores its key in _watermarkId directly, bypassing the
        /// state manager. Any other IObjectId type throws InvalidCastException, and a null id
        /// throws NullReferenceException at getKey.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id) {
            Telerik.OpenAccess.RT.OID.GuidIdentity oid = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            this._watermarkId = oid.getKey();
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            // Builds a fresh identity from the current key field, read directly rather than
            // through the state manager.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.Watermark), this._watermarkId);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            // Builds an identity from a string form; GuidIdentity does any parsing or validation
            // of idString.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.Watermark), idString);
        }
        
        /// <summary>
        /// Creates a managed instance for a known id, and the order matters. The manager is
        /// attached first because ReplaceFlags returns early without one, and the key is copied
        /// last into the raw field, where the key getter, which never consults the manager, returns
        /// it immediately.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
            global::Zalrivex.Skyline.DatabaseLayer.Watermark result = new global::Zalrivex.Skyline.DatabaseLayer.Watermark();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        /// <summary>
        /// Same as the other overload but without a key: _watermarkId keeps its default until it is
        /// set or replaced through slot 11.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            global::Zalrivex.Skyline.DatabaseLayer.Watermark result = new global::Zalrivex.Skyline.DatabaseLayer.Watermark();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
