/*
 * ItemControlValue is a persistent record that holds a display value, a data value and a sort
 * order, and links to an ItemControl both by reference and by Guid. Each public property calls a
 * static get/set pair. That pair reads or writes the private field directly when no StateManager
 * is attached. Otherwise it asks the StateManager to load the field or record the change, using a
 * fixed slot number. Slots 0 to 5 follow the order of the field registration in the static
 * constructor, and every accessor, switch and count below must use that same numbering. A
 * StateManager is attached through OpenAccessEnhancedReplaceStateManager, then the flags are
 * pulled with OpenAccessEnhancedReplaceFlags. Identity is a GuidIdentity built from or copied into
 * ItemControlValueId.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using System.Reflection;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// Implements the OpenAccess PersistenceCapable contract, so the state manager can read, write
    /// and track this object's fields by slot number.
    /// </summary>
    public class ItemControlValue : PersistenceCapable
    {
        /// <summary>
        /// Key field in slot 4. It is filled from the object id when an instance is created for a
        /// known id.
        /// </summary>
        private Guid _itemControlValueId;
        /// <summary>
        /// Slot 3. Nothing in this class keeps it in step with _itemControl: each is loaded and
        /// written through its own slot.
        /// </summary>
        private Guid _itemControlId;
        private string _displayValue;
        private string _dataValue;
        /// <summary>
        /// Slot 5, read and written through the typed GetField/SetField calls for int.
        /// </summary>
        private int _order;
        /// <summary>
        /// Slot 2, an object reference loaded through GetObjectField rather than a typed value
        /// call.
        /// </summary>
        private ItemControl _itemControl;

        /// <summary>
        /// Reads always return the in-memory field. Writes go to the state manager whenever one is
        /// attached, whatever the flags are.
        /// </summary>
        public virtual Guid ItemControlValueId
        {
            get
            {
                return OpenAccessEnhancedGet_itemControlValueId(this);
            }
            set
            {
                OpenAccessEnhancedSet_itemControlValueId(this, value);
            }
        }

        public virtual Guid ItemControlId
        {
            get
            {
                return OpenAccessEnhancedGet_itemControlId(this);
            }
            set
            {
                OpenAccessEnhancedSet_itemControlId(this, value);
            }
        }

        public virtual string DisplayValue
        {
            get
            {
                return OpenAccessEnhancedGet_displayValue(this);
            }
            set
            {
                OpenAccessEnhancedSet_displayValue(this, value);
            }
        }

        public virtual string DataValue
        {
            get
            {
                return OpenAccessEnhancedGet_dataValue(this);
            }
            set
            {
                OpenAccessEnhancedSet_dataValue(this, value);
            }
        }

        public virtual int Order
        {
            get
            {
                return OpenAccessEnhancedGet_order(this);
            }
            set
            {
                OpenAccessEnhancedSet_order(this, value);
            }
        }

        /// <summary>
        /// Unlike the scalar properties, both accessors of this reference ask the state manager
        /// whenever one is attached, without checking the flags.
        /// </summary>
        public virtual ItemControl ItemControl
        {
            get
            {
                return OpenAccessEnhancedGet_itemControl(this);
            }
            set
            {
                OpenAccessEnhancedSet_itemControl(this, value);
            }
        }

        /// <summary>
        /// Offset added to every slot number. With 0, each field's slot equals its index in the
        /// registration array; for example, _order is 5 + 0 = 5.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

        /// <summary>
        /// Each state query below returns false when no state manager is attached, so a freshly
        /// constructed instance reports itself as not persistent, not new, not dirty and not
        /// deleted.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Without a state manager this does nothing, so marking a detached instance dirty has no
        /// lasting effect.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for a detached instance, like OpenAccessEnhancedGetObjectId below.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dataValue(ItemControlValue owner)
        {
            // Only a positive flag value sends the read to the state manager; zero or a negative
            // value returns the field as it stands.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slot = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // When slot 0 is not yet loaded, the state manager supplies the value and is
                    // handed the current field contents. Once the slot is loaded, the field itself
                    // is returned.
                    if (!sm.IsLoaded(owner, slot)) return sm.GetStringField(owner, slot, owner._dataValue);
                }
            }
            return owner._dataValue;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dataValue(ItemControlValue owner, string value)
        {
            // The setter tests != 0 where the getter tests > 0. A negative flag value therefore
            // still routes writes through the state manager, while reads go straight to the field.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // The state manager receives both the old and the new value. This method
                    // returns without assigning _dataValue itself, so storing the value is left to
                    // the state manager.
                    sm.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._dataValue, value);
                    return;
                }
            }
            owner._dataValue = value;
        }

        /// <summary>
        /// Same pattern as the data value accessor, but for slot 1.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_displayValue(ItemControlValue owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slot)) return sm.GetStringField(owner, slot, owner._displayValue);
                }
            }
            return owner._displayValue;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_displayValue(ItemControlValue owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._displayValue, value);
                    return;
                }
            }
            owner._displayValue = value;
        }

        /// <summary>
        /// No flag check here: any attached state manager is consulted for slot 2 before the cached
        /// reference is used.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static ItemControl OpenAccessEnhancedGet_itemControl(ItemControlValue owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
                // The object returned by the state manager is cast to ItemControl, so a value of
                // any other type throws InvalidCastException.
                if (!sm.IsLoaded(owner, slot)) return (ItemControl)sm.GetObjectField(owner, slot, owner._itemControl);
            }
            return owner._itemControl;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemControl(ItemControlValue owner, ItemControl value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._itemControl, value);
                return;
            }
            owner._itemControl = value;
        }

        /// <summary>
        /// Guid accessor for slot 3, with the same &gt; 0 read and != 0 write flag tests as the
        /// string fields.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static Guid OpenAccessEnhancedGet_itemControlId(ItemControlValue owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slot = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slot)) return sm.GetField<Guid>(owner, slot, owner._itemControlId);
                }
            }
            return owner._itemControlId;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemControlId(ItemControlValue owner, Guid value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._itemControlId, value);
                    return;
                }
            }
            owner._itemControlId = value;
        }

        /// <summary>
        /// Never consults the state manager; the key is expected to be in memory already, set by
        /// the setter or by OpenAccessEnhancedCopyKeyFieldsFromObjectId.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static Guid OpenAccessEnhancedGet_itemControlValueId(ItemControlValue owner)
        {
            return owner._itemControlValueId;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemControlValueId(ItemControlValue owner, Guid value)
        {
            // Any attached state manager receives the key change for slot 4, whatever the flags
            // are.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._itemControlValueId, value);
                return;
            }
            owner._itemControlValueId = value;
        }

        /// <summary>
        /// Int accessor for slot 5, following the same flag and load rules as the other scalar
        /// fields.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_order(ItemControlValue owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slot = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slot)) return sm.GetField<int>(owner, slot, owner._order);
                }
            }
            return owner._order;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_order(ItemControlValue owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._order, value);
                    return;
                }
            }
            owner._order = value;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            // If a manager is already attached, it decides what replaces it through
            // ReplacingStateManager. Otherwise the given manager is taken as is.
            if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager); else OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// The state manager pushes a value into one field. fieldNumber minus the inherited count
        /// picks the case; for example, fieldNumber 3 writes _itemControlId. The manager is
        /// dereferenced without a null check, so one must already be attached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    _dataValue = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 1:
                    _displayValue = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 2:
                    _itemControl = (ItemControl)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 3:
                    _itemControlId = OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
                    return;
                case 4:
                    _itemControlValueId = OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
                    return;
                case 5:
                    _order = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                default:
                    // Any slot outside 0 to 5 throws MemberAccessException instead of being
                    // ignored.
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it hands the current value of one field
        /// to the state manager, using the same slot numbering. A state manager must be attached
        /// here too.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _dataValue);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _displayValue);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _itemControl);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, _itemControlId);
                    return;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, _itemControlValueId);
                    return;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _order);
                    return;
                default:
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // Without a state manager there is nothing to prepare, so serialization of a detached
            // instance proceeds with the fields as they are.
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null) return;
            // The flags returned here gate the scalar accessors above. Until this runs, the flags
            // stay 0 and those accessors use the fields directly.
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Fields are replaced in the order given. An empty array does nothing; a null array
            // throws when Length is read.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Provides fields in array order, with the same empty and null behaviour as
            // OpenAccessEnhancedReplaceFields.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Parameterless factory handed to the registry in the static constructor, so instances can
        /// be created without reflection on the constructor.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ItemControlValue();
        }

        /// <summary>
        /// Set to 6 in the static constructor, matching the six registered fields.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Marked NonSerialized, so a binary-deserialized copy has no state manager and behaves as
        /// a detached object.
        /// </summary>
        [NonSerialized]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Also NonSerialized, so a deserialized copy starts with flags 0 and its accessors use the
        /// fields directly.
        /// </summary>
        [NonSerialized]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Each array index becomes that field's slot number. Adding a field means updating the
        /// array size, the slot constants in the accessors, both switches,
        /// OpenAccessEnhancedSlotCount and OpenAccessEnhancedGetManagedFieldCount together. Field
        /// lookup is by private name, so renaming a field without changing its string here yields a
        /// null FieldInfo.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static ItemControlValue()
        {
            PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[6];
            fieldInfos[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemControlValue).GetField("_dataValue", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DataValue");
            fieldInfos[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemControlValue).GetField("_displayValue", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DisplayValue");
            fieldInfos[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemControlValue).GetField("_itemControl", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "ItemControl");
            fieldInfos[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemControlValue).GetField("_itemControlId", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ItemControlId");
            // The only entry whose first flag is true, and the field that GuidIdentity reads and
            // writes as the key.
            fieldInfos[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemControlValue).GetField("_itemControlValueId", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "ItemControlValueId");
            fieldInfos[5] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ItemControlValue).GetField("_order", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Order");
            // Registers the type with GuidIdentity as its identity class, the six field
            // descriptions, and the factory used to create instances.
            PersistentClassesRegistry.RegisterType(typeof(ItemControlValue), typeof(GuidIdentity), fieldInfos, null, OpenAccessEnhancedCreateInstance);
            OpenAccessEnhancedSlotCount = 6;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // 6 + 0 = 6 slots, the same count as OpenAccessEnhancedSlotCount.
            return 6 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            // Always throws. With a single Guid key, the key is only copied from an object id into
            // the instance, never the other way.
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            // Any id that is not a GuidIdentity throws InvalidCastException here.
            GuidIdentity oid = (GuidIdentity)id;
            // Writes the field directly rather than through the setter, so no attached state
            // manager is told of the change.
            _itemControlValueId = oid.getKey();
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds the identity from the key currently held in memory, which is why that key's
            // getter never defers to the state manager.
            return new GuidIdentity(typeof(ItemControlValue), this._itemControlValueId);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Parsing of idString is left to GuidIdentity.
            return new GuidIdentity(typeof(ItemControlValue), idString);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // The order matters. The manager must be attached before the flags are pulled, because
            // OpenAccessEnhancedReplaceFlags does nothing without one. The key is then copied from
            // the id straight into the field.
            ItemControlValue instance = new ItemControlValue();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same steps as the overload above, but with no id; the key is left for the caller to
            // set through ItemControlValueId.
            ItemControlValue instance = new ItemControlValue();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
