/*
 * Represents a group with a Guid id, a name and a list of printstations, wired into Telerik
 * OpenAccess persistence. Each property goes through a static OpenAccessEnhancedGet_/Set_ pair,
 * which uses the private field directly while no StateManager is attached and otherwise routes the
 * read or write through the manager. The three backing fields carry slot numbers 0, 1 and 2,
 * offset by OpenAccessEnhancedInheritedFieldCount, and these numbers must match across the
 * accessors, the ReplaceField/ProvideField switches and the registry array built in the static
 * constructor. New managed instances take a state manager first, then flags, then their key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public class Group : PersistenceCapable
    {
        private Guid _groupId;
        private string _name;
        /// <summary>
        /// Never assigned in this class, so it stays 0 and the slot numbers used below are plain 0,
        /// 1 and 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null while the group has never been attached. Each accessor and query below checks for
        /// null before using it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Read and write paths test this differently: the name getter uses the manager only when
        /// the value is above zero, the name setter whenever it is not zero. It starts at 0 and
        /// changes only through OpenAccessEnhancedReplaceFlags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 3 in the static constructor, one slot per registered field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        public virtual Guid GroupId
        {
            get
            {
                // The id getter reads the field directly, with no flag or load check, unlike the
                // name and printstations getters.
                return OpenAccessEnhancedGet_groupId(this);
            }
            set
            {
                OpenAccessEnhancedSet_groupId(this, value);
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

        /// <summary>
        /// Read-only here. Replacing the whole list goes through
        /// OpenAccessEnhancedSet_printstations.
        /// </summary>
        public virtual IList<Printstation> Printstations
        {
            get
            {
                return OpenAccessEnhancedGet_printstations(this);
            }
        }

        private IList<Printstation> _printstations;

        /// <summary>
        /// Gives a group that has never been attached an empty, non-null printstation list.
        /// </summary>
        public Group()
        {
            this._printstations = new List<Printstation>();
        }

        /// <summary>
        /// This query and the seven after it all follow one pattern. With no state manager they
        /// return false or null, or do nothing, and otherwise forward this object to the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// The field name is passed to the manager unchanged; it is not checked against the three
        /// registered names here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            else
                this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return (IPersistenceManager)null;
            else
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return (IObjectId)null;
            else
                return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Guid OpenAccessEnhancedGet_groupId(Zalrivex.Skyline.DatabaseLayer.Group owner)
        {
            return owner._groupId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_groupId(Zalrivex.Skyline.DatabaseLayer.Group owner, Guid value)
        {
            // With a manager attached, this method does not assign _groupId itself. It hands the
            // manager slot 0 with the old and new values instead. Without a manager the field is
            // written directly.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
                stateManager.SetField<Guid>((PersistenceCapable)owner, 0 + Zalrivex.Skyline.DatabaseLayer.Group.OpenAccessEnhancedInheritedFieldCount, owner._groupId, value);
            else
                owner._groupId = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_name(Zalrivex.Skyline.DatabaseLayer.Group owner)
        {
            // Asks the manager only when flags are positive, a manager is attached, and slot 1 is
            // not yet loaded, passing the current field value along. For example, with flags 0 it
            // returns _name at once.
            if (owner.OpenAccessEnhancedFlags > (short)0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNo = 1 + Zalrivex.Skyline.DatabaseLayer.Group.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded((PersistenceCapable)owner, fieldNo))
                        return stateManager.GetStringField((PersistenceCapable)owner, fieldNo, owner._name);
                }
            }
            return owner._name;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_name(Zalrivex.Skyline.DatabaseLayer.Group owner, string value)
        {
            // Any non-zero flags value, negative included, sends the write to the manager for slot
            // 1, and the early return skips the direct assignment.
            if (owner.OpenAccessEnhancedFlags != (short)0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField((PersistenceCapable)owner, 1 + Zalrivex.Skyline.DatabaseLayer.Group.OpenAccessEnhancedInheritedFieldCount, owner._name, value);
                    return;
                }
            }
            owner._name = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<Printstation> OpenAccessEnhancedGet_printstations(Zalrivex.Skyline.DatabaseLayer.Group owner)
        {
            // Unlike the name getter, this getter ignores the flags and checks only for a manager
            // and whether slot 2 is loaded. The manager's result is cast back to
            // IList<Printstation>.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNo = 2 + Zalrivex.Skyline.DatabaseLayer.Group.OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded((PersistenceCapable)owner, fieldNo))
                    return (IList<Printstation>)stateManager.GetObjectField((PersistenceCapable)owner, fieldNo, (object)owner._printstations);
            }
            return owner._printstations;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_printstations(Zalrivex.Skyline.DatabaseLayer.Group owner, IList<Printstation> value)
        {
            // The manager receives both the current list and the new one for slot 2.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
                stateManager.SetObjectField((PersistenceCapable)owner, 2 + Zalrivex.Skyline.DatabaseLayer.Group.OpenAccessEnhancedInheritedFieldCount, (object)owner._printstations, (object)value);
            else
                owner._printstations = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            // An existing manager is asked to produce the replacement, and what it returns is
            // kept. Only a group with no manager takes the new one directly.
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager((PersistenceCapable)this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps the incoming number to 0, 1 or 2. The manager's
            // value then overwrites the matching backing field; any other number throws
            // MemberAccessException.
            switch (fieldNumber - Zalrivex.Skyline.DatabaseLayer.Group.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this._groupId = this.OpenAccessEnhancedStateManager.ReplacingField<Guid>((PersistenceCapable)this, fieldNumber);
                    break;
                case 1:
                    this._name = this.OpenAccessEnhancedStateManager.ReplacingStringField((PersistenceCapable)this, fieldNumber);
                    break;
                case 2:
                    this._printstations = (IList<Printstation>)this.OpenAccessEnhancedStateManager.ReplacingObjectField((PersistenceCapable)this, fieldNumber);
                    break;
                default:
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // This is the reverse of OpenAccessEnhancedReplaceField: it pushes the current backing
            // field value for the slot to the manager, using the same numbering and the same
            // exception for unknown slots.
            switch (fieldNumber - Zalrivex.Skyline.DatabaseLayer.Group.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<Guid>((PersistenceCapable)this, fieldNumber, this._groupId);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField((PersistenceCapable)this, fieldNumber, this._name);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField((PersistenceCapable)this, fieldNumber, (object)this._printstations);
                    break;
                default:
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            else
                this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // Without a manager the flags keep their value, 0 for a fresh group, so the name
            // accessors keep using the fields directly.
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            else
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Fields are replaced in array order. An invalid number throws partway through, after
            // earlier slots in the array have already been replaced.
            for (int index = 0; index < fieldNumbers.Length; ++index)
                this.OpenAccessEnhancedReplaceField(fieldNumbers[index]);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int index = 0; index < fieldNumbers.Length; ++index)
                this.OpenAccessEnhancedProvideField(fieldNumbers[index]);
        }

        /// <summary>
        /// Passed to the registry in the static constructor as the factory for new groups.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return (PersistenceCapable)new Zalrivex.Skyline.DatabaseLayer.Group();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static Group()
        {
            // Each array index must equal the slot number used in the switches. GetField looks
            // fields up by their private names, so renaming _groupId, _name or _printstations, or
            // reordering the entries, breaks that match. The type is registered with GuidIdentity
            // as its identity class.
            OpenAccessEnhancedSlotCount = 3;
            PersistentClassesRegistry.RegistryFieldInfo[] fieldInfoArray = new PersistentClassesRegistry.RegistryFieldInfo[3];
            fieldInfoArray[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Group).GetField("_groupId", BindingFlags.Instance | BindingFlags.NonPublic), true, false, false, "GroupId");
            fieldInfoArray[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Group).GetField("_name", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Name");
            fieldInfoArray[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Group).GetField("_printstations", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "Printstations");
            PersistentClassesRegistry.RegistryFieldInfo[] fields = fieldInfoArray;
            PersistentClassesRegistry.RegisterType(typeof(Zalrivex.Skyline.DatabaseLayer.Group), typeof(GuidIdentity), fields, (Type)null, new PersistentClassesRegistry.CreateInstance(Zalrivex.Skyline.DatabaseLayer.Group.OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With an inherited count of 0 this returns 3, the same as the slot count.
            return 3 + Zalrivex.Skyline.DatabaseLayer.Group.OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            // Always throws. Identity here is a single GuidIdentity, built from _groupId in
            // OpenAccessEnhancedNewObjectIdInstance and read back in
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId.
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            // The id must be a GuidIdentity; any other IObjectId fails this cast with
            // InvalidCastException.
            GuidIdentity guidIdentity = (GuidIdentity)id;
            this._groupId = guidIdentity.getKey();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds the identity from the current _groupId, so it reflects whatever key the field
            // holds at the moment of the call.
            return (IObjectId)new GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.Group), this._groupId);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Here the key comes from the string through GuidIdentity, not from this object's
            // field.
            return (IObjectId)new GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.Group), idString);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // Order matters: the manager is attached first so that ReplaceFlags has a manager to
            // read from, since it returns without effect when none is set. The key is copied from
            // the id last.
            Zalrivex.Skyline.DatabaseLayer.Group group = new Zalrivex.Skyline.DatabaseLayer.Group();
            group.OpenAccessEnhancedReplaceStateManager(stateManager);
            group.OpenAccessEnhancedReplaceFlags();
            group.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return (PersistenceCapable)group;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same order as the overload above, but no key is set, so _groupId stays at its
            // default until it is assigned.
            Zalrivex.Skyline.DatabaseLayer.Group group = new Zalrivex.Skyline.DatabaseLayer.Group();
            group.OpenAccessEnhancedReplaceStateManager(stateManager);
            group.OpenAccessEnhancedReplaceFlags();
            return (PersistenceCapable)group;
        }
    }
}
