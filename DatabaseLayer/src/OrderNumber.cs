/*
 * Keeps one persistent order counter per portal, keyed by the portal's Guid, whose three fields
 * can be read and written either directly or through an attached state manager. Each public
 * property forwards to a static get/set pair. With no manager attached, those pairs touch the
 * backing field directly. Once a manager is attached, they ask it whether a slot is loaded and
 * hand it the writes. The manager drives the object through ReplaceStateManager, ReplaceFlags,
 * ReplaceField(s) and ProvideField(s), addressing fields by slot number, while the static
 * constructor registers that slot layout, the GuidIdentity key type and a factory. NewInstance
 * shows the required order: attach the manager, then pull the flags, then copy the key.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
	using System;
	using System.ComponentModel;

    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    
    
    /// <summary>
    /// This is a persistent record that holds one running order counter per portal. Every property
    /// goes through static accessor pairs, so that an attached state manager can lazy-load values
    /// and track changes.
    /// </summary>
    public class OrderNumber : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        
        /// <summary>
        /// This value is added to every slot number in this class. It is private static readonly
        /// and the static constructor never assigns it, so it stays 0 and slots 0, 1 and 2 are also
        /// the absolute field numbers. For example, ProvideField(2) reaches case 2 and hands over
        /// _portalId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// This stays null until ReplaceStateManager runs, and every accessor and state query
        /// branches on it. It is marked NonSerialized, so a serialized copy carries only the data
        /// fields and comes back with no manager attached.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// This is set only by ReplaceFlags from the manager's value, and it stays 0 for an object
        /// built by the constructor. Only the OrderNumber1 accessors look at it; the Portal and
        /// PortalId accessors ignore it.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// This is assigned 3 in the static constructor, matching the three registry entries and
        /// the three cases in each switch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// This is slot 2 and the identity value: NewObjectIdInstance reads it and
        /// CopyKeyFieldsFromObjectId overwrites it. It starts as Guid.Empty.
        /// </summary>
        private System.Guid _portalId;
        
        /// <summary>
        /// This is slot 0. The related Portal is slot 1 and the key is slot 2. The registry and
        /// both switches follow this order.
        /// </summary>
        private int _orderNumber1;
        
        /// <summary>
        /// This is also exposed as PortalId, so both should name the same portal. Nothing in this
        /// class keeps the two in step.
        /// </summary>
        private Portal _portal;
        
        /// <summary>
        /// The getter never consults the state manager, so it returns whatever is in _portalId,
        /// while the setter does route through the manager when one is attached.
        /// </summary>
        public virtual System.Guid PortalId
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
        /// This is the counter value. A read may be answered by the manager when the flags are
        /// positive and slot 0 is not yet loaded.
        /// </summary>
        public virtual int OrderNumber1
        {
            get
            {
                return OpenAccessEnhancedGet_orderNumber1(this);
            }
            set
            {
                OpenAccessEnhancedSet_orderNumber1(this, value);
            }
        }
        
        /// <summary>
        /// Both accessors check only for a manager and not the flags, so an attached object always
        /// asks the manager whether slot 1 is loaded before returning it.
        /// </summary>
        public virtual Zalrivex.Skyline.DatabaseLayer.Portal Portal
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
		/// This leaves the manager null and the flags 0, so all accessors work on plain fields
		/// until a manager is attached. The fields start as Guid.Empty, 0 and null.
		/// </summary>
		public OrderNumber() {
		}
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // A detached object reports false for every state query, and null for its manager and
            // id.
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            // Each query in this group delegates to the manager with this object, and only the
            // null-manager result is decided here.
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            // fieldName is passed through unchecked, and this class does not map names to slots
            // itself.
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            // On a detached object the call is silently ignored, so nothing records the change at
            // this point.
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_orderNumber1(OrderNumber owner)
        {
            // Only a positive flag value routes the read to the manager. With 0 or a negative
            // value, the backing field is returned even if a manager is attached.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // This is the absolute field number: slot 0 plus the inherited count, which is
                    // 0 here.
                    int field = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, field) == false))
                    {
                        // The current field value is handed over as well. The caller gets the
                        // manager's return value, and this method does not store it in
                        // _orderNumber1.
                        return stateManager.GetField(owner, field, owner._orderNumber1);
                    }
                }
            }
            return owner._orderNumber1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderNumber1(OrderNumber owner, int value)
        {
            // Unlike the getter, any nonzero flag value, negative included, sends the write to the
            // manager.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // This passes both the old and the new value. On this path _orderNumber1 is
                    // not assigned here, so the field changes only if the manager later writes it
                    // back.
                    stateManager.SetField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._orderNumber1, value);
                    return;
                }
            }
            // This is reached with no manager or with flags of 0, and the write is a plain
            // assignment with no change tracking.
            owner._orderNumber1 = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static Portal OpenAccessEnhancedGet_portal(OrderNumber owner)
        {
            // There is no flag check here, so an attached manager is always asked whether slot 1
            // is loaded.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int field = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, field) == false))
                {
                    // GetObjectField may load the related Portal. The cast assumes the state
                    // manager returns a Portal or null for slot 1.
                    return ((Portal)(stateManager.GetObjectField(owner, field, owner._portal)));
                }
            }
            return owner._portal;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portal(OrderNumber owner, Portal value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // This hands the manager the old and the new Portal, and _portal itself is not
                // assigned on this path.
                stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._portal, value);
                return;
            }
            owner._portal = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_portalId(OrderNumber owner)
        {
            // There is no load check and no manager call, so this getter never asks the manager
            // for the key.
            return owner._portalId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalId(OrderNumber owner, System.Guid value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Changing the key of an attached object goes through the manager as slot 2, and
                // _portalId is not assigned here on that path.
                stateManager.SetField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._portalId, value);
                return;
            }
            owner._portalId = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // When a manager is already attached, the current manager decides what the new one
            // will be through ReplacingStateManager. The argument is stored directly only on the
            // first attach.
            if ((this.OpenAccessEnhancedStateManager != null))
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Slot numbers arrive as absolute numbers, so the inherited count is subtracted before
            // they are matched to the 0, 1, 2 layout registered in the static constructor.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // This is called only while a state manager is attached. There is no null
                    // check, so calling it on a detached object throws a NullReferenceException.
                    this._orderNumber1 = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    return;
                case 1:
                    // The cast throws an InvalidCastException if the manager supplies an object
                    // that is not a Portal, while null is accepted.
                    this._portal = ((Zalrivex.Skyline.DatabaseLayer.Portal)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 2:
                    // This replaces the key field only, and it does not rebuild the object id the
                    // manager already holds for this object.
                    this._portalId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                default:
                    // Any slot outside 0 to 2 means the registry and this switch disagree.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // This hands the current field values to the state manager, for example when
                    // it saves. It requires an attached manager in the same way as ReplaceField.
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._orderNumber1);
                    return;
                case 1:
                    // The object slot uses ProvidedObjectField, mirroring ReplacingObjectField in
                    // ReplaceField, while the value slots use the generic ProvidedField.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._portal);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._portalId);
                    return;
                default:
                    // For example, with the inherited count of 0, ProvideField(3) computes 3 and
                    // lands here.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            // A detached object skips this step silently.
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            // This pulls the flag value that the OrderNumber1 accessors test. Before it runs the
            // flags are 0, so those accessors bypass the manager.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // A null array throws, and an empty array leaves every field unchanged.
            for (int count = 0; (count < fieldNumbers.Length); count = (count + 1))
            {
                // Fields are replaced in array order. A duplicate number replaces the same field
                // twice, and an invalid number throws partway, leaving the earlier fields already
                // replaced.
                this.OpenAccessEnhancedReplaceField(fieldNumbers[count]);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int count = 0; (count < fieldNumbers.Length); count = (count + 1))
            {
                // This follows the same order and failure behaviour as ReplaceFields: null throws,
                // empty does nothing, and an invalid number throws after the earlier fields have
                // been provided.
                this.OpenAccessEnhancedProvideField(fieldNumbers[count]);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // This is the factory passed to RegisterType, and the instance it returns has no
            // manager and default field values.
            return new OrderNumber();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static OrderNumber()
        {
            // The registry entries below are indexed 0, 1, 2, and those indexes are the slot
            // numbers used in the accessors and in the ReplaceField/ProvideField switches.
            // Reordering this array without renumbering the switches would swap the values of
            // _orderNumber1, _portal and _portalId.
            OpenAccessEnhancedSlotCount = 3;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessRegistryFields;
            OpenAccessRegistryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            // Slot 0 is the counter, the only entry registered with the third argument set to
            // true.
            OpenAccessRegistryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderNumber).GetField("_orderNumber1", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "OrderNumber1");
            OpenAccessRegistryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderNumber).GetField("_portal", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, false, false, "Portal");
            // PortalId is the only entry registered with the first flag set to true. It is also
            // the field that GuidIdentity is built from and copied back into, so it serves as the
            // record's key.
            OpenAccessRegistryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderNumber).GetField("_portalId", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), true, false, false, "PortalId");
            // A null base class is consistent with the inherited field count staying 0.
            System.Type baseClass = null;
            // The identity is a single Guid taken from _portalId, so each portal can have at most
            // one OrderNumber row.
            System.Type identityClass = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
            // A static constructor runs once before the type is first used, so this registration
            // happens before any instance or static accessor is reached.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(OrderNumber), identityClass, OpenAccessRegistryFields, baseClass, OpenAccessEnhancedCreateInstance);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // 3 plus an inherited count of 0 gives 3.
            return (3 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // This always throws. With a single-field GuidIdentity, the key reaches an id only
            // through NewObjectIdInstance, which reads _portalId directly.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // The cast fails with an InvalidCastException if the id is not a GuidIdentity, such as
            // an id belonging to another key type.
            Telerik.OpenAccess.RT.OID.GuidIdentity oid = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            // This overwrites the key field directly, bypassing the PortalId setter, so no manager
            // is told about the change.
            this._portalId = oid.getKey();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // A new or transient object that has never had PortalId set produces an id from
            // Guid.Empty.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(OrderNumber), _portalId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // This builds the id from its string form instead of from _portalId, so this object's
            // fields are neither read nor changed.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(OrderNumber), idString);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            OrderNumber instance = new OrderNumber();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            // The manager must come before the flags, because ReplaceFlags returns without doing
            // anything when no manager is attached. Reversing these two calls would leave the
            // flags at 0.
            instance.OpenAccessEnhancedReplaceFlags();
            // The key is copied last, straight into _portalId. An id that is not a GuidIdentity
            // throws here, after the manager is already attached to the new instance.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            OrderNumber instance = new OrderNumber();
            // This works like the overload above but without an id, so _portalId stays Guid.Empty
            // until it is set or replaced.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
