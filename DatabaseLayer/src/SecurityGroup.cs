/*
 * Maps a security-group record onto Telerik OpenAccess persistence: its id, name, role name,
 * global flag and optional portal id, plus references to a Portal and a SecurityGroupName. Every
 * public property goes through a static get/set helper. That helper either uses the private
 * backing field directly or, when a StateManager is attached, hands the read or write to that
 * StateManager under a fixed field number. The static constructor registers the seven fields with
 * PersistentClassesRegistry in that same number order. ReplaceField and ProvideField use those
 * numbers to copy values into and out of the object. Instances built through NewInstance receive
 * their StateManager first, then their flags, then their Guid key.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
    using System.ComponentModel;
    using System;
    using Telerik.OpenAccess;

    /// <summary>
    /// The field numbers 0 to 6 follow the backing-field names in ordinal order (_isGlobal,
    /// _portal, _portalId, _roleName, _securityGroupId, _securityGroupName, _securityGroupName1).
    /// The getters, setters, both switch statements and the registry array in the static
    /// constructor must all agree on that order, so adding or renaming a field means updating every
    /// one of them together.
    /// </summary>
    public class SecurityGroup : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region OpenAccessGeneratedCode
    			/// <summary>
    			/// Key field, field number 4, registered as the identity wrapped in a GuidIdentity;
    			/// its getter reads it directly and never asks the StateManager.
    			/// </summary>
    			private System.Guid _securityGroupId;
        /// <summary>
        /// Reads return the local Guid as is; writes go through the StateManager whenever one is
        /// attached, regardless of the flags.
        /// </summary>
        public virtual  System.Guid SecurityGroupId
        {
            get { return OpenAccessEnhancedGet_securityGroupId(this); }
            set { OpenAccessEnhancedSet_securityGroupId(this, value); }
        }
    			/// <summary>
    			/// Field number 5; plain text name, distinct from the SecurityGroupName1 reference
    			/// below.
    			/// </summary>
    			private string _securityGroupName;
        public virtual  string SecurityGroupName
        {
            get { return OpenAccessEnhancedGet_securityGroupName(this); }
            set { OpenAccessEnhancedSet_securityGroupName(this, value); }
        }
    			/// <summary>
    			/// Field number 3; read and written through the string variants of the StateManager
    			/// calls.
    			/// </summary>
    			private string _roleName;
        public virtual  string RoleName
        {
            get { return OpenAccessEnhancedGet_roleName(this); }
            set { OpenAccessEnhancedSet_roleName(this, value); }
        }
    			/// <summary>
    			/// Field number 0, so with no inherited fields it occupies the first registry slot.
    			/// </summary>
    			private bool _isGlobal;
        public virtual  bool IsGlobal
        {
            get { return OpenAccessEnhancedGet_isGlobal(this); }
            set { OpenAccessEnhancedSet_isGlobal(this, value); }
        }
    			/// <summary>
    			/// Field number 2; a nullable Guid, so it uses the nullable StateManager calls and
    			/// can hold no value at all.
    			/// </summary>
    			private System.Nullable<System.Guid> _portalId;
        public virtual  System.Nullable<System.Guid> PortalId
        {
            get { return OpenAccessEnhancedGet_portalId(this); }
            set { OpenAccessEnhancedSet_portalId(this, value); }
        }
    			/// <summary>
    			/// Field number 1; an object reference, whose accessors consult the StateManager
    			/// whenever one exists, without checking the flags.
    			/// </summary>
    			private Portal _portal;
        public virtual  Portal Portal
        {
            get { return OpenAccessEnhancedGet_portal(this); }
            set { OpenAccessEnhancedSet_portal(this, value); }
        }
    			/// <summary>
    			/// Field number 6; a reference to a SecurityGroupName object, handled like the
    			/// Portal reference.
    			/// </summary>
    			private SecurityGroupName _securityGroupName1;
        public virtual  SecurityGroupName SecurityGroupName1
        {
            get { return OpenAccessEnhancedGet_securityGroupName1(this); }
            set { OpenAccessEnhancedSet_securityGroupName1(this, value); }
        }

        /// <summary>
        /// Offset added to every field number. The static constructor never assigns it, so it stays
        /// at the default 0 and the field numbers equal the local slot numbers 0 to 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null until OpenAccessEnhancedReplaceStateManager runs; while it is null every helper
        /// falls back to the plain backing fields. It is not serialized, so a deserialized copy
        /// starts detached.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceFlags from the StateManager. Scalar getters consult
        /// the StateManager only when this is positive, scalar setters whenever it is non-zero;
        /// with -1, for example, reads use the local field but writes still go through the
        /// StateManager.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 7 in the static constructor, matching the seven registered fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

    			/// <summary>
    			/// A detached instance (null StateManager) reports false here and from the other
    			/// state queries below, so a freshly constructed object counts as not persistent,
    			/// not transactional, not new, not dirty and not deleted.
    			/// </summary>
    			[EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// fieldName is passed through unchanged to the StateManager; it is not validated against
        /// this class's fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Silently does nothing when detached, so marking a field dirty before the object is
        /// attached has no lasting effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null rather than throwing when the object has no StateManager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            else
                return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Null when detached; otherwise the identity comes from the StateManager, not from
        /// OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            else
                return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Static so the property can delegate with the instance as owner. It gets its result in
        /// one of two ways: from the StateManager when the flags are positive, a manager is
        /// attached and field 0 is not yet loaded, or else from _isGlobal.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_isGlobal(SecurityGroup owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Field 0 plus the inherited offset, here 0; it must match slot 0 in the
                    // registry and in both switch statements.
                    int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                    {
                        // Only unloaded fields are fetched. The current local value is passed
                        // along, and whatever the StateManager returns is handed back without
                        // being stored in _isGlobal by this method.
                        if (!sm.IsLoaded(owner, fieldNo))
                            return sm.GetField<bool>(owner, fieldNo, owner._isGlobal);
                    }
                }
            }
            // Reached when the flags are zero or negative, when no StateManager is attached, or
            // when the field is already loaded.
            return owner._isGlobal;
        }

        /// <summary>
        /// Non-zero flags plus an attached StateManager route the write through SetField with both
        /// the old and the new value. Otherwise the value is stored directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_isGlobal(SecurityGroup owner, bool value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sma = owner.OpenAccessEnhancedStateManager;
                if (sma != null)
                {
                    int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                    {
                        // The early return keeps the local field from also being written here;
                        // updating it is left to the StateManager.
                        sma.SetField<bool>(owner, fieldNo, owner._isGlobal, value);
                        return;
                    }
                }
            }
            owner._isGlobal = value;
        }

        /// <summary>
        /// Reference fields skip the flags check: whenever a StateManager exists and field 1 is
        /// unloaded, the Portal comes from GetObjectField and is cast back to Portal.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Portal OpenAccessEnhancedGet_portal(SecurityGroup owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
                {
                    if (!sm.IsLoaded(owner, fieldNo))
                        return ((Portal)sm.GetObjectField(owner, fieldNo, owner._portal));
                }
            }
            return owner._portal;
        }

        /// <summary>
        /// Any attached StateManager receives the old and new Portal, whatever the flags; only a
        /// detached object stores the reference directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portal(SecurityGroup owner, Portal value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sma = owner.OpenAccessEnhancedStateManager;
            if (sma != null)
            {
                int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
                {
                    sma.SetObjectField(owner, fieldNo, owner._portal, value);
                    return;
                }
            }
            owner._portal = value;
        }

        /// <summary>
        /// Same flag-then-load pattern as IsGlobal, using the nullable variant for field 2. A null
        /// Guid? is a valid result either way.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.Guid> OpenAccessEnhancedGet_portalId(SecurityGroup owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
                    {
                        if (!sm.IsLoaded(owner, fieldNo))
                            return sm.GetNullableField<System.Guid>(owner, fieldNo, owner._portalId);
                    }
                }
            }
            return owner._portalId;
        }

        /// <summary>
        /// Writes of null as well as real Guids go through SetNullableField when attached and the
        /// flags are non-zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalId(SecurityGroup owner, System.Nullable<System.Guid> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sma = owner.OpenAccessEnhancedStateManager;
                if (sma != null)
                {
                    int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
                    {
                        sma.SetNullableField<System.Guid>(owner, fieldNo, owner._portalId, value);
                        return;
                    }
                }
            }
            owner._portalId = value;
        }

        /// <summary>
        /// Trace with flags 1, a StateManager attached and field 3 unloaded: fieldNo is 3, IsLoaded
        /// is false, so GetStringField supplies the value. With field 3 loaded, _roleName is
        /// returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_roleName(SecurityGroup owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
                    {
                        if (!sm.IsLoaded(owner, fieldNo))
                            return sm.GetStringField(owner, fieldNo, owner._roleName);
                    }
                }
            }
            return owner._roleName;
        }

        /// <summary>
        /// Mirrors the other scalar setters: non-zero flags and a manager route the write through
        /// SetStringField, otherwise _roleName is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_roleName(SecurityGroup owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sma = owner.OpenAccessEnhancedStateManager;
                if (sma != null)
                {
                    int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
                    {
                        sma.SetStringField(owner, fieldNo, owner._roleName, value);
                        return;
                    }
                }
            }
            owner._roleName = value;
        }

        /// <summary>
        /// Unlike every other getter, this one never consults the StateManager; the key is always
        /// read from the local field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_securityGroupId(SecurityGroup owner)
        {
            return owner._securityGroupId;
        }

        /// <summary>
        /// Writes to the key go through the StateManager whenever one is attached, without checking
        /// the flags, so changing the id of a managed object is reported under field number 4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_securityGroupId(SecurityGroup owner, System.Guid value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sma = owner.OpenAccessEnhancedStateManager;
            if (sma != null)
            {
                int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
                {
                    sma.SetField<System.Guid>(owner, fieldNo, owner._securityGroupId, value);
                    return;
                }
            }
            owner._securityGroupId = value;
        }

        /// <summary>
        /// Field 5; same flag-then-load pattern as RoleName.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_securityGroupName(SecurityGroup owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
                    {
                        if (!sm.IsLoaded(owner, fieldNo))
                            return sm.GetStringField(owner, fieldNo, owner._securityGroupName);
                    }
                }
            }
            return owner._securityGroupName;
        }

        /// <summary>
        /// Field 5 setter; same routing rules as the RoleName setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_securityGroupName(SecurityGroup owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sma = owner.OpenAccessEnhancedStateManager;
                if (sma != null)
                {
                    int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
                    {
                        sma.SetStringField(owner, fieldNo, owner._securityGroupName, value);
                        return;
                    }
                }
            }
            owner._securityGroupName = value;
        }
        /// <summary>
        /// Field 6 getter; like Portal, it ignores the flags and casts the StateManager result to
        /// SecurityGroupName.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static SecurityGroupName OpenAccessEnhancedGet_securityGroupName1(SecurityGroup owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldNo = 6 + OpenAccessEnhancedInheritedFieldCount;
                {
                    if (!sm.IsLoaded(owner, fieldNo))
                        return ((SecurityGroupName)sm.GetObjectField(owner, fieldNo, owner._securityGroupName1));
                }
            }
            return owner._securityGroupName1;
        }

        /// <summary>
        /// Field 6 setter; any attached StateManager receives the change, whatever the flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_securityGroupName1(SecurityGroup owner, SecurityGroupName value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sma = owner.OpenAccessEnhancedStateManager;
            if (sma != null)
            {
                int fieldNo = 6 + OpenAccessEnhancedInheritedFieldCount;
                {
                    sma.SetObjectField(owner, fieldNo, owner._securityGroupName1, value);
                    return;
                }
            }
            owner._securityGroupName1 = value;
        }
        #endregion

        			#region OpenAccess Persistable Interface
		/// <summary>Called by OpenAccess when this instance should replace its StateManager instance.</summary>
		/// <param name="stateManager">Not null. Contains the new <see cref="Telerik.OpenAccess.SPI.dataobjects.StateManager"/> instance to replace the current.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// On first attachment the new manager is stored as is. Once one exists, the current
			// manager's ReplacingStateManager decides what gets stored, so the swap is not a plain
			// assignment.
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>Implement the interface method with replace semantics for the field slot, using the field number to identify the slot.</summary>
		/// <param name="fieldNumber">Is a non-unique zero-based number across the inheritance hierarchy.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited offset turns the global field number into a local slot.
			// For example, fieldNumber 5 gives slot 5, and _securityGroupName is refilled with
			// ReplacingStringField. Each case assigns straight to the backing field, bypassing the
			// setters.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
								case 0: _isGlobal = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber); return;
				case 1: _portal = ((Portal)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)); return;
				case 2: _portalId = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber); return;
				case 3: _roleName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); return;
				case 4: _securityGroupId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber); return;
				case 5: _securityGroupName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); return;
				case 6: _securityGroupName1 = ((SecurityGroupName)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)); return;
				// Any number outside 0 to 6 after the offset, for example 7, ends here with a
				// MemberAccessException.
				default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>Implement the interface method with provide semantics for the field slot, using the field number to identify the slot.</summary>
		/// <param name="fieldNumber">Is a non-unique zero-based number across the inheritance hierarchy.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Reverse of ReplaceField: it hands the current local value of one slot to the
			// StateManager without changing the object. It needs an attached StateManager, because
			// the cases call it without a null check.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
								case 0: OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _isGlobal); return;
				case 1: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _portal); return;
				case 2: OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, _portalId); return;
				case 3: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _roleName); return;
				case 4: OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, _securityGroupId); return;
				case 5: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _securityGroupName); return;
				case 6: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _securityGroupName1); return;
				default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>Implement the interface method with pre-serialization semantics for this class type.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// Does nothing when detached; otherwise the StateManager is told before the object is
			// serialized.
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Pulls the flag value from the StateManager. Detached objects keep their current flags,
		/// which start at 0 and thus send every access to the local fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

		/// <summary>Implement the interface method with replace semantics for the field slots, using an array of field numbers based on the inheritance hierarchy.</summary>
		/// <param name="fieldNumbers">Not null. Is an array of non-unique zero-based number across the inheritance hierarchy to provide values for.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Fields are replaced in array order. A null array throws, and an invalid number stops
			// the loop partway with earlier fields already replaced.
			for (int i = 0; i < fieldNumbers.Length; i++)
            { 
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
		}

		/// <summary>Implement the interface method with provide semantics for the field slots, using an array of field numbers based on the inheritance hierarchy.</summary>
		/// <param name="fieldNumbers">Not null. Is an array of non-unique zero-based number across the inheritance hierarchy to provide values for.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Provides each listed field in order; the same partial-progress behaviour applies
			// when a number is out of range.
			for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
		}

		/// <summary>Create a new instance of the specified type.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Passed to RegisterType in the static constructor so the registry can create blank
			// instances without a public factory.
			return new Zalrivex.Skyline.DatabaseLayer.SecurityGroup();
		}

		/// <summary>Populate the given parameter with key fields.</summary>
		/// <param name="id">Not null. Needs to be an instance for the type <see cref="Zalrivex.Skyline.DatabaseLayer.SecurityGroup"/> which should be filled with the scalar based key values from this instance.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
            // Always throws. Key copying is only supported in the other direction, from a
            // GuidIdentity into _securityGroupId.
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>Populates the own key fields from the given source.</summary>
		/// <param name="id">Not null. Needs to be an instance for the type <see cref="Zalrivex.Skyline.DatabaseLayer.SecurityGroup"/>. The key values are extracted from the given parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// The cast throws InvalidCastException if the id is not a GuidIdentity. The key is
			// written straight to the field, bypassing the setter and the StateManager.
			Telerik.OpenAccess.RT.OID.GuidIdentity cid = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
			this._securityGroupId = cid.getKey();
		}

		/// <summary>Provide an OID instance with new key field instances.</summary>
		/// <returns>Returns a new OID instance having the correct key type and value. Not null.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Wraps the current key, even an empty Guid, in a new GuidIdentity tagged with this
			// type.
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.SecurityGroup), this._securityGroupId);
		}

		/// <summary>Provide an OID instance with new key field instances based on the serialized string parameter.</summary>
		/// <param name="idString">Not null. Is used to provide the keys of the oid.</param>
		/// <returns>Returns a new OID instance having the correct key type and value. Not null.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Builds the identity from its string form instead of from this instance's key; this
			// instance's fields are not read.
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.SecurityGroup), idString);
		}

		/// <summary>Provide an instance from the given type and set the given <see cref="Telerik.OpenAccess.SPI.dataobjects.StateManager" />.</summary>
		/// <param name="stateManager">Not null. Needs to be instance used for the <see cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />.</param>
		/// <returns>Returns a new <see cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" /> instance having the given state manager bound.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// The order matters. The StateManager must be attached before ReplaceFlags, which
			// returns early without one. The key is copied last, directly into the field, so the
			// setter's StateManager path is not triggered.
			SecurityGroup t = new SecurityGroup();
			t.OpenAccessEnhancedReplaceStateManager(stateManager);
			t.OpenAccessEnhancedReplaceFlags();
			t.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return t;
		}

		/// <summary>Provide an instance from the given type and set the given <see cref="Telerik.OpenAccess.SPI.dataobjects.StateManager" />.</summary>
		/// <param name="stateManager">Not null. Needs to be instance used for the <see cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />.</param>
		/// <returns>Returns a new <see cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" /> instance having the given state manager bound.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload above, except that no key is copied, so SecurityGroupId stays
			// at its default until the StateManager fills it.
			SecurityGroup t = new SecurityGroup();
			t.OpenAccessEnhancedReplaceStateManager(stateManager);
			t.OpenAccessEnhancedReplaceFlags();
			return t;
		}

		/// <summary>Class initializer to setup class specific runtime property information.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static SecurityGroup()
		{
			// Must equal both the registry array length and the count returned by
			// OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedSlotCount = 7;
			// The array index of each entry must equal the field number used in the accessors and
			// switches.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
			// Looks up the private field by reflection, so renaming a backing field without
			// updating this string makes GetField return null.
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.SecurityGroup).GetField("_isGlobal", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "IsGlobal");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.SecurityGroup).GetField("_portal", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "Portal");
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.SecurityGroup).GetField("_portalId", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "PortalId");
			fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.SecurityGroup).GetField("_roleName", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "RoleName");
			// The only entry whose first flag is true, the key field that GuidIdentity carries.
			fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.SecurityGroup).GetField("_securityGroupId", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), true, false, false, "SecurityGroupId");
			fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.SecurityGroup).GetField("_securityGroupName", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "SecurityGroupName");
			fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.SecurityGroup).GetField("_securityGroupName1", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "SecurityGroupName1");
			// No persistent base class, which is consistent with the inherited field count staying
			// 0.
			System.Type baseType = null;
			// Declares the identity type that the NewObjectIdInstance overloads create and
			// CopyKeyFieldsFromObjectId casts to.
			System.Type openAccessEnhancedIdentityType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
			// Registers the type, identity type, field table, base type and factory together; it
			// runs once, before the first use of the class.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Zalrivex.Skyline.DatabaseLayer.SecurityGroup), openAccessEnhancedIdentityType, fields, baseType, OpenAccessEnhancedCreateInstance);
		}

		/// <summary>Return the number af managed fields for this class type.</summary>
		/// <returns>Return the number of managed fields for this class.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Yields 7, since the inherited count is 0, matching the slot count and the registry
			// array.
			return 7 + OpenAccessEnhancedInheritedFieldCount;
		}

		#endregion
    }
}
