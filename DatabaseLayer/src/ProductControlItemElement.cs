/*
 * Defines a persistent record holding two Guids, a Guid identity key and references to a
 * ProductControlItem and a ProductElement, implementing the OpenAccess PersistenceCapable
 * interface. Each public property forwards to a static accessor. The accessors use the backing
 * field directly while no StateManager is attached; otherwise, except when reading the key, they
 * route the read or write through the manager by slot number. The static constructor registers the
 * five fields with PersistentClassesRegistry under GuidIdentity, and the accessors, ReplaceField
 * and ProvideField share those slot positions.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.RT.OID;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;

    public class ProductControlItemElement : PersistenceCapable
    {
        private Guid _controlItemId;
        private Guid _elementId;
        /// <summary>
        /// Identity key: the GuidIdentity helpers below build an object id from it and write it
        /// from one.
        /// </summary>
        private Guid _productControlItemElement1;
        private ProductControlItem _productControlItem;
        private ProductElement _productElement;
        /// <summary>
        /// Never assigned in this class, so it stays 0 and every slot number below equals its local
        /// offset, 0 through 4; it is added everywhere so all offsets shift together if it becomes
        /// non-zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null until ReplaceStateManager runs; the accessors and state queries check it and fall
        /// back to the plain field or a false/null result when it is absent. Marked NonSerialized,
        /// so it is not carried through serialization.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Set only by ReplaceFlags from the manager's answer; the Guid accessors consult the
        /// manager only when this is non-zero, or positive for reads.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Assigned 5 in the static constructor, matching the five registered fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        public ProductControlItemElement()
        {
        }

        /// <summary>
        /// This and the four state queries below return false when no manager is attached, so a
        /// freshly constructed instance reports itself as not persistent, transactional, new, dirty
        /// or deleted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            return ((this.OpenAccessEnhancedStateManager != null) && this.OpenAccessEnhancedStateManager.IsPersistent(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            return ((this.OpenAccessEnhancedStateManager != null) && this.OpenAccessEnhancedStateManager.IsTransactional(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            return ((this.OpenAccessEnhancedStateManager != null) && this.OpenAccessEnhancedStateManager.IsNew(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            return ((this.OpenAccessEnhancedStateManager != null) && this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            return ((this.OpenAccessEnhancedStateManager != null) && this.OpenAccessEnhancedStateManager.IsDeleted(this));
        }

        /// <summary>
        /// Does nothing while detached, so a call made before a manager is attached is lost.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
            }
        }

        /// <summary>
        /// This and the next method return null rather than throwing when no manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            return ((this.OpenAccessEnhancedStateManager == null) ? null : this.OpenAccessEnhancedStateManager.GetPersistenceManager(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            return ((this.OpenAccessEnhancedStateManager == null) ? null : this.OpenAccessEnhancedStateManager.GetObjectId(this));
        }

        /// <summary>
        /// Asks the manager for the value only when flags are positive, a manager is attached and
        /// it reports slot 0 as not loaded; the current field value is passed along. In every other
        /// case, including negative flags, the field is returned as stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Guid OpenAccessEnhancedGet_controlItemId(ProductControlItemElement owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null))
            {
                int slot = 0 + ProductControlItemElement.OpenAccessEnhancedInheritedFieldCount;
                if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, slot))
                {
                    return owner.OpenAccessEnhancedStateManager.GetField<Guid>(owner, slot, owner._controlItemId);
                }
            }
            return owner._controlItemId;
        }

        /// <summary>
        /// Routes through the manager whenever flags are non-zero, a wider test than the getter's
        /// positive check; the manager receives both the old field value and the new one. When
        /// detached, the field is simply overwritten.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_controlItemId(ProductControlItemElement owner, Guid value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null))
            {
                owner.OpenAccessEnhancedStateManager.SetField<Guid>(owner, 0 + ProductControlItemElement.OpenAccessEnhancedInheritedFieldCount, owner._controlItemId, value);
            }
            else
            {
                owner._controlItemId = value;
            }
        }

        /// <summary>
        /// Same pattern as the _controlItemId accessors, at slot 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Guid OpenAccessEnhancedGet_elementId(ProductControlItemElement owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null))
            {
                int slot = 1 + ProductControlItemElement.OpenAccessEnhancedInheritedFieldCount;
                if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, slot))
                {
                    return owner.OpenAccessEnhancedStateManager.GetField<Guid>(owner, slot, owner._elementId);
                }
            }
            return owner._elementId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_elementId(ProductControlItemElement owner, Guid value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null))
            {
                owner.OpenAccessEnhancedStateManager.SetField<Guid>(owner, 1 + ProductControlItemElement.OpenAccessEnhancedInheritedFieldCount, owner._elementId, value);
            }
            else
            {
                owner._elementId = value;
            }
        }

        /// <summary>
        /// Unlike the Guid accessors, the reference accessors ignore the flags: any attached
        /// manager is asked for slot 2 whenever it reports that slot unloaded, and the result is
        /// cast to ProductControlItem.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ProductControlItem OpenAccessEnhancedGet_productControlItem(ProductControlItemElement owner)
        {
            if (owner.OpenAccessEnhancedStateManager != null)
            {
                int slot = 2 + ProductControlItemElement.OpenAccessEnhancedInheritedFieldCount;
                if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, slot))
                {
                    return (ProductControlItem) owner.OpenAccessEnhancedStateManager.GetObjectField(owner, slot, owner._productControlItem);
                }
            }
            return owner._productControlItem;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productControlItem(ProductControlItemElement owner, ProductControlItem value)
        {
            if (owner.OpenAccessEnhancedStateManager != null)
            {
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 2 + ProductControlItemElement.OpenAccessEnhancedInheritedFieldCount, owner._productControlItem, value);
            }
            else
            {
                owner._productControlItem = value;
            }
        }

        /// <summary>
        /// Returns the stored field and never consults the manager, even when one is attached; the
        /// key is filled by CopyKeyFieldsFromObjectId, ReplaceField case 3 or the setter below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Guid OpenAccessEnhancedGet_productControlItemElement1(ProductControlItemElement owner)
        {
            return owner._productControlItemElement1;
        }

        /// <summary>
        /// Writes go through the manager at slot 3 whenever one is attached, with no flag check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productControlItemElement1(ProductControlItemElement owner, Guid value)
        {
            if (owner.OpenAccessEnhancedStateManager != null)
            {
                owner.OpenAccessEnhancedStateManager.SetField<Guid>(owner, 3 + ProductControlItemElement.OpenAccessEnhancedInheritedFieldCount, owner._productControlItemElement1, value);
            }
            else
            {
                owner._productControlItemElement1 = value;
            }
        }

        /// <summary>
        /// Same pattern as the ProductControlItem accessors, at slot 4 with a ProductElement cast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ProductElement OpenAccessEnhancedGet_productElement(ProductControlItemElement owner)
        {
            if (owner.OpenAccessEnhancedStateManager != null)
            {
                int slot = 4 + ProductControlItemElement.OpenAccessEnhancedInheritedFieldCount;
                if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, slot))
                {
                    return (ProductElement) owner.OpenAccessEnhancedStateManager.GetObjectField(owner, slot, owner._productElement);
                }
            }
            return owner._productElement;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productElement(ProductControlItemElement owner, ProductElement value)
        {
            if (owner.OpenAccessEnhancedStateManager != null)
            {
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 4 + ProductControlItemElement.OpenAccessEnhancedInheritedFieldCount, owner._productElement, value);
            }
            else
            {
                owner._productElement = value;
            }
        }

        /// <summary>
        /// With no manager yet, the given one is stored directly. Otherwise the current manager is
        /// asked for the replacement and its answer is stored, so an attached manager decides what
        /// takes its place.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// Pulls one field's value from the manager into its backing field. For example,
        /// fieldNumber 3 with no inherited fields maps to case 3 and refreshes the identity key.
        /// The case numbers must match the accessor slot offsets and the index order registered in
        /// the static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - ProductControlItemElement.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this._controlItemId = this.OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
                    return;

                case 1:
                    this._elementId = this.OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
                    return;

                case 2:
                    this._productControlItem = (ProductControlItem) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;

                case 3:
                    this._productControlItemElement1 = this.OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
                    return;

                case 4:
                    this._productElement = (ProductElement) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
            }
            // Reached for any number outside 0 through 4 after subtracting the inherited count,
            // for example 5 or -1.
            throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }

        /// <summary>
        /// Mirror of ReplaceField: it pushes the current backing field for one slot to the manager,
        /// using the same case-to-field mapping.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - ProductControlItemElement.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, this._controlItemId);
                    return;

                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, this._elementId);
                    return;

                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._productControlItem);
                    return;

                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, this._productControlItemElement1);
                    return;

                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._productElement);
                    return;
            }
            throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }

        /// <summary>
        /// Lets an attached manager act before the object is serialized; detached objects skip the
        /// call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager.PreSerialize(this);
            }
        }

        /// <summary>
        /// Copies the manager's flag value into OpenAccessEnhancedFlags. With no manager the flags
        /// keep their current value, 0 for a new instance, which keeps the Guid accessors on the
        /// plain fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
            }
        }

        /// <summary>
        /// Replaces each listed slot in array order; an empty array does nothing, and a null array
        /// throws NullReferenceException on Length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Provides each listed slot in array order, with the same empty and null behavior as
        /// ReplaceFields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Passed to the registry as its CreateInstance delegate in the static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ProductControlItemElement();
        }

        /// <summary>
        /// Runs once, before the type is first used, and registers it. Each field's index in the
        /// RegistryFieldInfo array is its slot offset, so adding or reordering a field means
        /// updating this array, the count of 5 here and in GetManagedFieldCount, and every switch
        /// and accessor slot together.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static ProductControlItemElement()
        {
            OpenAccessEnhancedSlotCount = 5;
            PersistentClassesRegistry.RegistryFieldInfo[] info = new PersistentClassesRegistry.RegistryFieldInfo[5];
            info[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductControlItemElement).GetField("_controlItemId", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ControlItemId");
            info[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductControlItemElement).GetField("_elementId", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ElementId");
            info[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductControlItemElement).GetField("_productControlItem", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "ProductControlItem");
            // The identity key's entry, and the only one whose first flag is true.
            info[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductControlItemElement).GetField("_productControlItemElement1", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "ProductControlItemElement1");
            info[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductControlItemElement).GetField("_productElement", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "ProductElement");
            Type systemType = typeof(ProductControlItemElement);
            // Object ids for this type are GuidIdentity instances built from
            // _productControlItemElement1.
            Type identityType = typeof(GuidIdentity);
            PersistentClassesRegistry.RegisterType(systemType, identityType, info, null, new PersistentClassesRegistry.CreateInstance(ProductControlItemElement.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Returns 5 plus the inherited count, which is 5 while that count stays 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (5 + ProductControlItemElement.OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Always throws; the key moves between id and object only through
        /// CopyKeyFieldsFromObjectId and NewObjectIdInstance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Casts the id to GuidIdentity, so any other IObjectId type throws InvalidCastException.
        /// The key is then written straight into the field without going through the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            GuidIdentity identity = (GuidIdentity) id;
            this._productControlItemElement1 = identity.getKey();
        }

        /// <summary>
        /// Builds an id, tagged with this type, from the key field as it currently stands.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new GuidIdentity(typeof(ProductControlItemElement), this._productControlItemElement1);
        }

        /// <summary>
        /// Builds an id from the given string rather than from this instance's key field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new GuidIdentity(typeof(ProductControlItemElement), idString);
        }

        /// <summary>
        /// Order matters here. The manager must be attached first because ReplaceFlags does nothing
        /// without one. The key is then copied from the id so the new object carries its identity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            ProductControlItemElement element1 = new ProductControlItemElement();
            element1.OpenAccessEnhancedReplaceStateManager(stateManager);
            element1.OpenAccessEnhancedReplaceFlags();
            element1.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return element1;
        }

        /// <summary>
        /// Same as the overload above, but leaves the key field unset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            ProductControlItemElement element1 = new ProductControlItemElement();
            element1.OpenAccessEnhancedReplaceStateManager(stateManager);
            element1.OpenAccessEnhancedReplaceFlags();
            return element1;
        }

        /// <summary>
        /// The public properties delegate to the static accessors, so setting them on an attached
        /// instance reaches the manager.
        /// </summary>
        public virtual ProductControlItem ProductControlItem
        {
            get
            {
                return OpenAccessEnhancedGet_productControlItem(this);
            }
            set
            {
                OpenAccessEnhancedSet_productControlItem(this, value);
            }
        }

        public virtual ProductElement ProductElement
        {
            get
            {
                return OpenAccessEnhancedGet_productElement(this);
            }
            set
            {
                OpenAccessEnhancedSet_productElement(this, value);
            }
        }

        public virtual Guid ControlItemId
        {
            get
            {
                return OpenAccessEnhancedGet_controlItemId(this);
            }
            set
            {
                OpenAccessEnhancedSet_controlItemId(this, value);
            }
        }

        public virtual Guid ElementId
        {
            get
            {
                return OpenAccessEnhancedGet_elementId(this);
            }
            set
            {
                OpenAccessEnhancedSet_elementId(this, value);
            }
        }

        /// <summary>
        /// Reads return the stored key directly; writes reach the manager when one is attached.
        /// </summary>
        public virtual Guid ProductControlItemElement1
        {
            get
            {
                return OpenAccessEnhancedGet_productControlItemElement1(this);
            }
            set
            {
                OpenAccessEnhancedSet_productControlItemElement1(this, value);
            }
        }
    }
}
