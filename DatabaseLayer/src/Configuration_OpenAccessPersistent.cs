/*
 * Makes Configuration an entity the Telerik OpenAccess runtime can track. It keeps ten backing
 * fields, each read and written through a pair of static accessors. Once a state manager is
 * attached, the accessors route reads of unloaded fields and all writes through it; otherwise they
 * use the backing field. The static constructor registers the fields by slot number, and the
 * replace and provide switches move values between the backing fields and the state manager by
 * those same numbers. The NewInstance methods attach a state manager, then cache its flags, then
 * optionally copy the Guid key in from an object id.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
	using System;
	using System.ComponentModel;
	using Telerik.OpenAccess.SPI;
	using Telerik.OpenAccess;

	public partial class Configuration : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable{
		
		/// <summary>
		/// Set only by OpenAccessEnhancedReplaceStateManager; while null the instance is transient
		/// and every accessor falls back to the plain backing field.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;					
	
		/// <summary>
		/// Refreshed from the state manager by OpenAccessEnhancedReplaceFlags; string, bool and
		/// Guid? getters consult the state manager only when this is positive, and setters only
		/// when it is nonzero.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		protected short OpenAccessEnhancedFlags;					
	
		/// <summary>
		/// Never assigned here, so it stays zero and each local slot number equals the global field
		/// number.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Assigned 10 in the static constructor, matching the length of the fieldInfo array built
		/// there and the number of cases in both switches.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
	
		/// <summary>
		/// The state queries below report false or null for an instance with no state manager
		/// rather than throwing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() {
			if (this.OpenAccessEnhancedStateManager == null) return false;
			// Passes this so the state manager can look up the state it keeps for this particular
			// instance.
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}
	
		/// <summary>
		/// Like the other state queries, it gives a fixed answer for a transient instance, so
		/// callers can ask before the object is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() {
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() {
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}
	
		/// <summary>
		/// The name is forwarded unchanged to the state manager; with no manager the answer is
		/// false even if the backing field was changed directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) {
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() {
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}
	
		/// <summary>
		/// Marking is done only by the state manager, so on a transient instance this returns
		/// quietly and nothing is recorded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) {
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
			// Null here means the instance belongs to no persistence manager, not that a lookup
			// failed.
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}
	
		
		/// <summary>
		/// Slot 0; slot numbers follow alphabetical order of backing field names and must match the
		/// fieldInfo array and both switch statements.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_availableValues(Zalrivex.Skyline.DatabaseLayer.Configuration owner) {
			// Flags of zero or below skip the state manager entirely, even when one is attached;
			// for example with flags 0 the backing field is returned without any IsLoaded check.
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaemStateManager != null) {
					// With no inherited fields this is 0 + 0, so slot 0 is also global field
					// number 0.
					int _oaemFieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
					// An unloaded field is fetched through the state manager, which is given the
					// current backing value.
					if (!_oaemStateManager.IsLoaded(owner, _oaemFieldNo)) return _oaemStateManager.GetStringField(owner, _oaemFieldNo, owner._availableValues);
				}
			}
			// Reached when flags are not positive, when no state manager is attached, or when the
			// field is already loaded.
			return owner._availableValues;
		}
	
		/// <summary>
		/// Unlike the getter, this tests flags != 0, so negative flags still send writes to the
		/// state manager. With flags -1, the getter returns _availableValues directly, but this
		/// setter calls SetStringField.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_availableValues(Zalrivex.Skyline.DatabaseLayer.Configuration owner, string value) {
			// With a state manager present the write goes through it so the old and new values are
			// both seen and the field is marked for saving.
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaemStateManager != null) {
					// The return leaves the backing field untouched here, so storing the new value
					// is up to the state manager.
					_oaemStateManager.SetStringField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._availableValues, value);
					return;
				}
			}
			// Direct write: used when flags are zero or no state manager is attached, and nothing
			// is marked dirty.
			owner._availableValues = value;
		}
		
		/// <summary>
		/// Object-valued fields skip the flags check, so a present state manager is always asked
		/// whether the field is loaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Zalrivex.Skyline.DatabaseLayer.ConfigurationDataType OpenAccessEnhancedGet_configurationDataType(Zalrivex.Skyline.DatabaseLayer.Configuration owner) {
			// Object-typed slots 1 and 6 share this shape: a present state manager is asked about
			// loading regardless of the flags value.
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaemStateManager != null) {
				int _oaemFieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
				// The state manager returns an object; the cast throws InvalidCastException if it
				// is not a ConfigurationDataType.
				if (!_oaemStateManager.IsLoaded(owner, _oaemFieldNo)) return (Zalrivex.Skyline.DatabaseLayer.ConfigurationDataType) _oaemStateManager.GetObjectField(owner, _oaemFieldNo, owner._configurationDataType);
			}
			return owner._configurationDataType;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_configurationDataType(Zalrivex.Skyline.DatabaseLayer.Configuration owner, Zalrivex.Skyline.DatabaseLayer.ConfigurationDataType value) {
			// No flags test: whenever a state manager is attached, the write goes through
			// SetObjectField.
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaemStateManager != null) {
				_oaemStateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._configurationDataType, value);
				return;
			}
			owner._configurationDataType = value;
		}
		
		/// <summary>
		/// The identity getter never consults the state manager because the key is copied in from
		/// the object id when the instance is created.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_configurationId(Zalrivex.Skyline.DatabaseLayer.Configuration owner) {
			// Returns the backing field whether or not a state manager is attached or the field is
			// loaded.
			return owner._configurationId;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_configurationId(Zalrivex.Skyline.DatabaseLayer.Configuration owner, System.Guid value) {
			// Unlike the string and bool setters, there is no flags test; any attached state
			// manager receives the key write.
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaemStateManager != null) {
				// Slot 2 is registered as the primary key in the static constructor.
				_oaemStateManager.SetField<System.Guid>(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._configurationId, value);
				return;
			}
			// On a transient instance the key is written directly;
			// OpenAccessEnhancedNewObjectIdInstance() later reads this value.
			owner._configurationId = value;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_dataType(Zalrivex.Skyline.DatabaseLayer.Configuration owner) {
			// Slot 3 follows the same flags rule as slot 0: reads consult the state manager only
			// when flags are positive.
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaemStateManager != null) {
					int _oaemFieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!_oaemStateManager.IsLoaded(owner, _oaemFieldNo)) return _oaemStateManager.GetStringField(owner, _oaemFieldNo, owner._dataType);
				}
			}
			return owner._dataType;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dataType(Zalrivex.Skyline.DatabaseLayer.Configuration owner, string value) {
			// A nonzero flags value plus an attached state manager routes the write through
			// SetStringField with the old _dataType.
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaemStateManager != null) {
					_oaemStateManager.SetStringField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._dataType, value);
					return;
				}
			}
			owner._dataType = value;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool OpenAccessEnhancedGet_hostCanView(Zalrivex.Skyline.DatabaseLayer.Configuration owner) {
			// Bool slots use the generic GetField<bool>, passing the current backing value as in
			// the string case.
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaemStateManager != null) {
					int _oaemFieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!_oaemStateManager.IsLoaded(owner, _oaemFieldNo)) return _oaemStateManager.GetField<bool>(owner, _oaemFieldNo, owner._hostCanView);
				}
			}
			return owner._hostCanView;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hostCanView(Zalrivex.Skyline.DatabaseLayer.Configuration owner, bool value) {
			// Same nonzero-flags rule as the string setters; SetField<bool> receives both the old
			// and the new value.
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaemStateManager != null) {
					_oaemStateManager.SetField<bool>(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner._hostCanView, value);
					return;
				}
			}
			owner._hostCanView = value;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_key(Zalrivex.Skyline.DatabaseLayer.Configuration owner) {
			// Slot 5 reads like slots 0 and 3, through GetStringField only when the field is
			// unloaded and flags are positive.
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaemStateManager != null) {
					int _oaemFieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!_oaemStateManager.IsLoaded(owner, _oaemFieldNo)) return _oaemStateManager.GetStringField(owner, _oaemFieldNo, owner._key);
				}
			}
			return owner._key;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_key(Zalrivex.Skyline.DatabaseLayer.Configuration owner, string value) {
			// Slot 5 write path; with zero flags the backing _key is assigned directly.
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaemStateManager != null) {
					_oaemStateManager.SetStringField(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner._key, value);
					return;
				}
			}
			owner._key = value;
		}
		
		/// <summary>
		/// Slot 6; like slot 1 it checks loading regardless of flags.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Zalrivex.Skyline.DatabaseLayer.Portal OpenAccessEnhancedGet_portal(Zalrivex.Skyline.DatabaseLayer.Configuration owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaemStateManager != null) {
				int _oaemFieldNo = 6 + OpenAccessEnhancedInheritedFieldCount;
				// The cast to Portal throws InvalidCastException if the state manager returns
				// another type; a null result passes through as null.
				if (!_oaemStateManager.IsLoaded(owner, _oaemFieldNo)) return (Zalrivex.Skyline.DatabaseLayer.Portal) _oaemStateManager.GetObjectField(owner, _oaemFieldNo, owner._portal);
			}
			return owner._portal;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_portal(Zalrivex.Skyline.DatabaseLayer.Configuration owner, Zalrivex.Skyline.DatabaseLayer.Portal value) {
			// Like slot 1, a present state manager always receives the write, whatever the flags.
			Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
			if (_oaemStateManager != null) {
				_oaemStateManager.SetObjectField(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner._portal, value);
				return;
			}
			owner._portal = value;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool OpenAccessEnhancedGet_portalCanView(Zalrivex.Skyline.DatabaseLayer.Configuration owner) {
			// Slot 7 is a bool read gated by positive flags, the same as slot 4.
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaemStateManager != null) {
					int _oaemFieldNo = 7 + OpenAccessEnhancedInheritedFieldCount;
					if (!_oaemStateManager.IsLoaded(owner, _oaemFieldNo)) return _oaemStateManager.GetField<bool>(owner, _oaemFieldNo, owner._portalCanView);
				}
			}
			return owner._portalCanView;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_portalCanView(Zalrivex.Skyline.DatabaseLayer.Configuration owner, bool value) {
			// Slot 7 write; the old _portalCanView is passed so the state manager sees both
			// values.
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaemStateManager != null) {
					_oaemStateManager.SetField<bool>(owner, (7 + OpenAccessEnhancedInheritedFieldCount), owner._portalCanView, value);
					return;
				}
			}
			owner._portalCanView = value;
		}
		
		/// <summary>
		/// Slot 8 uses the nullable accessors so a null owning portal is kept as null rather than
		/// an empty Guid.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_portalId(Zalrivex.Skyline.DatabaseLayer.Configuration owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaemStateManager != null) {
					int _oaemFieldNo = 8 + OpenAccessEnhancedInheritedFieldCount;
					// GetNullableField<Guid> is given the current nullable value, so an unloaded
					// null stays representable.
					if (!_oaemStateManager.IsLoaded(owner, _oaemFieldNo)) return _oaemStateManager.GetNullableField<System.Guid>(owner, _oaemFieldNo, owner._portalId);
				}
			}
			return owner._portalId;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_portalId(Zalrivex.Skyline.DatabaseLayer.Configuration owner, System.Nullable<System.Guid> value) {
			// Nonzero flags plus a state manager route the write through SetNullableField; a null
			// value is passed as null.
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaemStateManager != null) {
					_oaemStateManager.SetNullableField<System.Guid>(owner, (8 + OpenAccessEnhancedInheritedFieldCount), owner._portalId, value);
					return;
				}
			}
			owner._portalId = value;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_value(Zalrivex.Skyline.DatabaseLayer.Configuration owner) {
			// Slot 9 is the last slot and follows the string read pattern.
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaemStateManager != null) {
					int _oaemFieldNo = 9 + OpenAccessEnhancedInheritedFieldCount;
					if (!_oaemStateManager.IsLoaded(owner, _oaemFieldNo)) return _oaemStateManager.GetStringField(owner, _oaemFieldNo, owner._value);
				}
			}
			return owner._value;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_value(Zalrivex.Skyline.DatabaseLayer.Configuration owner, string value) {
			// Slot 9 write; with flags zero or no state manager, the backing _value is assigned
			// directly.
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager _oaemStateManager = owner.OpenAccessEnhancedStateManager;
				if (_oaemStateManager != null) {
					_oaemStateManager.SetStringField(owner, (9 + OpenAccessEnhancedInheritedFieldCount), owner._value, value);
					return;
				}
			}
			owner._value = value;
		}
		
		/// <summary>
		/// An existing state manager decides the replacement itself; only a fresh instance takes
		/// the new one directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			// On a fresh instance, passing null leaves it transient. With a manager already
			// attached, the field takes whatever ReplacingStateManager returns for this instance
			// and the proposed manager.
			if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager); else OpenAccessEnhancedStateManager = stateManager;
	    }
	
		/// <summary>
		/// Called by the mapper to pull a stored value into the backing field; an out-of-range
		/// number throws.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
			// Subtracting the inherited count, zero here, maps a global field number to a local
			// case. For example, 4 selects _hostCanView, filled from ReplacingField<bool>. A state
			// manager must already be attached, or the call throws NullReferenceException.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0: this._availableValues = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
				case 1: this._configurationDataType = (Zalrivex.Skyline.DatabaseLayer.ConfigurationDataType) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
				case 2: this._configurationId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber); break;
				case 3: this._dataType = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
				case 4: this._hostCanView = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber); break;
				case 5: this._key = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
				case 6: this._portal = (Zalrivex.Skyline.DatabaseLayer.Portal) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
				case 7: this._portalCanView = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber); break;
				case 8: this._portalId = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber); break;
				case 9: this._value = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
				// Any number outside 0 to 9, such as 10 or -1, lands here; the message text is the
				// same whichever number was passed.
				default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
	
		/// <summary>
		/// Called by the mapper to read the current backing value for saving; cases must mirror
		/// OpenAccessEnhancedReplaceField slot for slot.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
			// Same mapping as in ReplaceField. For example, 8 hands _portalId to
			// ProvidedNullableField, so a null portal id is provided as null. A state manager must
			// be attached.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._availableValues); break;
				case 1: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._configurationDataType); break;
				case 2: OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._configurationId); break;
				case 3: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dataType); break;
				case 4: OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, this._hostCanView); break;
				case 5: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._key); break;
				case 6: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._portal); break;
				case 7: OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, this._portalCanView); break;
				case 8: OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._portalId); break;
				case 9: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._value); break;
				// Numbers outside 0 to 9 throw here before anything is provided.
				default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize() {
			// Serialization preparation is left to the state manager; a transient instance has
			// nothing to prepare.
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() {
			if (this.OpenAccessEnhancedStateManager == null) return;
			// The accessors read only this cached copy, so they see a change in the state
			// manager's flags only after this runs again. It must follow
			// OpenAccessEnhancedReplaceStateManager, or the null check returns early and the flags
			// stay as they were.
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
	
		/// <summary>
		/// An empty array does nothing; a null array throws on Length.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
			// Fields are replaced in array order, one call per entry. An invalid number partway
			// through throws after the earlier entries have already been applied.
			for (int i = 0; i < fieldNumbers.Length; i++) {
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
			// Provides values in array order; as with replacing, a bad number stops the loop after
			// earlier fields were provided.
			for (int i = 0; i < fieldNumbers.Length; i++) {
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			// Built with the parameterless constructor; this method attaches no state manager, so
			// the result is transient until one is set.
			return new Zalrivex.Skyline.DatabaseLayer.Configuration();
		}
		
		
		/// <summary>
		/// Registers the ten persistent fields with the mapper once per type load; the array index
		/// is the slot number, and the third argument marks the key field, set only for
		/// _configurationId.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static Configuration() {
		
			// Must equal the array length and the count in OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedSlotCount = 10;
	        // The array index is the slot number, so entries must stay in the order used by the
	        // accessors and both switches.
	        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[10];
			// GetField finds the private instance field by name and returns null if no such field
			// exists, so a renamed backing field must be renamed here too. The final argument is
			// the field name with a capital first letter.
			fieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Configuration).GetField("_availableValues", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AvailableValues");
			// Slots 1 and 6, the two object-typed fields, pass false as the third argument; the
			// string, bool and Guid? fields pass true.
			fieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Configuration).GetField("_configurationDataType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ConfigurationDataType");
			// The only entry whose second argument is true; the third is false here, as for the
			// object fields.
			fieldInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Configuration).GetField("_configurationId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "ConfigurationId");
			fieldInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Configuration).GetField("_dataType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DataType");
			fieldInfo[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Configuration).GetField("_hostCanView", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HostCanView");
			fieldInfo[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Configuration).GetField("_key", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Key");
			// Slot 6 must line up with the Portal accessors and with case 6 in both switches.
			fieldInfo[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Configuration).GetField("_portal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Portal");
			fieldInfo[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Configuration).GetField("_portalCanView", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PortalCanView");
			// Slot 8 is the nullable Guid and must line up with the nullable accessors and case 8
			// in both switches.
			fieldInfo[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Configuration).GetField("_portalId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PortalId");
			fieldInfo[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Configuration).GetField("_value", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Value");
			// Identity is a single Guid, and OpenAccessEnhancedCreateInstance is handed over as
			// the factory for new instances.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Zalrivex.Skyline.DatabaseLayer.Configuration), typeof(Telerik.OpenAccess.RT.OID.GuidIdentity), fieldInfo, null, OpenAccessEnhancedCreateInstance);
	
		}
	    
		/// <summary>
		/// Must agree with the ten switch cases, so adding a persistent field means updating this
		/// count, the fieldInfo array and both switches together.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			// Ten own fields; with no inherited fields this returns 10.
			return 10 + OpenAccessEnhancedInheritedFieldCount;
	    }
		#region Methods for OID managment
	    /// <summary>
	    /// With a single Guid key the identity is built in OpenAccessEnhancedNewObjectIdInstance
	    /// instead, so this path always throws.
	    /// </summary>
	    [EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
			// The message is fixed, so any caller that reaches this method fails the same way.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
			// The cast throws if the id is not a GuidIdentity.
			Telerik.OpenAccess.RT.OID.GuidIdentity gid = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
			// Writes the backing field directly instead of calling the setter, so no state manager
			// sees the key as changed.
			this._configurationId = gid.getKey();
			
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
			// Built from the current backing key; on an instance whose key was never set, this is
			// an empty Guid.
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.Configuration), this._configurationId);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
			// The string is handed to GuidIdentity as given, together with this class's type.
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.Configuration), idString);
		}
		
		#endregion
		
		/// <summary>
		/// Order matters: the state manager must be attached before flags are read from it, and the
		/// key copied last so the id matches the instance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
			// A new object is built rather than reusing this one, so this method works the same
			// whether or not this instance is attached.
			Configuration res = new Configuration();
			res.OpenAccessEnhancedReplaceStateManager(stateManager);
			res.OpenAccessEnhancedReplaceFlags();
			// If the id is not a GuidIdentity, the cast in
			// OpenAccessEnhancedCopyKeyFieldsFromObjectId throws and no instance is returned.
			res.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return res;
	    }

		/// <summary>
		/// Same as above but without an id, so ConfigurationId stays an empty Guid until set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			// Same construction steps as the overload above, minus the key copy.
			Configuration res = new Configuration();
			res.OpenAccessEnhancedReplaceStateManager(stateManager);
			// Flags are read after the state manager is attached, so the accessors on the new
			// instance start with the manager's current value.
			res.OpenAccessEnhancedReplaceFlags();
			return res;
	    }

	}
}
