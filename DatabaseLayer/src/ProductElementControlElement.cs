/*
 * Maps one ordered link between a product element and a product element control onto Telerik
 * OpenAccess persistence, holding three scalar values, two object references and a Guid key. Each
 * public property forwards to a static accessor. When a state manager is attached, the accessor
 * routes the read or write through it by slot number; otherwise it touches the private field
 * directly. The static constructor registers the six slots, their reflected fields and a Guid
 * identity type with the registry. Later the state manager drives the object through the replace
 * and provide methods, the flag refresh and the key copy methods, using the same slot numbering.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.RT;
#pragma warning disable 1591

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// Persistent entity whose six private fields are the slots the state manager reads and writes;
    /// slot numbers must agree across the accessors, both switch statements and the registration
    /// array.
    /// </summary>
    public class ProductElementControlElement : PersistenceCapable
    {
        
        
        #region Persistent Fields
        
        /// <summary>
        /// Slot 0, exposed as ElementControlId.
        /// </summary>
        private System.Guid _elementControlId;
        
        /// <summary>
        /// Slot 1, exposed as ElementId.
        /// </summary>
        private System.Guid _elementId;
        
        /// <summary>
        /// Slot 2, exposed as Order.
        /// </summary>
        private int _order;
        
        /// <summary>
        /// Slot 5 and the identity key: NewObjectIdInstance wraps it in a GuidIdentity, and
        /// CopyKeyFieldsFromObjectId writes it back from one.
        /// </summary>
        private System.Guid _productElementControlElementId;

        /// <summary>
        /// Never assigned in this class, so it keeps the int default of 0 and every slot offset
        /// below is used unchanged; for example Order's index is 2 + 0 = 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        #endregion // Persistent Fields
        
        #region Generated Properties

        
        /// <summary>
        /// Every property is virtual and only forwards to its static accessor, so reads and writes
        /// made through the property pass through the state manager whenever one is attached.
        /// </summary>
        public virtual System.Guid ElementControlId {
            get {
                return OpenAccessEnhancedGet_elementControlId(this);
            }
            set {
                OpenAccessEnhancedSet_elementControlId(this, value);
            }
        }
        
        public virtual System.Guid ElementId {
            get {
                return OpenAccessEnhancedGet_elementId(this);
            }
            set {
                OpenAccessEnhancedSet_elementId(this, value);
            }
        }
        
        public virtual int Order {
            get {
                return OpenAccessEnhancedGet_order(this);
            }
            set {
                OpenAccessEnhancedSet_order(this, value);
            }
        }
        
        public virtual System.Guid ProductElementControlElementId {
            get {
                return OpenAccessEnhancedGet_productElementControlElementId(this);
            }
            set {
                OpenAccessEnhancedSet_productElementControlElementId(this, value);
            }
        }
        #endregion // Generated Properties
        
        #region Persistent Relations

        /// <summary>
        /// Slot 3, a reference to a persisted ProductElement that can be fetched through the state
        /// manager when it is not loaded.
        /// </summary>
        private Zalrivex.Skyline.DatabaseLayer.ProductElement _productElement;

            public virtual Zalrivex.Skyline.DatabaseLayer.ProductElement ProductElement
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

        /// <summary>
        /// Slot 4, a reference to a persisted ProductElementControl, handled the same way as slot
        /// 3.
        /// </summary>
        private Zalrivex.Skyline.DatabaseLayer.ProductElementControl _productElementControl;

            public virtual Zalrivex.Skyline.DatabaseLayer.ProductElementControl ProductElementControl
            {
                get
                {
                    return OpenAccessEnhancedGet_productElementControl(this);
                }
                set
                {
                    OpenAccessEnhancedSet_productElementControl(this, value);
                }
            }


		#endregion // Persistent Relations

		#region Constructors

		/// <summary>
		/// The parameterless constructor is also the factory passed to the registry and used by
		/// both NewInstance overloads, so it must stay public-free of side effects on the
		/// persistent fields.
		/// </summary>
		public ProductElementControlElement() {
		}

		#endregion // Constructors

		#region State management

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_elementControlId(ProductElementControlElement owner)
        {
            // Only a positive flag value makes this getter consult the state manager; with 0, for
            // instance on a new transient object, the raw field is returned.
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // Slot index is the local offset plus the inherited count, giving 0 for this
                    // field.
                    int ix = 0+OpenAccessEnhancedInheritedFieldCount;
                    // When the slot is not loaded the state manager supplies the value and
                    // receives the current field value as well; when it is loaded the code falls
                    // through to the field.
                    if (!sm.IsLoaded(owner, ix))
                        return sm.GetField<System.Guid>(owner, ix, owner._elementControlId);
                }
            }
            // Reached when flags are not positive, no state manager is attached, or the slot is
            // already loaded.
            return owner._elementControlId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_elementControlId(ProductElementControlElement owner, System.Guid value)
        {
          // The setter tests for any non-zero flag, while the getter above tests for a positive
          // one, so a negative flag value sends writes to the state manager but reads straight to
          // the field.
          if (owner.OpenAccessEnhancedFlags != 0)
          {
              Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
              // With a state manager, SetField receives both the old and the new value and the
              // method returns without touching the field itself; any field update is left to the
              // state manager.
              if (sm != null)
              { sm.SetField<System.Guid>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._elementControlId, value);
                return; }
          }
          // Without a state manager, or with zero flags, the value is stored directly and no
          // change tracking takes place.
          owner._elementControlId = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_elementId(ProductElementControlElement owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // Same scheme as slot 0, using index 1 + 0 = 1.
                    int ix = 1+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, ix))
                        return sm.GetField<System.Guid>(owner, ix, owner._elementId);
                }
            }
            return owner._elementId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_elementId(ProductElementControlElement owner, System.Guid value)
        {
          if (owner.OpenAccessEnhancedFlags != 0)
          {
              Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
              if (sm != null)
              { sm.SetField<System.Guid>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._elementId, value);
                return; }
          }
          owner._elementId = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_order(ProductElementControlElement owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // Same scheme, using index 2 + 0 = 2.
                    int ix = 2+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, ix))
                        return sm.GetField<int>(owner, ix, owner._order);
                }
            }
            return owner._order;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_order(ProductElementControlElement owner, int value)
        {
          if (owner.OpenAccessEnhancedFlags != 0)
          {
              Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
              if (sm != null)
              { sm.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._order, value);
                return; }
          }
          owner._order = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Zalrivex.Skyline.DatabaseLayer.ProductElement OpenAccessEnhancedGet_productElement(ProductElementControlElement owner)
        {
            // Reference getters skip the flag test: any attached state manager is asked whether
            // slot 3 is loaded.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                int ix = 3+OpenAccessEnhancedInheritedFieldCount;
                // An unloaded reference is fetched through GetObjectField and cast; a result of
                // another type would throw InvalidCastException.
                if (!sm.IsLoaded(owner, ix))
                    return (Zalrivex.Skyline.DatabaseLayer.ProductElement)sm.GetObjectField(owner, ix, owner._productElement);
            }
            return owner._productElement;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productElement(ProductElementControlElement owner, Zalrivex.Skyline.DatabaseLayer.ProductElement value)
        {
            // Reference writes go through SetObjectField whenever a state manager is attached,
            // regardless of flags, passing old and new references.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager; 
            if (sm != null) {
                sm.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._productElement, value);
                return;
            }
            owner._productElement = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Zalrivex.Skyline.DatabaseLayer.ProductElementControl OpenAccessEnhancedGet_productElementControl(ProductElementControlElement owner)
        {
            // Same lazy scheme as ProductElement, for slot 4.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                int ix = 4+OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, ix))
                    return (Zalrivex.Skyline.DatabaseLayer.ProductElementControl)sm.GetObjectField(owner, ix, owner._productElementControl);
            }
            return owner._productElementControl;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productElementControl(ProductElementControlElement owner, Zalrivex.Skyline.DatabaseLayer.ProductElementControl value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager; 
            if (sm != null) {
                sm.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._productElementControl, value);
                return;
            }
            owner._productElementControl = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_productElementControlElementId(ProductElementControlElement owner)
        {
            // The key getter never consults the state manager and always returns the raw field.
            return owner._productElementControlElementId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productElementControlElementId(ProductElementControlElement owner, System.Guid value)
        {
            // Writes to the key still pass through the state manager at slot 5 when one is
            // attached, so it sees the old and new key.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetField<System.Guid>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._productElementControlElementId, value);
                return;
            }
            owner._productElementControlElementId = value;
        }

        /// <summary>
        /// The state queries from here on answer false, or return null, when no state manager is
        /// attached, which is the case for an object that was never persisted or attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// The field name is passed through unchanged to the state manager; this class does not
        /// check it against its own slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Without a state manager the call is silently ignored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName){
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for an unattached object rather than throwing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager(){
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId(){
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

		#endregion // State management

        #region Database Connection

        /// <summary>
        /// Not serialized, so a deserialized copy starts with a null state manager and its
        /// accessors use the raw fields.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;


        /// <summary>
        /// Cached flag value that the getters and setters test; only ReplaceFlags assigns it here,
        /// and it is not serialized, so a deserialized copy has 0.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Installs or swaps the state manager; NewInstance calls this before ReplaceFlags, which
        /// needs the manager to read the flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // With a manager already present, that manager decides what the new one becomes
            // through ReplacingStateManager; otherwise the given manager is taken as is, even if
            // null.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }


		#endregion // Database Connection
        
        
        #region State Manager Interface

        /// <summary>
        /// Pulls a fresh value for one slot from the state manager into the raw field, bypassing
        /// the accessors so that no change is reported back.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Absolute field numbers are turned into local slots by subtracting the inherited
            // count, for example 4 - 0 = 4 for ProductElementControl.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0: _elementControlId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber); break;
                case 1: _elementId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber); break;
                case 2: _order = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
                case 3: _productElement = (Zalrivex.Skyline.DatabaseLayer.ProductElement)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 4: _productElementControl = (Zalrivex.Skyline.DatabaseLayer.ProductElementControl)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 5: _productElementControlElementId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber); break;
                // Any number outside 0 to 5, such as 6 or -1, lands here and throws
                // MemberAccessException.
                default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: hands the current raw value of one slot to the state
        /// manager, with the same slot mapping and the same exception for unknown numbers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0: OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, _elementControlId); break;
                case 1: OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, _elementId); break;
                case 2: OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _order); break;
                case 3: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _productElement); break;
                case 4: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _productElementControl); break;
                case 5: OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, _productElementControlElementId); break;
                default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Lets an attached state manager prepare this object before it is serialized; an
        /// unattached object is left as it is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Refreshes the cached flags from the state manager; with no manager the old value,
        /// initially 0, is kept.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Replaces the listed slots one at a time in array order; an empty array does nothing and
        /// a null array throws NullReferenceException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers){
			for (int i = 0; i < fieldNumbers.Length; ++i)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}
		
		/// <summary>
		/// Provides the listed slots in array order with the same empty and null behaviour as
		/// ReplaceFields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers){
			for (int i = 0; i < fieldNumbers.Length; ++i)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

        #endregion // State Manager Interface

        #region Static fields/initializers and constructor

        #region Static fields/initializer

        /// <summary>
        /// Set once in the static constructor to 6, which sizes the registration array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        #endregion // Static fields/initializer

        #region Type Registration

        /// <summary>
        /// Factory delegate given to the registry so it can create instances without reflection on
        /// the constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ProductElementControlElement();
        }
        
        #endregion // Type Registration

        #region Static Constructor
        
        /// <summary>
        /// Runs before first use of the type and registers its slots, identity type and factory;
        /// the array index of each entry must match the slot numbers used by the accessors and
        /// switches.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static ProductElementControlElement() {
            OpenAccessEnhancedSlotCount = 6;

            // Array length 6 gives exactly one entry for slots 0 to 5.
            PersistentClassesRegistry.RegistryFieldInfo[] fieldInfoObjects = new PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // Fields are found by name with Type.GetField, which returns null when no such field
            // exists, so renaming a private field without updating the string breaks registration.
            fieldInfoObjects[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductElementControlElement).GetField("_elementControlId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ElementControlId");
            fieldInfoObjects[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductElementControlElement).GetField("_elementId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ElementId");
            fieldInfoObjects[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductElementControlElement).GetField("_order", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Order");
            // The reference slots 3 and 4 have all three flags false, while the scalar slots 0 to
            // 2 set only the second.
            fieldInfoObjects[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductElementControlElement).GetField("_productElement", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ProductElement");
            fieldInfoObjects[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductElementControlElement).GetField("_productElementControl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ProductElementControl");
            // The key slot is the only entry whose first flag is true.
            fieldInfoObjects[5] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductElementControlElement).GetField("_productElementControlElementId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "ProductElementControlElementId");

            // A null base type registers this class as having no persistent base.
            System.Type baseType = null;
            // Identity is a single Guid key, matching the GuidIdentity casts and constructors
            // below.
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);

            // Hands type, identity type, slot descriptions, base type and factory to the registry
            // in one call.
            PersistentClassesRegistry.RegisterType(typeof(ProductElementControlElement), idType, fieldInfoObjects, baseType, OpenAccessEnhancedCreateInstance);
        }
               
        #endregion // Static Constructor

        #region Generated OID Methods

        /// <summary>
        /// Always throws, whatever the argument; an identity for this class is instead built from
        /// the key field by NewObjectIdInstance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Copies the Guid key from an identity into slot 5 directly, so no SetField call is made.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            // A direct cast: an identity of another type throws InvalidCastException, and a null
            // id passes the cast but makes the next line throw NullReferenceException.
            Telerik.OpenAccess.RT.OID.GuidIdentity myOid = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
            _productElementControlElementId = myOid.getKey();
        }

        /// <summary>
        /// Builds an identity from the current raw key field, bypassing the key getter; on a new
        /// object whose key was never set that is Guid.Empty.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(ProductElementControlElement), _productElementControlElementId);
        }

        /// <summary>
        /// Builds an identity from a string form instead of the field; parsing of the string is
        /// left to GuidIdentity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(ProductElementControlElement), idString);
        }

        #endregion // Generated OID Methods

        #region Generated Constructors

        /// <summary>
        /// Creates an instance bound to a state manager and identity, ready for its other slots to
        /// be filled through ReplaceField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id) {
            ProductElementControlElement instance = new ProductElementControlElement();
            // The state manager must be in place first, because ReplaceFlags reads the flags from
            // it.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Flags are refreshed before the key copy; the key copy writes the raw field and does
            // not depend on them.
            instance.OpenAccessEnhancedReplaceFlags();
            // The key is copied from the supplied identity, with the cast and null behaviour
            // described for CopyKeyFieldsFromObjectId.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        /// <summary>
        /// Same as the overload above but without an identity, so the key field keeps its default
        /// until set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            ProductElementControlElement instance = new ProductElementControlElement();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        #endregion // Generated Constructors

        #endregion // Static Fields and constructor
        #region Generated Field Count

        /// <summary>
        /// Reports the total number of managed slots including inherited ones.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With no inherited slots this is 6 + 0 = 6, the same value as the slot count.
            return 6+OpenAccessEnhancedInheritedFieldCount;
        }

        #endregion // Generated Field Count
    }
}
#pragma warning restore 1591
