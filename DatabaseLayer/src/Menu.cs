/*
 * Menu is a persistent record that the Telerik OpenAccess runtime stores and loads, holding a Guid
 * key, a name, an optional portal Guid, a reference to a PortalMenu and a url. Each public
 * property forwards to a static get/set pair that works in one of two ways: it reads or writes the
 * private field directly, or it routes through the attached StateManager, depending on whether a
 * manager is present and on the flags value. The manager drives the instance from outside. It
 * attaches itself through OpenAccessEnhancedReplaceStateManager, sets the flags through
 * OpenAccessEnhancedReplaceFlags, reads values out with the Provide methods and writes them back
 * with the Replace methods. All of these use the slot numbers 0 to 4 fixed in the static
 * constructor, which also registers the type, its Guid identity and its factory with
 * PersistentClassesRegistry.
 */
#pragma warning disable 1591

namespace Zalrivex.Skyline.DatabaseLayer
{
	
	
	/// <summary>
	/// With no state manager attached, every accessor falls back to the private fields, so a Menu
	/// built with new behaves as an ordinary in-memory object until the runtime attaches a manager.
	/// </summary>
	public class Menu : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// The five persistent fields map to slots in this order: _menuId is 0, _name is 1,
		/// _portalId is 2, _portalMenu is 3 and _url is 4. This is not their declaration order, so
		/// the slot numbers in the code below, not the field order here, define the mapping.
		/// </summary>
		private System.Guid _menuId;
		private System.Nullable<System.Guid> _portalId;
		private string _name;
		private Zalrivex.Skyline.DatabaseLayer.PortalMenu _portalMenu;
		private string _url;
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Because the manager is marked NonSerialized, a copy produced by serialization has a null
		/// manager and treats every access as a direct field access.
		/// </summary>
		[System.NonSerialized()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// The flags default to 0, and at 0 the Name, PortalId and Url accessors never consult the
		/// manager. Only OpenAccessEnhancedReplaceFlags gives the flags a value.
		/// </summary>
		[System.NonSerialized()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// All five properties are virtual and only delegate to the static accessors below, so any
		/// other loading or change-tracking behaviour comes from the StateManager those accessors
		/// call.
		/// </summary>
		public virtual System.Guid MenuId
		{
			get
			{
				return OpenAccessEnhancedGet_menuId(this);
			}
			set
			{
				OpenAccessEnhancedSet_menuId(this, value);
			}
		}
		
		public virtual System.Nullable<System.Guid> PortalId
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
		
		public virtual Zalrivex.Skyline.DatabaseLayer.PortalMenu PortalMenu
		{
			get
			{
				return OpenAccessEnhancedGet_portalMenu(this);
			}
			set
			{
				OpenAccessEnhancedSet_portalMenu(this, value);
			}
		}
		
		public virtual string Url
		{
			get
			{
				return OpenAccessEnhancedGet_url(this);
			}
			set
			{
				OpenAccessEnhancedSet_url(this, value);
			}
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			// When no manager is attached, each state query below answers false. A detached Menu
			// therefore reports itself as neither persistent, transactional, new, dirty nor
			// deleted.
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			// The field name is passed to the manager unchanged. Which names it recognises is
			// decided by the manager, not by this class.
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			// On a detached instance this returns silently, so the dirty mark is lost rather than
			// deferred.
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return;
			}
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			// Callers must handle null here and in OpenAccessEnhancedGetObjectId, which is what
			// both return while the instance is detached.
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return null;
			}
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return null;
			}
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_menuId(Zalrivex.Skyline.DatabaseLayer.Menu owner)
		{
			// Reading MenuId never consults the manager or the flags. The key is placed in _menuId
			// when an instance is created from an object id, so it is always present in the field.
			return owner._menuId;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_menuId(Zalrivex.Skyline.DatabaseLayer.Menu owner, System.Guid value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			// Unlike the Name, PortalId and Url setters, this setter ignores the flags. An
			// attached manager sees every key write.
			if ((manager != null))
			{
				// Slot 0 is MenuId. With a state manager attached, the change goes through
				// SetField so the manager can record it. Without one, the value is written
				// straight to the field.
				manager.SetField<System.Guid>(owner, 0 + Zalrivex.Skyline.DatabaseLayer.Menu.OpenAccessEnhancedInheritedFieldCount, owner._menuId, value);
			}
			else
			{
				owner._menuId = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_name(Zalrivex.Skyline.DatabaseLayer.Menu owner)
		{
			// Name, PortalId and Url read through the state manager only when the flags are
			// positive and the slot is not yet loaded. Otherwise the cached field is returned
			// directly, with no round trip to the manager.
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null))
				{
					int slot = (1 + Zalrivex.Skyline.DatabaseLayer.Menu.OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, slot) == false))
					{
						return manager.GetStringField(owner, slot, owner._name);
					}
				}
			}
			return owner._name;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_name(Zalrivex.Skyline.DatabaseLayer.Menu owner, string value)
		{
			// The setters for Name, PortalId and Url test the flags for non-zero, while the
			// getters test for greater than zero. So negative flags route writes through the
			// manager but let reads use the cached field.
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null))
				{
					manager.SetStringField(owner, 1 + Zalrivex.Skyline.DatabaseLayer.Menu.OpenAccessEnhancedInheritedFieldCount, owner._name, value);
					return;
				}
			}
			owner._name = value;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_portalId(Zalrivex.Skyline.DatabaseLayer.Menu owner)
		{
			// A worked case for the flag tests: with flags of 1 and slot 2 not loaded, the value
			// comes from GetNullableField. With flags of -1 or 0, _portalId is returned directly.
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null))
				{
					int slot = (2 + Zalrivex.Skyline.DatabaseLayer.Menu.OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, slot) == false))
					{
						return manager.GetNullableField<System.Guid>(owner, slot, owner._portalId);
					}
				}
			}
			return owner._portalId;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_portalId(Zalrivex.Skyline.DatabaseLayer.Menu owner, System.Nullable<System.Guid> value)
		{
			// If the flags are non-zero but no manager is attached, control falls through to the
			// direct write below.
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null))
				{
					manager.SetNullableField<System.Guid>(owner, 2 + Zalrivex.Skyline.DatabaseLayer.Menu.OpenAccessEnhancedInheritedFieldCount, owner._portalId, value);
					return;
				}
			}
			owner._portalId = value;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static Zalrivex.Skyline.DatabaseLayer.PortalMenu OpenAccessEnhancedGet_portalMenu(Zalrivex.Skyline.DatabaseLayer.Menu owner)
		{
            // PortalMenu ignores the flags and always asks the state manager when one is attached
            // and the slot is not loaded. This makes a reference to another persistent object
            // resolve on first access.
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null))
			{
				int slot = (3 + Zalrivex.Skyline.DatabaseLayer.Menu.OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, slot) == false))
				{
					return ((Zalrivex.Skyline.DatabaseLayer.PortalMenu)(manager.GetObjectField(owner, slot, owner._portalMenu)));
				}
			}
			return owner._portalMenu;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_portalMenu(Zalrivex.Skyline.DatabaseLayer.Menu owner, Zalrivex.Skyline.DatabaseLayer.PortalMenu value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null))
			{
				// The old reference is passed along with the new one, so the manager can see both
				// sides of the change to the related PortalMenu.
				manager.SetObjectField(owner, 3 + Zalrivex.Skyline.DatabaseLayer.Menu.OpenAccessEnhancedInheritedFieldCount, owner._portalMenu, value);
			}
			else
			{
				owner._portalMenu = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_url(Zalrivex.Skyline.DatabaseLayer.Menu owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null))
				{
					int slot = (4 + Zalrivex.Skyline.DatabaseLayer.Menu.OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, slot) == false))
					{
						return manager.GetStringField(owner, slot, owner._url);
					}
				}
			}
			return owner._url;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_url(Zalrivex.Skyline.DatabaseLayer.Menu owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null))
				{
					manager.SetStringField(owner, 4 + Zalrivex.Skyline.DatabaseLayer.Menu.OpenAccessEnhancedInheritedFieldCount, owner._url, value);
					return;
				}
			}
			owner._url = value;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// An already attached manager decides its successor through ReplacingStateManager.
			// Only a detached instance takes the new manager as given.
			if ((this.OpenAccessEnhancedStateManager != null))
			{
				// The result of ReplacingStateManager becomes the manager, even if it differs from
				// the stateManager argument.
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			}
			else
			{
				this.OpenAccessEnhancedStateManager = stateManager;
			}
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Field numbers arrive offset by OpenAccessEnhancedInheritedFieldCount, so subtracting
			// it gives the local slot 0 to 4. These slots must match the order of fieldInfos in
			// the static constructor and the slot constants used in the getters and setters.
			switch ((fieldNumber - Zalrivex.Skyline.DatabaseLayer.Menu.OpenAccessEnhancedInheritedFieldCount))
			{
				// A worked case: with the inherited count at 0, field number 3 selects case 3 and
				// loads _portalMenu through ReplacingObjectField.
				case 0:
				{
                    // Every case dereferences the manager without a null check, so this method
                    // requires a manager to be attached, or it throws NullReferenceException.
                    this._menuId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
					break;
				}
				case 1:
				{
                    this._name = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				}
				case 2:
				{
                    this._portalId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;
				}
                case 3:
                {
                    this._portalMenu = ((Zalrivex.Skyline.DatabaseLayer.PortalMenu)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				}
				case 4:
				{
                    this._url = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				}
				default:
				{
					// Any field number outside the five local slots ends up here. This includes a
					// number below the inherited count.
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
				}
			}
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch ((fieldNumber - Zalrivex.Skyline.DatabaseLayer.Menu.OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._menuId);
					break;
				}
				case 1:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._name);
					break;
				}
				case 2:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._portalId);
					break;
				}
                case 3:
				{
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._portalMenu);
					break;
				}
				case 4:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._url);
					break;
				}
				// As with OpenAccessEnhancedReplaceField, any number outside the five slots throws
				// MemberAccessException.
				default:
				{
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
				}
			}
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return;
			}
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if ((this.OpenAccessEnhancedStateManager == null))
			{
				return;
			}
			// The flags are read from the manager, and from then on they decide whether the Name,
			// PortalId and Url accessors go through it.
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Fields are replaced in array order. A null array throws, and an empty array does
			// nothing.
			for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Fields are provided in array order, and each element must be a valid field number. A
			// null array throws, and an empty array provides nothing.
			for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// The registry gets this method as a CreateInstance delegate. The Menu it returns has
			// no manager and flags of 0.
			return new Zalrivex.Skyline.DatabaseLayer.Menu();
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		static Menu()
		{
			// The slot count of 5 must equal the length of fieldInfos and the 5 in
			// OpenAccessEnhancedGetManagedFieldCount. Adding a persistent field means updating all
			// three, plus both switch statements.
			OpenAccessEnhancedSlotCount = 5;
			// The array index is the slot number used in both switch statements.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
			// The array index is the slot number. The private field names are looked up by
			// reflection, so renaming a field without updating its string here leaves GetField
			// returning null.
			fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Menu).GetField("_menuId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "MenuId");
			fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Menu).GetField("_name", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Name");
			fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Menu).GetField("_portalId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PortalId");
			fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Menu).GetField("_portalMenu", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "PortalMenu");
			fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Menu).GetField("_url", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Url");
			// No base type is given, so this class sits at the root of its persistent hierarchy.
			// Identity is a single Guid held in _menuId.
			System.Type baseType = null;
			System.Type oidType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
			// Registration runs once, when the runtime initializes the type. This happens before
			// any static member is used or any Menu is created.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Zalrivex.Skyline.DatabaseLayer.Menu), oidType, fieldInfos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Zalrivex.Skyline.DatabaseLayer.Menu.OpenAccessEnhancedCreateInstance));
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// With the inherited count at 0, this returns 5, one for each slot.
			return (5 + Zalrivex.Skyline.DatabaseLayer.Menu.OpenAccessEnhancedInheritedFieldCount);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// The identity is a single-field Guid, so copying keys into an object id has no
			// meaning here and always throws.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// The cast throws InvalidCastException for any id that is not a GuidIdentity.
			Telerik.OpenAccess.RT.OID.GuidIdentity key = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
			// The key is written straight to _menuId rather than through
			// OpenAccessEnhancedSet_menuId. As a result, the manager is not told of a change when
			// the key is loaded.
			this._menuId = key.getKey();
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// The id is built from the current _menuId field, without going through the manager.
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.Menu), this._menuId);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Which strings are accepted, and what happens to a malformed one, is decided by the
			// GuidIdentity constructor.
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.Menu), idString);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// The order matters. The state manager is attached first, then the flags are read from
			// it, then the key is copied. OpenAccessEnhancedReplaceFlags returns early without a
			// manager.
			Zalrivex.Skyline.DatabaseLayer.Menu result = new Zalrivex.Skyline.DatabaseLayer.Menu();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			// At this point the manager is attached, but the key still goes straight into _menuId,
			// because OpenAccessEnhancedCopyKeyFieldsFromObjectId bypasses the setter.
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload above, but no key is copied, so MenuId keeps its default value
			// until it is set.
			Zalrivex.Skyline.DatabaseLayer.Menu result = new Zalrivex.Skyline.DatabaseLayer.Menu();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			// Without a manager, the flags stay 0 and the new instance behaves as a detached
			// object.
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}

#pragma warning restore 1591
