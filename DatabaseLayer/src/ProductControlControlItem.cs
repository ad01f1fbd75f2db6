/*
 * Defines a persisted entity that links a product control to a product control item by three
 * Guids, an integer order and two object references. Each public property calls a static accessor
 * pair that either goes through an attached OpenAccess state manager or reads and writes the
 * private backing field directly. The state manager identifies each persistent field by a slot
 * number (0 to 5), so the accessors, the ReplaceField/ProvideField switches and the static
 * registration array must all use the same numbering. Identity is a GuidIdentity built from and
 * copied into the key field in slot 4. New managed instances must get their state manager before
 * their flags, because the flags are read from that manager.
 */
#pragma warning disable 1591

namespace Zalrivex.Skyline.DatabaseLayer {
    using System;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    

    
    /// <summary>
    /// Every public property is virtual and only forwards to a static OpenAccessEnhancedGet_/Set_
    /// method, so any change to a property's behaviour belongs in those static methods.
    /// </summary>
    public class ProductControlControlItem : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = null;
        
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags = 0;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 6;
        
        /// <summary>
        /// The No-arg constructor
        /// </summary>
        public ProductControlControlItem()
            : base()
		{
		}
        
        private System.Guid _controlItemId;

		/// <summary>
		/// Backed by slot 1, even though it is declared before ControlId, which holds slot 0.
		/// </summary>
		public virtual System.Guid ControlItemId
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
        
        private System.Guid _controlId;

		/// <summary>
		/// Backed by slot 0 of the state manager's field numbering.
		/// </summary>
		public virtual System.Guid ControlId
		{
		  get
		  {
		    return OpenAccessEnhancedGet_controlId(this);
		  }
		  set
		  {
		    OpenAccessEnhancedSet_controlId(this, value);
		  }
		}
        
        private int _order;

		/// <summary>
		/// Backed by slot 2. Its value range and ordering meaning are not checked here.
		/// </summary>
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
        
        private ProductControl _productControl;

		/// <summary>
		/// Reference to the owning ProductControl, held in slot 3 and passed to the manager as an
		/// object field rather than a typed value.
		/// </summary>
		public virtual ProductControl ProductControl
		{
		  get
		  {
		    return OpenAccessEnhancedGet_productControl(this);
		  }
		  set
		  {
		    OpenAccessEnhancedSet_productControl(this, value);
		  }
		}
        
        private System.Guid _productControlControlItemId;

		/// <summary>
		/// Key field in slot 4, the Guid that the GuidIdentity carries. Reads bypass the state
		/// manager, but writes go through it whenever one is attached.
		/// </summary>
		public virtual System.Guid ProductControlControlItemId
		{
		  get
		  {
		    return OpenAccessEnhancedGet_productControlControlItemId(this);
		  }
		  set
		  {
		    OpenAccessEnhancedSet_productControlControlItemId(this, value);
		  }
		}
        
        private ProductControlItem _productControlItem;

		/// <summary>
		/// Reference to the linked ProductControlItem, held in slot 5 and also handled as an object
		/// field.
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

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // A detached object has no state manager, so it reports not persistent instead of
            // failing. The other state queries below follow the same rule.
            if (this.OpenAccessEnhancedStateManager == null)
                {
                    return false;
                }
                return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                {
                    return false;
                }
                return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                {
                    return false;
                }
                return this.OpenAccessEnhancedStateManager.IsNew(this);	
        }
        
        /// <summary>
        /// The manager checks dirtiness per field name. A detached object reports false for every
        /// name.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                {
                    return false;
                }
                return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                {
                    return false;
                }
                return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// When detached, nothing is recorded and the call returns quietly, so marking a field
        /// dirty before attaching has no lasting effect.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                {
                    return;
                }
                this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // Returns null rather than throwing when the object has no state manager. The
            // object-id query below does the same.
            if (this.OpenAccessEnhancedStateManager == null)
                {
                    return null;
                }
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                {
                    return null;
                }
                return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }


        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_controlId(ProductControlControlItem owner)
        {
            // Lazy-load path: the manager is consulted only when flags are positive, a manager is
            // attached and the slot is not yet loaded. Otherwise the cached backing field is
            // returned.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Local slot 0 plus the inherited offset. With an offset of 0 this is absolute
                    // field 0, the same number ReplaceField case 0 writes back into _controlId.
                    int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // For an unloaded slot, GetField gets the current local value as a fallback
                    // and its result is returned. A loaded slot skips the manager and returns the
                    // local field.
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetField<System.Guid>(owner, fieldIndex, owner._controlId);
                }
            }
            return owner._controlId;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_controlId(ProductControlControlItem owner, System.Guid value)
        {
            // The test here is != 0, not > 0. With negative flags, writes therefore go to the
            // manager while reads of the same field return the local value.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The manager is given both the old and the new value, and the method returns
                    // without assigning the backing field on this path.
                    stateManager.SetField<System.Guid>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._controlId, value);
                    return;
                }
            }
            // Detached, or flags are zero: the value is stored straight into the backing field
            // with no change tracking.
            owner._controlId = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_controlItemId(ProductControlControlItem owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 1, the second registry entry, even though this property comes first in
                    // the class.
                    int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetField<System.Guid>(owner, fieldIndex, owner._controlItemId);
                }
            }
            return owner._controlItemId;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_controlItemId(ProductControlControlItem owner, System.Guid value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<System.Guid>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._controlItemId, value);
                    return;
                }
            }
            owner._controlItemId = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_order(ProductControlControlItem owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 2. The int is passed by value, so GetField works on a copy of the
                    // cached value.
                    int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetField<int>(owner, fieldIndex, owner._order);
                }
            }
            return owner._order;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_order(ProductControlControlItem owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._order, value);
                    return;
                }
            }
            owner._order = value;
        }

   
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ProductControl OpenAccessEnhancedGet_productControl(ProductControlControlItem owner)
        {
            // Reference getters ignore the flags entirely and consult the manager whenever one is
            // attached and slot 3 is not loaded.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                    return (ProductControl)stateManager.GetObjectField(owner, fieldIndex, owner._productControl);
            }
            return owner._productControl;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productControl(ProductControlControlItem owner, ProductControl value)
        {
            // Reference setters also skip the flags check, so every write on an attached object
            // goes through SetObjectField.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._productControl, value);
                return;
            }
            owner._productControl = value;
        }

   
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_productControlControlItemId(ProductControlControlItem owner)
        {
            // Reads the key field directly, with no load check. The key is expected to be present
            // already, for example after OpenAccessEnhancedCopyKeyFieldsFromObjectId.
            return owner._productControlControlItemId;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productControlControlItemId(ProductControlControlItem owner, System.Guid value)
        {
            // Changing the key of an attached object always goes through the manager at slot 4,
            // whatever the flags are.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField<System.Guid>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._productControlControlItemId, value);
                return;
            }
            owner._productControlControlItemId = value;
        }

   
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ProductControlItem OpenAccessEnhancedGet_productControlItem(ProductControlControlItem owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Slot 5, the last slot. It is handled the same way as slot 3 but cast to
                // ProductControlItem.
                int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                    return (ProductControlItem)stateManager.GetObjectField(owner, fieldIndex, owner._productControlItem);
            }
            return owner._productControlItem;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productControlItem(ProductControlControlItem owner, ProductControlItem value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._productControlItem, value);
                return;
            }
            owner._productControlItem = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // An attached object asks its current manager which manager should replace it, and
            // ReplacingStateManager's result becomes the new one. Only a detached object takes the
            // argument as is.
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Turns the absolute field number back into a local slot. For example, field 4 with an
            // offset of 0 becomes case 4 and reloads _productControlControlItemId.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Each case writes the manager's value straight into the backing field,
                    // bypassing the setters so that nothing is tracked as a change. With no state
                    // manager this line throws NullReferenceException.
                    this._controlId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 1:
                    this._controlItemId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 2:
                    this._order = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 3:
                    // Object slots arrive untyped and are cast to the field's declared type.
                    this._productControl = (ProductControl)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 4:
                    this._productControlControlItemId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 5:
                    this._productControlItem = (ProductControlItem)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                // Any number outside 0 to 5, such as 6 or -1 after the offset, throws
                // MemberAccessException.
                default:
                  throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }

        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse of OpenAccessEnhancedReplaceField: each case hands the current backing
            // value for the slot to the manager, reading the field directly so that no lazy load
            // is triggered.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._controlId);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._controlItemId);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._order);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._productControl);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._productControlControlItemId);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._productControlItem);
                    break;
                default:
                  // Slot numbers outside 0 to 5 are rejected here in the same way.
                  throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // Detached objects have nothing to prepare and are skipped. Otherwise the manager gets
            // a chance to act before serialization.
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            // Flags are refreshed from the manager and then control whether the value-field
            // accessors consult it. A detached object keeps its current flags.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Processes the numbers in array order. An empty array does nothing, a null array
            // throws, and a repeated number is replaced twice.
            for (int i = 0; i < fieldNumbers.Length; ++i)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Provides each listed slot in order. An invalid number throws partway through, after
            // the earlier slots have already been provided.
            for (int i = 0; i < fieldNumbers.Length; ++i)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory delegate passed to the registry so that instances can be created without
            // reflection on the constructor.
            return new ProductControlControlItem();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static ProductControlControlItem()
        {
            // The array index of each entry must equal the slot number that the accessors and
            // switches use for that field.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(ProductControlControlItem).GetField("_controlId", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Instance), 
                false, true, false, 
                "ControlId");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(ProductControlControlItem).GetField("_controlItemId", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Instance), 
                false, true, false, 
                "ControlItemId");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(ProductControlControlItem).GetField("_order", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Instance), 
                false, true, false, 
                "Order");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(ProductControlControlItem).GetField("_productControl", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Instance), 
                false, false, false, 
                "ProductControl");
            // Only the key slot has the first flag set and the second cleared. The three scalar
            // slots set only the second flag, and the two reference slots set none.
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(ProductControlControlItem).GetField("_productControlControlItemId", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Instance), 
                true, false, false, 
                "ProductControlControlItemId");
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(ProductControlControlItem).GetField("_productControlItem", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Instance), 
                false, false, false, 
                "ProductControlItem");

            // No relations type is supplied for this class.
            Type typeRelations = null;
            // Identity is a single Guid, which is why the key handling below works through
            // GuidIdentity.
            Type idType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
                typeof(ProductControlControlItem), 
                idType, 
                fields, 
                typeRelations, 
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Six local slots plus the inherited count. With an offset of 0 this is 6.
            return 6 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
			// Always throws. Key values travel through a GuidIdentity, which is built from the
			// object by OpenAccessEnhancedNewObjectIdInstance instead.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
       
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {	
            // Any IObjectId that is not a GuidIdentity throws InvalidCastException here.
            Telerik.OpenAccess.RT.OID.GuidIdentity guidIdentity = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
            // Writes the key straight into the backing field, so no change is recorded for slot 4.
            this._productControlControlItemId = guidIdentity.getKey();
        }
             
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
        	// Builds the identity from the current key and this type, reading the field without
        	// going through the getter.
        	return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(ProductControlControlItem), this._productControlControlItemId);
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Parsing and validating the text key is left to the GuidIdentity constructor.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(ProductControlControlItem), idString);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// The order matters: OpenAccessEnhancedReplaceFlags returns early without a manager,
			// so the state manager must be attached before the flags are read. The key is copied
			// last.
			ProductControlControlItem persCapable = new ProductControlControlItem();
			persCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
			persCapable.OpenAccessEnhancedReplaceFlags();

			// Fills slot 4 from the supplied id, so the new instance reports the same identity it
			// was created for.
			persCapable.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);

			return persCapable;
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same setup without an id, so the key field keeps its default value until it is set
            // or copied.
            ProductControlControlItem persCapable = new ProductControlControlItem();
            persCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persCapable.OpenAccessEnhancedReplaceFlags();
            
            return persCapable;
        }
        
    }
}
#pragma warning restore 1591
