/*
 * Tab is a persistent record of seven values: tab id, portal id, name, title, url, language and
 * order. Each public property calls a static getter or setter pair. That pair either uses the
 * private backing field or hands the value to the attached StateManager, depending on
 * OpenAccessEnhancedFlags and on whether a manager is present. The StateManager moves values in
 * and out of the object by field number through ReplaceField and ProvideField. The static
 * constructor registers the fields, the GuidIdentity key type and a factory with
 * PersistentClassesRegistry. The NewInstance methods build attached copies in a fixed order:
 * manager, then flags, then key.
 */
using System;
using Telerik.OpenAccess;


namespace Zalrivex.Skyline.DatabaseLayer
{
	/// <summary>
	/// Implements the PersistenceCapable contract. Field numbers 0 to 6 are fixed by the
	/// alphabetical order of the backing fields, and the same numbering must hold in every getter,
	/// setter, switch and registry entry.
	/// </summary>
	public class Tab : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Key field, number 4. It is filled from a GuidIdentity by
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId and read back without any call to the state
		/// manager.
		/// </summary>
		private Guid _tabId;
		private Guid _portalId;
		private string _name;
		private string _title;
		private string _url;
		private string _language;
		/// <summary>
		/// Nullable, so the state manager handles it with the Nullable field calls rather than
		/// GetField or SetField.
		/// </summary>
		private int? _order;
		/// <summary>
		/// Added to every local field number. Neither an initializer nor the static constructor
		/// assigns it, so it stays 0 and Title, for example, is field 5 + 0 = 5.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Stays null until a manager is attached through OpenAccessEnhancedReplaceStateManager. It
		/// is not serialized, so a deserialized Tab starts with no manager.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Getters and setters consult the state manager only when this is nonzero. It is also not
		/// serialized, so after deserialization it is 0 and all property access uses the plain
		/// fields.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		/// <summary>
		/// Set to 7 in the static constructor, the same count as the registered fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>Get and set the TabId.</summary>
		public virtual Guid TabId
		{
			get
			{
				// Delegates to the static accessor so that reads of the key follow one path.
				return OpenAccessEnhancedGet_tabId(this);
			}
			set
			{
				OpenAccessEnhancedSet_tabId(this, value);
			}
		}

		/// <summary>Get and set the PortalId.</summary>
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

		/// <summary>Get and set the Name.</summary>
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

		/// <summary>Get and set the Title.</summary>
		public virtual string Title
		{
			get
			{
				return OpenAccessEnhancedGet_title(this);
			}
			set
			{
				OpenAccessEnhancedSet_title(this, value);
			}
		}

		/// <summary>Get and set the Url.</summary>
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

		/// <summary>Get and set the Language.</summary>
		public virtual string Language
		{
			get
			{
				return OpenAccessEnhancedGet_language(this);
			}
			set
			{
				OpenAccessEnhancedSet_language(this, value);
			}
		}

		/// <summary>Get and set the Order.</summary>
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
		/// Default constructor.
		/// </summary>
		public Tab()
		{
		}

		/// <summary>
		/// Tells if object is persistent.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			// A Tab created with new and never attached has no manager, so it reports not
			// persistent, and the sibling checks below report false in the same way.
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		/// <summary>
		/// Tells if object is transactional.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		/// <summary>
		/// Tells if object is new.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// Checks if field is dirty.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			// Takes a field name, not a field number. With no manager it reports clean whatever
			// was assigned.
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		/// <summary>
		/// Tells if object is deleted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Makes field dirty manually.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Gets the Persistence Manager which manages the object.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			// Returns null rather than throwing for a detached instance, and
			// OpenAccessEnhancedGetObjectId does the same.
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Gets the Id of the object.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}


		/// <summary>
		/// Getter for field language.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_language(Tab owner)
		{
			// The state manager is consulted only for positive flags with a manager attached.
			// Otherwise the backing field is returned as it stands.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
					// A field the manager has already loaded is read straight from _language. Only
					// an unloaded field is fetched through the manager, which receives the current
					// value as well.
					if (!stateManager.IsLoaded(owner, fieldNumber))
					return stateManager.GetStringField(owner, fieldNumber, owner._language);
				}
			}
			return owner._language;
		}

		/// <summary>
		/// Setter for field language.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_language(Tab owner, string value)
		{
			// Unlike the getter, this tests for any nonzero flag value, so a negative value sends
			// writes to the manager while reads still go to the field.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The manager gets both the old and the new value, and the method returns
					// without assigning _language itself.
					stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._language, value);
					return;
				}
			}
			// Detached or unflagged instances just store the value.
			owner._language = value;
		}

		/// <summary>
		/// Getter for field name.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_name(Tab owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Name is field 1, the next slot after language in the alphabetical numbering.
					int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber))
					return stateManager.GetStringField(owner, fieldNumber, owner._name);
				}
			}
			return owner._name;
		}

		/// <summary>
		/// Setter for field name.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_name(Tab owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._name, value);
					return;
				}
			}
			owner._name = value;
		}

		/// <summary>
		/// Getter for field order.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_order(Tab owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Order is field 2. A null value is passed on to the manager unchanged through
					// the Nullable call.
					int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber))
					return stateManager.GetNullableField<int>(owner, fieldNumber, owner._order);
				}
			}
			return owner._order;
		}

		/// <summary>
		/// Setter for field order.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_order(Tab owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._order, value);
					return;
				}
			}
			owner._order = value;
		}

		/// <summary>
		/// Getter for field portalId.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Guid OpenAccessEnhancedGet_portalId(Tab owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// PortalId is field 3 and is read through the generic GetField with Guid.
					int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber))
					return stateManager.GetField<Guid>(owner, fieldNumber, owner._portalId);
				}
			}
			return owner._portalId;
		}

		/// <summary>
		/// Setter for field portalId.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_portalId(Tab owner, Guid value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<Guid>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._portalId, value);
					return;
				}
			}
			owner._portalId = value;
		}

		/// <summary>
		/// Getter for field tabId.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Guid OpenAccessEnhancedGet_tabId(Tab owner)
		{
			// Returns the key field directly without checking flags or load state, so the key
			// reads the same on any instance.
			return owner._tabId;
		}

		/// <summary>
		/// Setter for field tabId.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tabId(Tab owner, Guid value)
		{
			// There is no flags test here, so any attached manager receives the change, whatever
			// the flags hold.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Key is field 4, matching case 4 in the replace and provide switches.
				stateManager.SetField<Guid>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._tabId, value);
				return;
			}
			owner._tabId = value;
		}

		/// <summary>
		/// Getter for field title.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_title(Tab owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Title is field 5 and follows the same load check as the other string fields.
					int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber))
					return stateManager.GetStringField(owner, fieldNumber, owner._title);
				}
			}
			return owner._title;
		}

		/// <summary>
		/// Setter for field title.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_title(Tab owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._title, value);
					return;
				}
			}
			owner._title = value;
		}

		/// <summary>
		/// Getter for field url.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_url(Tab owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Url is field 6, the highest number; any field number past it reaches the
					// default case in the switches.
					int fieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNumber))
					return stateManager.GetStringField(owner, fieldNumber, owner._url);
				}
			}
			return owner._url;
		}

		/// <summary>
		/// Setter for field url.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_url(Tab owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._url, value);
					return;
				}
			}
			owner._url = value;
		}

		/// <summary>
		/// Replaces the StateManager of this instance. Should only be called when the instance is Hollow.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// When a manager is already attached, that manager is asked to produce the replacement
			// and its result is stored. Only a detached instance takes the argument as given.
			if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager); else OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Replaces a field with the value from the field manager. Used to replace field-by-field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The incoming number is made local by subtracting the inherited count. With that
			// count at 0, fieldNumber 5 writes _title from ReplacingStringField. This method needs
			// a manager attached, since OpenAccessEnhancedStateManager is used without a null
			// test.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
						_language = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
				case 1:
						_name = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
				case 2:
						_order = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
						break;
				case 3:
						_portalId = OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
						break;
				case 4:
						_tabId = OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
						break;
				case 5:
						_title = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
				case 6:
						_url = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
						break;
				// Any local number outside 0 to 6, such as 7, throws MemberAccessException and no
				// field is written.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Provides a field to the field manager. Used when saving Hollows or Hollowing filled instances.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Mirrors OpenAccessEnhancedReplaceField: it hands the current backing value of the
			// numbered field to the manager and uses the same numbering and the same default
			// throw.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
						OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _language);
						break;
				case 1:
						OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _name);
						break;
				case 2:
						OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _order);
						break;
				case 3:
						OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, _portalId);
						break;
				case 4:
						OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, _tabId);
						break;
				case 5:
						OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _title);
						break;
				case 6:
						OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _url);
						break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Prepares the instance for serialization.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// Does nothing for a detached instance.
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Replaces the flags. Should only be used after successful transaction commit.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			// Does nothing without a manager, so the flags can only change after a manager is
			// attached.
			this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Multi-field version of <see cref="OpenAccessEnhancedReplaceField(int)" />.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Applies the numbers in array order. An empty array changes nothing, and a bad number
			// throws midway, leaving the earlier fields already replaced.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Multi-field version of <see cref="OpenAccessEnhancedProvideField(int)" />.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Same order and partial-failure behaviour as OpenAccessEnhancedReplaceFields.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory handed to the registry. It returns a plain detached Tab with all fields at
			// their defaults.
			return new Tab();
		}

		/// <summary>
		/// Type initializer for Zalrivex.Skyline.DatabaseLayer.Tab.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static Tab()
		{
			// Must match the seven entries below and the 7 in
			// OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedSlotCount = 7;
			// The array index of each entry is its field number, so the entries follow the same
			// alphabetical order as the switch cases.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Tab).GetField("_language", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Language");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Tab).GetField("_name", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Name");
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Tab).GetField("_order", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Order");
			fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Tab).GetField("_portalId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PortalId");
			// The _tabId entry alone has a different flag pattern. It is the field filled from the
			// GuidIdentity key.
			fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Tab).GetField("_tabId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "TabId");
			fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Tab).GetField("_title", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Title");
			fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Tab).GetField("_url", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Url");

			// No persistent base type, which fits an inherited field count of 0.
			System.Type baseType = null;
			// Objects are identified by a single Guid, which is _tabId.
			System.Type identityType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);

			// Registers the type, key type, fields and factory in one call. This runs once, before
			// any other static member of Tab is used.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Zalrivex.Skyline.DatabaseLayer.Tab), identityType, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Zalrivex.Skyline.DatabaseLayer.Tab.OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// Returns total number of managed fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Gives 7 while the inherited count is 0.
			return 7 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Copy key fields to the Id from current values.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// Always throws, so key values can only flow from an id into the object, never the
			// other way.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		/// <summary>
		/// Copy key fields from the Id to current fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// The cast throws InvalidCastException if the id is not a GuidIdentity.
			Telerik.OpenAccess.RT.OID.GuidIdentity singleFieldId = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
			_tabId = singleFieldId.getKey();
		}

		/// <summary>
		/// Returns new object id instance.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Builds the id from the current key, so it should be called after _tabId is set.
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.Tab), _tabId);
		}

		/// <summary>
		/// Returns new object id instance from given string.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Parsing the string is left to GuidIdentity.
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.Tab), idString);
		}

		/// <summary>
		/// Returns a new instance whose StateManager and object Id are initialized.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// The manager has to be attached before OpenAccessEnhancedReplaceFlags, which returns
			// early without one. The key is copied last from the given id.
			Zalrivex.Skyline.DatabaseLayer.Tab pc = new Zalrivex.Skyline.DatabaseLayer.Tab();
			pc.OpenAccessEnhancedReplaceStateManager(stateManager);
			pc.OpenAccessEnhancedReplaceFlags();
			pc.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return pc;
		}

		/// <summary>
		/// Returns a new instance whose StateManager and object Id are initialized.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload above but without a key, so _tabId stays at Guid.Empty until it
			// is set.
			Zalrivex.Skyline.DatabaseLayer.Tab pc = new Zalrivex.Skyline.DatabaseLayer.Tab();
			pc.OpenAccessEnhancedReplaceStateManager(stateManager);
			pc.OpenAccessEnhancedReplaceFlags();
			return pc;
		}
	}
}
