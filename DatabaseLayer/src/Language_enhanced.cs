/*
 * Makes Language persistence-capable by routing every property read and write through an optional
 * state manager. It also registers the six persistent fields with the runtime registry when the
 * type is first used. Each field has a fixed slot number from 0 to 5, which must agree across the
 * accessors, the static constructor's field array and the switch statements in the replace and
 * provide methods. The runtime attaches a manager and flags to an instance, pushes values in
 * through the replace methods and pulls them out through the provide methods. When no manager is
 * attached, the accessors read and write the plain backing fields.
 */
using System;
using System.ComponentModel;
using System.Collections;
using Telerik.OpenAccess;
using System.Collections.Generic;
using System.Reflection;
using Telerik.OpenAccess.RT.OID;
namespace Zalrivex.Skyline.DatabaseLayer
{
	#pragma warning disable 1591

	public partial class Language : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Keylength optimizations
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			static public bool OpenAccessEnhancedGet_isDefault(Language owner)
			{
				// The manager is consulted only when the flags are positive and a manager is
				// attached. Otherwise, for example on a newly constructed object whose flags are
				// zero, the backing field is returned directly.
				if (owner.OpenAccessEnhancedFlags > 0)
				{
					Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
					if (manager != null)
					{
						// Slot numbers add the inherited field count, which is 0 here because the
						// type registers with no base type, so IsDefault is slot 0.
						int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
						// If the manager reports the slot as loaded, the backing field already
						// holds the current value; otherwise the manager supplies the value and is
						// also given the current backing value.
						if (!manager.IsLoaded(owner, fieldNumber))
							return manager.GetField<System.Boolean>(owner, fieldNumber, owner._isDefault);
					}
				}
				return owner._isDefault;
			}

			[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			static public void OpenAccessEnhancedSet_isDefault(Language owner, bool value)
			{
				// Unlike the getter, any non-zero flags value, including a negative one, sends the
				// write through the manager.
				if (owner.OpenAccessEnhancedFlags != 0)
				{
					Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
					if (manager != null)
					{
						// The manager receives both the old and the new value, and the method
						// returns without writing the backing field itself, so any update of
						// _isDefault is left to the manager, for example through
						// OpenAccessEnhancedReplaceField.
						manager.SetField<System.Boolean>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._isDefault, value);
						return;
					}
				}
				owner._isDefault = value;
			}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			static public string OpenAccessEnhancedGet_language1(Language owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
					Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
					if (manager != null)
					{
						// Follows the same pattern as IsDefault at slot 1 (1 + 0), using the
						// manager's dedicated string-field calls.
						int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
						if (!manager.IsLoaded(owner, fieldNumber))
							return manager.GetStringField(owner, fieldNumber, owner._language1);
					}
				}
				return owner._language1;
			}

			[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			static public void OpenAccessEnhancedSet_language1(Language owner, string value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
					Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
					if (manager != null)
					{
						manager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._language1, value);
						return;
					}
				}
				owner._language1 = value;
			}

		#endregion
		#region Single Key optimizations

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			static public Int32 OpenAccessEnhancedGet_languageId(Language owner)
			{
					// The key is read straight from the backing field with no manager check, so
					// its value is whatever was last assigned or copied in from an object id.
					return owner._languageId;
			}

			[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			static public void OpenAccessEnhancedSet_languageId(Language owner, Int32 value)
			{
					// Writes to the key ignore the flags and go through the manager at slot 2
					// whenever a manager is attached.
					Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
					if (manager != null)
					{
						manager.SetField<Int32>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._languageId, value);
						return;
					}
					owner._languageId = value;
			}

		#endregion
		#region User model declared field accessors

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			static public IList<Localisation> OpenAccessEnhancedGet_localisations(Language owner)
			{
				// Reference fields skip the flags check and consult the manager whenever one is
				// attached; slot 3 is the localisation list.
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldNumber))
						return (IList<Localisation>) manager.GetObjectField(owner, fieldNumber, owner._localisations);
				}
				return owner._localisations;
			}

			[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			static public void OpenAccessEnhancedSet_localisations(Language owner, IList<Localisation> value)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._localisations, value);
					return;
				}
				owner._localisations = value;
			}

			[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			static public Portal OpenAccessEnhancedGet_portal(Language owner)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					// The portal reference at slot 4 is handled like the localisation list,
					// including the cast of the manager's result.
					int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, fieldNumber))
						return (Portal) manager.GetObjectField(owner, fieldNumber, owner._portal);
				}
				return owner._portal;
			}

			[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			static public void OpenAccessEnhancedSet_portal(Language owner, Portal value)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._portal, value);
					return;
				}
				owner._portal = value;
			}

			[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			static public Nullable<Guid> OpenAccessEnhancedGet_portalId(Language owner)
			{
				// The nullable portal id at slot 5 follows the flag-checked pattern of IsDefault,
				// using the manager's nullable-field calls.
				if (owner.OpenAccessEnhancedFlags > 0)
				{
					Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
					if (manager != null)
					{
						int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
						if (!manager.IsLoaded(owner, fieldNumber))
							return manager.GetNullableField<Guid>(owner, fieldNumber, owner._portalId);
					}
				}
				return owner._portalId;
			}

			[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			static public void OpenAccessEnhancedSet_portalId(Language owner, Nullable<Guid> value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
					Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
					if (manager != null)
					{
						manager.SetNullableField<Guid>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._portalId, value);
						return;
					}
				}
				owner._portalId = value;
			}

		#endregion
		#region User methods

		/// <summary>
		/// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both NewInstance
		/// overloads; it leaves the manager null and the flags at zero.
		/// </summary>
		public Language()
		{
		}

		#endregion
		#region Telerik.OpenAccess generated meta data persistence code		

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() 
		{
			// Each status query answers false for an object with no manager attached, such as one
			// created with new and never handed to the runtime.
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() 
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() 
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}
		
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) 
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() 
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) 
		{
			// Marking a field dirty is silently skipped when no manager is attached.
			if (this.OpenAccessEnhancedStateManager == null)
				return ;
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() 
		{
			// Returns null rather than throwing when the object has no manager, and the object id
			// query below does the same.
			if (this.OpenAccessEnhancedStateManager == null)
				return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public IObjectId OpenAccessEnhancedGetObjectId() 
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return null;
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
		
		/// <summary>
		/// Marked non-serialized, so a serialized and restored copy has no manager and zero flags,
		/// and its accessors fall back to the backing fields.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// The accessors compare this value against zero, and OpenAccessEnhancedReplaceFlags
		/// refreshes it from the manager.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
		{
			// When a manager is already attached, that manager decides through
			// ReplacingStateManager which manager the object ends up with; only an unattached
			// object takes the argument directly.
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				this.OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Sizes the registry array and must equal the number of persistent fields, 6, which is the
		/// same count OpenAccessEnhancedGetManagedFieldCount returns.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static private readonly int OpenAccessEnhancedSlotCount = 6;
		
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static Language()
		{
			// Runs once before Language is first used and describes each backing field by
			// reflection, using its private name. Renaming a backing field makes GetField return
			// null for that entry.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			
			fieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Language).GetField("_isDefault", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "IsDefault");
			fieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Language).GetField("_language1", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Language1");
			// The _languageId entry is the only one with the first flag set, and it is the field
			// the object id is built from and copied into.
			fieldInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Language).GetField("_languageId", BindingFlags.Instance | BindingFlags.NonPublic), true, false, false, "LanguageId");
			fieldInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Language).GetField("_localisations", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "Localisations");
			fieldInfo[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Language).GetField("_portal", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "Portal");
			fieldInfo[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Language).GetField("_portalId", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "PortalId");

			System.Type baseType = null;
			// Identity is a single int key wrapped in IntIdentity, which matches the key-copy and
			// object-id methods further down.
			System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			// Registers OpenAccessEnhancedCreateInstance as the factory through which the runtime
			// obtains empty instances.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Language), idType, fieldInfo, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static public int OpenAccessEnhancedGetManagedFieldCount() 
		{
			return 6 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() 
		{
			// Without a manager the flags keep their current value, which is zero on a fresh
			// object.
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedFlags = (short) (this.OpenAccessEnhancedStateManager.ReplacingFlags(this));
		}

		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) 
		{
			// The runtime passes absolute slot numbers, and subtracting the inherited count gives
			// the local case. For example, slot 3 with a count of 0 writes the manager's value
			// into _localisations.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
						this._isDefault = this.OpenAccessEnhancedStateManager.ReplacingField<System.Boolean>(this, fieldNumber);
					break;
				case 1:
						this._language1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 2:
						this._languageId = this.OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
					break;
				case 3:
						this._localisations = (IList<Localisation>) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 4:
						this._portal = (Portal) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 5:
						this._portalId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Guid>(this, fieldNumber);
					break;
				default:
					// Any slot outside 0 to 5 is rejected with a MemberAccessException.
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) 
		{
			// Mirrors OpenAccessEnhancedReplaceField by handing the manager the current backing
			// value of the requested slot, boxing reference fields as object. Both switch methods
			// dereference the manager directly, so they are only valid while a manager is
			// attached.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
						this.OpenAccessEnhancedStateManager.ProvidedField<System.Boolean>(this, fieldNumber, this._isDefault);
					break;
				case 1:
						this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._language1);
					break;
				case 2:
						this.OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, this._languageId);
					break;
				case 3:
						this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._localisations);
					break;
				case 4:
						this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._portal);
					break;
				case 5:
						this.OpenAccessEnhancedStateManager.ProvidedNullableField<Guid>(this, fieldNumber, this._portalId);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// Preparing for serialization does nothing when no manager is attached.
			if (this.OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)  
		{
			// Replaces the slots in array order with one call per entry, so a duplicated slot is
			// simply replaced again.
			int countField = fieldNumbers.Length;
			for (int i = 0; i < countField; i++)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) 
		{
			// Provides the slots in array order with one call per entry, the same way the replace
			// loop works.
			int countField = fieldNumbers.Length;
			for (int i = 0; i < countField; i++)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new Language();
		}
		

		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id) 
		{
			// Copying key fields into an id is not supported for this single-field identity and
			// always throws.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id) 
		{
			// The id must be an IntIdentity, or the cast throws an InvalidCastException. Its key
			// is written directly to _languageId, bypassing the key setter and the manager.
			IntIdentity keyValue = ((IntIdentity)id);
			this._languageId = keyValue.getKey();
		}

		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance() 
		{
			// Builds an id from the current key value; for example, a LanguageId of 7 gives an
			// IntIdentity for Language with key 7.
			return new IntIdentity(typeof(Language), this._languageId);
		}
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) 
		{
			// The IntIdentity constructor reads the key from its string form.
			return new IntIdentity(typeof(Language), idString);
		}
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id) 
		{
			// The order matters: the flags are read from the manager, so the manager must be
			// attached first, and the key is copied last, straight into the field.
			Language instance = new Language();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
		{
			// Works like the overload above but leaves _languageId at 0, because no id is copied.
			Language instance = new Language();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		#endregion

	}
	#pragma warning restore 1591
}
