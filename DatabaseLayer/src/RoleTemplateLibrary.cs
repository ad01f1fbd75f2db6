/*
 * Stores a link between a role, an application name and a template library, keyed by a Guid. Every
 * property read and write goes through a static accessor that defers to an attached StateManager.
 * The static constructor registers the five backing fields with PersistentClassesRegistry in a
 * fixed slot order. The getters, setters, ReplaceField and ProvideField all use that same
 * numbering, so they must stay in step. With no state manager attached, the accessors just read
 * and write the private fields. Once one is attached, unloaded fields are fetched through it and
 * writes are handed to it.
 */
#pragma warning disable 1591

using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Zalrivex.Skyline.DatabaseLayer
{
	/// <summary>
	/// There are no comments for RoleTemplateLibrary in the schema.
	/// </summary>
	public class RoleTemplateLibrary : PersistenceCapable
	{
		/// <summary>
		/// There are no comments for Role in the schema.
		/// </summary>
		public virtual string Role
		{
			get
			{
				// Reads go through the static accessor so an attached state manager can supply the
				// value when slot 1 is not yet loaded.
				return OpenAccessEnhancedGet_role(this);
			}
			set
			{
				// Writes go through the accessor so an attached manager receives both the old and
				// the new value; while detached, the value lands straight in _role.
				OpenAccessEnhancedSet_role(this, value);
			}
		}
	
		/// <summary>
		/// There are no comments for TemplateLibraryId in the schema.
		/// </summary>
		public virtual int TemplateLibraryId
		{
			get
			{
				return OpenAccessEnhancedGet_templateLibraryId(this);
			}
			set
			{
				OpenAccessEnhancedSet_templateLibraryId(this, value);
			}
		}
	
		/// <summary>
		/// There are no comments for ApplicationName in the schema.
		/// </summary>
		public virtual string ApplicationName
		{
			get
			{
				return OpenAccessEnhancedGet_applicationName(this);
			}
			set
			{
				OpenAccessEnhancedSet_applicationName(this, value);
			}
		}
	
		/// <summary>
		/// There are no comments for RoleTemplateLibraryId in the schema.
		/// </summary>
		public virtual System.Guid RoleTemplateLibraryId
		{
			get
			{
				// Unlike the other getters, this one never consults the state manager. It returns
				// whatever the key field holds, which NewInstance(stateManager, id) fills from the
				// object id.
				return OpenAccessEnhancedGet_roleTemplateLibraryId(this);
			}
			set
			{
				// This setter has no flag check: any attached manager receives the change for slot
				// 2.
				OpenAccessEnhancedSet_roleTemplateLibraryId(this, value);
			}
		}
	
		/// <summary>
		/// There are no comments for TemplateLibrary in the schema.
		/// </summary>
		public virtual Zalrivex.Skyline.DatabaseLayer.TemplateLibrary TemplateLibrary
		{
			get
			{
				// The related TemplateLibrary is resolved through the state manager whenever one
				// is attached and slot 3 is unloaded, regardless of the flags.
				return OpenAccessEnhancedGet_templateLibrary(this);
			}
			set
			{
				OpenAccessEnhancedSet_templateLibrary(this, value);
			}
		}
	
		/// <summary>
		/// These backing fields hold the values while no state manager is attached. Their names
		/// must match the strings passed to GetField in the static constructor, because
		/// Type.GetField returns null for a name it cannot find.
		/// </summary>
		private string _role;
		private int _templateLibraryId;
		private string _applicationName;
		private System.Guid _roleTemplateLibraryId;
		private Zalrivex.Skyline.DatabaseLayer.TemplateLibrary _templateLibrary;

		/// <summary>
		/// This offset is added to every slot number. Nothing in this class assigns it, so it stays
		/// 0 and this class's slots run 0 through 4.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Set by OpenAccessEnhancedReplaceStateManager. While it is null, accessors fall back to
		/// the plain fields and the status queries return false or null. NonSerialized keeps it out
		/// of binary serialization.
		/// </summary>
		[System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Assigned only from the state manager in OpenAccessEnhancedReplaceFlags. The Role,
		/// ApplicationName and TemplateLibraryId getters consult the manager only when this is
		/// above 0, but their setters do so when it is non-zero. At -1 a read takes the field
		/// directly while a write still goes to the manager; at 0 both skip the manager.
		/// </summary>
		[System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to the number of entries registered in the static constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Used by OpenAccessEnhancedCreateInstance and both NewInstance overloads; it leaves every
		/// field at its default.
		/// </summary>
		public RoleTemplateLibrary()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static RoleTemplateLibrary()
		{
			OpenAccessEnhancedSlotCount = 5;
			// Slots are ordered alphabetically by property name, and this is the numbering used
			// everywhere below: 0 ApplicationName, 1 Role, 2 RoleTemplateLibraryId, 3
			// TemplateLibrary, 4 TemplateLibraryId. Adding a field means renumbering the accessors
			// and both switch statements to match.
			PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[5];
			fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(RoleTemplateLibrary).GetField("_applicationName", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ApplicationName");
			fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(RoleTemplateLibrary).GetField("_role", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Role");
			// The key field is the only entry registered with true as its first flag and false as
			// its second, alongside GuidIdentity as the identity type below.
			fields[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(RoleTemplateLibrary).GetField("_roleTemplateLibraryId", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "RoleTemplateLibraryId");
			fields[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(RoleTemplateLibrary).GetField("_templateLibrary", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "TemplateLibrary");
			fields[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(RoleTemplateLibrary).GetField("_templateLibraryId", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TemplateLibraryId");
			// No persistent superclass is passed, which fits the inherited field count staying 0.
			System.Type persistentSuperclass = null;
			System.Type identityType = typeof(GuidIdentity);
			// The registry receives a delegate to OpenAccessEnhancedCreateInstance, through which
			// it can create empty instances of this type.
			PersistentClassesRegistry.RegisterType(typeof(RoleTemplateLibrary), identityType, fields, persistentSuperclass, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			// Each status query returns false, or null in the two methods below, for an object
			// with no state manager, instead of throwing.
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			// While detached this does nothing, so marking a field dirty before a manager is
			// attached has no lasting effect.
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_applicationName(RoleTemplateLibrary owner)
		{
			// Example: with flags at 1 and a manager whose slot 0 is not loaded, the result of
			// GetStringField is returned, with the current field value passed along. If the slot
			// is loaded, the flags are 0 or less, or no manager is attached, _applicationName is
			// returned as is.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber)) return stateManager.GetStringField(owner, fieldNumber, owner._applicationName);
				}
			}
			return owner._applicationName;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_applicationName(RoleTemplateLibrary owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The manager gets the slot number, the old value and the new value, and the
					// method returns without assigning the field itself.
					stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._applicationName, value);
					return;
				}
			}
			owner._applicationName = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_role(RoleTemplateLibrary owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber)) return stateManager.GetStringField(owner, fieldNumber, owner._role);
				}
			}
			return owner._role;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_role(RoleTemplateLibrary owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._role, value);
					return;
				}
			}
			owner._role = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_roleTemplateLibraryId(RoleTemplateLibrary owner)
		{
			return owner._roleTemplateLibraryId;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_roleTemplateLibraryId(RoleTemplateLibrary owner, System.Guid value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetField<System.Guid>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._roleTemplateLibraryId, value);
				return;
			}
			owner._roleTemplateLibraryId = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Zalrivex.Skyline.DatabaseLayer.TemplateLibrary OpenAccessEnhancedGet_templateLibrary(RoleTemplateLibrary owner)
		{
			// There is no flag check here. The manager's result is cast to TemplateLibrary, so an
			// object of any other type would throw InvalidCastException.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNumber)) return (Zalrivex.Skyline.DatabaseLayer.TemplateLibrary)stateManager.GetObjectField(owner, fieldNumber, owner._templateLibrary);
			}
			return owner._templateLibrary;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_templateLibrary(RoleTemplateLibrary owner, Zalrivex.Skyline.DatabaseLayer.TemplateLibrary value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._templateLibrary, value);
				return;
			}
			owner._templateLibrary = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_templateLibraryId(RoleTemplateLibrary owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
					// Slot 4 uses the generic GetField<int>, with the same flag and loaded checks
					// as the string getters.
					if (!stateManager.IsLoaded(owner, fieldNumber)) return stateManager.GetField<int>(owner, fieldNumber, owner._templateLibraryId);
				}
			}
			return owner._templateLibraryId;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_templateLibraryId(RoleTemplateLibrary owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._templateLibraryId, value);
					return;
				}
			}
			owner._templateLibraryId = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
		{
			// If a manager is already attached, it chooses the replacement through
			// ReplacingStateManager and its return value is stored; otherwise the given manager is
			// stored directly.
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count maps a field number to this class's slot. For
			// example, fieldNumber 3 with the count at 0 selects case 3 and loads
			// _templateLibrary. The state manager is dereferenced with no null check, so it must
			// be attached first.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					_applicationName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 1:
					_role = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 2:
					_roleTemplateLibraryId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
					return;
				case 3:
					_templateLibrary = (Zalrivex.Skyline.DatabaseLayer.TemplateLibrary)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 4:
					_templateLibraryId = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					return;
				default:
					// Any number outside 0 to 4 ends here with MemberAccessException.
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// This mirrors ReplaceField: it pushes the current value of the chosen slot to the
			// manager instead of pulling one in. It uses the same numbering and also needs an
			// attached manager.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _applicationName);
					return;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _role);
					return;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, _roleTemplateLibraryId);
					return;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _templateLibrary);
					return;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _templateLibraryId);
					return;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			// Flags come only from the manager, so while detached this is a no-op and the flags
			// stay 0.
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// A null array throws NullReferenceException and an empty one does nothing. If a
			// number is invalid, the slots listed before it have already been replaced when the
			// exception surfaces.
			for (int index = 0; index < fieldNumbers.Length; index++)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[index]);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int index = 0; index < fieldNumbers.Length; index++)
			{
				// Iterates and fails in the same way as OpenAccessEnhancedReplaceFields.
				OpenAccessEnhancedProvideField(fieldNumbers[index]);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new RoleTemplateLibrary();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Returns 5 while the inherited count is 0.
			return 5 + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
		{
			// Always throws; this class never copies key fields into an id.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
		{
			// The cast throws InvalidCastException for any id that is not a GuidIdentity. The key
			// is written straight to the field, bypassing the state manager.
			GuidIdentity identity = (GuidIdentity)id;
			_roleTemplateLibraryId = identity.getKey();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// The id is built from whatever the key field currently holds.
			return new GuidIdentity(typeof(RoleTemplateLibrary), _roleTemplateLibraryId);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Parsing of the string is left to GuidIdentity.
			return new GuidIdentity(typeof(RoleTemplateLibrary), idString);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			RoleTemplateLibrary instance = new RoleTemplateLibrary();
			// The manager must be attached before ReplaceFlags, which returns early while none is
			// attached; otherwise the new instance would keep flags at 0.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			RoleTemplateLibrary instance = new RoleTemplateLibrary();
			// Same setup as the overload above, minus the key copy, so the key field stays at its
			// default.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
	}
}
