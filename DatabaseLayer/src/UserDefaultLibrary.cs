/*
 * Stores which library is a user's default as a Telerik OpenAccess persistent object with four
 * persistent values: a user Guid, a library Guid, a Library reference and its own Guid key. Each
 * public property forwards to a static get/set helper. When a StateManager is attached, the helper
 * routes the value through it by field number, so the runtime can load values on demand and track
 * changes. Otherwise the helper reads or writes the private backing field directly. The runtime
 * drives the rest: the static constructor registers the class, the NewInstance methods build
 * instances and attach a manager and flags, and the Replace/Provide methods move values by the
 * same field numbers.
 */
using System;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
	public class UserDefaultLibrary : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Local slot numbers are _library 0, _libraryId 1, _userDefaultLibraryId 2 and _userId 3.
		/// The get/set helpers, both switch statements and the order of fieldInfos in the static
		/// constructor all rely on this numbering, so a reorder must touch all of them.
		/// </summary>
		private System.Guid _userId;
		private System.Guid _libraryId;
		/// <summary>
		/// Identity key of the object, wrapped in a GuidIdentity.
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it straight from an object id, and
		/// OpenAccessEnhancedNewObjectIdInstance reads it.
		/// </summary>
		private System.Guid _userDefaultLibraryId;
		/// <summary>
		/// The related Library. Unlike the Guid fields, it goes through the manager's object-field
		/// calls (GetObjectField, SetObjectField, ReplacingObjectField, ProvidedObjectField).
		/// </summary>
		private Library _library;

		public virtual System.Guid UserId
		{
			get
			{
				return OpenAccessEnhancedGet_userId(this);
			}
			set
			{
				OpenAccessEnhancedSet_userId(this, value);
			}
		}

		public virtual System.Guid LibraryId
		{
			get
			{
				return OpenAccessEnhancedGet_libraryId(this);
			}
			set
			{
				OpenAccessEnhancedSet_libraryId(this, value);
			}
		}

		public virtual System.Guid UserDefaultLibraryId
		{
			get
			{
				return OpenAccessEnhancedGet_userDefaultLibraryId(this);
			}
			set
			{
				OpenAccessEnhancedSet_userDefaultLibraryId(this, value);
			}
		}

		public virtual Library Library
		{
			get
			{
				return OpenAccessEnhancedGet_library(this);
			}
			set
			{
				OpenAccessEnhancedSet_library(this, value);
			}
		}

		/// <summary>
		/// An instance built here has no StateManager and flags of 0, so every property reads and
		/// writes its backing field directly until the runtime attaches a manager.
		/// </summary>
		public UserDefaultLibrary()
		{
		}

		/// <summary>
		/// Each state query below answers false, does nothing or returns null when no manager is
		/// attached, so a plain new object reports itself as not persistent, not new, not dirty and
		/// not deleted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		/// <summary>
		/// Not assigned in the static constructor, so it stays 0. Every absolute field number is
		/// the local slot plus this offset; for example, _userId is 3 + 0 = 3.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Null until OpenAccessEnhancedReplaceStateManager sets it. Marked NonSerialized, so a
		/// serialized copy is restored without a manager and falls back to the backing fields.
		/// </summary>
		[NonSerialized()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Changed only by OpenAccessEnhancedReplaceFlags. The _libraryId and _userId getters
		/// consult the manager only when this is above 0, while their setters do so when it is
		/// nonzero. With the default 0, both read and write the fields directly even if a manager
		/// is attached; a negative value reads directly but writes through the manager.
		/// </summary>
		[NonSerialized()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Ignores the flags. With a manager attached and slot 0 not yet loaded, the manager
		/// supplies the value, given the current field as a fallback. When the slot is loaded or no
		/// manager is attached, the field is returned as it is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Library OpenAccessEnhancedGet_library(UserDefaultLibrary owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, fieldIndex))
				{
					return ((Library)(sm.GetObjectField(owner, fieldIndex, owner._library)));
				}
			}
			return owner._library;
		}

		/// <summary>
		/// With a manager attached, this branch does not assign _library. The manager receives the
		/// old and new values, and the only other code that assigns the field is
		/// OpenAccessEnhancedReplaceField slot 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_library(UserDefaultLibrary owner, Library value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._library, value);
			}
			else
			{
				owner._library = value;
			}
		}

		/// <summary>
		/// Same lazy-load pattern as the Library getter, but gated first on the flags being
		/// positive.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_libraryId(UserDefaultLibrary owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex))
					{
						return ((System.Guid)(sm.GetField<System.Guid>(owner, fieldIndex, owner._libraryId)));
					}
				}
			}
			return owner._libraryId;
		}

		/// <summary>
		/// Writes the field directly in two cases: when the flags are 0, or when they are nonzero
		/// but no manager is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_libraryId(UserDefaultLibrary owner, System.Guid value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<System.Guid>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._libraryId, value);
				}
				else
				{
					owner._libraryId = value;
				}
			}
			else
			{
				owner._libraryId = value;
			}
		}

		/// <summary>
		/// Reads the key directly with no manager lookup. Because OpenAccessEnhancedNewInstance
		/// copies the key from the object id, the key is available even before other fields load.
		/// The setter below, by contrast, goes through any attached manager regardless of the
		/// flags.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_userDefaultLibraryId(UserDefaultLibrary owner)
		{
			return owner._userDefaultLibraryId;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_userDefaultLibraryId(UserDefaultLibrary owner, System.Guid value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetField<System.Guid>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._userDefaultLibraryId, value);
			}
			else
			{
				owner._userDefaultLibraryId = value;
			}
		}

		/// <summary>
		/// Mirrors the _libraryId getter, using slot 3.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_userId(UserDefaultLibrary owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldIndex))
					{
						return ((System.Guid)(sm.GetField<System.Guid>(owner, fieldIndex, owner._userId)));
					}
				}
			}
			return owner._userId;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_userId(UserDefaultLibrary owner, System.Guid value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<System.Guid>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._userId, value);
				}
				else
				{
					owner._userId = value;
				}
			}
			else
			{
				owner._userId = value;
			}
		}

		/// <summary>
		/// An object that already has a manager lets that manager decide the result through
		/// ReplacingStateManager, which receives the requested manager. Only a detached object
		/// takes the argument directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Pulls one value from the manager into its backing field. Subtracting the inherited count
		/// maps the absolute number to slots 0 to 3, and any other number, such as 4, throws
		/// MemberAccessException. The manager is dereferenced without a null check, so one must be
		/// attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this._library = ((Library)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 1:
					this._libraryId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
					break;
				case 2:
					this._userDefaultLibraryId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
					break;
				case 3:
					this._userId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse of OpenAccessEnhancedReplaceField: it hands the current backing value of one
		/// slot to the manager. It uses the same numbering and has the same need for an attached
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._library);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._libraryId);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._userDefaultLibraryId);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._userId);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Gives an attached manager a chance to act before this object is serialized; a detached
		/// object skips this.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Refreshes the flags that gate the Guid getters and setters from the manager; with no
		/// manager, the flags keep their current value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Replaces fields in array order. An empty array changes nothing, and any invalid number
		/// stops the loop with the fields before it already replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Provides fields in array order, with the same empty-array and invalid-number behaviour
		/// as OpenAccessEnhancedReplaceFields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Registers the four persistent fields, in slot order, with GuidIdentity as the identity
		/// type, no base type and OpenAccessEnhancedCreateInstance as the factory. Each entry looks
		/// up the private field by name through reflection, so renaming a backing field leaves
		/// GetField returning null for that entry. The last argument of each entry is the matching
		/// property name.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static UserDefaultLibrary()
		{
			// Set before the array is sized, because the array length comes from this value.
			OpenAccessEnhancedSlotCount = 4;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(UserDefaultLibrary).GetField("_library", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, @"Library");
			fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(UserDefaultLibrary).GetField("_libraryId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, @"LibraryId");
			fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(UserDefaultLibrary).GetField("_userDefaultLibraryId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, @"UserDefaultLibraryId");
			fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(UserDefaultLibrary).GetField("_userId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, @"UserId");
			System.Type baseType = null;
			System.Type identityType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(UserDefaultLibrary), identityType, fieldInfos, baseType, OpenAccessEnhancedCreateInstance);
		}

		/// <summary>
		/// Factory passed to the registry: it returns a bare instance with no manager and the
		/// default flags.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new UserDefaultLibrary();
		}

		/// <summary>
		/// Counts the four local fields plus any inherited ones, which gives 4 + 0 = 4 here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 4 + OpenAccessEnhancedInheritedFieldCount;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// The identity is a single Guid key, and this method always throws MemberAccessException
		/// instead of copying into the id.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// The id must be a GuidIdentity, or the cast throws InvalidCastException. Its key is
		/// unboxed to a Guid and written straight into the field, bypassing the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			global::Telerik.OpenAccess.RT.OID.GuidIdentity oid = (global::Telerik.OpenAccess.RT.OID.GuidIdentity)id;
			this._userDefaultLibraryId = ((global::System.Guid)oid.getKey());
		}

		/// <summary>
		/// Wraps the current key in a new GuidIdentity tagged with this type.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(UserDefaultLibrary), _userDefaultLibraryId);
		}

		/// <summary>
		/// Builds the identity from its string form; GuidIdentity does the parsing.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(UserDefaultLibrary), idString);
		}

		/// <summary>
		/// The order matters. The manager is attached first, because OpenAccessEnhancedReplaceFlags
		/// does nothing without one. The key is copied last, directly into the field, so the key
		/// does not depend on the flags or the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			UserDefaultLibrary instance = new UserDefaultLibrary();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}

		/// <summary>
		/// Same as the overload above but takes no id, so UserDefaultLibraryId keeps its default
		/// value until it is assigned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			UserDefaultLibrary instance = new UserDefaultLibrary();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
	}
}
