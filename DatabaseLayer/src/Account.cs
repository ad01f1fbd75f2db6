/*
 * Maps an account record (a Guid key, a code, a description, a detail text and an optional portal
 * Guid) for Telerik OpenAccess persistence. Each public property forwards to a static get/set
 * pair. That pair either touches the private field directly or, when a state manager is attached
 * and the flags allow it, routes the read or write through that manager by slot number. The state
 * manager also drives the object from the other side. It is attached through ReplaceStateManager,
 * has its flags copied through ReplaceFlags, and pulls or pushes field values through ProvideField
 * and ReplaceField using the same slot numbers. The static constructor registers the type with the
 * runtime registry, listing its five slot fields in slot order and the Guid key identity.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace Zalrivex.Skyline.DatabaseLayer
{
	/// <summary>
	/// Implements PersistenceCapable so the OpenAccess runtime can create instances, attach a state
	/// manager and move field values by slot number. Each field must keep the same slot number (0
	/// to 4) in its accessors, in ReplaceField, in ProvideField and in the registry array.
	/// </summary>
	public class Account : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{	
        /// <summary>
        /// Primary key in slot 1; it is also the value wrapped in a GuidIdentity object id.
        /// </summary>
        private System.Guid _accountId;

        /// <summary>
        /// Slot 0; slots 2 and 3 below hold the description and the detail.
        /// </summary>
        private string _accountCode;

        private string _description;

        private string _detail;

        /// <summary>
        /// Slot 4; null means no portal value and is passed as is through the nullable
        /// state-manager calls.
        /// </summary>
        private System.Nullable<System.Guid> _portalId;

        /// <summary>
        /// Both key accessors differ from the other properties: reads never consult the state
        /// manager, and writes consult it whenever one is attached, whatever the flags.
        /// </summary>
        public virtual System.Guid AccountId
        {
            get
            {
                return OpenAccessEnhancedGet_accountId(this);
            }
            set
            {
                OpenAccessEnhancedSet_accountId(this, value);
            }
        }

        public virtual string AccountCode
        {
            get
            {
                return OpenAccessEnhancedGet_accountCode(this);
            }
            set
            {
                OpenAccessEnhancedSet_accountCode(this, value);
            }
        }

        public virtual string Description
        {
            get
            {
                return OpenAccessEnhancedGet_description(this);
            }
            set
            {
                OpenAccessEnhancedSet_description(this, value);
            }
        }

        public virtual string Detail
        {
            get
            {
                return OpenAccessEnhancedGet_detail(this);
            }
            set
            {
                OpenAccessEnhancedSet_detail(this, value);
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

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // With no state manager the object answers as detached, so this and the other state
            // queries below return false, or null for the manager and the object id.
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(System.String fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// With no manager attached, marking a field dirty does nothing and reports no error.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(System.String fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Offset added to every local slot number. It is 0 here, so local slot n is runtime field
        /// number n; for example, Detail is field 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

        /// <summary>
        /// Excluded from serialization, so a deserialized copy starts with a null manager and every
        /// accessor falls back to its plain field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Copied from the state manager by ReplaceFlags; while it is 0, the string and nullable
        /// accessors use the plain fields. Getters test &gt; 0 but setters test != 0, so a negative
        /// value routes only writes through the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags = 0;

		/// <summary>
		/// Reads lazily. Only when the flags are positive, a manager is attached and slot 0 is not
		/// marked loaded does it ask the manager for the value, passing the current field along. In
		/// every other case it returns _accountCode directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_accountCode(Account owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;

				if (sm != null)
				{
					int slot = 0 + OpenAccessEnhancedInheritedFieldCount;

					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot))
						return (System.String)sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot, owner._accountCode);
				}
			}
			return owner._accountCode;
		}

		/// <summary>
		/// When the flags are non-zero and a manager is attached, the manager receives the slot,
		/// the old value and the new value, and this method returns without assigning _accountCode.
		/// Otherwise the field is assigned directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_accountCode(Account owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;

				if (sm != null)
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._accountCode, value);
					return;
				}
			}
			owner._accountCode = value;
		}

		/// <summary>
		/// Never consults the manager, even on an object whose other fields are loaded lazily.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_accountId(Account owner)
		{
			return owner._accountId;
		}

		/// <summary>
		/// Checks only for an attached manager, not the flags, so a manager whose flags are 0 still
		/// receives key writes for slot 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_accountId(Account owner, System.Guid value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;

			if (sm != null)
			{
				sm.SetField<System.Guid>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._accountId, value);
				return;
			}
            owner._accountId = value;
		}

		/// <summary>
		/// Same lazy-read pattern as AccountCode, on slot 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_description(Account owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;

				if (sm != null)
				{
					// Slot 2 must match registryFields[2] and case 2 in ReplaceField and
					// ProvideField.
					int slot = 2 + OpenAccessEnhancedInheritedFieldCount;

					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot))
						return (System.String)sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot, owner._description);
				}
			}
			return owner._description;
		}

		/// <summary>
		/// Same routing as the AccountCode setter, on slot 2; in the manager case the field is not
		/// assigned here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_description(Account owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;

				if (sm != null)
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._description, value);
					return;
				}
			}
			owner._description = value;
		}

		/// <summary>
		/// Same lazy-read pattern on slot 3.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_detail(Account owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;

				if (sm != null)
				{
					int slot = 3 + OpenAccessEnhancedInheritedFieldCount;

					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot))
						return (System.String)sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot, owner._detail);
				}
			}
			return owner._detail;
		}

		/// <summary>
		/// Same routing on slot 3.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_detail(Account owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;

				if (sm != null)
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._detail, value);
					return;
				}
			}
			owner._detail = value;
		}

		/// <summary>
		/// Lazy read on slot 4, using the nullable Guid calls so that a null value survives the
		/// round trip.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_portalId(Account owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;

				if (sm != null)
				{
					int slot = 4 + OpenAccessEnhancedInheritedFieldCount;

					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot))
						return (System.Nullable<System.Guid>)sm.GetNullableField<System.Guid>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, slot, owner._portalId);
				}
			}
			return owner._portalId;
		}

		/// <summary>
		/// Same routing on slot 4 through SetNullableField; a null value is passed on unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_portalId(Account owner, System.Nullable<System.Guid> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;

				if (sm != null)
				{
					sm.SetNullableField<System.Guid>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._portalId, value);
					return;
				}
			}
			owner._portalId = value;
		}

		/// <summary>
		/// If a manager is already attached, the current manager's ReplacingStateManager call
		/// decides the outcome, and its return value becomes the new manager. An object with no
		/// manager simply takes the given one.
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
		/// Takes a runtime field number; subtracting the inherited count gives the local slot, so 4
		/// - 0 = 4 stores the manager's nullable Guid into _portalId. Fields are written directly,
		/// bypassing the accessors' checks. An attached manager is required, because it is
		/// dereferenced without a null check.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					_accountCode = (System.String)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;

				case 1:
					_accountId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
					break;

				case 2:
					_description = (System.String)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;

				case 3:
					_detail = (System.String)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;

				case 4:
					_portalId = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;

				// Any number outside 0..4 after the offset, such as 5 or -1, throws
				// MemberAccessException. The message text is fixed and does not carry the actual
				// number.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse of ReplaceField: it hands the raw value for the given number to the manager,
		/// reading the fields directly rather than through the lazy getters. Like ReplaceField, it
		/// needs an attached manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _accountCode);
					break;

				case 1:
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _accountId);
					break;

				case 2:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _description);
					break;

				case 3:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _detail);
					break;

				case 4:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, _portalId);
					break;

				// Same slot range rule as in ReplaceField: anything outside 0..4 throws.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Gives an attached manager the chance to act before the object is serialized; with no
		/// manager it does nothing.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Pulls the flag value from the manager and narrows it to short; without a manager the
		/// flags keep their current value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
            OpenAccessEnhancedFlags = (short)OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Applies each number in array order. An empty array does nothing and a null array throws
		/// NullReferenceException. An invalid number throws only after the earlier entries were
		/// already applied.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}

		/// <summary>
		/// Same order and failure behavior as ReplaceFields, calling ProvideField instead.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

		/// <summary>
		/// Number of slots this class declares; it sizes registryFields and feeds the managed field
		/// count.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 5;

		/// <summary>
		/// Factory passed to the registry as a CreateInstance delegate; the new instance has no
		/// manager and zero flags.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new Account();
		}

		/// <summary>
		/// Runs once before the type is first used and registers it with the runtime. Each entry
		/// looks up a private field by its exact name through reflection, so renaming a field
		/// without updating its string here makes GetField return null for that entry. The array
		/// index equals the slot number. _accountId is the only entry whose first two flags are
		/// true, false instead of false, true.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static Account()
		{
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			registryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Account).GetField("_accountCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AccountCode");
			registryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Account).GetField("_accountId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "AccountId");
			registryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Account).GetField("_description", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Description");
			registryFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Account).GetField("_detail", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Detail");
			registryFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Account).GetField("_portalId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PortalId");

            // No separate object id class is given; identity is described by keyType alone.
            System.Type objectIdClass = null;

			// Must agree with the GuidIdentity built in NewObjectIdInstance and with the cast in
			// CopyKeyFieldsFromObjectId.
			System.Type keyType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);

			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Zalrivex.Skyline.DatabaseLayer.Account), keyType, registryFields, objectIdClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}		

		/// <summary>
		/// Slots declared here plus inherited ones: 5 + 0 = 5.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Always throws MemberAccessException, whatever id is passed, so callers cannot use it
		/// with this type.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// Casts the id to GuidIdentity, so any other IObjectId type throws InvalidCastException,
		/// and a null id throws when getKey is called. The key is written straight into _accountId,
		/// skipping the setter and therefore any state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.GuidIdentity oad = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
			this._accountId = oad.getKey();
		}

		/// <summary>
		/// Wraps whatever _accountId currently holds, together with this type, as the object's
		/// identity.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.Account), _accountId);
		}

		/// <summary>
		/// Builds the identity from a string; parsing and validating idString is left to
		/// GuidIdentity.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.Account), idString);
		}

		/// <summary>
		/// The order matters. The manager must be attached before ReplaceFlags, which returns early
		/// when there is none, and the key is copied last, straight into the field. A null manager
		/// leaves the flags at 0, and a null or non-Guid id throws during the key copy.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			global::Zalrivex.Skyline.DatabaseLayer.Account instance = new Zalrivex.Skyline.DatabaseLayer.Account();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}

		/// <summary>
		/// Same as the overload above but without an identity, so _accountId keeps its default
		/// until it is set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			global::Zalrivex.Skyline.DatabaseLayer.Account instance = new Zalrivex.Skyline.DatabaseLayer.Account();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
	}
}
