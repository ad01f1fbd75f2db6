/*
 * Makes ProductElement persistable by linking each instance to an optional state manager and
 * numbering its twelve stored fields as slots 0 to 11, ordered by backing-field name. The property
 * accessors consult the state manager, when one is attached and the flags allow, to load unloaded
 * values and to record writes; without one they use the backing fields directly. The state manager
 * drives the opposite direction through the replace and provide methods, which copy slot values
 * into or out of the fields. The static constructor registers the type, its field layout, its key
 * type and a factory. The NewInstance methods attach a state manager, then read the flags, then
 * copy the key.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
    using System;
    using System.Collections;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;
    using Telerik.OpenAccess.RT.OID;
    using Telerik.OpenAccess.RT;
    
    using Zalrivex.Skyline.DatabaseLayer;
    
    public partial class ProductElement : PersistenceCapable
    {
		// Managed fields 
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null for an element that is not managed, and NonSerialized, so a serialized copy comes
        /// back without it. Every accessor and status method checks it before use, except the
        /// single-slot replace and provide methods, which require it to be set and throw
        /// NullReferenceException without it.
        /// </summary>
        [System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Zero until OpenAccessEnhancedReplaceFlags copies it from the state manager. Scalar
        /// getters consult the state manager only when it is positive, and scalar setters whenever
        /// it is nonzero; the key, Portal and list accessors ignore it.
        /// </summary>
        [System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        
        /// <summary>
        /// Reports false for a detached element and otherwise defers to the state manager; the
        /// transactional, new, dirty and deleted checks below follow the same pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
		{
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// The field is named by string rather than by slot number; while detached this returns
        /// false for any name, including names that match no field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Does nothing while detached, so a call made before a state manager is attached records
        /// nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null rather than throwing when detached, and the object id method below behaves
        /// the same way, so callers must handle null for an unattached element.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        // Property: customXpath
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_customXpath(ProductElement owner)
        {
            // Example for CustomXpath, slot 0: with flags 1, a state manager attached and slot 0
            // not loaded, the call returns what GetStringField yields, passing the current backing
            // value along. With flags 0 or no state manager, it returns _customXpath as stored.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // The inherited count is assigned neither by an initializer nor by the static
                    // constructor, so it stays zero and each index equals the local slot number.
                    // Slot numbers here must match ReplaceField, ProvideField and the registration
                    // array.
                    int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // When the slot is already loaded, the backing field is returned below without
                    // any state manager call.
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._customXpath); 
                }
            }
            return owner._customXpath;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_customXpath(ProductElement owner, string value)
        {
            // The setter tests != 0 while the getter tests > 0, so a negative flag value routes
            // writes to the state manager while reads skip the load check.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Passes both the old and the new value and returns without touching
                    // _customXpath, so while the element is managed the field changes only through
                    // a later write, such as OpenAccessEnhancedReplaceField.
                    sm.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._customXpath, value);
                    return;
                }
            }
            // On the detached path the value is stored directly, null included, with no
            // validation.
            owner._customXpath = value;
        }

        // Property: elementId		
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Guid OpenAccessEnhancedGet_elementId(ProductElement owner)
        {
			// The key is read straight from the field with no load check, so it is available even
			// when other slots are unloaded.
			return owner._elementId;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_elementId(ProductElement owner, Guid value)
        {
            // There is no flags test here: any attached state manager receives key changes at slot
            // 1, and the field itself is then left unchanged.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetField<Guid>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._elementId, value);
                return;
            }
			owner._elementId = value;
        }

        // Property: elementLocXml
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_elementLocXml(ProductElement owner)
        {
            // Works the same way as the CustomXpath read, at slot 2.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._elementLocXml); 
                }
            }
            return owner._elementLocXml;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_elementLocXml(ProductElement owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._elementLocXml, value);
                    return;
                }
            }
            owner._elementLocXml = value;
        }

        // Property: name
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_name(ProductElement owner)
        {
            // Works the same way as the CustomXpath read, at slot 3.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._name); 
                }
            }
            return owner._name;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_name(ProductElement owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._name, value);
                    return;
                }
            }
            owner._name = value;
        }

        // Property: order
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_order(ProductElement owner)
        {
			// The int slot 4 uses the generic GetField<int> on the managed path; while detached,
			// an order that was never set reads as 0.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 4 + OpenAccessEnhancedInheritedFieldCount;
				    if (!sm.IsLoaded(owner, index))
					   return sm.GetField<int>(owner, index, owner._order);
                }
            }
            return owner._order;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_order(ProductElement owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._order, value);
                    return;
                }
            }
            owner._order = value;
        }

        // Property: portal		
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Portal OpenAccessEnhancedGet_portal(ProductElement owner)
        {
            // Unlike the scalar getters, the reference and list getters skip the flags test, so
            // any attached state manager with slot 5 unloaded supplies the Portal. A non-null
            // result of another type throws InvalidCastException at the cast.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int index = 5 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, index))
                    return (global::Zalrivex.Skyline.DatabaseLayer.Portal)sm.GetObjectField(owner, index, owner._portal); 
            }
            return owner._portal;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portal(ProductElement owner, Portal value)
        {
            // Writes go to the state manager whenever one is attached, whatever the flags, and the
            // backing reference is not changed on that path.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._portal, value);
                return;
            }
            owner._portal = value;
        }

        // Property: portalId
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Guid? OpenAccessEnhancedGet_portalId(ProductElement owner)
        {
			// Slot 6 uses the nullable variant of the state manager accessors; while detached, a
			// PortalId that was never set reads as null.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 6 + OpenAccessEnhancedInheritedFieldCount;
				    if (!sm.IsLoaded(owner, index))
					   return sm.GetNullableField<Guid>(owner, index, owner._portalId);
                }
            }
            return owner._portalId;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalId(ProductElement owner, Guid? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<Guid>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._portalId, value);
                    return;
                }
            }
            owner._portalId = value;
        }

        // collection: PricingOptions		
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<PricingOption> OpenAccessEnhancedGet_pricingOptions(ProductElement owner)
        {
            // Slot 7; while detached this returns the list created by the field initializer, or
            // the list the set accessor last stored, which is null if null was passed.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int index = 7 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, index))
                    return (global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.PricingOption>)sm.GetObjectField(owner, index, owner._pricingOptions); 
            }
            return owner._pricingOptions;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pricingOptions(ProductElement owner, System.Collections.Generic.IList<PricingOption> value)
        {
            // Replaces the whole list object at slot 7; the PricingOptions property has only a
            // getter, so this static method is the way to swap the list.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._pricingOptions, value);
                return;
            }
            owner._pricingOptions = value;
        }

        // collection: ProductControlItemElements		
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<ProductControlItemElement> OpenAccessEnhancedGet_productControlItemElements(ProductElement owner)
        {
            // Slot 8; reads follow the same attached and unloaded rule as the other list getters.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int index = 8 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, index))
                    return (global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.ProductControlItemElement>)sm.GetObjectField(owner, index, owner._productControlItemElements); 
            }
            return owner._productControlItemElements;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productControlItemElements(ProductElement owner, System.Collections.Generic.IList<ProductControlItemElement> value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._productControlItemElements, value);
                return;
            }
            owner._productControlItemElements = value;
        }

        // collection: ProductElementControlElements		
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<ProductElementControlElement> OpenAccessEnhancedGet_productElementControlElements(ProductElement owner)
        {
            // Slot 9; reads follow the same attached and unloaded rule as the other list getters.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int index = 9 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, index))
                    return (global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.ProductElementControlElement>)sm.GetObjectField(owner, index, owner._productElementControlElements); 
            }
            return owner._productElementControlElements;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productElementControlElements(ProductElement owner, System.Collections.Generic.IList<ProductElementControlElement> value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._productElementControlElements, value);
                return;
            }
            owner._productElementControlElements = value;
        }

        // Property: type
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_type(ProductElement owner)
        {
            // Works the same way as the CustomXpath read, at slot 10.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._type); 
                }
            }
            return owner._type;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_type(ProductElement owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._type, value);
                    return;
                }
            }
            owner._type = value;
        }

        // Property: value
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_value(ProductElement owner)
        {
            // Works the same way as the CustomXpath read, at slot 11, the highest slot number.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 11 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._value); 
                }
            }
            return owner._value;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_value(ProductElement owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._value, value);
                    return;
                }
            }
            owner._value = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            // With a state manager already attached, the current one decides the new reference
            // through ReplacingStateManager, and its return value is stored. A first attachment
            // stores the argument as given, so passing null while detached leaves the element
            // detached.
            if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the field number into a local slot. Example:
            // fieldNumber 4 becomes slot 4, and _order is overwritten with the int the state
            // manager supplies.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    _customXpath = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    _elementId = OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
                    break;
                case 2:
                    _elementLocXml = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    _name = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 4:
                    _order = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 5:
                    // Reference and list slots come back as object and are cast, so a non-null
                    // value of the wrong type throws InvalidCastException.
                    _portal = (global::Zalrivex.Skyline.DatabaseLayer.Portal)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 6:
                    _portalId = OpenAccessEnhancedStateManager.ReplacingNullableField<Guid>(this, fieldNumber);
                    break;
                case 7:
                    _pricingOptions = (global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.PricingOption>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 8:
                    _productControlItemElements = (global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.ProductControlItemElement>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 9:
                    _productElementControlElements = (global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.ProductElementControlElement>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 10:
                    _type = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 11:
                    _value = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                default:
                    // Any number outside 0 to 11 after the subtraction, such as 12 or -1, throws,
                    // and the message does not include the number that was passed.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirrors the replace switch: each case pushes the current backing value to the state
            // manager instead of reading one, bypassing the property accessors, so none of their
            // load checks run.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _customXpath);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _elementId);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _elementLocXml);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _name);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _order);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _portal);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, _portalId);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _pricingOptions);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _productControlItemElements);
                    break;
                case 9:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _productElementControlElements);
                    break;
                case 10:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _type);
                    break;
                case 11:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _value);
                    break;
                default:
                    // The same range rule as the replace switch applies: a slot outside 0 to 11
                    // throws MemberAccessException.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
			// A detached element needs no preparation, so the call returns at once.
			if (OpenAccessEnhancedStateManager == null)
				return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            // Within this class the flags change only here, so until this runs after a state
            // manager is attached, the scalar accessors keep using the backing fields directly.
            this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Applies each number in array order. An empty array does nothing, a null array throws
            // NullReferenceException, and a repeated number is replaced again. An invalid number
            // throws part way, leaving the earlier slots already replaced.
            for (int i = 0; i < fieldNumbers.Length; ++i)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Provides each listed slot in order, with the same rules as the replace loop for
            // empty, null, repeated and invalid entries.
            for (int i = 0; i < fieldNumbers.Length; ++i)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Builds a bare element with no state manager and zero flags; the static constructor
            // hands this method to the registry as the factory for the type.
            return new ProductElement();
        }
                
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static ProductElement()
		{
			// Twelve slots, one per stored field. This count sizes the registration array and must
			// agree with the literal 12 in OpenAccessEnhancedGetManagedFieldCount and with the
			// switch cases.
			OpenAccessEnhancedSlotCount = 12;
			PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			// Each entry looks up a private instance field by its exact name through reflection,
			// so renaming a backing field without changing its string makes GetField return null
			// for that entry. The last argument is the property name.
			fieldInfos[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ProductElement).GetField("_customXpath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, @"CustomXpath");
			// Of the three booleans, the first is true only for _elementId. The second is true for
			// the scalar non-key fields and false for _elementId, _portal and the three lists. The
			// third is false in every entry.
			fieldInfos[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ProductElement).GetField("_elementId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, @"ElementId");
            fieldInfos[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ProductElement).GetField("_elementLocXml", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, @"ElementLocXml");
            fieldInfos[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ProductElement).GetField("_name", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, @"Name");
			fieldInfos[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ProductElement).GetField("_order", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, @"Order");
            fieldInfos[5] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ProductElement).GetField("_portal", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, @"Portal");
			fieldInfos[6] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ProductElement).GetField("_portalId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, @"PortalId");
			fieldInfos[7] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ProductElement).GetField("_pricingOptions", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, @"PricingOptions");
			fieldInfos[8] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ProductElement).GetField("_productControlItemElements", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, @"ProductControlItemElements");
			fieldInfos[9] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ProductElement).GetField("_productElementControlElements", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, @"ProductElementControlElements");
            fieldInfos[10] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ProductElement).GetField("_type", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, @"Type");
            fieldInfos[11] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ProductElement).GetField("_value", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, @"Value");
            // No base type is registered and the identity is a single Guid, which matches the key
            // methods below, since they read and write only _elementId.
            Type baseType = null;
            Type idType = typeof(GuidIdentity);
            PersistentClassesRegistry.RegisterType(typeof(global::Zalrivex.Skyline.DatabaseLayer.ProductElement), idType, fieldInfos, baseType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

        // Copy key fields from instance to id
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            // Always throws, whatever id is passed; an id for this element comes from
            // OpenAccessEnhancedNewObjectIdInstance, which wraps _elementId.
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        // Copy key fields from id to instance
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            // The id must be a GuidIdentity: any other type throws InvalidCastException, and a
            // null id throws NullReferenceException at getKey.
            GuidIdentity typedId = (GuidIdentity)id;
            // The key is written to the field directly, bypassing the set accessor, so the state
            // manager is not told about this assignment.
            _elementId = typedId.getKey();
        }
        
        // Create a new instance of the ObjectId
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Uses the key value held at the time of the call, so the id reflects any earlier
            // ElementId set or key copy.
            return new GuidIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.ProductElement), _elementId);
        }
        
        // Create a new instance of the ObjectId from the id string
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Passes the string to GuidIdentity unchanged; any parsing or validation happens
            // there.
            return new GuidIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.ProductElement), idString);
        }
        
        // Create a new instance of the type with a StateManager and an Id
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // Order matters: the state manager is attached first because ReplaceFlags returns
            // early without one. The flags are read next, so the accessors switch to managed mode,
            // and the key is copied last from the id.
            PersistenceCapable pc = new global::Zalrivex.Skyline.DatabaseLayer.ProductElement();
            ((ProductElement)pc).OpenAccessEnhancedReplaceStateManager(stateManager);
            ((ProductElement)pc).OpenAccessEnhancedReplaceFlags();
            ((ProductElement)pc).OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return pc;
        }
        
        // Create a new instance of the type with a StateManager
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Performs the same steps without the key copy, so _elementId keeps its default value
            // until it is set.
            PersistenceCapable pc = new global::Zalrivex.Skyline.DatabaseLayer.ProductElement();
            ((ProductElement)pc).OpenAccessEnhancedReplaceStateManager(stateManager);
            ((ProductElement)pc).OpenAccessEnhancedReplaceFlags();
            return pc;
        }

        // Returns the number of managed fields
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With the inherited count at zero this returns 12, the same figure as the slot count
            // set in the static constructor.
            return 12 + OpenAccessEnhancedInheritedFieldCount;
        }

		// Slot count for managed fields
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

    }
}
