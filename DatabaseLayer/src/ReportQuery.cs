/*
 * Defines a persistent entity with six fields: a Guid key, a query text, a name, a description, an
 * optional portal Guid and a Portal reference, all wired into the OpenAccess runtime. Every public
 * property forwards to a static accessor. That accessor either uses the private field directly or,
 * once a state manager is attached, sends the read or write through it so that on-demand loading
 * and change tracking apply. The static constructor registers the six fields by reflection with a
 * GuidIdentity key type. The slot numbers 0 to 5 used there must match those in the accessors and
 * in the replace and provide switches. The runtime builds instances through NewInstance, which
 * attaches the manager, then pulls the flags, then copies the key.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
    using System;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI.dataobjects;
    using Telerik.OpenAccess.RT.OID;

    /// <summary>
    /// Implements PersistenceCapable; the members hidden from the editor below serve the runtime,
    /// while the six virtual properties are the surface shown to other code.
    /// </summary>
    public class ReportQuery : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region Private fields

        /// <summary>
        /// Key field and slot 5. Its getter always reads this field directly, while its setter goes
        /// through the state manager whenever one is attached.
        /// </summary>
        private System.Guid _reportQueryID;
        private string _query;
        private string _queryName;
        private string _queryDescription;
        /// <summary>
        /// Slot 1. It is held separately from _portal, and no code in this class keeps the two in
        /// step, so setting one leaves the other unchanged.
        /// </summary>
        private System.Nullable<System.Guid> _portalID;
        /// <summary>
        /// Slot 0, an object reference whose reads the state manager may load on demand.
        /// </summary>
        private Portal _portal;

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every field at its default, with no state manager and flags 0, so all accessors
        /// read and write the private fields directly until the runtime attaches a manager. Both
        /// the registered factory and the two NewInstance methods call it.
        /// </summary>
        public ReportQuery()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Reads bypass the state manager even when one is attached; writes report the change
        /// through SetField at slot 5.
        /// </summary>
        public virtual System.Guid ReportQueryID
        {
            get
            {
                return OpenAccessEnhancedGet_reportQueryID(this);
            }
            set
            {
                OpenAccessEnhancedSet_reportQueryID(this, value);
            }
        }

        /// <summary>
        /// Like QueryName and QueryDescription, this involves the state manager only while
        /// OpenAccessEnhancedFlags is nonzero, so a detached or freshly built instance just uses
        /// the backing field.
        /// </summary>
        public virtual string Query
        {
            get
            {
                return OpenAccessEnhancedGet_query(this);
            }
            set
            {
                OpenAccessEnhancedSet_query(this, value);
            }
        }

        public virtual string QueryName
        {
            get
            {
                return OpenAccessEnhancedGet_queryName(this);
            }
            set
            {
                OpenAccessEnhancedSet_queryName(this, value);
            }
        }

        public virtual string QueryDescription
        {
            get
            {
                return OpenAccessEnhancedGet_queryDescription(this);
            }
            set
            {
                OpenAccessEnhancedSet_queryDescription(this, value);
            }
        }

        /// <summary>
        /// Null is stored as is and handed to the manager through the nullable field calls rather
        /// than the plain value calls.
        /// </summary>
        public virtual System.Nullable<System.Guid> PortalID
        {
            get
            {
                return OpenAccessEnhancedGet_portalID(this);
            }
            set
            {
                OpenAccessEnhancedSet_portalID(this, value);
            }
        }

        /// <summary>
        /// Consults the state manager whenever one is attached, whatever the flags are, so reading
        /// it on a managed instance can go to the manager for an unloaded Portal.
        /// </summary>
        public virtual Portal Portal
        {
            get
            {
                return OpenAccessEnhancedGet_portal(this);
            }
            set
            {
                OpenAccessEnhancedSet_portal(this, value);
            }
        }

        #endregion

        #region Generated persistence code
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // A transient instance has no state manager, so it reports false from this and the
            // other state queries below.
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            // fieldName is passed to the manager as is; this class does not check it against its
            // own field names.
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // Does nothing on a transient instance, so marking a field dirty before the object is
            // attached has no effect.
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // Null here means the instance is not attached to any persistence manager.
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Zalrivex.Skyline.DatabaseLayer.Portal OpenAccessEnhancedGet_portal(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery owner)
        {
            // Reads the manager once into a local so the null check and the calls below use the
            // same reference.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Slot 0 plus the inherited count; with no persistent parent that count stays 0,
                // so the index is 0.
                int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                // Only an unloaded slot is delegated. GetObjectField receives the current field
                // value, and its result is returned in place of the field.
                if (!sm.IsLoaded(owner, index))
                    return (global::Zalrivex.Skyline.DatabaseLayer.Portal)sm.GetObjectField(owner, index, owner._portal);
            }
            return owner._portal;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portal(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery owner, global::Zalrivex.Skyline.DatabaseLayer.Portal value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // With a manager attached, the write is handed over with both the old and the new
            // value instead of assigning the field here; the field is written directly only when
            // detached.
            if (sm != null)
                sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._portal, value);
            else
                owner._portal = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<global::System.Guid> OpenAccessEnhancedGet_portalID(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery owner)
        {
            // Flags of 0 or less skip the manager entirely, so a negative flag value also reads
            // the field directly.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 1. For example, with no inherited fields IsLoaded is asked about field
                    // number 1, the same number case 1 of both switches handles.
                    int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<global::System.Guid>(owner, index, owner._portalID);
                }
            }
            return owner._portalID;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalID(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery owner, System.Nullable<global::System.Guid> value)
        {
            // The setter tests for any nonzero flag value, negative included, whereas the getter
            // above needs a positive one.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                // Both branches where no manager applies assign the field directly; only an
                // attached manager sees the old value.
                if (sm != null)
                    sm.SetNullableField<global::System.Guid>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._portalID, value);
                else
                    owner._portalID = value;
            }
            else
                owner._portalID = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_query(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery owner)
        {
            // Same pattern as the PortalID getter; a nonpositive flag value or a missing manager
            // returns the field unchanged.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 2. When the manager reports the slot as not yet loaded, it supplies the
                    // string, given the current field value.
                    int index = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._query);
                }
            }
            return owner._query;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_query(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery owner, string value)
        {
            // Routes the write to the manager at slot 2 only when flags are nonzero and a manager
            // exists; every other path assigns the field.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._query, value);
                else
                    owner._query = value;
            }
            else
                owner._query = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_queryDescription(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 3, matched by case 3 in both switches and by Fields[3] in the static
                    // constructor.
                    int index = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._queryDescription);
                }
            }
            return owner._queryDescription;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_queryDescription(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._queryDescription, value);
                else
                    owner._queryDescription = value;
            }
            else
                owner._queryDescription = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_queryName(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 4. For example, with the inherited count of 0 this calls
                    // IsLoaded(owner, 4), the number case 4 of the replace and provide switches
                    // handles.
                    int index = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._queryName);
                }
            }
            return owner._queryName;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_queryName(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._queryName, value);
                else
                    owner._queryName = value;
            }
            else
                owner._queryName = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_reportQueryID(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery owner)
        {
            // Never consults the state manager or the flags; the key is whatever the field holds,
            // placed either by the setter or by OpenAccessEnhancedCopyKeyFieldsFromObjectId.
            return owner._reportQueryID;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_reportQueryID(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery owner, global::System.Guid value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // SetField receives slot 5 plus the inherited count, matching the last entry
            // registered in the static constructor.
            if (sm != null)
                sm.SetField<global::System.Guid>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._reportQueryID, value);
            else
                owner._reportQueryID = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static private readonly int OpenAccessEnhancedInheritedFieldCount;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized()]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized()]
        protected short OpenAccessEnhancedFlags;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            // When a manager is already attached, the old manager's ReplacingStateManager returns
            // the reference to store, so the current manager takes part in the handover; otherwise
            // the new one is stored directly.
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracts the inherited count so the cases are the class's own slots 0 to 5; any
            // other number falls to default and throws.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Each case pulls its value from the manager with the call matching the
                    // field's kind: object, nullable, string or plain value.
                    this._portal = (global::Zalrivex.Skyline.DatabaseLayer.Portal)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;

                case 1:
                    this._portalID = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Guid>(this, fieldNumber);
                    break;

                case 2:
                    this._query = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;

                case 3:
                    this._queryDescription = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;

                case 4:
                    this._queryName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;

                case 5:
                    this._reportQueryID = this.OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(this, fieldNumber);
                    break;

                default:
                    // Thrown for any field number outside this class's six slots.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirror of OpenAccessEnhancedReplaceField. Here values flow from the fields out to
            // the manager, using the same slot numbering and the same out-of-range exception.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._portal);
                    break;

                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Guid>(this, fieldNumber, this._portalID);
                    break;

                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._query);
                    break;

                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._queryDescription);
                    break;

                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._queryName);
                    break;

                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>(this, fieldNumber, this._reportQueryID);
                    break;

                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // Detached instances return without calling the manager.
            if (OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            // Only works after a manager is attached; without one the method returns and the flags
            // keep their current value.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Replaces fields in array order. A null array throws before anything changes, and an
            // invalid number stops the loop with the earlier entries already applied.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same order and failure behavior as OpenAccessEnhancedReplaceFields, but the values
            // are pushed out to the manager.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static private global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory handed to the registry; it returns a bare instance with no manager attached.
            return new global::Zalrivex.Skyline.DatabaseLayer.ReportQuery();
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static private readonly int OpenAccessEnhancedSlotCount;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static ReportQuery()
        {
            OpenAccessEnhancedSlotCount = 6;

            // Each entry's array index is its slot number, so this order must stay in step with
            // the accessors and both switches: _portal 0, _portalID 1, _query 2, _queryDescription
            // 3, _queryName 4, _reportQueryID 5.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] Fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];

            // Fields are looked up through reflection by their private names; renaming a backing
            // field without updating its string makes GetField return null for that entry.
            Fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery).GetField("_portal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Portal");

            Fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery).GetField("_portalID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PortalID");

            Fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery).GetField("_query", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Query");

            Fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery).GetField("_queryDescription", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "QueryDescription");

            Fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery).GetField("_queryName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "QueryName");

            // The only entry whose first flag is true; it is also the field the identity methods
            // read and write.
            Fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery).GetField("_reportQueryID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "ReportQueryID");

            // No persistent parent type is registered, consistent with the inherited field count
            // staying 0.
            System.Type ParentType = null;

            // Identities for this class are GuidIdentity values tied to _reportQueryID.
            System.Type FieldIdType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);

            // Runs once, when the type is first initialized, which happens before any instance is
            // created or any static member is used.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery), FieldIdType, Fields, ParentType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(ReportQuery.OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static public int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Returns the six own slots plus the inherited count; with no inherited fields this is
            // 6.
            return 6 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            // Always throws, so an identity has to come from
            // OpenAccessEnhancedNewObjectIdInstance, which takes the key straight from
            // _reportQueryID.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            // The cast throws InvalidCastException when id is not a GuidIdentity. The key is then
            // written to the field directly, without going through the state manager.
            global::Telerik.OpenAccess.RT.OID.GuidIdentity oid = (global::Telerik.OpenAccess.RT.OID.GuidIdentity)id;
            this._reportQueryID = oid.getKey();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Wraps the current key together with this type, so the identity reflects whatever
            // _reportQueryID holds at the time of the call.
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery), this._reportQueryID);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Builds the identity from the string form of the key, for callers that hold it as
            // text rather than as a Guid.
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.ReportQuery), idString);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id)
        {
            global::Zalrivex.Skyline.DatabaseLayer.ReportQuery instance = new global::Zalrivex.Skyline.DatabaseLayer.ReportQuery();
                // Order matters: ReplaceFlags returns early without a manager, so the manager is
                // attached first, then the flags are pulled, then the key is copied from the id.
                instance.OpenAccessEnhancedReplaceStateManager(stateManager);
                instance.OpenAccessEnhancedReplaceFlags();
                instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
                return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same as the other overload, but no key is copied, so _reportQueryID stays at its
            // default until set.
            global::Zalrivex.Skyline.DatabaseLayer.ReportQuery instance = new global::Zalrivex.Skyline.DatabaseLayer.ReportQuery();
                instance.OpenAccessEnhancedReplaceStateManager(stateManager);
                instance.OpenAccessEnhancedReplaceFlags();
                return instance;
        }
        #endregion
    }
}
