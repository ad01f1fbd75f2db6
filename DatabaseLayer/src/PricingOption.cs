/*
 * Holds one priced option record (its Guid key, the element and portal it belongs to, a name,
 * value, type, price and optional sort order, plus references to its Portal and ProductElement) in
 * a form the Telerik OpenAccess runtime can track. Each public property calls a static get or set
 * helper, which either uses the private field directly or routes through the attached
 * StateManager. That choice depends on whether a manager is present and, for most fields, on
 * OpenAccessEnhancedFlags. The state manager talks back through numbered slots: ReplaceField
 * writes a slot's field and ProvideField hands its value out. The helpers, both switches and the
 * registry list in the static constructor all use the same slot numbers. A managed instance is
 * built by attaching a state manager, then pulling flags from it, then copying the Guid key from
 * an object id.
 */
using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
   /// <summary>
   /// The OpenAccessEnhanced members below implement PersistenceCapable. The public properties are
   /// virtual and pass every read and write to static helpers, so tracked access goes through the
   /// properties rather than the underscore fields.
   /// </summary>
   public class PricingOption : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
   {
      /// <summary>
      /// Key of the record, held in slot 6. It is registered with a flag pattern unlike the other
      /// fields, and the object-id methods near the end copy it from, or wrap it into, a
      /// GuidIdentity.
      /// </summary>
      private Guid _pricingOptionId;
      private Guid _elementId;
      private Guid _portalId;
      private string _name;
      private string _value;
      private string _type;
      private decimal _price;
      /// <summary>
      /// Nullable sort position in slot 2. Null is stored and handed to the state manager as a
      /// nullable field, so no default order is assumed.
      /// </summary>
      private int? _order;
      /// <summary>
      /// The reference fields (slots 3 and 7) sit beside the plain PortalId and ElementId Guids as
      /// separate slots, and nothing in this class keeps a reference and its Guid in step.
      /// </summary>
      private Portal _portal;
      private ProductElement _productElement;
      
      /// <summary>
      /// Reads bypass the state manager entirely (see OpenAccessEnhancedGet_pricingOptionId), while
      /// writes go through it whenever one is attached.
      /// </summary>
      public virtual Guid PricingOptionId
      {
          get
          {
              return OpenAccessEnhancedGet_pricingOptionId(this);
          }
          set
          {
              OpenAccessEnhancedSet_pricingOptionId(this, value);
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
    
      public virtual Guid PortalId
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
    
      public virtual string Name
      {
          get
          {
              return OpenAccessEnhancedGet_name(this);
          }
          set
          {
              OpenAccessEnhancedSet_name(this, value);
          }
      }
    
      public virtual string Value
      {
          get
          {
              return OpenAccessEnhancedGet_value(this);
          }
          set
          {
              OpenAccessEnhancedSet_value(this, value);
          }
      }
    
      public virtual string Type
      {
          get
          {
              return OpenAccessEnhancedGet_type(this);
          }
          set
          {
              OpenAccessEnhancedSet_type(this, value);
          }
      }
    
      public virtual decimal Price
      {
          get
          {
              return OpenAccessEnhancedGet_price(this);
          }
          set
          {
              OpenAccessEnhancedSet_price(this, value);
          }
      }
    
      public virtual int? Order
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
      /// Unlike the scalar properties, the reference properties route through the state manager
      /// whenever one is attached, without looking at OpenAccessEnhancedFlags.
      /// </summary>
      public virtual Portal Portal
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
    
      /// <summary>
      /// Creates an unattached instance with a null state manager and flags of 0, so every property
      /// reads and writes its field directly until a state manager is attached.
      /// </summary>
      public PricingOption()
      {
      }
      /// <summary>
      /// Number of slots taken by base classes. It is 0 here, so slot numbers equal the offsets
      /// used in this class; for example, Price is slot 5 + 0 = 5.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
      
      /// <summary>
      /// Manager that owns this instance while it is tracked. It is null for an instance made with
      /// new and not yet attached, and, being NonSerialized, null again after binary
      /// deserialization.
      /// </summary>
      [System.NonSerialized]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
      /// <summary>
      /// Flag word copied from the state manager by OpenAccessEnhancedReplaceFlags. Getters of most
      /// scalar fields use the manager only when it is above 0, and their setters only when it is
      /// not 0. Being NonSerialized, it is 0 after deserialization, which sends those accessors
      /// straight to the fields.
      /// </summary>
      [System.NonSerialized]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      protected short OpenAccessEnhancedFlags;
      
      /// <summary>
      /// Each status query below returns false when no state manager is attached, so an unattached
      /// instance reports itself as not persistent, transactional, new, dirty or deleted.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsPersistent()
      {
        if(OpenAccessEnhancedStateManager == null) return false;
        return OpenAccessEnhancedStateManager.IsPersistent(this);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsTransactional()
      {
        if(OpenAccessEnhancedStateManager == null) return false;
        return OpenAccessEnhancedStateManager.IsTransactional(this);
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsNew()
      {
        if(OpenAccessEnhancedStateManager == null) return false;
        return OpenAccessEnhancedStateManager.IsNew(this);
      }
      /// <summary>
      /// fieldName is passed on unchecked; with no manager the answer is false whatever name is
      /// given.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsDirty(string fieldName)
      {
        if(OpenAccessEnhancedStateManager == null) return false;
        return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsDeleted()
      {
        if(OpenAccessEnhancedStateManager == null) return false;
        return OpenAccessEnhancedStateManager.IsDeleted(this);
      }
      
      /// <summary>
      /// Does nothing when no state manager is attached, so marking an unattached instance dirty
      /// has no lasting effect.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedMakeDirty(string fieldName)
      {
        if(OpenAccessEnhancedStateManager == null) return;
        OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
      }
      /// <summary>
      /// Returns null rather than throwing when unattached, so callers check the result before
      /// using it.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
      {
        if(OpenAccessEnhancedStateManager == null) return null;
        return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
      }
      
      /// <summary>
      /// Also null when unattached. A non-null id comes from the manager, not from
      /// OpenAccessEnhancedNewObjectIdInstance.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
      {
        if(OpenAccessEnhancedStateManager == null) return null;
        return OpenAccessEnhancedStateManager.GetObjectId(this);
      }
      
      /// <summary>
      /// Getter pattern shared by elementId, name, order, portalId, price, type and value. The
      /// state manager is consulted only when flags are above 0, a manager is attached and the slot
      /// is not yet marked loaded. In that case the manager's result is returned, with the cached
      /// field passed in as its current value; otherwise the private field is returned as is.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static Guid OpenAccessEnhancedGet_elementId(PricingOption __adFoVBendowner)
      {
        // Flags of 0 or below skip the manager. For example, with flags -1 this getter returns
        // _elementId directly, while the setter below still routes through the manager because it
        // tests flags != 0.
        if (__adFoVBendowner.OpenAccessEnhancedFlags > 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
          if(!(sm == null))
          {
            // Slot 0: elementId comes first in the alphabetical order of backing field names,
            // which fixes every slot number in this class.
            int slot = 0 + OpenAccessEnhancedInheritedFieldCount;
            // When the slot is already loaded, the cached field is returned and the manager is not
            // asked for a value.
            if(!sm.IsLoaded(__adFoVBendowner, slot)) return sm.GetField<Guid>(__adFoVBendowner, slot, __adFoVBendowner._elementId);
          }
        }
        return __adFoVBendowner._elementId;
      }
      /// <summary>
      /// Setter pattern shared by the same fields. With non-zero flags and a manager attached, the
      /// old and new values go to the manager and the method returns without assigning the field;
      /// otherwise the field is assigned directly.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_elementId(PricingOption __adFoVBendowner, Guid value)
      {
        if (__adFoVBendowner.OpenAccessEnhancedFlags != 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
          if(sm != null)
          {
            // This slot number must match the getter's and the cases in ReplaceField and
            // ProvideField, or reads and writes would land on different fields.
            sm.SetField<Guid>(__adFoVBendowner, 0 + OpenAccessEnhancedInheritedFieldCount, __adFoVBendowner._elementId, value);
            return;
          }
        }
        // Reached when flags are 0 or no manager is attached, for example on an instance built
        // with new.
        __adFoVBendowner._elementId = value;
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGet_name(PricingOption __adFoVBendowner)
      {
        if (__adFoVBendowner.OpenAccessEnhancedFlags > 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
          if(!(sm == null))
          {
            // Slot 1. Strings use the string-specific state manager calls rather than the generic
            // GetField<T>.
            int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
            if(!sm.IsLoaded(__adFoVBendowner, slot)) return sm.GetStringField(__adFoVBendowner, slot, __adFoVBendowner._name);
          }
        }
        return __adFoVBendowner._name;
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_name(PricingOption __adFoVBendowner, string value)
      {
        if (__adFoVBendowner.OpenAccessEnhancedFlags != 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
          if(sm != null)
          {
            // The manager receives the current _name alongside the new value, so it sees both
            // sides of the change.
            sm.SetStringField(__adFoVBendowner, 1 + OpenAccessEnhancedInheritedFieldCount, __adFoVBendowner._name, value);
            return;
          }
        }
        __adFoVBendowner._name = value;
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static int? OpenAccessEnhancedGet_order(PricingOption __adFoVBendowner)
      {
        if (__adFoVBendowner.OpenAccessEnhancedFlags > 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
          if(!(sm == null))
          {
            int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
            // Slot 2 uses the nullable calls, which take int?, so a null Order is passed to and
            // from the manager without conversion.
            if(!sm.IsLoaded(__adFoVBendowner, slot)) return sm.GetNullableField<int>(__adFoVBendowner, slot, __adFoVBendowner._order);
          }
        }
        return __adFoVBendowner._order;
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_order(PricingOption __adFoVBendowner, int? value)
      {
        if (__adFoVBendowner.OpenAccessEnhancedFlags != 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
          if(sm != null)
          {
            sm.SetNullableField<int>(__adFoVBendowner, 2 + OpenAccessEnhancedInheritedFieldCount, __adFoVBendowner._order, value);
            return;
          }
        }
        __adFoVBendowner._order = value;
      }
      /// <summary>
      /// Reference getter with no flags test, so any attached manager is asked when slot 3 is not
      /// loaded. Its object result is cast to Portal, which throws InvalidCastException if the
      /// manager returns another type.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static Portal OpenAccessEnhancedGet_portal(PricingOption __adFoVBendowner)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
        if(sm != null)
        {
          int slot = 3 + OpenAccessEnhancedInheritedFieldCount;
          if(!sm.IsLoaded(__adFoVBendowner, slot)) return (Portal) sm.GetObjectField(__adFoVBendowner, slot, __adFoVBendowner._portal);
        }
        return __adFoVBendowner._portal;
      }
      /// <summary>
      /// Reference setter. With a manager attached, the new Portal goes to it and _portal is left
      /// unassigned here; the PortalId Guid in slot 4 is not touched by this call.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_portal(PricingOption __adFoVBendowner, Portal value)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
        if(sm != null)
        {
          sm.SetObjectField(__adFoVBendowner, 3 + OpenAccessEnhancedInheritedFieldCount, __adFoVBendowner._portal, value);
          return;
        }
        __adFoVBendowner._portal = value;
      }
      /// <summary>
      /// Slot 4 follows portal (slot 3) because "_portalId" sorts after "_portal".
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static Guid OpenAccessEnhancedGet_portalId(PricingOption __adFoVBendowner)
      {
        if (__adFoVBendowner.OpenAccessEnhancedFlags > 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
          if(!(sm == null))
          {
            int slot = 4 + OpenAccessEnhancedInheritedFieldCount;
            if(!sm.IsLoaded(__adFoVBendowner, slot)) return sm.GetField<Guid>(__adFoVBendowner, slot, __adFoVBendowner._portalId);
          }
        }
        return __adFoVBendowner._portalId;
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_portalId(PricingOption __adFoVBendowner, Guid value)
      {
        if (__adFoVBendowner.OpenAccessEnhancedFlags != 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
          if(sm != null)
          {
            sm.SetField<Guid>(__adFoVBendowner, 4 + OpenAccessEnhancedInheritedFieldCount, __adFoVBendowner._portalId, value);
            return;
          }
        }
        __adFoVBendowner._portalId = value;
      }
      /// <summary>
      /// Slot 5. Decimal goes through the generic GetField&lt;T&gt; and SetField&lt;T&gt;, like the
      /// Guid fields.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static decimal OpenAccessEnhancedGet_price(PricingOption __adFoVBendowner)
      {
        if (__adFoVBendowner.OpenAccessEnhancedFlags > 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
          if(!(sm == null))
          {
            int slot = 5 + OpenAccessEnhancedInheritedFieldCount;
            if(!sm.IsLoaded(__adFoVBendowner, slot)) return sm.GetField<decimal>(__adFoVBendowner, slot, __adFoVBendowner._price);
          }
        }
        return __adFoVBendowner._price;
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_price(PricingOption __adFoVBendowner, decimal value)
      {
        if (__adFoVBendowner.OpenAccessEnhancedFlags != 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
          if(sm != null)
          {
            sm.SetField<decimal>(__adFoVBendowner, 5 + OpenAccessEnhancedInheritedFieldCount, __adFoVBendowner._price, value);
            return;
          }
        }
        __adFoVBendowner._price = value;
      }
      /// <summary>
      /// Key getter that always returns the field, even when a manager is attached and whatever the
      /// flags. The key is filled by OpenAccessEnhancedCopyKeyFieldsFromObjectId or by case 6 of
      /// ReplaceField.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static Guid OpenAccessEnhancedGet_pricingOptionId(PricingOption __adFoVBendowner)
      {
        return __adFoVBendowner._pricingOptionId;
      }
      /// <summary>
      /// Key setter that ignores flags and routes to the manager at slot 6 whenever one is
      /// attached, so it assigns the key itself only on an unattached instance.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_pricingOptionId(PricingOption __adFoVBendowner, Guid value)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
        if(sm != null)
        {
          sm.SetField<Guid>(__adFoVBendowner, 6 + OpenAccessEnhancedInheritedFieldCount, __adFoVBendowner._pricingOptionId, value);
          return;
        }
        __adFoVBendowner._pricingOptionId = value;
      }
      /// <summary>
      /// Same reference pattern as Portal, at slot 7, with the result cast to ProductElement.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static ProductElement OpenAccessEnhancedGet_productElement(PricingOption __adFoVBendowner)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
        if(sm != null)
        {
          int slot = 7 + OpenAccessEnhancedInheritedFieldCount;
          if(!sm.IsLoaded(__adFoVBendowner, slot)) return (ProductElement) sm.GetObjectField(__adFoVBendowner, slot, __adFoVBendowner._productElement);
        }
        return __adFoVBendowner._productElement;
      }
      /// <summary>
      /// Like the Portal setter, this leaves the ElementId Guid in slot 0 unchanged.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_productElement(PricingOption __adFoVBendowner, ProductElement value)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
        if(sm != null)
        {
          sm.SetObjectField(__adFoVBendowner, 7 + OpenAccessEnhancedInheritedFieldCount, __adFoVBendowner._productElement, value);
          return;
        }
        __adFoVBendowner._productElement = value;
      }
      /// <summary>
      /// Slot 8, using the same string pattern as Name.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGet_type(PricingOption __adFoVBendowner)
      {
        if (__adFoVBendowner.OpenAccessEnhancedFlags > 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
          if(!(sm == null))
          {
            int slot = 8 + OpenAccessEnhancedInheritedFieldCount;
            if(!sm.IsLoaded(__adFoVBendowner, slot)) return sm.GetStringField(__adFoVBendowner, slot, __adFoVBendowner._type);
          }
        }
        return __adFoVBendowner._type;
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_type(PricingOption __adFoVBendowner, string value)
      {
        if (__adFoVBendowner.OpenAccessEnhancedFlags != 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
          if(sm != null)
          {
            sm.SetStringField(__adFoVBendowner, 8 + OpenAccessEnhancedInheritedFieldCount, __adFoVBendowner._type, value);
            return;
          }
        }
        __adFoVBendowner._type = value;
      }
      /// <summary>
      /// Slot 9, the last slot. Value is a string kept separate from Price and is not parsed here.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGet_value(PricingOption __adFoVBendowner)
      {
        if (__adFoVBendowner.OpenAccessEnhancedFlags > 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
          if(!(sm == null))
          {
            int slot = 9 + OpenAccessEnhancedInheritedFieldCount;
            if(!sm.IsLoaded(__adFoVBendowner, slot)) return sm.GetStringField(__adFoVBendowner, slot, __adFoVBendowner._value);
          }
        }
        return __adFoVBendowner._value;
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_value(PricingOption __adFoVBendowner, string value)
      {
        if (__adFoVBendowner.OpenAccessEnhancedFlags != 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = __adFoVBendowner.OpenAccessEnhancedStateManager;
          if(sm != null)
          {
            sm.SetStringField(__adFoVBendowner, 9 + OpenAccessEnhancedInheritedFieldCount, __adFoVBendowner._value, value);
            return;
          }
        }
        __adFoVBendowner._value = value;
      }
      
      /// <summary>
      /// Number of slots this class declares, 0 to 9. It must equal the number of entries in the
      /// registry array and the cases in the two switch statements.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      private static readonly int OpenAccessEnhancedSlotCount = 10;
      
      /// <summary>
      /// Attaches or swaps the manager. When one is already present, the current manager's
      /// ReplacingStateManager picks the result, so the argument does not simply overwrite it; when
      /// none is present, the argument is stored as given, null included.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
      {
        if(OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
        else OpenAccessEnhancedStateManager = stateManager;
      }
      /// <summary>
      /// Called by the state manager to write one slot. fieldNumber minus the inherited count picks
      /// the field, and the value is fetched with the call matching the field's type; for example,
      /// fieldNumber 5 selects case 5 and assigns _price from ReplacingField&lt;decimal&gt;.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
      {
        switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
          // Cases 0 to 9 mirror the accessors' slot numbers. This method needs a manager attached,
          // because the manager is dereferenced without a null check.
          case 0: this._elementId = OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber); break;
          case 1: this._name = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
          case 2: this._order = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
          case 3: this._portal = (Portal) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
          case 4: this._portalId = OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber); break;
          case 5: this._price = OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber); break;
          case 6: this._pricingOptionId = OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber); break;
          case 7: this._productElement = (ProductElement) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
          case 8: this._type = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
          case 9: this._value = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
          // Any number outside 0 to 9, such as 10 or -1, throws MemberAccessException and assigns
          // nothing.
          default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
      }
      /// <summary>
      /// Reverse of ReplaceField: hands the cached value of one slot to the manager. For example,
      /// fieldNumber 6 passes _pricingOptionId through ProvidedField&lt;Guid&gt;. It reads the raw
      /// fields, not the properties, so no getter logic runs.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
      {
        switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
          case 0: OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, this._elementId); break;
          case 1: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._name); break;
          case 2: OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._order); break;
          case 3: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._portal); break;
          case 4: OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, this._portalId); break;
          case 5: OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._price); break;
          case 6: OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, this._pricingOptionId); break;
          case 7: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._productElement); break;
          case 8: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._type); break;
          case 9: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._value); break;
          default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }
      }
      /// <summary>
      /// Lets the attached manager act on this instance before serialization; does nothing when
      /// unattached.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedPreSerialize()
      {
        if(OpenAccessEnhancedStateManager == null) return;
        OpenAccessEnhancedStateManager.PreSerialize(this);
      }
      /// <summary>
      /// Copies the manager's flag value into OpenAccessEnhancedFlags. It returns early when no
      /// manager is attached, so the manager has to be attached first for flags to take effect.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceFlags()
      {
        if(OpenAccessEnhancedStateManager == null) return;
        OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
      }
      /// <summary>
      /// Replaces the listed slots in array order. An empty array does nothing and a null array
      /// throws NullReferenceException. An invalid number throws only after the earlier slots in
      /// the list have already been replaced.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
      {
        for(int i = 0; i < fieldNumbers.Length; i++) { OpenAccessEnhancedReplaceField(fieldNumbers[i]); }
      }
      /// <summary>
      /// Provides the listed slots in array order, with the same empty, null and invalid-number
      /// behaviour as OpenAccessEnhancedReplaceFields.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
      {
        for(int i = 0; i < fieldNumbers.Length; i++) { OpenAccessEnhancedProvideField(fieldNumbers[i]); }
      }
      /// <summary>
      /// Parameterless factory passed to the registry in the static constructor.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
      {
        return new PricingOption();
      }
      
      /// <summary>
      /// Runs once before the type is first used. It registers PricingOption with the OpenAccess
      /// registry, passing the field list, GuidIdentity as the identity type and the factory
      /// method.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      static PricingOption()
      {
        // Entries are in slot order 0 to 9, and each finds its private field by name through
        // reflection, so renaming a backing field without changing its string here makes GetField
        // return null for that entry. The key field carries the flag pattern (true, false, false),
        // unlike the rest, and the two reference fields differ from the scalars in their second
        // flag.
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]{ 
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PricingOption).GetField("_elementId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ElementId"),
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PricingOption).GetField("_name", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Name"),
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PricingOption).GetField("_order", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Order"),
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PricingOption).GetField("_portal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Portal"),
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PricingOption).GetField("_portalId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PortalId"),
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PricingOption).GetField("_price", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Price"),
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PricingOption).GetField("_pricingOptionId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "PricingOptionId"),
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PricingOption).GetField("_productElement", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ProductElement"),
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PricingOption).GetField("_type", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Type"),
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PricingOption).GetField("_value", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Value")
         };
        // Registers with GuidIdentity, a null fourth argument and OpenAccessEnhancedCreateInstance
        // as the way to build empty instances.
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PricingOption), typeof(Telerik.OpenAccess.RT.OID.GuidIdentity), fInfo, 
          null, OpenAccessEnhancedCreateInstance);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount ()
      {
        // 10 declared slots plus 0 inherited gives 10.
        return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
      }
      /// <summary>
      /// Throws MemberAccessException for any id. This class copies its single Guid key only in the
      /// other direction, from an object id into the instance.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
      {
        throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
      {
        // Sets the key field directly, not through the setter, so no state manager call runs. An
        // id that is not a GuidIdentity makes the cast throw InvalidCastException, and a null id
        // throws NullReferenceException at getKey.
        Telerik.OpenAccess.RT.OID.GuidIdentity oid = (Telerik.OpenAccess.RT.OID.GuidIdentity) id;
        this._pricingOptionId = oid.getKey();
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
      {
        // Wraps the raw key field, read without going through the getter.
        return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(PricingOption), _pricingOptionId);
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(object key)
      {
        // The key must be a boxed Guid: any other type throws InvalidCastException, and null
        // throws NullReferenceException on unboxing.
        return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(PricingOption), (Guid) key);
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
      {
        // Passes the string unchanged to GuidIdentity, which decides how it is read.
        return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(PricingOption), idString); 
      }
      
      /// <summary>
      /// Builds a managed instance for a known id, and the order matters. The manager is attached
      /// first because OpenAccessEnhancedReplaceFlags does nothing without one, and the key is
      /// copied last, straight into the field.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
      {
        PricingOption instance = new PricingOption();
        instance.OpenAccessEnhancedReplaceStateManager(stateManager);
        instance.OpenAccessEnhancedReplaceFlags();
        instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
        return instance;
      }
      /// <summary>
      /// Same steps as the overload above without an id, so the key field is left unassigned.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
      {
        PricingOption instance = new PricingOption();
        instance.OpenAccessEnhancedReplaceStateManager(stateManager);
        instance.OpenAccessEnhancedReplaceFlags();
        return instance;
      }
   }

}
