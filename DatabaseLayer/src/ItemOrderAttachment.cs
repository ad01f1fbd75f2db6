/*
 * Defines an attachment record that Telerik OpenAccess stores: file bytes, file name, extension,
 * size, the owning order's Guid and a reference to that order, keyed by its own Guid. Each public
 * property calls a static getter or setter pair. While no state manager is attached, that pair
 * reads or writes the private field directly. Once OpenAccess attaches a state manager, reads of
 * unloaded fields go to it and writes are handed to it. It then moves values in and out through
 * the numbered-slot methods ReplaceField and ProvideField. The static constructor registers the
 * seven slots, so every slot number used below must agree with the order of the registry array.
 */
using System;
using System.ComponentModel;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// The class is persistence-capable: OpenAccess drives it through the public OpenAccessEnhanced
    /// members, which the EditorBrowsable attributes hide from IntelliSense, while application code
    /// uses only the seven virtual properties.
    /// </summary>
    public class ItemOrderAttachment : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// These backing fields hold values only while the object is detached or after the state
        /// manager has loaded them; reading them directly can see stale or unloaded data, so go
        /// through the properties.
        /// </summary>
        private Guid _itemOrderAttachmentId;
        private Guid _itemOrderId;
        private string _filename;
        /// <summary>
        /// Nothing in this class keeps _fileSize equal to _attachment.Length; both are set
        /// independently.
        /// </summary>
        private byte[] _attachment;
        private string _extension;
        private int _fileSize;
        /// <summary>
        /// _itemOrder and _itemOrderId are stored in separate slots (4 and 6), and this class never
        /// copies one into the other, so setting one leaves the other unchanged.
        /// </summary>
        private ItemOrder _itemOrder;

        /// <summary>
        /// Every property forwards to its static accessor; assigning the backing field directly
        /// instead would bypass the state manager and its change tracking.
        /// </summary>
        public virtual Guid ItemOrderAttachmentId
        {
            get { return OpenAccessEnhancedGet_itemOrderAttachmentId(this); }
            set { OpenAccessEnhancedSet_itemOrderAttachmentId(this, value); }
        }

        public virtual Guid ItemOrderId
        {
            get { return OpenAccessEnhancedGet_itemOrderId(this); }
            set { OpenAccessEnhancedSet_itemOrderId(this, value); }
        }

        public virtual string Filename
        {
            get { return OpenAccessEnhancedGet_filename(this); }
            set { OpenAccessEnhancedSet_filename(this, value); }
        }

        public virtual byte[] Attachment
        {
            get { return OpenAccessEnhancedGet_attachment(this); }
            set { OpenAccessEnhancedSet_attachment(this, value); }
        }

        public virtual string Extension
        {
            get { return OpenAccessEnhancedGet_extension(this); }
            set { OpenAccessEnhancedSet_extension(this, value); }
        }

        public virtual int FileSize
        {
            get { return OpenAccessEnhancedGet_fileSize(this); }
            set { OpenAccessEnhancedSet_fileSize(this, value); }
        }

        public virtual ItemOrder ItemOrder
        {
            get { return OpenAccessEnhancedGet_itemOrder(this); }
            set { OpenAccessEnhancedSet_itemOrder(this, value); }
        }

        // Machine-generated methods

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // With no state manager the object is transient, so it reports false rather than
            // asking anyone; the four state queries below follow the same rule.
            if ((object)OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((object)OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((object)OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if ((object)OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((object)OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Marking a field dirty on a detached object does nothing, because there is no state
        /// manager to record it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if ((object)OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for a detached object instead of throwing, so callers must handle null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((object)OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Also null when detached; an identity exists only through the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if ((object)OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static byte[] OpenAccessEnhancedGet_attachment(ItemOrderAttachment owner)
        {
            // The byte-array and ItemOrder accessors consult the state manager whenever one
            // exists; the string, int and itemOrderId accessors further below also require
            // OpenAccessEnhancedFlags to be set.
            Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
            if ((object)osm != null)
            {
                // Slot numbers are offsets past any inherited slots;
                // OpenAccessEnhancedInheritedFieldCount is never assigned here, so it stays 0 and
                // this field is slot 0.
                int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!osm.IsLoaded(owner, fieldNo))
                    return (byte[])osm.GetObjectField(owner, fieldNo, owner._attachment);
            }
            return owner._attachment;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_attachment(ItemOrderAttachment owner, byte[] value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
            if ((object)osm != null)
            {
                // The state manager receives both the old and the new value and the method returns
                // at once, so the field is not written here when an object is managed.
                osm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._attachment, value);
                return;
            }
            owner._attachment = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_extension(ItemOrderAttachment owner)
        {
            // Here the state manager is asked only when the flags value is positive; with 0 or a
            // negative value the field is returned as it stands.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
                if ((object)osm != null)
                {
                    int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!osm.IsLoaded(owner, fieldNo))
                        return osm.GetStringField(owner, fieldNo, owner._extension);
                }
            }
            return owner._extension;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_extension(ItemOrderAttachment owner, string value)
        {
            // Setters test flags != 0 while getters test > 0, so a negative flags value sends
            // writes to the state manager but lets reads use the field directly.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
                if ((object)osm != null)
                {
                    osm.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._extension, value);
                    return;
                }
            }
            owner._extension = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_fileSize(ItemOrderAttachment owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
                if ((object)osm != null)
                {
                    // Worked example: with no inherited slots, fileSize is slot 2, the same number
                    // used in ReplaceField, ProvideField and fields[2].
                    int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!osm.IsLoaded(owner, fieldNo))
                        return osm.GetField(owner, fieldNo, owner._fileSize);
                }
            }
            return owner._fileSize;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fileSize(ItemOrderAttachment owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
                if ((object)osm != null)
                {
                    osm.SetField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._fileSize, value);
                    return;
                }
            }
            owner._fileSize = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_filename(ItemOrderAttachment owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
                if ((object)osm != null)
                {
                    // filename is slot 3 and extension slot 1; the two string fields use
                    // GetStringField rather than the generic GetField.
                    int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!osm.IsLoaded(owner, fieldNo))
                        return osm.GetStringField(owner, fieldNo, owner._filename);
                }
            }
            return owner._filename;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_filename(ItemOrderAttachment owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
                if ((object)osm != null)
                {
                    osm.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._filename, value);
                    return;
                }
            }
            owner._filename = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ItemOrder OpenAccessEnhancedGet_itemOrder(ItemOrderAttachment owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
            if ((object)osm != null)
            {
                int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
                // The related order is fetched lazily, like the attachment bytes, whenever the
                // slot is not loaded.
                if (!osm.IsLoaded(owner, fieldNo))
                    return (ItemOrder)osm.GetObjectField(owner, fieldNo, owner._itemOrder);
            }
            return owner._itemOrder;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemOrder(ItemOrderAttachment owner, ItemOrder value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
            if ((object)osm != null)
            {
                osm.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._itemOrder, value);
                return;
            }
            owner._itemOrder = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Guid OpenAccessEnhancedGet_itemOrderAttachmentId(ItemOrderAttachment owner)
        {
            // The key getter never consults the state manager and always returns the field, so the
            // key must already be in the field, for example placed there by
            // CopyKeyFieldsFromObjectId.
            return owner._itemOrderAttachmentId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemOrderAttachmentId(ItemOrderAttachment owner, Guid value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
            if ((object)osm != null)
            {
                // Writing the key of a managed object goes through the state manager in slot 5,
                // the slot registered as the identity field.
                osm.SetField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._itemOrderAttachmentId, value);
                return;
            }
            owner._itemOrderAttachmentId = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Guid OpenAccessEnhancedGet_itemOrderId(ItemOrderAttachment owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
                if ((object)osm != null)
                {
                    int fieldNo = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!osm.IsLoaded(owner, fieldNo))
                        return osm.GetField(owner, fieldNo, owner._itemOrderId);
                }
            }
            return owner._itemOrderId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemOrderId(ItemOrderAttachment owner, Guid value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager osm = owner.OpenAccessEnhancedStateManager;
                if ((object)osm != null)
                {
                    osm.SetField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._itemOrderId, value);
                    return;
                }
            }
            owner._itemOrderId = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // An existing state manager decides what replaces it, and its ReplacingStateManager
            // result is stored; only a detached object takes the new one directly.
            if ((object)OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the absolute slot number into this class's
            // local index 0 to 6, matching the getter and setter numbering.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Each case pulls the value from the state manager into the backing field
                    // without touching the state manager's change tracking, unlike the property
                    // setters.
                    _attachment = (byte[])OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    _extension = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    _fileSize = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 3:
                    _filename = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 4:
                    _itemOrder = (ItemOrder)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 5:
                    _itemOrderAttachmentId = OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
                    break;
                case 6:
                    _itemOrderId = OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
                    break;
                default:
                    // Any slot outside 0 to 6 is rejected with MemberAccessException.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // ProvideField is the reverse of ReplaceField: it pushes the current backing value of
            // one slot to the state manager, using the same slot numbers.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _attachment);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _extension);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _fileSize);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _filename);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _itemOrder);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _itemOrderAttachmentId);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _itemOrderId);
                    break;
                default:
                    // As in ReplaceField, an unknown slot throws instead of being ignored.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // Lets an attached state manager prepare the object before serialization; a detached
            // object is serialized as is.
            if ((object)OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((object)OpenAccessEnhancedStateManager == null)
                return;
            // Flags come only from the state manager; without one they keep their current value,
            // which is 0 for a new instance, so the flag-checking accessors use the fields
            // directly.
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Slots are replaced in array order; a bad slot number throws after the earlier ones
            // were already applied, a null array throws, and an empty one does nothing.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same loop for providing values, with the same partial-progress behaviour on a bad
            // slot.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory handed to the registry so OpenAccess can create instances without reflection
            // on the constructor.
            return new ItemOrderAttachment();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static ItemOrderAttachment()
        {
            // Seven slots, matching the seven registry entries and the cases 0 to 6 in the switch
            // statements.
            OpenAccessEnhancedSlotCount = 7;

            // Each array index must equal the slot number used by the accessors; reordering these
            // entries without changing the accessors would mismatch fields.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];

            // The name passed to GetField must match the private field name exactly, since
            // GetField returns null for a name that does not exist; the last argument is the
            // property name.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemOrderAttachment).GetField("_attachment", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Attachment");

            // The second flag is true for exactly the four slots whose accessors check
            // OpenAccessEnhancedFlags first: extension, fileSize, filename and itemOrderId.
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemOrderAttachment).GetField("_extension", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Extension");

            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemOrderAttachment).GetField("_fileSize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FileSize");

            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemOrderAttachment).GetField("_filename", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Filename");

            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemOrderAttachment).GetField("_itemOrder", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ItemOrder");

            // Only this entry has the first flag set, and it is the slot whose Guid is copied into
            // and out of the GuidIdentity key.
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemOrderAttachment).GetField("_itemOrderAttachmentId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "ItemOrderAttachmentId");

            fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemOrderAttachment).GetField("_itemOrderId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ItemOrderId");

            // A null base type registers this as a root persistent class, which is consistent with
            // the inherited slot count of 0.
            System.Type baseType = null;

            // GuidIdentity is the single-field identity type; it wraps _itemOrderAttachmentId, as
            // the object-id methods below show.
            System.Type idtype = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);

            // Registration runs once per AppDomain when the type is first used, before any
            // instance is created or loaded.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ItemOrderAttachment), idtype, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() { return 7 + OpenAccessEnhancedInheritedFieldCount; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // This class always throws here; its key is a single-field GuidIdentity, and only the
            // reverse copy below is implemented.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // The cast throws InvalidCastException for any id that is not a GuidIdentity, and a
            // null id fails when getKey is called.
            Telerik.OpenAccess.RT.OID.GuidIdentity castId = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
            // The key is written straight to the field, not through the setter, so no change is
            // reported to the state manager.
            _itemOrderAttachmentId = castId.getKey();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds the identity from the current key field; for an object whose key was never
            // set this is the default Guid.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.ItemOrderAttachment), _itemOrderAttachmentId);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Builds an identity from its string form; parsing and validation are left to
            // GuidIdentity.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.ItemOrderAttachment), idString);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The order matters: the state manager must be attached before ReplaceFlags, which
            // does nothing without one, and the key is copied last so the object comes back
            // identified.
            Zalrivex.Skyline.DatabaseLayer.ItemOrderAttachment result = new Zalrivex.Skyline.DatabaseLayer.ItemOrderAttachment();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same as the overload above but without a key, for an object whose identity is not
            // yet known.
            Zalrivex.Skyline.DatabaseLayer.ItemOrderAttachment result = new Zalrivex.Skyline.DatabaseLayer.ItemOrderAttachment();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// The state manager is excluded from binary serialization, so a deserialized instance
        /// starts detached.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Also not serialized; it is set only by ReplaceFlags and gates the state-manager path in
        /// the extension, fileSize, filename and itemOrderId accessors.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set once to 7 in the static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Never assigned in this class, so as a static readonly int it keeps its default of 0 and
        /// every slot number equals its local index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
    }
}
