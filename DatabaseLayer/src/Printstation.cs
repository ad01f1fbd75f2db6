/*
 * Printstation is a persistent record with four scalar values (a Guid key and three strings) and
 * four related lists. Every public property goes through a static get/set pair. Each pair either
 * uses the private backing field directly or sends the access through the attached OpenAccess
 * StateManager, chosen by OpenAccessEnhancedStateManager and, for the strings,
 * OpenAccessEnhancedFlags. The static constructor registers the fields with
 * PersistentClassesRegistry, and the order of that array fixes the slot numbers used by the
 * accessors and by both switch statements. The NewInstance methods create an object in a fixed
 * order: attach the state manager, copy its flags, then copy the key.
 */
using System;
using System.Collections.Generic;
namespace Zalrivex.Skyline.DatabaseLayer {
  /// <summary>
  /// There are no comments for PrintstationId in the schema.
  /// </summary>
  public class Printstation: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
    /// <summary>
    /// Holds the Guid identity in slot 6. It is filled from a GuidIdentity by
    /// OpenAccessEnhancedCopyKeyFieldsFromObjectId and read back by
    /// OpenAccessEnhancedNewObjectIdInstance.
    /// </summary>
    private System.Guid _printstationId;
    /// <summary>
    /// There are no comments for PrintstationId in the schema.
    /// </summary>
    public virtual System.Guid PrintstationId {
      // Goes to a static reader that returns the backing field directly, so reading the key never
      // triggers a load through the state manager.
      get {
        return OpenAccessEnhancedGet_printstationId(this)
;
      }
      // When a state manager is attached, the new key is passed through SetField instead of being
      // stored silently.
      set {
        OpenAccessEnhancedSet_printstationId(this, value);
      }
    }

    /// <summary>
    /// Slot 7 is the last entry in the registry array, so case 7 in both ReplaceField and
    /// ProvideField refers to this field.
    /// </summary>
    private string _serverName;
    /// <summary>
    /// There are no comments for ServerName in the schema.
    /// </summary>
    public virtual string ServerName {
      // String reads go to the state manager only when the flags are positive and slot 7 is not
      // yet loaded.
      get {
        return OpenAccessEnhancedGet_serverName(this)
;
      }
      set {
        OpenAccessEnhancedSet_serverName(this, value);
      }
    }

    /// <summary>
    /// Slot 3 holds this value, matching its fourth place in the registry array.
    /// </summary>
    private string _preferences;
    /// <summary>
    /// There are no comments for Preferences in the schema.
    /// </summary>
    public virtual string Preferences {
      get {
        return OpenAccessEnhancedGet_preferences(this)
;
      }
      set {
        OpenAccessEnhancedSet_preferences(this, value);
      }
    }

    /// <summary>
    /// Slot 0 is the first registry entry, so case 0 in ReplaceField and ProvideField points here.
    /// </summary>
    private string _culture;
    /// <summary>
    /// There are no comments for Culture in the schema.
    /// </summary>
    public virtual string Culture {
      get {
        return OpenAccessEnhancedGet_culture(this)
;
      }
      set {
        OpenAccessEnhancedSet_culture(this, value);
      }
    }

    /// <summary>
    /// Added to each local slot index to form the slot number used with the state manager. It has
    /// no initializer and is not assigned in the static constructor, so it keeps the default 0. For
    /// example, fieldNumber 4 minus 0 selects case 4, which is _printLocations.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Marked NonSerialized, so a deserialized copy has a null manager. Every accessor then falls
    /// back to the raw backing fields, the status checks return false, and the id and manager
    /// lookups return null.
    /// </summary>
    [global::System.NonSerialized]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

    /// <summary>
    /// Also NonSerialized, so it is 0 after deserialization. With the value 0, the three string
    /// getters return the backing field and the string setters write it directly, even when a state
    /// manager is attached. It is assigned only in OpenAccessEnhancedReplaceFlags.
    /// </summary>
    [global::System.NonSerialized]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected short OpenAccessEnhancedFlags;

    /// <summary>
    /// Set to 8 in the static constructor, the same count as the registry entries and the switch
    /// cases.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;

    /// <summary>
    /// Starts as an empty List, so a new detached Printstation has a usable collection. Once a
    /// state manager reports slot 5 as not loaded, the getter returns whatever GetObjectField gives
    /// instead of this list.
    /// </summary>
    private System.Collections.Generic.IList<PrintStationPortal> _printStationPortals = new System.Collections.Generic.List<PrintStationPortal>();
    /// <summary>
    /// There are no comments for PrintStationPortals in the schema.
    /// </summary>
    public virtual System.Collections.Generic.IList<PrintStationPortal> PrintStationPortals {
      // The list getters skip the flags test that the string getters make: any attached state
      // manager is asked whether the slot is loaded.
      get {
        return OpenAccessEnhancedGet_printStationPortals(this)
;
      }
    }

    /// <summary>
    /// Slot 4; it has no public setter, so the list is replaced only through the static setter or
    /// through ReplaceField case 4.
    /// </summary>
    private System.Collections.Generic.IList<PrintLocation> _printLocations = new System.Collections.Generic.List<PrintLocation>();
    /// <summary>
    /// There are no comments for PrintLocations in the schema.
    /// </summary>
    public virtual System.Collections.Generic.IList<PrintLocation> PrintLocations {
      get {
        return OpenAccessEnhancedGet_printLocations(this)
;
      }
    }

    /// <summary>
    /// Slot 2; like the other lists, it begins empty and is read through GetObjectField while the
    /// slot is unloaded.
    /// </summary>
    private System.Collections.Generic.IList<OrderStatusTracking> _orderStatusTrackings = new System.Collections.Generic.List<OrderStatusTracking>();
    /// <summary>
    /// There are no comments for OrderStatusTrackings in the schema.
    /// </summary>
    public virtual System.Collections.Generic.IList<OrderStatusTracking> OrderStatusTrackings {
      get {
        return OpenAccessEnhancedGet_orderStatusTrackings(this)
;
      }
    }

    /// <summary>
    /// Slot 1; a direct assignment through OpenAccessEnhancedSet_groups while detached can swap
    /// this list out, including for null.
    /// </summary>
    private System.Collections.Generic.IList<Group> _groups = new System.Collections.Generic.List<Group>();
    /// <summary>
    /// There are no comments for Groups in the schema.
    /// </summary>
    public virtual System.Collections.Generic.IList<Group> Groups {
      get {
        return OpenAccessEnhancedGet_groups(this)
;
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Printstation"/> class.
    /// </summary>
    public Printstation() {
    }

    /// <summary>
    /// All five status checks share one rule: a detached instance reports false, and otherwise the
    /// state manager's answer is returned unchanged.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsPersistent() {
      if (this.OpenAccessEnhancedStateManager == null)
        return false;
      return this.OpenAccessEnhancedStateManager.IsPersistent(this);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsTransactional() {
      if (this.OpenAccessEnhancedStateManager == null)
        return false;
      return this.OpenAccessEnhancedStateManager.IsTransactional(this);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsNew() {
      if (this.OpenAccessEnhancedStateManager == null)
        return false;
      return this.OpenAccessEnhancedStateManager.IsNew(this);
    }
    
    /// <summary>
    /// fieldName is passed through as given; when no state manager is attached, the result is false
    /// for any name.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDirty(string fieldName) {
      if (this.OpenAccessEnhancedStateManager == null)
        return false;
      return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDeleted() {
      if (this.OpenAccessEnhancedStateManager == null)
        return false;
      return this.OpenAccessEnhancedStateManager.IsDeleted(this);
    }
    
    /// <summary>
    /// Without a state manager, marking a field dirty does nothing and raises no error.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public void OpenAccessEnhancedMakeDirty(string fieldName) {
      if (this.OpenAccessEnhancedStateManager == null)
        return;
      this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
    }
    
    /// <summary>
    /// Returns null while detached, so callers must check before using the persistence manager.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
      if (this.OpenAccessEnhancedStateManager == null)
        return null;
      return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
    }
    
    /// <summary>
    /// Returns null while detached even if _printstationId holds a key;
    /// OpenAccessEnhancedNewObjectIdInstance builds an id from the field itself.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
      if (this.OpenAccessEnhancedStateManager == null)
        return null;
      return this.OpenAccessEnhancedStateManager.GetObjectId(this);
    }
        
    #region OpenAccess Enhanced FieldHandlers for Printstation 
    
        /// <summary>
        /// Reads Culture from slot 0. Flags 0, no manager, or a loaded slot all give _culture. Only
        /// with positive flags, an attached manager and an unloaded slot is GetStringField called,
        /// with the current field value passed along.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_culture(Printstation owner) {
      if ((owner.OpenAccessEnhancedFlags > 0)) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((sm != null)) {
            // The slot is the local index 0 plus the inherited count; since that count is 0, this
            // gives slot 0.
            int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, fieldNo))
              return sm.GetStringField(owner, fieldNo, owner._culture);
        }
 	  }
      return owner._culture;
    }
        
    /// <summary>
    /// With flags 0 or no manager, the value is stored directly and no change is tracked. Otherwise
    /// SetStringField receives both the old and the new value, and this method itself does not
    /// assign _culture.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_culture(Printstation owner, string value) {
      if ((owner.OpenAccessEnhancedFlags == 0)) {
        owner._culture = value;
        return;
      }
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((sm == null)) {
        owner._culture = value;
        return;
      }
      sm.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._culture, value);
    }
    
    /// <summary>
    /// Reads slot 1 without testing the flags. A result from GetObjectField that is not an
    /// IList&lt;Group&gt; makes the cast throw InvalidCastException.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Collections.Generic.IList<Group> OpenAccessEnhancedGet_groups(Printstation owner) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((sm != null)) {
            int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, fieldNo))
              return (System.Collections.Generic.IList<Group>)sm.GetObjectField(owner, fieldNo, owner._groups);
      }
      return owner._groups;
    }
        
    /// <summary>
    /// When detached, the argument replaces _groups outright, including null. When attached,
    /// SetObjectField receives the old and the new list.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_groups(Printstation owner, System.Collections.Generic.IList<Group> value) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((sm == null)) {
        owner._groups = value;
        return;
      }
      sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._groups, value);
    }
    
    /// <summary>
    /// Slot 2 follows the same pattern as the groups getter: ask the manager only when one is
    /// attached and the slot is unloaded.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Collections.Generic.IList<OrderStatusTracking> OpenAccessEnhancedGet_orderStatusTrackings(Printstation owner) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((sm != null)) {
            int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, fieldNo))
              return (System.Collections.Generic.IList<OrderStatusTracking>)sm.GetObjectField(owner, fieldNo, owner._orderStatusTrackings);
      }
      return owner._orderStatusTrackings;
    }
        
    /// <summary>
    /// When detached, this writes _orderStatusTrackings directly; otherwise it routes through
    /// SetObjectField for slot 2.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_orderStatusTrackings(Printstation owner, System.Collections.Generic.IList<OrderStatusTracking> value) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((sm == null)) {
        owner._orderStatusTrackings = value;
        return;
      }
      sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._orderStatusTrackings, value);
    }
    
    /// <summary>
    /// Reads Preferences from slot 3, with the same flag, manager and loaded checks as the Culture
    /// getter.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_preferences(Printstation owner) {
      if ((owner.OpenAccessEnhancedFlags > 0)) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((sm != null)) {
            int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, fieldNo))
              return sm.GetStringField(owner, fieldNo, owner._preferences);
        }
 	  }
      return owner._preferences;
    }
        
    /// <summary>
    /// Follows the same two shortcuts as the Culture setter before calling SetStringField with slot
    /// 3.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_preferences(Printstation owner, string value) {
      if ((owner.OpenAccessEnhancedFlags == 0)) {
        owner._preferences = value;
        return;
      }
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((sm == null)) {
        owner._preferences = value;
        return;
      }
      sm.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._preferences, value);
    }
    
    /// <summary>
    /// Slot 4 is read through GetObjectField when an attached manager reports it unloaded; the
    /// result is cast to IList&lt;PrintLocation&gt;.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Collections.Generic.IList<PrintLocation> OpenAccessEnhancedGet_printLocations(Printstation owner) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((sm != null)) {
            int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, fieldNo))
              return (System.Collections.Generic.IList<PrintLocation>)sm.GetObjectField(owner, fieldNo, owner._printLocations);
      }
      return owner._printLocations;
    }
        
    /// <summary>
    /// Assigns directly when detached; otherwise hands the old and new lists to SetObjectField for
    /// slot 4.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_printLocations(Printstation owner, System.Collections.Generic.IList<PrintLocation> value) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((sm == null)) {
        owner._printLocations = value;
        return;
      }
      sm.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._printLocations, value);
    }
    
    /// <summary>
    /// Slot 5 follows the same load-on-demand pattern as the other list getters.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Collections.Generic.IList<PrintStationPortal> OpenAccessEnhancedGet_printStationPortals(Printstation owner) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((sm != null)) {
            int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, fieldNo))
              return (System.Collections.Generic.IList<PrintStationPortal>)sm.GetObjectField(owner, fieldNo, owner._printStationPortals);
      }
      return owner._printStationPortals;
    }
        
    /// <summary>
    /// Assigns directly when detached; otherwise reports the change for slot 5 through
    /// SetObjectField.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_printStationPortals(Printstation owner, System.Collections.Generic.IList<PrintStationPortal> value) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((sm == null)) {
        owner._printStationPortals = value;
        return;
      }
      sm.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._printStationPortals, value);
    }
    
    /// <summary>
    /// Returns the in-memory key without consulting the manager or the flags. The value comes from
    /// CopyKeyFieldsFromObjectId, ReplaceField case 6 or the setter.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Guid OpenAccessEnhancedGet_printstationId(Printstation owner) {
        return owner._printstationId;
    }
        
    /// <summary>
    /// Unlike the string setters, this checks only whether a manager is attached and ignores the
    /// flags. It uses the generic SetField&lt;Guid&gt; for slot 6.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_printstationId(Printstation owner, System.Guid value) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
        sm.SetField<System.Guid>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._printstationId, value);
      else
        owner._printstationId = (System.Guid)value;
    }
    
    /// <summary>
    /// Reads ServerName from slot 7, following the same path as the other two string getters.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_serverName(Printstation owner) {
      if ((owner.OpenAccessEnhancedFlags > 0)) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((sm != null)) {
            int fieldNo = 7 + OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, fieldNo))
              return sm.GetStringField(owner, fieldNo, owner._serverName);
        }
 	  }
      return owner._serverName;
    }
        
    /// <summary>
    /// Stores directly when the flags are 0 or no manager is attached; otherwise calls
    /// SetStringField with slot 7.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_serverName(Printstation owner, string value) {
      if ((owner.OpenAccessEnhancedFlags == 0)) {
        owner._serverName = value;
        return;
      }
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if ((sm == null)) {
        owner._serverName = value;
        return;
      }
      sm.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._serverName, value);
    }
    
    #endregion
    
    #region OpenAccess enhanced source for Printstation

    #region IPersistenceCapable implementation
    /// <summary>
    /// When a manager is already attached, whatever its ReplacingStateManager returns becomes the
    /// new manager, so the old manager decides the handover. Otherwise the argument is assigned
    /// directly.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
      if ((this.OpenAccessEnhancedStateManager != null)) 
        this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
      else 
        this.OpenAccessEnhancedStateManager = stateManager;
    }
    
    /// <summary>
    /// Lets the state manager push a value into a backing field by slot number. It reads the
    /// manager without a null check, so it needs an attached state manager or it throws
    /// NullReferenceException.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
      // The local case number is fieldNumber minus the inherited count. For example, fieldNumber 6
      // gives case 6, which reads a Guid through ReplacingField<Guid> into _printstationId.
      switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
        case 0:
          this._culture = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
		  return;
		case 1:
          this._groups = (System.Collections.Generic.IList<Group>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		  return;
		case 2:
          this._orderStatusTrackings = (System.Collections.Generic.IList<OrderStatusTracking>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		  return;
		case 3:
          this._preferences = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
		  return;
		case 4:
          this._printLocations = (System.Collections.Generic.IList<PrintLocation>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		  return;
		case 5:
          this._printStationPortals = (System.Collections.Generic.IList<PrintStationPortal>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		  return;
		case 6:
          this._printstationId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
		  return;
		case 7:
          this._serverName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
		  return;
      }
      // Reached for any slot outside 0 to 7 after the subtraction. The message text is fixed and
      // does not include the number that was asked for.
      throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
    }

    /// <summary>
    /// Hands the current backing value of one slot to the state manager without changing the
    /// object. The lists are passed as object, and the Guid goes through ProvidedField&lt;Guid&gt;.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
      switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
        case 0:
          this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._culture);
		  return;
		case 1:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object) this._groups);
		  return;
		case 2:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object) this._orderStatusTrackings);
		  return;
		case 3:
          this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._preferences);
		  return;
		case 4:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object) this._printLocations);
		  return;
		case 5:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object) this._printStationPortals);
		  return;
		case 6:
          this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._printstationId);
		  return;
		case 7:
          this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._serverName);
		  return;
      }
      // Covers the same range as ReplaceField: only slots 0 to 7 are provided, and anything else
      // throws MemberAccessException.
      throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
    }
    
    /// <summary>
    /// Lets an attached manager act before this object is serialized. It does nothing when
    /// detached.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedPreSerialize() {
      if ((this.OpenAccessEnhancedStateManager == null)) 
        return;
      this.OpenAccessEnhancedStateManager.PreSerialize(this);
    }

    /// <summary>
    /// The only place the flags are assigned. It must run after a state manager is attached, as
    /// both NewInstance methods do; when detached, the flags stay as they were.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFlags()
      {
        if ((this.OpenAccessEnhancedStateManager == null)) 
            return;
        OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
      }

    /// <summary>
    /// Replaces slots in array order. An out-of-range number throws partway through, after earlier
    /// slots have already been overwritten, and a null array throws NullReferenceException.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
      {
        for (int i = 0;i < fieldNumbers.Length;i++)
          this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
      }

    /// <summary>
    /// Provides slots one by one in array order, with the same partial-progress behaviour on an
    /// invalid number.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
      {
        for (int i = 0;i < fieldNumbers.Length;i++)
          this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
      }
    #region InstanceCreator
	/// <summary>
	/// Passed to the registry as the CreateInstance delegate. It returns a detached instance with
	/// flags 0 and empty lists.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() { return new Printstation(); } 
	#endregion

    #region Registry setup
	/// <summary>
	/// Runs once before the type is first used. It fixes the slot layout, so any reordering of the
	/// array below must be matched in every slot constant in the accessors and in both switch
	/// statements.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    static Printstation() {
      Zalrivex.Skyline.DatabaseLayer.Printstation.OpenAccessEnhancedSlotCount = 8;
      // The array has eight entries, one per slot 0 to 7. The first bool is true only for
      // _printstationId, and the second is true only for the three string fields. Type.GetField
      // returns null if a backing field is renamed without updating its string here.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldArray = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[8 + 0]
              {
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Printstation).GetField("_culture", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"Culture"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Printstation).GetField("_groups", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, @"Groups"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Printstation).GetField("_orderStatusTrackings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, @"OrderStatusTrackings"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Printstation).GetField("_preferences", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"Preferences"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Printstation).GetField("_printLocations", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, @"PrintLocations"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Printstation).GetField("_printStationPortals", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, @"PrintStationPortals"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Printstation).GetField("_printstationId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, @"PrintstationId"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Printstation).GetField("_serverName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"ServerName")
              };

      // baseType is null, so no persistent base type is registered. GuidIdentity as the id type
      // matches the cast in CopyKeyFieldsFromObjectId.
      System.Type baseType = null;
      System.Type idType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Zalrivex.Skyline.DatabaseLayer.Printstation), idType, fieldArray, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Zalrivex.Skyline.DatabaseLayer.Printstation.OpenAccessEnhancedCreateInstance));
    }

	/// <summary>
	/// Evaluates to 8 + 0 = 8, the same number of slots as the registry array and the switch
	/// statements.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount() {
      return 8 + OpenAccessEnhancedInheritedFieldCount;
    }
    #endregion

    #region IOID implementation

	/// <summary>
	/// Always throws MemberAccessException. The key moves only from an object id into the instance,
	/// through CopyKeyFieldsFromObjectId.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
      throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
    }

	/// <summary>
	/// A non-GuidIdentity argument throws InvalidCastException, and null throws
	/// NullReferenceException at getKey. The key is written straight to the field, bypassing
	/// SetField.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
      Telerik.OpenAccess.RT.OID.GuidIdentity localId = (Telerik.OpenAccess.RT.OID.GuidIdentity) id;
      this._printstationId = localId.getKey();
    }

	/// <summary>
	/// Builds the id from the key currently held in _printstationId, tagged with the Printstation
	/// type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
      return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Printstation), this._printstationId);
    }

    /// <summary>
    /// Passes the string, together with the Printstation type, to the GuidIdentity constructor; no
    /// field of this instance is read.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
      return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Printstation), idString);
    }

	/// <summary>
	/// The order matters. The new object has no manager yet, so the first call takes the
	/// direct-assignment branch. ReplaceFlags needs that manager in place to read the flags, and
	/// the key is copied last.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
       Printstation newObj = new Printstation();
       newObj.OpenAccessEnhancedReplaceStateManager(stateManager);
       newObj.OpenAccessEnhancedReplaceFlags();
       newObj.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
       return newObj;
      }

      /// <summary>
      /// Same as the overload above but without a key, so _printstationId keeps its default until
      /// ReplaceField case 6 or the setter assigns it.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
       Printstation newObj = new Printstation();
       newObj.OpenAccessEnhancedReplaceStateManager(stateManager);
       newObj.OpenAccessEnhancedReplaceFlags();
       return newObj;
      }

    #endregion
    #endregion
    #endregion
  }
}
