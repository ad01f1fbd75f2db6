/*
 * Connects FileType to the Telerik OpenAccess runtime through a StateManager attached to each
 * object. The static constructor registers the three fields, an int identity and a factory, and
 * NewInstance builds objects by attaching the manager, reading flags and copying the key. Property
 * reads and writes pass through the static Get/Set accessors. These hand the work to the manager
 * when one is attached and otherwise use the private fields. The manager moves values in and out
 * by slot number through ReplaceField and ProvideField, where documents, extension and id are
 * slots 0, 1 and 2 past the inherited count.
 */
using System;
using System.Collections.Generic;
using Zalrivex.Skyline.DatabaseLayer;

namespace Zalrivex.Skyline.DatabaseLayer
{
    #pragma warning disable 1591

    partial class FileType
    {
        #region Persistence Fields
        /// <summary>
        /// Added to every slot number. No initializer sets it, so it holds 0, and documents,
        /// extension and id use slots 0, 1 and 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Per-object link to the runtime, null while the object is transient. It is marked
        /// NonSerialized, so a serialized copy comes back without one and behaves as unattached.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Flags word read from the manager in ReplaceFlags. The extension accessors test it before
        /// consulting the manager, so at 0 they use the private field directly.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        #endregion

        #region Persistence State Methods
        /// <summary>
        /// With no manager the object is transient, so this and the other state queries answer
        /// false, or null for the two object getters, instead of throwing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        /// <summary>
        /// Does nothing on a transient object, since there is no manager to record the change.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        #endregion

        #region Persistence Delegate Methods
        
        /// <summary>
        /// When a manager is already attached, the current one decides the result through
        /// ReplacingStateManager, so switching managers goes through it; only a first attachment
        /// assigns directly.
        /// </summary>
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }
        /// <summary>
        /// Pulls one value from the manager into the matching private field; for example slot 1
        /// minus an offset of 0 selects case 1 and sets _extension. The manager is not
        /// null-checked, so calling this on a transient object throws NullReferenceException.
        /// </summary>
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this._documents = (System.Collections.Generic.IList<Zalrivex.Skyline.DatabaseLayer.Document>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this._extension = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this._fileTypeId = OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    break;
                // Any slot outside 0 to 2 relative to the offset is rejected with
                // MemberAccessException.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
            return;
        }
        /// <summary>
        /// Mirror of ReplaceField that hands the current private value of one slot to the manager.
        /// Both switches and the registry list in the static constructor use the same slot order.
        /// </summary>
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._documents);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._extension);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, this._fileTypeId);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        /// <summary>
        /// Skipped on transient objects, leaving the flags unchanged, which is 0 for a fresh
        /// instance.
        /// </summary>
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        /// <summary>
        /// Applies ReplaceField to each slot in array order; an empty array does nothing and a null
        /// array throws.
        /// </summary>
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        /// <summary>
        /// Same loop for ProvideField, with the same empty and null behaviour.
        /// </summary>
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        #endregion
        
        #region Field Managed Methods
        /// <summary>
        /// Lazy read of the list. When attached and the slot is not loaded, the manager supplies
        /// the value and receives the current field as an argument; otherwise the field is returned
        /// as is. Unlike the extension getter, no flag check comes first.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<Zalrivex.Skyline.DatabaseLayer.Document> OpenAccessEnhancedGet_documents(FileType owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
            {
                int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 0;
                if (!localStateManager.IsLoaded(owner, fieldIndex))
                    return (System.Collections.Generic.IList<Zalrivex.Skyline.DatabaseLayer.Document>)localStateManager.GetObjectField(owner, fieldIndex, owner._documents);
            }
            return owner._documents;

        }
        /// <summary>
        /// Attached objects report the change through SetObjectField with the old and new lists,
        /// and transient ones assign the field. The public Documents property has no setter, so
        /// replacing the list goes through this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_documents(FileType owner, System.Collections.Generic.IList<Zalrivex.Skyline.DatabaseLayer.Document> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
                localStateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner._documents, value);
            else
                owner._documents = value;

        }
        /// <summary>
        /// The manager is consulted only when the flags are positive, a manager exists and the slot
        /// is not loaded. With flags at 0 or negative, the cached field is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_extension(FileType owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 1;
                    if (!localStateManager.IsLoaded(owner, fieldIndex))
                        return localStateManager.GetStringField(owner, fieldIndex, owner._extension);
                }
            }
            return owner._extension;
        }
        /// <summary>
        /// Routes through the manager for any nonzero flags, a wider test than the getter's
        /// positive check. With flags at 0 or no manager, the field is written directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_extension(FileType owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    localStateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner._extension, value);
                    return;
                }
            }
            owner._extension = value;
        }
        /// <summary>
        /// The key is read straight from the field with no load check; NewInstance fills it from
        /// the object id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_fileTypeId(FileType owner)
        {
            return owner._fileTypeId;

        }
        /// <summary>
        /// When attached, the write goes through SetField at slot 2 past the offset, so the manager
        /// sees both the old and new id; otherwise the field is written directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fileTypeId(FileType owner, int value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
            if (localStateManager != null)
                localStateManager.SetField<System.Int32>(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner._fileTypeId, value);
            else
                owner._fileTypeId = value;

        }
        #endregion
        
        #region Persistence Metadata
        /// <summary>
        /// Runs once before the type is first used and registers its persistent fields, key type
        /// and factory. The entry order (documents, extension, id) matches slots 0, 1 and 2 in the
        /// switches. Only the id entry has its first flag set, and that is the field the int
        /// identity wraps.
        /// </summary>
        static FileType()
        {
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
            {
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo) typeof(FileType).GetField("_documents", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Documents"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo) typeof(FileType).GetField("_extension", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Extension"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((System.Reflection.FieldInfo) typeof(FileType).GetField("_fileTypeId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "FileTypeId"),
            };
            // No persistent base type is registered, which matches an inherited field count of 0.
            System.Type baseType = null;
            // Single integer key, built from _fileTypeId in NewObjectIdInstance.
            System.Type keyType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(FileType), keyType, registryFields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        /// <summary>
        /// Factory handed to the registry; it returns a bare instance with no manager attached.
        /// </summary>
        static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new FileType();
        }
        /// <summary>
        /// Equals the three managed slots declared in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 3;
        /// <summary>
        /// Three own slots plus the inherited offset; with an offset of 0 this returns 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// Always throws, because this type uses a single int identity; ids are built from the key
        /// by NewObjectIdInstance instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Casts the id to IntIdentity, so any other id type throws InvalidCastException. The key
        /// is written to the field directly, bypassing the setter and the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity intId = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._fileTypeId = intId.getKey();
        }
        /// <summary>
        /// Wraps the current _fileTypeId; for an id of 7 the result is an IntIdentity for FileType
        /// with key 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(FileType), this._fileTypeId);
        }

        /// <summary>
        /// Builds the identity from a string form rather than from the field, and leaves the
        /// parsing of idString to IntIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(FileType), idString);
        }

        /// <summary>
        /// Order matters here. The manager is attached first so that ReplaceFlags can read flags
        /// from it, and the key is copied last, straight into the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            Zalrivex.Skyline.DatabaseLayer.FileType instance = new Zalrivex.Skyline.DatabaseLayer.FileType();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        /// <summary>
        /// Same steps without an id, so _fileTypeId stays at its default 0 until a value is set or
        /// provided.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            Zalrivex.Skyline.DatabaseLayer.FileType instance = new Zalrivex.Skyline.DatabaseLayer.FileType();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion
    }

    #pragma warning restore 1591
}
