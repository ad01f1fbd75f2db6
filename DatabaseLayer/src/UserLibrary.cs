/*
 * Links one user to one library as a row with its own Guid key, and lets the Telerik OpenAccess
 * runtime manage the instance through the PersistenceCapable contract. While no state manager is
 * attached, every accessor reads and writes the private fields directly. Once one is attached,
 * reads of unloaded fields and all writes go through it. Fields are known by slot number: their
 * alphabetical position (_library 0, _libraryId 1, _user 2, _userId 3, _userLibraryId 4) plus the
 * inherited field count. The static constructor, the accessors and the replace/provide switches
 * must agree on this numbering.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
    using System;
    using System.Data;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    
    
    /// <summary>
    /// Domain class for UserLibrary.
    /// </summary>
    public class UserLibrary : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// The scalar foreign-key Guids sit beside the Library and User references, and each has
        /// its own slot. Setting LibraryId does not, in this class, change Library, and setting
        /// Library does not change LibraryId.
        /// </summary>
        private global::System.Guid _userId;
        
        private global::System.Guid _libraryId;
        
        /// <summary>
        /// The identity field. Object ids are built from it and copied back into it, and its getter
        /// never consults the state manager.
        /// </summary>
        private global::System.Guid _userLibraryId;
        
        private Library _library;
        
        private User _user;
        
        public virtual global::System.Guid UserId
        {
            get
            {
                return OpenAccessEnhancedGet_userId(this);
            }
            set
            {
                OpenAccessEnhancedSet_userId(this, value);
            }
        }
        
        public virtual global::System.Guid LibraryId
        {
            get
            {
                return OpenAccessEnhancedGet_libraryId(this);
            }
            set
            {
                OpenAccessEnhancedSet_libraryId(this, value);
            }
        }
        
        public virtual global::System.Guid UserLibraryId
        {
            get
            {
                return OpenAccessEnhancedGet_userLibraryId(this);
            }
            set
            {
                OpenAccessEnhancedSet_userLibraryId(this, value);
            }
        }

        public virtual Library Library
        {
            get
            {
                return OpenAccessEnhancedGet_library(this);
            }
            set
            {
                OpenAccessEnhancedSet_library(this, value);
            }
        }
        
        public virtual User User
        {
            get
            {
                return OpenAccessEnhancedGet_user(this);
            }
            set
            {
                OpenAccessEnhancedSet_user(this, value);
            }
        }
        
         ///<summary>
         /// The No-arg constructor is needed for the internal runtime using this class.
         ///</summary>
        public UserLibrary()
        {
        }

        ///<summary>
        /// Returns true if an instance of this class is persistent.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // An instance with no state manager reports false to every state query instead of
            // throwing. The same null check guards each query method below.
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        ///<summary>
        /// Returns true if an instance of this class is transactional.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        ///<summary>
        /// Returns true if an instance of this class is new, i.e. it is not yet made persistent.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        ///<summary>
        /// Returns true if a field is dirty.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            // fieldName is passed on unchanged. With no state manager the result is false for any
            // name, valid or not.
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldName);
        }
        
        ///<summary>
        /// Returns true if an instance of this class is persistent deleted but not flushed changes.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        ///<summary>
        /// Makes dirty a field of instances of this class.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // On an instance with no state manager this call is ignored, and nothing is recorded
            // on the instance.
            if ((OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldName);
        }
        
        ///<summary>
        /// Returns the persistence manager of an instance of this class.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // Returns null, not an exception, when no state manager is attached, so callers must
            // check the result.
            if ((OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        ///<summary>
        /// Returns the object id of an instance of this class.
        /// May return null under various circumstances.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        /// <summary>
        /// Slot 0. Reference fields check only for a state manager; they do not look at
        /// OpenAccessEnhancedFlags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static Library OpenAccessEnhancedGet_library(UserLibrary owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // OpenAccessEnhancedInheritedFieldCount is 0 here, so this slot number is 0.
                int fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
                // A loaded field is served from _library directly. Only an unloaded field goes to
                // the state manager, which gets the current field value and returns the object to
                // use. This method does not write that result back into _library.
                if ((sm.IsLoaded(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo) == false))
                {
                    return ((Library)(sm.GetObjectField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, ((object)(owner._library)))));
                }
            }
            return owner._library;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_library(UserLibrary owner, Library value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // On an attached instance every write goes to SetObjectField with the old and new
                // values. The early return skips the direct assignment, so this method leaves
                // _library as it was.
                sm.SetObjectField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (0 + OpenAccessEnhancedInheritedFieldCount), ((object)(owner._library)), ((object)(value)));
                return;
            }
            // Path with no state manager: a plain assignment with no change tracking.
            owner._library = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_libraryId(UserLibrary owner)
        {
            // Scalar Guid fields are also gated on OpenAccessEnhancedFlags. When the flags are 0
            // or negative, the field is returned without consulting the state manager, even if one
            // is attached.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Slot 1, after _library in alphabetical order.
                    int fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo) == false))
                    {
                        // GetField<Guid> is given the current _libraryId, and its result is
                        // returned without being stored in the field here.
                        return ((global::System.Guid)(sm.GetField<global::System.Guid>(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._libraryId)));
                    }
                }
            }
            return owner._libraryId;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_libraryId(UserLibrary owner, global::System.Guid value)
        {
            // The setter tests != 0, while the getter tests > 0. With negative flags, reads bypass
            // the state manager but writes still go through it.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetField<global::System.Guid>(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (1 + OpenAccessEnhancedInheritedFieldCount), owner._libraryId, value);
                    return;
                }
            }
            // Reached when the flags are 0 or no state manager is attached; the field is assigned
            // with no notification.
            owner._libraryId = value;
        }
        
        /// <summary>
        /// Slot 2, using the same lazy-load pattern as the library reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static User OpenAccessEnhancedGet_user(UserLibrary owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                int fieldNo = (2 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo) == false))
                {
                    return ((User)(sm.GetObjectField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, ((object)(owner._user)))));
                }
            }
            return owner._user;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_user(UserLibrary owner, User value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetObjectField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (2 + OpenAccessEnhancedInheritedFieldCount), ((object)(owner._user)), ((object)(value)));
                return;
            }
            owner._user = value;
        }
        
        /// <summary>
        /// Slot 3; mirrors the libraryId getter, including the flags gate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_userId(UserLibrary owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldNo = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo) == false))
                    {
                        return ((global::System.Guid)(sm.GetField<global::System.Guid>(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._userId)));
                    }
                }
            }
            return owner._userId;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userId(UserLibrary owner, global::System.Guid value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetField<global::System.Guid>(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (3 + OpenAccessEnhancedInheritedFieldCount), owner._userId, value);
                    return;
                }
            }
            owner._userId = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_userLibraryId(UserLibrary owner)
        {
            // The key is returned straight from the field with no state manager or flags check, so
            // reading UserLibraryId never triggers a load. When the runtime builds an instance
            // from an id, OpenAccessEnhancedCopyKeyFieldsFromObjectId fills this field.
            return owner._userLibraryId;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userLibraryId(UserLibrary owner, global::System.Guid value)
        {
            // Writes to the key go to the state manager with slot 4 whenever one is attached.
            // Unlike the other Guid setters, there is no flags check.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetField<global::System.Guid>(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (4 + OpenAccessEnhancedInheritedFieldCount), owner._userLibraryId, value);
                return;
            }
            owner._userLibraryId = value;
        }
        
        ///<summary>
        /// Replaces the StateManager instance of an instance of this class.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // If a state manager is already attached, it chooses its successor:
            // ReplacingStateManager receives this instance and the proposed manager, and its
            // return value is stored.
            if ((OpenAccessEnhancedStateManager != null))
            {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), stateManager);
                return;
            }
            // First attachment: the given manager is stored as it is, so passing null leaves the
            // instance without one.
            OpenAccessEnhancedStateManager = stateManager;
        }
        
        ///<summary>
        /// Replace the value in field fieldNumber with a value provided by this class's StateManager.
        /// /! The parameter is the index in the managed fields array according to the alphabetical order.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Slot numbers arrive as absolute numbers, so the inherited count is subtracted before
            // the switch. The case labels must follow the same alphabetical order as the registry
            // entries in the static constructor.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Each case overwrites the field with the value the state manager supplies for
                    // that slot. It bypasses the property setters, so the write is not reported
                    // back to the state manager as a change.
                    this._library = ((Library)(OpenAccessEnhancedStateManager.ReplacingObjectField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber)));
                    return;
                case 1:
                    this._libraryId = OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber);
                    return;
                case 2:
                    this._user = ((User)(OpenAccessEnhancedStateManager.ReplacingObjectField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber)));
                    return;
                case 3:
                    this._userId = OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber);
                    return;
                case 4:
                    this._userLibraryId = OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber);
                    return;
                default:
                    // Any slot outside 0 to 4 after the subtraction throws MemberAccessException;
                    // for example absolute number 5, since nothing is inherited. The slot value in
                    // the message is fixed text, not the number passed in.
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        ///<summary>
        /// Provide the value in field fieldNumber to this class's StateManager.
        /// /! The parameter is the index in the managed fields array according to the alphabetical order.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse of OpenAccessEnhancedReplaceField. Each case hands the raw field value,
            // not the property value, to the state manager, so providing a field never triggers a
            // load.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, ((object)(this._library)));
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, this._libraryId);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, ((object)(this._user)));
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, this._userId);
                    return;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, this._userLibraryId);
                    return;
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // Only forwards to the state manager; with none attached there is nothing to do.
            if ((OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            OpenAccessEnhancedStateManager.PreSerialize(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            // Flags come only from the state manager. With none attached the current value stays,
            // which is 0 on a new object, so the Guid accessors keep using the fields directly.
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }
        
        ///<summary>
        /// Invokes <see cref="OpenAccessEnhancedReplaceField(int)"/> on all fields defined by the array of field numbers.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Walks the array in order with one call per entry. An empty array does nothing. An
            // invalid entry throws partway, after the earlier slots have already been replaced. A
            // null array throws when Length is read.
            for (int indexc9780ebd_98b4_4f7a_8cc5_37edfc944b27 = 0; (indexc9780ebd_98b4_4f7a_8cc5_37edfc944b27 < fieldNumbers.Length); indexc9780ebd_98b4_4f7a_8cc5_37edfc944b27 = (indexc9780ebd_98b4_4f7a_8cc5_37edfc944b27 + 1))
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[indexc9780ebd_98b4_4f7a_8cc5_37edfc944b27]);
            }
        }
        
        ///<summary>
        /// Invokes <see cref="OpenAccessEnhancedProvideField(int)"/> on all fields defined by the array of field numbers.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same loop for providing values; an invalid slot number throws at that entry, after
            // the earlier ones were provided.
            for (int indexc9780ebd_98b4_4f7a_8cc5_37edfc944b27 = 0; (indexc9780ebd_98b4_4f7a_8cc5_37edfc944b27 < fieldNumbers.Length); indexc9780ebd_98b4_4f7a_8cc5_37edfc944b27 = (indexc9780ebd_98b4_4f7a_8cc5_37edfc944b27 + 1))
            {
                OpenAccessEnhancedProvideField(fieldNumbers[indexc9780ebd_98b4_4f7a_8cc5_37edfc944b27]);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory passed to RegisterType below. It returns an instance with no state manager
            // and flags at 0.
            return new UserLibrary();
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static UserLibrary()
        {
            // Must match the number of infos entries, the switch cases and the value
            // OpenAccessEnhancedGetManagedFieldCount returns.
            const int fieldCount = 5;
            OpenAccessEnhancedSlotCount = fieldCount;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[fieldCount];
            // Fields are looked up by their exact private names, so renaming a backing field
            // without updating its string makes GetField return null for that entry. The trailing
            // string matches the property name.
            infos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(UserLibrary).GetField("_library", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Library");
            infos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(UserLibrary).GetField("_libraryId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "LibraryId");
            infos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(UserLibrary).GetField("_user", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "User");
            infos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(UserLibrary).GetField("_userId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "UserId");
            // _userLibraryId is the only entry with the first flag set. It is also the field the
            // object id is built from and copied into.
            infos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(UserLibrary).GetField("_userLibraryId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "UserLibraryId");
            // No separate object-id class is given; identity is the single-field GuidIdentity
            // type.
            global::System.Type oidType = null;
            global::System.Type identityType;
            identityType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
            // A static constructor runs once, before the type is first used, so registration
            // happens as soon as UserLibrary is touched, including through its public constructor.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(UserLibrary), identityType, infos, oidType, OpenAccessEnhancedCreateInstance);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Returns 5 because nothing is inherited; must stay equal to fieldCount in the static
            // constructor.
            return (5 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Never assigned in this class, so it stays 0 and every slot number equals the field's
        /// local position.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Not serialized, so a deserialized copy comes back with no state manager and every
        /// accessor uses the fields directly.
        /// </summary>
        [global::System.NonSerialized()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Also not serialized, so a deserialized copy has flags 0. In this class, only
        /// OpenAccessEnhancedReplaceFlags sets it.
        /// </summary>
        [global::System.NonSerialized()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // The identity is a single Guid field, so copying key fields into an id object is not
            // supported and always throws. Ids are built with
            // OpenAccessEnhancedNewObjectIdInstance instead.
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // The id must be a GuidIdentity, otherwise the cast throws InvalidCastException. The
            // key is written straight into the field, with no state-manager notification.
            Telerik.OpenAccess.RT.OID.GuidIdentity guidId = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            this._userLibraryId = guidId.getKey();
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds the id from the key field as it currently stands, reading the field rather
            // than going through its accessor.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(UserLibrary), this._userLibraryId);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // No parsing happens here; the text is passed to GuidIdentity together with this type.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(UserLibrary), idString);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            // Order matters. The state manager must be attached first, because
            // OpenAccessEnhancedReplaceFlags does nothing without one. The key is copied last,
            // straight into _userLibraryId.
            UserLibrary result = new UserLibrary();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same as the overload above without the key copy, so _userLibraryId keeps its default
            // until it is set or replaced.
            UserLibrary result = new UserLibrary();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
