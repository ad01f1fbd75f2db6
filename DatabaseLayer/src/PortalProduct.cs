/*
 * Links a portal to a product with an ordering value, as an entity whose state the Telerik
 * OpenAccess runtime tracks. Each public property forwards to a static get/set helper; when a
 * state manager is attached, reads of unloaded slots and writes go through it, otherwise the
 * private field is used directly. The static constructor registers the type, its five slots and a
 * factory with the persistent class registry. The runtime then creates instances through
 * NewInstance, swaps state managers and flags, and moves values in and out by slot number via
 * ReplaceField and ProvideField. Identity is a GuidIdentity built from _productId.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public class PortalProduct : PersistenceCapable
    {
        /// <summary>
        /// Backing fields for the five managed slots; slot numbers follow the registry order set in
        /// the static constructor, not this declaration order.
        /// </summary>
        private Guid _portalId;

        private Guid _productId;

        private int _order;

        private Portal _portal;

        private Product _product;

        /// <summary>
        /// Never assigned in this class, so it stays zero and every slot number below equals its
        /// local index (order 0, portal 1, portalId 2, product 3, productId 4).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null while the object is transient; every helper below checks it before delegating, and
        /// [NonSerialized] keeps it out of serialized copies.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Set only by ReplaceFlags from the state manager; the scalar getters and setters consult
        /// it before going to the manager.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Assigned 5 in the static constructor, matching the five registered fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Routed through the static helper so that reads and writes of a managed object go through
        /// its state manager.
        /// </summary>
        public virtual Guid PortalId
        {
            get
            {
                return PortalProduct.OpenAccessEnhancedGet_portalId(this);
            }
            set
            {
                PortalProduct.OpenAccessEnhancedSet_portalId(this, value);
            }
        }

        /// <summary>
        /// Reads come straight from the field, but writes go to the state manager when one is
        /// attached.
        /// </summary>
        public virtual Guid ProductId
        {
            get
            {
                return PortalProduct.OpenAccessEnhancedGet_productId(this);
            }
            set
            {
                PortalProduct.OpenAccessEnhancedSet_productId(this, value);
            }
        }

        public virtual int Order
        {
            get
            {
                return PortalProduct.OpenAccessEnhancedGet_order(this);
            }
            set
            {
                PortalProduct.OpenAccessEnhancedSet_order(this, value);
            }
        }

        public virtual Portal Portal
        {
            get
            {
                return PortalProduct.OpenAccessEnhancedGet_portal(this);
            }
            set
            {
                PortalProduct.OpenAccessEnhancedSet_portal(this, value);
            }
        }

        public virtual Product Product
        {
            get
            {
                return PortalProduct.OpenAccessEnhancedGet_product(this);
            }
            set
            {
                PortalProduct.OpenAccessEnhancedSet_product(this, value);
            }
        }

        public PortalProduct()
            : base()
        {
        }

        /// <summary>
        /// This and the status queries below all return false when no state manager is attached, so
        /// a transient object reports itself as not persistent, not new, not dirty and not deleted.
        /// </summary>
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// fieldName is passed unchanged to the manager; no check ties it to one of the five
        /// registered names.
        /// </summary>
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Silently does nothing on a transient object, so marking a field dirty before the object
        /// is attached has no effect later.
        /// </summary>
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for a transient object; callers must handle that rather than expect an
        /// exception.
        /// </summary>
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Reads slot 0. The manager is consulted only when flags are positive, a manager is
        /// attached and the slot is not yet loaded; in every other case the cached field is
        /// returned.
        /// </summary>
        public static int OpenAccessEnhancedGet_order(PortalProduct owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int field = 0 + PortalProduct.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, field))
                    {
                        // The current field value is handed over along with the slot number, and
                        // whatever the manager returns becomes the result, e.g. an unloaded Order
                        // on a managed object comes back from GetField<int>(owner, 0, _order).
                        return stateManager.GetField<int>(owner, field, owner._order);
                    }
                }
            }
            return owner._order;
        }

        public static void OpenAccessEnhancedSet_order(PortalProduct owner, int value)
        {
            // Writes use != 0 while the getter uses > 0, so a negative flag value reads the field
            // directly but still sends writes to the state manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Passes both old and new values and returns without touching _order, so on a
                    // managed object the field changes only if the manager writes it back.
                    stateManager.SetField<int>(owner, 0 + PortalProduct.OpenAccessEnhancedInheritedFieldCount, owner._order, value);
                    return;
                }
            }
            owner._order = value;
        }

        /// <summary>
        /// Reference slots skip the flags check: any attached manager is asked to load slot 1 when
        /// it is not yet loaded.
        /// </summary>
        public static Portal OpenAccessEnhancedGet_portal(PortalProduct owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int field = 1 + PortalProduct.OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, field))
                {
                    return (Portal)stateManager.GetObjectField(owner, field, owner._portal);
                }
            }
            return owner._portal;
        }

        /// <summary>
        /// Every write with a manager attached goes through SetObjectField, regardless of flags.
        /// </summary>
        public static void OpenAccessEnhancedSet_portal(PortalProduct owner, Portal value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 1 + PortalProduct.OpenAccessEnhancedInheritedFieldCount, owner._portal, value);
                return;
            }
            owner._portal = value;
        }

        public static Guid OpenAccessEnhancedGet_portalId(PortalProduct owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int field = 2 + PortalProduct.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, field))
                    {
                        return stateManager.GetField<Guid>(owner, field, owner._portalId);
                    }
                }
            }
            return owner._portalId;
        }

        public static void OpenAccessEnhancedSet_portalId(PortalProduct owner, Guid value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<Guid>(owner, 2 + PortalProduct.OpenAccessEnhancedInheritedFieldCount, owner._portalId, value);
                    return;
                }
            }
            owner._portalId = value;
        }

        public static Product OpenAccessEnhancedGet_product(PortalProduct owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int field = 3 + PortalProduct.OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, field))
                {
                    return (Product)stateManager.GetObjectField(owner, field, owner._product);
                }
            }
            return owner._product;
        }

        public static void OpenAccessEnhancedSet_product(PortalProduct owner, Product value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 3 + PortalProduct.OpenAccessEnhancedInheritedFieldCount, owner._product, value);
                return;
            }
            owner._product = value;
        }

        /// <summary>
        /// The identity slot is returned straight from the field with no manager call, since the
        /// key is copied in from the object id when the instance is created.
        /// </summary>
        public static Guid OpenAccessEnhancedGet_productId(PortalProduct owner)
        {
            return owner._productId;
        }

        /// <summary>
        /// Unlike the getter, a write of the key still goes through the manager on slot 4 when one
        /// is attached.
        /// </summary>
        public static void OpenAccessEnhancedSet_productId(PortalProduct owner, Guid value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField<Guid>(owner, 4 + PortalProduct.OpenAccessEnhancedInheritedFieldCount, owner._productId, value);
                return;
            }
            owner._productId = value;
        }

        /// <summary>
        /// When a manager is already attached, the current manager produces the replacement via
        /// ReplacingStateManager; only a transient object takes the new manager directly.
        /// </summary>
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
                return;
            }
            this.OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Dereferences the state manager without a null check, so it must be called only while one
        /// is attached; the manager's value for the slot overwrites the field.
        /// </summary>
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps the runtime's absolute slot number to the local
            // case, e.g. fieldNumber 3 sets _product.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                {
                    this._order = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                }
                case 1:
                {
                    this._portal = (Portal)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                }
                case 2:
                {
                    this._portalId = this.OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
                    return;
                }
                case 3:
                {
                    this._product = (Product)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                }
                case 4:
                {
                    this._productId = this.OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
                    return;
                }
                // Any slot outside 0 to 4 throws MemberAccessException instead of being ignored.
                default:
                {
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
                }
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: hands the current field value for one slot to the manager,
        /// with the same slot mapping and the same exception for unknown slots.
        /// </summary>
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._order);
                    break;
                }
                case 1:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._portal);
                    break;
                }
                case 2:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, this._portalId);
                    break;
                }
                case 3:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._product);
                    break;
                }
                case 4:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, this._productId);
                    break;
                }
                default:
                {
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
                }
            }
        }

        /// <summary>
        /// No-op on a transient object; otherwise lets the manager prepare the object before it is
        /// serialized.
        /// </summary>
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Must run after a state manager is attached, because it returns early when none is;
        /// NewInstance calls it in that order.
        /// </summary>
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Replaces each listed slot in array order; an unknown number throws partway through,
        /// leaving earlier slots already replaced.
        /// </summary>
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int length = 0; length < (int)fieldNumbers.Length; length++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[length]);
            }
        }

        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int length = 0; length < (int)fieldNumbers.Length; length++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[length]);
            }
        }

        /// <summary>
        /// Factory handed to the registry so the runtime can build blank instances without
        /// reflection.
        /// </summary>
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new PortalProduct();
        }

        /// <summary>
        /// Runs once per type, before first use, and registers the class so the runtime knows its
        /// slots, identity type and factory.
        /// </summary>
        static PortalProduct()
        {
            PortalProduct.OpenAccessEnhancedSlotCount = 5;
            // The array order defines the slot numbers used by every helper and switch in this
            // class; only the _productId entry has its first flag set, matching the key used for
            // the identity.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfoArray = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] { new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortalProduct).GetField("_order", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Order"), new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortalProduct).GetField("_portal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Portal"), new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortalProduct).GetField("_portalId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PortalId"), new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortalProduct).GetField("_product", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Product"), new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortalProduct).GetField("_productId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "ProductId") };
            Type type = null;
            Type type1 = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
            // Registers with GuidIdentity as the identity type, a null for the other type
            // argument, and the CreateInstance delegate.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PortalProduct), type1, registryFieldInfoArray, type, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(PortalProduct.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Five local slots on top of the inherited count, so with nothing inherited the runtime
        /// manages slots 0 to 4.
        /// </summary>
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 5 + PortalProduct.OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws, so copying key fields out to an id is never supported for this
        /// single-field Guid identity.
        /// </summary>
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // The cast throws if the id is not a GuidIdentity; the key is then written straight to
            // the field, bypassing the state manager.
            Telerik.OpenAccess.RT.OID.GuidIdentity guidIdentity = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
            this._productId = guidIdentity.getKey();
        }

        /// <summary>
        /// Builds the identity from the current _productId, so it should be set before an id is
        /// requested.
        /// </summary>
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(PortalProduct), this._productId);
        }

        /// <summary>
        /// Builds the identity from its string form instead of from this object's field.
        /// </summary>
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(PortalProduct), idString);
        }

        /// <summary>
        /// Order matters: the manager must be attached before flags are fetched, since ReplaceFlags
        /// needs it, and the key is copied last from the supplied id.
        /// </summary>
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            PortalProduct portalProduct = new PortalProduct();
            portalProduct.OpenAccessEnhancedReplaceStateManager(stateManager);
            portalProduct.OpenAccessEnhancedReplaceFlags();
            portalProduct.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return portalProduct;
        }

        /// <summary>
        /// Same as the overload above but leaves _productId at its default, for objects whose id is
        /// assigned later.
        /// </summary>
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            PortalProduct portalProduct = new PortalProduct();
            portalProduct.OpenAccessEnhancedReplaceStateManager(stateManager);
            portalProduct.OpenAccessEnhancedReplaceFlags();
            return portalProduct;
        }
    }
}
