/*
 * Maps a string-keyed persistent entity for Telerik OpenAccess, holding a string value that also
 * serves as its identity key and a list of related Configuration objects. Public properties route
 * every read and write through static dispatch helpers, which go to the attached StateManager when
 * one is present and fall back to the private fields when the object is transient. The state
 * manager moves values in and out of the object by slot number through the replace and provide
 * methods. A static constructor registers the type, its two slots and its instance factory with
 * PersistentClassesRegistry before any of this is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public class ConfigurationDataType : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Value of slot 0 and the object's identity key:
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId fills it from a StringIdentity, and
        /// OpenAccessEnhancedNewObjectIdInstance builds the id from it.
        /// </summary>
        public virtual System.String ConfigurationDataType1
        {
            get
            {
              return OpenAccessEnhancedGet_configurationDataType1(this);
            }
            set
            {
               OpenAccessEnhancedSet_configurationDataType1(this, value);
            }
        }
        
        /// <summary>
        /// Read-only property; when a state manager is attached and slot 1 is not yet loaded, the
        /// getter asks the state manager for the list instead of returning the local field.
        /// </summary>
        public virtual IList<Zalrivex.Skyline.DatabaseLayer.Configuration> Configurations
        {
            get
            {
              return OpenAccessEnhancedGet_configurations(this);
            }
        }

        /// <summary>
        /// A default constructor is required for the entity class Zalrivex.Skyline.DatabaseLayer.ConfigurationDataType.
        /// </summary>
        public ConfigurationDataType()
        {
        }
        private System.String _configurationDataType1;
        
        /// <summary>
        /// Starts as an empty list, so a transient object returns an empty collection rather than
        /// null until a state manager replaces the field.
        /// </summary>
        private IList<Zalrivex.Skyline.DatabaseLayer.Configuration> _configurations = new List<Zalrivex.Skyline.DatabaseLayer.Configuration>();

		#region Enhancement footprint
		#region Managed Fields
		/// <summary>
		/// Null while the object is transient; every instance helper below checks for null first
		/// and falls back to a default or direct field access.
		/// </summary>
		[System.NonSerialized()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Written only by OpenAccessEnhancedReplaceFlags, from the value the state manager
		/// supplies.
		/// </summary>
		[System.NonSerialized()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Never assigned, so it keeps its default of 0 and local slot indexes equal the absolute
		/// field numbers (0 + 0 = 0, 1 + 0 = 1); this matches the null superType registered below.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Set to 2 in the static constructor, matching the two entries in the registry field
		/// array.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion
		#region Basic property functions
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() {
			// A transient object (no state manager) reports false here and in the other state
			// queries below.
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() {
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() {
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(System.String fieldName) {
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() {
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(System.String fieldName) {
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
			// Without a state manager there is no persistence manager or object id, so both
			// accessors return null.
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		#endregion
		#region State manager dispatch functions
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_configurationDataType1(ConfigurationDataType owner) {
			// Reads the field directly with no loaded check, unlike the collection getter, which
			// asks the state manager when its slot is not loaded.
			return owner._configurationDataType1;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_configurationDataType1(ConfigurationDataType owner, System.String value) {
			// When managed, the slot number with the old and new values goes to SetStringField and
			// the method returns without writing the field itself; only a transient object stores
			// the value directly.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._configurationDataType1, value);
				return;
			}
			owner._configurationDataType1 = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<Zalrivex.Skyline.DatabaseLayer.Configuration> OpenAccessEnhancedGet_configurations(ConfigurationDataType owner) {
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				// Slot 1 is the collection; GetObjectField receives the current list and its
				// result is returned to the caller without being stored in _configurations here.
				int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, slot)) return (System.Collections.Generic.IList<Zalrivex.Skyline.DatabaseLayer.Configuration>)stateManager.GetObjectField(owner, slot, owner._configurations);
			}
			return owner._configurations;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_configurations(ConfigurationDataType owner, System.Collections.Generic.IList<Zalrivex.Skyline.DatabaseLayer.Configuration> value) {
			// Mirrors the string setter for slot 1: a managed object hands old and new lists to
			// SetObjectField, a transient one replaces the field.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._configurations, value);
				return;
			}
			owner._configurations = value;
		}
		#endregion
		#region Fetch/detach/store/attach functions
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			// An existing state manager decides what replaces it through ReplacingStateManager;
			// only a transient object adopts the passed manager directly.
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else OpenAccessEnhancedStateManager = stateManager;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
			// Converts the absolute field number to a local index: 0 pulls the string and 1 pulls
			// the list from the state manager; any other number throws MemberAccessException.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0: _configurationDataType1 = ((String)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)); break;
				case 1: _configurations = (System.Collections.Generic.IList<Zalrivex.Skyline.DatabaseLayer.Configuration>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
				default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
			// The reverse direction of OpenAccessEnhancedReplaceField: pushes the current value of
			// the requested slot to the state manager, with the same 0/1 mapping and the same
			// exception for other numbers.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._configurationDataType1); break;
				case 1: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._configurations); break;
				default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize() {
			// Does nothing for a transient object, as does the flags refresh below.
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() {
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
			// Replaces fields one at a time in array order; an empty array changes nothing.
			for (int i = 0; i < fieldNumbers.Length; i++) {
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
			// Provides fields in array order, delegating each number to the single-field method,
			// so an unknown number stops the loop with that method's exception.
			for (int i = 0; i < fieldNumbers.Length; i++) {
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		#endregion
		#region Type registration functions
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new global::Zalrivex.Skyline.DatabaseLayer.ConfigurationDataType();
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static ConfigurationDataType() {
			OpenAccessEnhancedSlotCount = 2;

			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldArray = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			registryFieldArray[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ConfigurationDataType).GetField("_configurationDataType1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "ConfigurationDataType1");
			registryFieldArray[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ConfigurationDataType).GetField("_configurations", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Configurations");
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] enhancedFields = registryFieldArray;

			System.Type superType = null;
			// StringIdentity means the object id is the single string held in
			// _configurationDataType1.
			System.Type idType = typeof(Telerik.OpenAccess.RT.OID.StringIdentity);

			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Zalrivex.Skyline.DatabaseLayer.ConfigurationDataType), idType, enhancedFields, superType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			// Evaluates to 2, the same count as OpenAccessEnhancedSlotCount.
			return 2 + OpenAccessEnhancedInheritedFieldCount;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
			// Always throws; with a single-field string identity the key is only copied from an
			// id, never into one.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
			// The id must be a StringIdentity, or the cast throws InvalidCastException; its key is
			// written straight to the field, bypassing the setter.
			Telerik.OpenAccess.RT.OID.StringIdentity strId = ((Telerik.OpenAccess.RT.OID.StringIdentity)id);
			this._configurationDataType1 = ((System.String)strId.getKey());
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
			// Builds the id from the current key value, so the key must be set before this is
			// called.
			return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.ConfigurationDataType), (System.String)this._configurationDataType1);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(System.String idString) {
			// Builds an id from a caller-supplied string without touching this instance.
			return new global::Telerik.OpenAccess.RT.OID.StringIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.ConfigurationDataType), idString);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
			// Order matters: the state manager must be attached before ReplaceFlags, which returns
			// early without one, and the key is copied last from the given id.
			Zalrivex.Skyline.DatabaseLayer.ConfigurationDataType result = new Zalrivex.Skyline.DatabaseLayer.ConfigurationDataType();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			// Same sequence as the overload above but leaves the key unset, so the new instance
			// has no identity value yet.
			Zalrivex.Skyline.DatabaseLayer.ConfigurationDataType result = new Zalrivex.Skyline.DatabaseLayer.ConfigurationDataType();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		#endregion
		#endregion
    }
}
