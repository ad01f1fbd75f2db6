/*
 * Maps category records onto Telerik OpenAccess persistence: each stored value sits in a private
 * field with a fixed slot number, and the public properties go through static get/set helpers that
 * hand the work to an attached StateManager when one is present. Without a state manager, or with
 * zero flags, the helpers read and write the plain fields. The runtime uses ReplaceField and
 * ProvideField to move values in and out by slot number. The static constructor registers the
 * eight slots, a Guid identity and a factory with PersistentClassesRegistry. NewInstance attaches
 * a state manager before it reads flags or copies the key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.FetchOptimization;
using Telerik.OpenAccess.RuntimeTypeModel;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.RT;
using static Telerik.OpenAccess.RT.PersistentClassesRegistry;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.DM;
using Telerik.OpenAccess.Convert;
using Telerik.OpenAccess.RT.OID;
namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// Implements PersistenceCapable, so the OpenAccess runtime can create instances, swap their
    /// state manager and move field values through the slot-based members below.
    /// </summary>
    public class ItemCategory: PersistenceCapable
    {
        /// <summary>
        /// The slots in the registration array are numbered by the alphabetical order of these
        /// backing field names, not by the order they are declared in: _description is 0 and _title
        /// is 7; _itemCategoryImageLibraries is 2 and _items is 4.
        /// </summary>
        private Guid _itemCategoryId;
        private Guid _portalId;
        private Nullable<Guid> _parentId;
        private int _itemTypeId;
        private string _title;
        private string _description;
        /// <summary>
        /// Reads and writes go through the static helpers so a managed instance can load or track
        /// the value; the plain field is used only when no state manager is attached.
        /// </summary>
        public virtual Guid ItemCategoryId
        {
            get => OpenAccessEnhancedGet_itemCategoryId(this);
            set => OpenAccessEnhancedSet_itemCategoryId(this, value);
        }
        public virtual Guid PortalId
        {
            get => OpenAccessEnhancedGet_portalId(this);
            set => OpenAccessEnhancedSet_portalId(this, value);
        }
        /// <summary>
        /// Nullable, so a category with no ParentId holds null; it passes through the nullable
        /// variants of the state manager calls (slot 5).
        /// </summary>
        public virtual Nullable<Guid> ParentId
        {
            get => OpenAccessEnhancedGet_parentId(this);
            set => OpenAccessEnhancedSet_parentId(this, value);
        }
        public virtual int ItemTypeId
        {
            get => OpenAccessEnhancedGet_itemTypeId(this);
            set => OpenAccessEnhancedSet_itemTypeId(this, value);
        }
        public virtual string Title
        {
            get => OpenAccessEnhancedGet_title(this);
            set => OpenAccessEnhancedSet_title(this, value);
        }
        public virtual string Description
        {
            get => OpenAccessEnhancedGet_description(this);
            set => OpenAccessEnhancedSet_description(this, value);
        }
        /// <summary>
        /// No public setter; callers change the list they get back. The static setter below is the
        /// only way to replace the whole collection.
        /// </summary>
        public virtual System.Collections.Generic.IList<Zalrivex.Skyline.DatabaseLayer.ItemCategoryImageLibrary> ItemCategoryImageLibraries
        {
            get => OpenAccessEnhancedGet_itemCategoryImageLibraries(this);
        }
        public virtual System.Collections.Generic.IList<Zalrivex.Skyline.DatabaseLayer.Item> Items
        {
            get => OpenAccessEnhancedGet_items(this);
        }
        /// <summary>
        /// Both lists start empty and non-null, so an instance that has not been persisted can be
        /// enumerated or added to at once; the state manager may later replace them through
        /// ReplaceField.
        /// </summary>
        private System.Collections.Generic.IList<Zalrivex.Skyline.DatabaseLayer.ItemCategoryImageLibrary> _itemCategoryImageLibraries = new System.Collections.Generic.List<Zalrivex.Skyline.DatabaseLayer.ItemCategoryImageLibrary>();
        private System.Collections.Generic.IList<Zalrivex.Skyline.DatabaseLayer.Item> _items = new System.Collections.Generic.List<Zalrivex.Skyline.DatabaseLayer.Item>();

        /// <summary>
        /// Each status query below returns false when no state manager is attached, so a plain new
        /// instance counts as neither persistent, new, transactional, dirty nor deleted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;

            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;

            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;

            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// The field name is passed to the state manager unchanged; with no manager the answer is
        /// false, whatever the name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;

            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;

            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Does nothing on an unmanaged instance, so marking a field dirty before the object is
        /// attached is lost.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return;

            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for an instance that is not attached, as does GetObjectId below; callers
        /// must check for null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;

            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;

            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Getter for slot 0 (0 + inherited count 0). It returns the cached field unless flags are
        /// positive, a state manager is attached, and the manager reports the slot not yet loaded;
        /// only then does it ask the manager, passing the cached value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_description(ItemCategory owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (openAccessEnhancedStateManager != null)
                {
                    var fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // IsLoaded is checked first so a value already loaded is read from the field
                    // without going back to the state manager.
                    if (!openAccessEnhancedStateManager.IsLoaded(owner, fieldNo))
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldNo, owner._description);
                }
            }
            return owner._description;
        }

        /// <summary>
        /// Setter for slot 0; a managed instance gets the old and new values through SetStringField
        /// so the manager can record the change.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_description(ItemCategory owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (openAccessEnhancedStateManager != null)
                {
                    // Returns here so the field itself is not written directly; the manager
                    // decides when it is updated, for example through ReplaceField.
                    openAccessEnhancedStateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._description, value);
                    return;
                }
            }
            owner._description = value;
        }
        /// <summary>
        /// The key is read straight from the field with no flag or load check; it is filled by
        /// CopyKeyFieldsFromObjectId or ReplaceField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Guid OpenAccessEnhancedGet_itemCategoryId(ItemCategory owner) => owner._itemCategoryId;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemCategoryId(ItemCategory owner, Guid value)
        {
            // Unlike the other scalar setters, this one does not look at the flags: any attached
            // state manager receives the new key for slot 1.
            StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (openAccessEnhancedStateManager != null)
                openAccessEnhancedStateManager.SetField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._itemCategoryId, value);
            else
                owner._itemCategoryId = value;
        }
    
        /// <summary>
        /// Collection getter for slot 2. It has no flag check: any attached manager is asked
        /// whenever the slot is not loaded, and the result is cast back to the list type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<Zalrivex.Skyline.DatabaseLayer.ItemCategoryImageLibrary> OpenAccessEnhancedGet_itemCategoryImageLibraries(ItemCategory owner)
        {
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (openAccessEnhancedStateManager != null)
                {
                    var fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!openAccessEnhancedStateManager.IsLoaded(owner, fieldNo))
                        return (IList<Zalrivex.Skyline.DatabaseLayer.ItemCategoryImageLibrary>)openAccessEnhancedStateManager.GetObjectField(owner, fieldNo, owner._itemCategoryImageLibraries);
                }
            }
            return owner._itemCategoryImageLibraries;
        }

        /// <summary>
        /// With a manager the new list is passed to SetObjectField along with the current one;
        /// without one the field is replaced outright.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemCategoryImageLibraries(ItemCategory owner, IList<Zalrivex.Skyline.DatabaseLayer.ItemCategoryImageLibrary> value)
        {
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (openAccessEnhancedStateManager != null)
                {
                    openAccessEnhancedStateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._itemCategoryImageLibraries, value);
                }
                else
                    owner._itemCategoryImageLibraries = value;
            }
        }
        /// <summary>
        /// Slot 3; the same flag, load and field pattern as Description, using the generic GetField
        /// for the int value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_itemTypeId(ItemCategory owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (openAccessEnhancedStateManager != null)
                {
                    var fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!openAccessEnhancedStateManager.IsLoaded(owner, fieldNo))
                        return openAccessEnhancedStateManager.GetField(owner, fieldNo, owner._itemTypeId);
                }
            }
            return owner._itemTypeId;
        }

        /// <summary>
        /// Zero flags, or flags set with no manager, write the int field directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemTypeId(ItemCategory owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (openAccessEnhancedStateManager != null)
                {
                    openAccessEnhancedStateManager.SetField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._itemTypeId, value);
                    return;
                }
            }
            owner._itemTypeId = value;
        }
        /// <summary>
        /// Slot 4; same shape as the image-library getter, with no flag check before asking the
        /// manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<Zalrivex.Skyline.DatabaseLayer.Item> OpenAccessEnhancedGet_items(ItemCategory owner)
        {
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (openAccessEnhancedStateManager != null)
                {
                    var fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!openAccessEnhancedStateManager.IsLoaded(owner, fieldNo))
                        return (IList<Zalrivex.Skyline.DatabaseLayer.Item>)openAccessEnhancedStateManager.GetObjectField(owner, fieldNo, owner._items);
                }
            }
            return owner._items;
        }

        /// <summary>
        /// Slot 4 setter; mirrors the image-library setter, including the absence of a flag check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_items(ItemCategory owner, IList<Zalrivex.Skyline.DatabaseLayer.Item> value)
        {
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (openAccessEnhancedStateManager != null)
                {
                    openAccessEnhancedStateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._items, value);
                }
                else
                    owner._items = value;
            }
        }
        /// <summary>
        /// Slot 5; a null ParentId is a valid stored value and goes through GetNullableField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Guid> OpenAccessEnhancedGet_parentId(ItemCategory owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (openAccessEnhancedStateManager != null)
                {
                    var fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!openAccessEnhancedStateManager.IsLoaded(owner, fieldNo))
                        return openAccessEnhancedStateManager.GetNullableField(owner, fieldNo, owner._parentId);
                }
            }
            return owner._parentId;
        }

        /// <summary>
        /// SetNullableField receives both old and new values, either of which may be null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_parentId(ItemCategory owner, Nullable<Guid> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (openAccessEnhancedStateManager != null)
                {
                    openAccessEnhancedStateManager.SetNullableField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._parentId, value);
                    return;
                }
            }
            owner._parentId = value;
        }
        /// <summary>
        /// Slot 6, fetched with the generic GetField once flags are positive and the slot is not
        /// loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Guid OpenAccessEnhancedGet_portalId(ItemCategory owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (openAccessEnhancedStateManager != null)
                {
                    var fieldNo = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!openAccessEnhancedStateManager.IsLoaded(owner, fieldNo))
                        return openAccessEnhancedStateManager.GetField(owner, fieldNo, owner._portalId);
                }
            }
            return owner._portalId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalId(ItemCategory owner, Guid value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (openAccessEnhancedStateManager != null)
                {
                    openAccessEnhancedStateManager.SetField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._portalId, value);
                    return;
                }
            }
            owner._portalId = value;
        }
        /// <summary>
        /// Slot 7 (7 + 0): with flags 1, a manager attached and slot 7 not loaded, Title returns
        /// GetStringField(owner, 7, _title); otherwise it returns _title.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_title(ItemCategory owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (openAccessEnhancedStateManager != null)
                {
                    var fieldNo = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!openAccessEnhancedStateManager.IsLoaded(owner, fieldNo))
                        return openAccessEnhancedStateManager.GetStringField(owner, fieldNo, owner._title);
                }
            }
            return owner._title;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_title(ItemCategory owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (openAccessEnhancedStateManager != null)
                {
                    openAccessEnhancedStateManager.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._title, value);
                    return;
                }
            }
            owner._title = value;
        }

        /// <summary>
        /// The first attach stores the given manager directly; later calls let the current manager
        /// return the one to keep through ReplacingStateManager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Called by the runtime to write a value into a field by absolute slot number; the
        /// relative slot picks the field, and the manager supplies the value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the absolute slot into this class's 0 to 7;
            // the count is 0 here, so the numbers match.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this._description = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 1:
                    this._itemCategoryId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 2:
                    // The collection cases end with break rather than return; the switch ends
                    // straight after, so the effect is the same.
                    this._itemCategoryImageLibraries = (System.Collections.Generic.IList<Zalrivex.Skyline.DatabaseLayer.ItemCategoryImageLibrary>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3:
                    this._itemTypeId = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 4:
                    this._items = (System.Collections.Generic.IList<Zalrivex.Skyline.DatabaseLayer.Item>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 5:
                    this._parentId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
                    return;
                case 6:
                    this._portalId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 7:
                    this._title = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                // Any slot outside 0 to 7 throws MemberAccessException, so a slot table out of
                // step with the switch fails loudly.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: hands the current raw field for a slot to the manager
        /// through the Provided method that matches its type, without going through the property
        /// getters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._description);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._itemCategoryId);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._itemCategoryImageLibraries);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._itemTypeId);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._items);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._parentId);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._portalId);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._title);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Lets an attached manager prepare the instance before serialization; an unmanaged
        /// instance skips this.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;

            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Flags are fetched only from an attached manager; if none is attached they keep their
        /// value, 0 on a new object, so the getters take the plain-field path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;

            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Replaces fields in array order; an empty array does nothing, a repeated slot is replaced
        /// twice, and a null array throws.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Provides each listed slot in order, with the same empty, repeat and null behaviour as
        /// ReplaceFields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Factory handed to the registry so the runtime can build blank instances without
        /// reflection on the constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ItemCategory();
        }

        /// <summary>
        /// Never assigned in this class, so it stays 0; every slot offset above is therefore the
        /// bare relative number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

#pragma warning disable 169
        /// <summary>
        /// NonSerialized, so a copy made by a formatter that honours the attribute has no manager
        /// and uses the plain fields.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Also not serialized; the getters test it with greater than zero, the setters with not
        /// equal to zero, so a negative value skips the manager in reads but not in writes.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
#pragma warning restore 169

        /// <summary>
        /// Must equal the number of switch cases, the array entries and the 8 in
        /// GetManagedFieldCount.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Runs once before first use of the type and registers the class, so the metadata exists
        /// before the runtime needs it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static ItemCategory()
        {
            // class initialization
            OpenAccessEnhancedSlotCount = 8;
            // Index in this array is the slot number; each entry must name the field that the
            // switches and helper constants use for that slot.
            RegistryFieldInfo[] persistentFields = new RegistryFieldInfo[OpenAccessEnhancedSlotCount];

            persistentFields[0] = new RegistryFieldInfo(typeof(ItemCategory).GetField("_description", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Description");
            // Only the key field has the first flag set to true; the scalar fields set the second
            // to true, while the key and the two lists leave it false.
            persistentFields[1] = new RegistryFieldInfo(typeof(ItemCategory).GetField("_itemCategoryId", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "ItemCategoryId");
            persistentFields[2] = new RegistryFieldInfo(typeof(ItemCategory).GetField("_itemCategoryImageLibraries", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "ItemCategoryImageLibraries");
            persistentFields[3] = new RegistryFieldInfo(typeof(ItemCategory).GetField("_itemTypeId", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ItemTypeId");
            persistentFields[4] = new RegistryFieldInfo(typeof(ItemCategory).GetField("_items", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "Items");
            persistentFields[5] = new RegistryFieldInfo(typeof(ItemCategory).GetField("_parentId", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ParentId");
            persistentFields[6] = new RegistryFieldInfo(typeof(ItemCategory).GetField("_portalId", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "PortalId");
            persistentFields[7] = new RegistryFieldInfo(typeof(ItemCategory).GetField("_title", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Title");

            // Null base type: this class inherits no persistent fields, which matches the
            // inherited count of 0.
            Type persistentBaseClass = null;
            // Identity is a single Guid, matching the GuidIdentity used by the object-id methods
            // below.
            Type idType = typeof(GuidIdentity);

            // Field infos are looked up by name with GetField, so renaming a backing field without
            // updating its string here gives a null field info.
            PersistentClassesRegistry.RegisterType(typeof(ItemCategory), idType, persistentFields, persistentBaseClass, new CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// 0 + 8 = 8 managed slots, all of them in this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (OpenAccessEnhancedInheritedFieldCount + 8);
        }

        /// <summary>
        /// Always throws; the key travels only from the id into the object, through
        /// CopyKeyFieldsFromObjectId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// The cast throws InvalidCastException for any id that is not a GuidIdentity; the key is
        /// written to the field directly, not through the setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            GuidIdentity objectIdTyped = (GuidIdentity)id;
            this._itemCategoryId = objectIdTyped.getKey();
        }

        /// <summary>
        /// Builds the identity from the current key field; on a new instance that has no key set,
        /// this is Guid.Empty.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new GuidIdentity(typeof(ItemCategory), this._itemCategoryId);
        }

        /// <summary>
        /// The string is handed to GuidIdentity to parse; this class does no checking of its own.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new GuidIdentity(typeof(ItemCategory), idString);
        }

        /// <summary>
        /// Creates an instance for a known identity: the state manager must be set before
        /// ReplaceFlags, which returns early when none is attached, and the key is copied last.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            ItemCategory instance = new ItemCategory();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        /// <summary>
        /// Same as the overload above but without an identity, so _itemCategoryId stays at its
        /// default until a key is supplied later.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            ItemCategory instance = new ItemCategory();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
