/*
 * Holds a document type record (a name, a file extension and an optional portal link) as an object
 * that a Telerik OpenAccess state manager can track. Each public property goes through a static
 * accessor. Once a state manager is attached and the flags allow it, most accessors let the
 * manager load a field that isn't loaded yet or record a change; otherwise they read or write the
 * private field. The manager attaches through OpenAccessEnhancedNewInstance or
 * OpenAccessEnhancedReplaceStateManager and copies values in and out by field number through the
 * Replace and Provide methods. The static constructor registers the five slots and the Guid
 * identity type those numbers refer to.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;


    /// <summary>
    /// Implements the PersistenceCapable contract by hand, so the state manager field, the flags
    /// field and the slot numbers used below must stay consistent with the registration in the
    /// static constructor.
    /// </summary>
    public class DocumentType : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Key field in relative slot 1; its getter reads it directly, and
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it without a manager call.
        /// </summary>
        private global::System.Guid _documentTypeId;

        /// <summary>
        /// Slot 4, where null means no portal id is stored. It is kept beside _portal in slot 3,
        /// and each has its own accessors, so setting one does not update the other here.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _portalId;

        /// <summary>
        /// Slot 0. The slots follow the alphabetical order of the field names, not the order in
        /// which the fields are declared.
        /// </summary>
        private string _documentType1;

        private string _extension;

        /// <summary>
        /// Slot 3, holding the related Portal object, which is fetched through GetObjectField when
        /// the manager reports it as not loaded.
        /// </summary>
        private global::Zalrivex.Skyline.DatabaseLayer.Portal _portal;


        /// <summary>
        /// Offset added to every slot number. It is never assigned here, so it keeps its default of
        /// 0 and the slot numbers equal the relative indexes 0 to 4; for example, Extension is
        /// field 2 + 0 = 2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;


        /// <summary>
        /// Null while the object is detached. Every status and accessor method checks for null
        /// first and then falls back to the private fields. It is NonSerialized, so a deserialized
        /// copy starts without a manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.NonSerializedAttribute()]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Read by the string and nullable accessors: a value above zero lets the getters consult
        /// the manager, and any nonzero value lets the setters do so. It stays 0 until
        /// OpenAccessEnhancedReplaceFlags copies it from the manager, and being NonSerialized it is
        /// 0 again after deserialization.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.NonSerializedAttribute()]
        protected short OpenAccessEnhancedFlags;


        /// <summary>
        /// Identity of the record; with a manager attached, a new value is passed to the manager
        /// through SetField for slot 1 instead of being stored here.
        /// </summary>
        public virtual global::System.Guid DocumentTypeId
        {
            get
            {
                return OpenAccessEnhancedGet_documentTypeId(this);
            }

            set
            {
                OpenAccessEnhancedSet_documentTypeId(this, value);
            }

        }

        /// <summary>
        /// Id of the related portal as a nullable Guid, which is null when none is stored.
        /// </summary>
        public virtual global::System.Nullable<global::System.Guid> PortalId
        {
            get
            {
                return OpenAccessEnhancedGet_portalId(this);
            }

            set
            {
                OpenAccessEnhancedSet_portalId(this, value);
            }

        }

        /// <summary>
        /// A property named DocumentType would not compile inside class DocumentType, because a
        /// member may not share the name of its enclosing type.
        /// </summary>
        public virtual string DocumentType1
        {
            get
            {
                return OpenAccessEnhancedGet_documentType1(this);
            }

            set
            {
                OpenAccessEnhancedSet_documentType1(this, value);
            }

        }

        public virtual string Extension
        {
            get
            {
                return OpenAccessEnhancedGet_extension(this);
            }

            set
            {
                OpenAccessEnhancedSet_extension(this, value);
            }

        }

        /// <summary>
        /// Reference to the related Portal. Unlike the string accessors, its getter and setter skip
        /// the flags check and consult the manager whenever one is attached.
        /// </summary>
        public virtual global::Zalrivex.Skyline.DatabaseLayer.Portal Portal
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



        /// <summary>
        /// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads build
        /// objects through this parameterless constructor.
        /// </summary>
        public DocumentType()
        {
        
        }

        /// <summary>
        /// The status queries below share one rule: with no state manager they answer false, or
        /// null for the manager and id lookups, instead of throwing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// fieldName is passed to the manager unchanged; without a manager, every field reads as
        /// not dirty.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Does nothing on a detached object, so the caller gets no sign that no change was
        /// recorded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Null while detached; otherwise the id comes from the state manager, not from
        /// _documentTypeId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Getter for slot 0. It asks the manager only when three conditions all hold: the flags
        /// are above zero, a manager is attached, and the slot is not yet loaded. GetStringField
        /// then receives the current field value and returns the value to use. In every other case,
        /// including once the slot is loaded, the private field is returned as it is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_documentType1(Zalrivex.Skyline.DatabaseLayer.DocumentType owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // Relative index 0 plus the offset, which gives 0 while the offset is 0. It
                    // must match the index registered in the static constructor and the case
                    // numbers in OpenAccessEnhancedReplaceField and
                    // OpenAccessEnhancedProvideField.
                    int fieldNo = (0 + global::Zalrivex.Skyline.DatabaseLayer.DocumentType.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetStringField(owner, fieldNo, owner._documentType1);
                    }
                }
            }
            return owner._documentType1;
        }

        /// <summary>
        /// Setter for slot 0. With nonzero flags and a manager, SetStringField gets both the old
        /// and the new value, and the method returns without assigning _documentType1. The new
        /// value therefore reaches the field only if it is written back, as
        /// OpenAccessEnhancedReplaceField does. Without a manager, or with flags at 0, the field is
        /// assigned directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_documentType1(Zalrivex.Skyline.DatabaseLayer.DocumentType owner, string value)
        {
            // The setter tests != 0 while the getter tests > 0, so with a negative flags value
            // reads use the field directly but writes still go to the manager.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (0 + global::Zalrivex.Skyline.DatabaseLayer.DocumentType.OpenAccessEnhancedInheritedFieldCount), owner._documentType1, value);
                    return;
                }
            }
            owner._documentType1 = value;
        }

        /// <summary>
        /// Key getter: it reads the field without consulting the manager, whatever the flags hold.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_documentTypeId(Zalrivex.Skyline.DatabaseLayer.DocumentType owner)
        {
            return owner._documentTypeId;
        }
        
        /// <summary>
        /// Key setter: it has no flags check, so once a manager is attached every key change goes
        /// to SetField for slot 1 and the field is not assigned here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_documentTypeId(Zalrivex.Skyline.DatabaseLayer.DocumentType owner, global::System.Guid value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetField<global::System.Guid>(owner, (1 + global::Zalrivex.Skyline.DatabaseLayer.DocumentType.OpenAccessEnhancedInheritedFieldCount), owner._documentTypeId, value);
                return;
            }
            owner._documentTypeId = value;
        }

        /// <summary>
        /// Same three-condition pattern as the slot 0 getter, for slot 2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_extension(Zalrivex.Skyline.DatabaseLayer.DocumentType owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (2 + global::Zalrivex.Skyline.DatabaseLayer.DocumentType.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetStringField(owner, fieldNo, owner._extension);
                    }
                }
            }
            return owner._extension;
        }

        /// <summary>
        /// Same pattern as the slot 0 setter, for slot 2, including the != 0 test on the flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_extension(Zalrivex.Skyline.DatabaseLayer.DocumentType owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (2 + global::Zalrivex.Skyline.DatabaseLayer.DocumentType.OpenAccessEnhancedInheritedFieldCount), owner._extension, value);
                    return;
                }
            }
            owner._extension = value;
        }

        /// <summary>
        /// Getter for slot 3. It has no flags check, so with a manager attached an unloaded
        /// reference is always fetched through GetObjectField. The returned object is cast to
        /// Portal, and an object of another type would throw InvalidCastException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Zalrivex.Skyline.DatabaseLayer.Portal OpenAccessEnhancedGet_portal(Zalrivex.Skyline.DatabaseLayer.DocumentType owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNo = (3 + global::Zalrivex.Skyline.DatabaseLayer.DocumentType.OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, fieldNo) == false))
                {
                    return ((global::Zalrivex.Skyline.DatabaseLayer.Portal)(stateManager.GetObjectField(owner, fieldNo, owner._portal)));
                }
            }
            return owner._portal;
        }
        
        /// <summary>
        /// Setter for slot 3. With a manager, SetObjectField receives the old and the new
        /// reference, and the field is left alone here; a null value is passed on like any other.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portal(Zalrivex.Skyline.DatabaseLayer.DocumentType owner, global::Zalrivex.Skyline.DatabaseLayer.Portal value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (3 + global::Zalrivex.Skyline.DatabaseLayer.DocumentType.OpenAccessEnhancedInheritedFieldCount), owner._portal, value);
                return;
            }
            owner._portal = value;
        }

        /// <summary>
        /// Getter for slot 4, with the same three conditions as the string getters;
        /// GetNullableField returns the value to use, which may be null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Guid> OpenAccessEnhancedGet_portalId(Zalrivex.Skyline.DatabaseLayer.DocumentType owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (4 + global::Zalrivex.Skyline.DatabaseLayer.DocumentType.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetNullableField<global::System.Guid>(owner, fieldNo, owner._portalId);
                    }
                }
            }
            return owner._portalId;
        }

        /// <summary>
        /// Setter for slot 4; a null value takes the same path as a Guid, going either to
        /// SetNullableField or straight into the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalId(Zalrivex.Skyline.DatabaseLayer.DocumentType owner, global::System.Nullable<global::System.Guid> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField<global::System.Guid>(owner, (4 + global::Zalrivex.Skyline.DatabaseLayer.DocumentType.OpenAccessEnhancedInheritedFieldCount), owner._portalId, value);
                    return;
                }
            }
            owner._portalId = value;
        }

        /// <summary>
        /// Attaching the first manager just stores it. Replacing an existing one asks the current
        /// manager through ReplacingStateManager, and whatever that call returns becomes the
        /// manager, so the current manager decides the outcome.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if ((this.OpenAccessEnhancedStateManager != null))
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }



        /// <summary>
        /// Copies one slot from the manager into the object. The absolute field number minus the
        /// offset picks the case, and each case asks the manager for the replacing value of that
        /// type and stores it in the private field, bypassing the setters. For example, field 3
        /// with offset 0 loads _portal through ReplacingObjectField. It needs an attached manager,
        /// or it throws NullReferenceException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - global::Zalrivex.Skyline.DatabaseLayer.DocumentType.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this._documentType1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    this._documentTypeId = this.OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(this, fieldNumber);
                    break;
                case 2:
                    this._extension = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    this._portal = ((global::Zalrivex.Skyline.DatabaseLayer.Portal)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 4:
                    this._portalId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Guid>(this, fieldNumber);
                    break;
                default:
                    // Any number outside 0 to 4 after subtracting the offset, such as 5 or -1,
                    // ends here with a MemberAccessException.
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Copies one slot from the object to the manager, the mirror of
        /// OpenAccessEnhancedReplaceField: each case hands the current value of the private field
        /// to the matching Provided method. It reads the fields directly, so a slot that isn't
        /// loaded is provided with whatever its field holds. It also needs an attached manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - global::Zalrivex.Skyline.DatabaseLayer.DocumentType.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._documentType1);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>(this, fieldNumber, this._documentTypeId);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._extension);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._portal);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Guid>(this, fieldNumber, this._portalId);
                    break;
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Does nothing while detached; otherwise it hands this object to the manager's
        /// PreSerialize.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Copies the manager's flags into OpenAccessEnhancedFlags, which switches the string and
        /// nullable accessors between direct field access and manager calls; without a manager, the
        /// flags keep their current value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Applies OpenAccessEnhancedReplaceField to each number in array order. An empty array
        /// does nothing and a null array throws NullReferenceException. An invalid number throws
        /// only after the earlier slots have already been replaced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Same loop for OpenAccessEnhancedProvideField, with the same results on empty, null and
        /// invalid input.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Factory handed to the registry in the static constructor; it returns a new detached
        /// instance with no manager and flags at 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new global::Zalrivex.Skyline.DatabaseLayer.DocumentType();
        }



        /// <summary>
        /// Set to 5 in the static constructor, the same as the number of registered fields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Runs once, before the type is first used, and registers it with
        /// PersistentClassesRegistry: one RegistryFieldInfo per slot, no supported base type,
        /// GuidIdentity as the identity type, and the factory above.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static DocumentType()
        {
            OpenAccessEnhancedSlotCount = 5;
            // The array index equals the relative slot number used by the accessors and the switch
            // statements, so reordering these entries without changing those breaks the mapping.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
            // Fields are found by their private names with NonPublic and Instance binding, so
            // renaming a field without updating its string makes GetField return null.
            OpenAccessEnhancedFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.DocumentType).GetField("_documentType1", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "DocumentType1");
            OpenAccessEnhancedFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.DocumentType).GetField("_documentTypeId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "DocumentTypeId");
            OpenAccessEnhancedFields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.DocumentType).GetField("_extension", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Extension");
            OpenAccessEnhancedFields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.DocumentType).GetField("_portal", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Portal");
            OpenAccessEnhancedFields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.DocumentType).GetField("_portalId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PortalId");
            global::System.Type OpenAccessEnhancedSupportedBase = null;
            // The identity is a single Guid, which matches the GuidIdentity used by the key copy
            // and the OpenAccessEnhancedNewObjectIdInstance overloads.
            global::System.Type OpenAccessEnhancedTypeIdFieldType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Zalrivex.Skyline.DatabaseLayer.DocumentType), OpenAccessEnhancedTypeIdFieldType, OpenAccessEnhancedFields, OpenAccessEnhancedSupportedBase, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(global::Zalrivex.Skyline.DatabaseLayer.DocumentType.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Total slots this class manages: its 5 own fields plus the offset, which gives 5 while
        /// the offset is 0. It must change together with the slot count, the registry array and the
        /// switch cases.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 5 + global::Zalrivex.Skyline.DatabaseLayer.DocumentType.OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// The id of this type is a single Guid field, and copying key fields into an id always
        /// throws MemberAccessException; ids are built with OpenAccessEnhancedNewObjectIdInstance
        /// instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // The cast throws InvalidCastException if id is not a GuidIdentity.
            global::Telerik.OpenAccess.RT.OID.GuidIdentity keyIdentity = ((global::Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            // Written straight into the field, so no manager call records this assignment.
            this._documentTypeId = keyIdentity.getKey();
        }

        /// <summary>
        /// Builds an id from the current value of _documentTypeId, without consulting the manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.DocumentType), this._documentTypeId);
        }

        /// <summary>
        /// Builds an id from its string form; parsing the string is left to GuidIdentity.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.DocumentType), idString);
        }

        /// <summary>
        /// Creates an instance that is already attached to the given manager, with its key taken
        /// from id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            Zalrivex.Skyline.DatabaseLayer.DocumentType instance = new Zalrivex.Skyline.DatabaseLayer.DocumentType();
            // Order matters here: OpenAccessEnhancedReplaceFlags returns early and leaves the
            // flags at 0 when no manager is attached, so the manager must come first. Because the
            // fresh instance has no manager yet, this call simply stores it.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            // The key is copied last, straight into _documentTypeId.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        /// <summary>
        /// Same first two steps as the overload above, but no key is copied, so _documentTypeId is
        /// not set here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            Zalrivex.Skyline.DatabaseLayer.DocumentType instance = new Zalrivex.Skyline.DatabaseLayer.DocumentType();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
