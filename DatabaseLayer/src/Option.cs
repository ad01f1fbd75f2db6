/*
 * A persisted option row: a string key (OptionId), a value, an optional portal id and an optional
 * global flag, wired to the OpenAccess runtime. Each public property calls a static get/set pair
 * that uses the private field directly or, once a StateManager is attached and the flags allow it,
 * goes through that manager by slot number. The static constructor registers the four fields, a
 * StringIdentity and a factory with PersistentClassesRegistry. ReplaceField and ProvideField move
 * values between fields and manager using the same slot numbers as the accessors.
 */
using System;
using System.ComponentModel;
using System.Reflection;

using Telerik.OpenAccess;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.RT;
using static Telerik.OpenAccess.RT.PersistentClassesRegistry;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public class Option : PersistenceCapable
    {
        /// <summary>
        /// Key field. Only it is marked true as the second registration argument, StringIdentity
        /// carries its value, and its getter reads it with no state-manager check.
        /// </summary>
        private string _optionId;
        private string _value;
        private System.Nullable<Guid> _portalId;
        private System.Nullable<bool> _global;
        /// <summary>
        /// Never assigned, so it keeps the default 0, and slot n in every accessor is simply n.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null until OpenAccessEnhancedReplaceStateManager runs. While null, accessors use the
        /// private fields and status queries answer false or null.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Starts at 0 and changes only in OpenAccessEnhancedReplaceFlags. Getters ask the manager
        /// only when it is above 0, setters whenever it is not 0. So with -1, reads use the field
        /// while writes still go to the manager.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 4 in the static constructor, after registration, matching the four registered
        /// fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        public virtual string OptionId
        {
            get
            {
                return OpenAccessEnhancedGet_optionId(this);
            }
            // The key setter skips the flags test: any attached manager receives the write,
            // otherwise the field is assigned.
            set
            {
                OpenAccessEnhancedSet_optionId(this, value);
            }
        }

        public virtual string Value
        {
            get
            {
                return OpenAccessEnhancedGet_value(this);
            }
            set
            {
                OpenAccessEnhancedSet_value(this, value);
            }
        }

        public virtual System.Nullable<Guid> PortalId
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

        public virtual System.Nullable<bool> Global
        {
            get
            {
                return OpenAccessEnhancedGet_global(this);
            }
            set
            {
                OpenAccessEnhancedSet_global(this, value);
            }
        }

        /// <summary>
        /// This status method and those that follow down to OpenAccessEnhancedGetObjectId answer
        /// false or null, or do nothing, when no manager is attached. Otherwise they forward to the
        /// manager with this object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(String fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(String fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Slot 0. Worked case: flags 1, manager attached, slot 0 not loaded means the result comes
        /// from GetNullableField&lt;bool&gt; with the current _global passed in. Flags 0, no
        /// manager, or a loaded slot return _global as stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_global(Option owner)
        {
            int fieldIndex;
            StateManager sm;

            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    fieldIndex = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, fieldIndex) == false))
                    {
                        return sm.GetNullableField<bool>(owner, fieldIndex, owner._global);
                    }
                }
            }
            return owner._global;
        }

        /// <summary>
        /// With nonzero flags and a manager, the old and new values go to SetNullableField and the
        /// method returns without assigning _global. Otherwise the field is assigned directly, as
        /// it is for an Option made with new.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_global(Option owner, System.Nullable<bool> value)
        {
            StateManager sm;

            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetNullableField<bool>(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._global, value);
                    return;
                }
            }
            owner._global = value;
        }

        /// <summary>
        /// The key comes straight from the field. It is filled by CopyKeyFieldsFromObjectId when
        /// the object is built from an id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_optionId(Option owner)
        {
            return owner._optionId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_optionId(Option owner, string value)
        {
            StateManager sm;

            sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetStringField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._optionId, value);
                return;
            }
            owner._optionId = value;
        }

        /// <summary>
        /// Same pattern as Get_global, at slot 2, through GetNullableField&lt;Guid&gt;.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<Guid> OpenAccessEnhancedGet_portalId(Option owner)
        {
            int fieldIndex;
            StateManager sm;

            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    fieldIndex = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, fieldIndex) == false))
                    {
                        return sm.GetNullableField<System.Guid>(owner, fieldIndex, owner._portalId);
                    }
                }
            }
            return owner._portalId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalId(Option owner, System.Nullable<Guid> value)
        {
            StateManager sm;

            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetNullableField<System.Guid>(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._portalId, value);
                    return;
                }
            }
            owner._portalId = value;
        }

        /// <summary>
        /// Slot 3, read through GetStringField on the manager path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_value(Option owner)
        {
            int fieldIndex;
            StateManager sm;

            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    fieldIndex = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, fieldIndex) == false))
                    {
                        return sm.GetStringField(owner, fieldIndex, owner._value);
                    }
                }
            }
            return owner._value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_value(Option owner, string value)
        {
            StateManager sm;

            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetStringField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._value, value);
                    return;
                }
            }
            owner._value = value;
        }

        /// <summary>
        /// With no manager yet, the given one is stored directly. Otherwise the current manager's
        /// ReplacingStateManager result is stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            if ((this.OpenAccessEnhancedStateManager != null))
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// Slots follow the registration order: 0 _global, 1 _optionId, 2 _portalId, 3 _value.
        /// Example: field number 2 minus the inherited 0 gives case 2, so _portalId takes
        /// ReplacingNullableField&lt;Guid&gt;'s result. Other numbers throw MemberAccessException.
        /// The manager is dereferenced without a null check, so one must be attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this._global = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    return;
                case 1:
                    this._optionId = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 2:
                    this._portalId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
                    return;
                case 3:
                    this._value = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                default:
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: the field at the slot goes to the manager's Provided…Field
        /// method, with the same slot map, exception and need for a manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this._global);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._optionId);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._portalId);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._value);
                    return;
                default:
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Without a manager the flags stay unchanged, which is 0 for a new Option, keeping the
        /// accessors on the direct field path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Replaces the slots in array order. An unknown number throws after the earlier slots are
        /// already replaced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            int i;

            for (i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            int i;

            for (i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Passed to RegisterType as the factory. It returns an Option with no manager and zero
        /// flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Option();
        }

        /// <summary>
        /// Each array index is the slot number used by the accessors, ReplaceField and
        /// ProvideField, so all four must stay in step. The third argument is false only for the
        /// key. The base type is null, matching the inherited field count of 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static Option()
        {
            RegistryFieldInfo[] registeredFields = new RegistryFieldInfo[4];
            registeredFields[0] = new RegistryFieldInfo(typeof(Option).GetField("_global", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Global");
            registeredFields[1] = new RegistryFieldInfo(typeof(Option).GetField("_optionId", BindingFlags.Instance | BindingFlags.NonPublic), true, false, false, "OptionId");
            registeredFields[2] = new RegistryFieldInfo(typeof(Option).GetField("_portalId", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "PortalId");
            registeredFields[3] = new RegistryFieldInfo(typeof(Option).GetField("_value", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Value");
            Type baseType = null;
            Type oidType;
            oidType = typeof(StringIdentity);

            PersistentClassesRegistry.RegisterType(typeof(Option), oidType, registeredFields, baseType, new CreateInstance(Option.OpenAccessEnhancedCreateInstance));

            OpenAccessEnhancedSlotCount = 4;

        }

        /// <summary>
        /// 4 fields plus the inherited 0, so 4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (4 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Always throws. An id is built the other way, by NewObjectIdInstance from _optionId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// The id must be a StringIdentity, or the cast throws InvalidCastException. The key goes
        /// straight into _optionId, bypassing the setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            StringIdentity oid = ((StringIdentity)id);

            this._optionId = oid.getKey();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new StringIdentity(typeof(Option), this._optionId);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new StringIdentity(typeof(Option), idString);
        }

        /// <summary>
        /// This order is needed because ReplaceFlags reads from the manager and does nothing
        /// without one. The key is copied last.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            Option instance = new Option();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        /// <summary>
        /// No key is copied, so OptionId stays null until set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            Option instance = new Option();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
