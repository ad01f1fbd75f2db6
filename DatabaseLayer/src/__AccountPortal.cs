/*
 * Defines a persistent entity that pairs an account code and a portal id under its own Guid key.
 * Its three fields are read and written through static accessor pairs. Each accessor either
 * touches the private field directly or routes through an attached Telerik OpenAccess state
 * manager. While no manager is attached, as on a newly constructed or deserialized object, every
 * accessor falls back to the backing field and every status query answers false or null. Field
 * numbers 0, 1 and 2 tie the accessors, the Replace/Provide switches and the static registration
 * together, so they must stay in the same order everywhere.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using System;
    namespace Zalrivex.Skyline.DatabaseLayer
    {
        
        /// <summary>
        /// Instances come from the parameterless constructor, from the registry factory, or from
        /// the two NewInstance overloads, which attach a state manager before the instance is
        /// returned.
        /// </summary>
        public class __AccountPortal : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
        {
            
            /// <summary>
            /// Field number 0 in the accessors, in both switches and in infos[0] of the static
            /// constructor.
            /// </summary>
            private string _accountCode;
            
            /// <summary>
            /// Field number 2 in the accessors, in both switches and in infos[2] of the static
            /// constructor.
            /// </summary>
            private Guid _portalId;
            
            /// <summary>
            /// Field number 1 and the object's key. CopyKeyFieldsFromObjectId fills it from a
            /// GuidIdentity, and NewObjectIdInstance builds the identity from it.
            /// </summary>
            private Guid _accountPortalId;
            
            /// <summary>
            /// Nothing in this class assigns it, so it keeps its default of 0. Every field number
            /// below is offset by it, which makes the absolute numbers 0, 1 and 2.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private static readonly int OpenAccessEnhancedInheritedFieldCount;
            
            /// <summary>
            /// Not serialized, so a deserialized copy starts with a null manager, and each accessor
            /// then takes its plain-field path.
            /// </summary>
            [System.NonSerialized()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
            
            /// <summary>
            /// Stays 0 until ReplaceFlags copies a value from the manager. Getters consult the
            /// manager only when it is positive; the accountCode and portalId setters do so when it
            /// is nonzero.
            /// </summary>
            [System.NonSerialized()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected short OpenAccessEnhancedFlags;
            
            /// <summary>
            /// Set to 3 in the static constructor, matching the three registry entries and the
            /// three switch cases.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private static readonly int OpenAccessEnhancedSlotCount;
            
            /// <summary>
            /// Goes through the static accessor so state-manager tracking applies. Code that writes
            /// _accountCode directly inside this class bypasses that tracking.
            /// </summary>
            public virtual string AccountCode
            {
                get
                {
                    return __AccountPortal.OpenAccessEnhancedGet_accountCode(this);
                }
                set
                {
                    __AccountPortal.OpenAccessEnhancedSet_accountCode(this, value);
                }
            }
            
            public virtual Guid PortalId
            {
                get
                {
                    return __AccountPortal.OpenAccessEnhancedGet_portalId(this);
                }
                set
                {
                    __AccountPortal.OpenAccessEnhancedSet_portalId(this, value);
                }
            }
            
            /// <summary>
            /// The key property. Its getter never asks the manager to load the value, unlike the
            /// other two properties.
            /// </summary>
            public virtual Guid AccountPortalId
            {
                get
                {
                    return __AccountPortal.OpenAccessEnhancedGet_accountPortalId(this);
                }
                set
                {
                    __AccountPortal.OpenAccessEnhancedSet_accountPortalId(this, value);
                }
            }
            
            /// <summary>
            /// The factory and both NewInstance overloads rely on this parameterless constructor to
            /// create empty instances before state is attached.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public __AccountPortal()
            {
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public bool OpenAccessEnhancedIsPersistent()
            {
                // Each status query follows this pattern: with no manager it answers false,
                // otherwise it asks the manager about this instance.
                if ((this.OpenAccessEnhancedStateManager == null))
                {
                    return false;
                }
                return this.OpenAccessEnhancedStateManager.IsPersistent(this);
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public bool OpenAccessEnhancedIsTransactional()
            {
                if ((this.OpenAccessEnhancedStateManager == null))
                {
                    return false;
                }
                return this.OpenAccessEnhancedStateManager.IsTransactional(this);
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public bool OpenAccessEnhancedIsNew()
            {
                if ((this.OpenAccessEnhancedStateManager == null))
                {
                    return false;
                }
                return this.OpenAccessEnhancedStateManager.IsNew(this);
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public bool OpenAccessEnhancedIsDirty(string fieldName)
            {
                if ((this.OpenAccessEnhancedStateManager == null))
                {
                    return false;
                }
                return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public bool OpenAccessEnhancedIsDeleted()
            {
                if ((this.OpenAccessEnhancedStateManager == null))
                {
                    return false;
                }
                return this.OpenAccessEnhancedStateManager.IsDeleted(this);
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public void OpenAccessEnhancedMakeDirty(string fieldName)
            {
                if ((this.OpenAccessEnhancedStateManager == null))
                {
                    return;
                }
                this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
            {
                if ((this.OpenAccessEnhancedStateManager == null))
                {
                    return null;
                }
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
            {
                if ((this.OpenAccessEnhancedStateManager == null))
                {
                    return null;
                }
                return this.OpenAccessEnhancedStateManager.GetObjectId(this);
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static string OpenAccessEnhancedGet_accountCode(__AccountPortal owner)
            {
                // The manager is consulted only when the flags are positive, a manager is attached
                // and the field is not yet loaded. In every other case the backing field is
                // returned as it stands.
                if ((owner.OpenAccessEnhancedFlags > 0))
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                    if ((manager != null))
                    {
                        int fieldNumber = (0 + __AccountPortal.OpenAccessEnhancedInheritedFieldCount);
                        // Example: with flags 1 and field 0 already loaded, IsLoaded returns true
                        // and the method falls through to return _accountCode. If the field is not
                        // loaded, the manager supplies the value and receives the current field as
                        // a fallback.
                        if ((manager.IsLoaded(owner, fieldNumber) == false))
                        {
                            return manager.GetStringField(owner, fieldNumber, owner._accountCode);
                        }
                    }
                }
                return owner._accountCode;
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static void OpenAccessEnhancedSet_accountCode(__AccountPortal owner, string value)
            {
                // Any nonzero flag value, including a negative one, routes the write to the
                // manager. The getter above, by contrast, needs a positive value.
                if ((owner.OpenAccessEnhancedFlags != 0))
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                    if ((manager != null))
                    {
                        // The manager receives the field number, the old value and the new value.
                        // The method then returns without assigning _accountCode itself, leaving
                        // the write entirely to that call.
                        manager.SetStringField(owner, (0 + __AccountPortal.OpenAccessEnhancedInheritedFieldCount), owner._accountCode, value);
                        return;
                    }
                }
                owner._accountCode = value;
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static Guid OpenAccessEnhancedGet_accountPortalId(__AccountPortal owner)
            {
                // The key is copied in from the object id when NewInstance creates the object, so
                // it is read straight from the field with no load check.
                return owner._accountPortalId;
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static void OpenAccessEnhancedSet_accountPortalId(__AccountPortal owner, Guid value)
            {
                // Unlike the other setters, this one checks only for an attached manager and
                // ignores the flags.
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if ((manager != null))
                {
                    manager.SetField<System.Guid>(owner, (1 + __AccountPortal.OpenAccessEnhancedInheritedFieldCount), owner._accountPortalId, value);
                    return;
                }
                owner._accountPortalId = value;
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static Guid OpenAccessEnhancedGet_portalId(__AccountPortal owner)
            {
                if ((owner.OpenAccessEnhancedFlags > 0))
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                    if ((manager != null))
                    {
                        int fieldNumber = (2 + __AccountPortal.OpenAccessEnhancedInheritedFieldCount);
                        if ((manager.IsLoaded(owner, fieldNumber) == false))
                        {
                            return manager.GetField<System.Guid>(owner, fieldNumber, owner._portalId);
                        }
                    }
                }
                return owner._portalId;
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static void OpenAccessEnhancedSet_portalId(__AccountPortal owner, Guid value)
            {
                if ((owner.OpenAccessEnhancedFlags != 0))
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                    if ((manager != null))
                    {
                        manager.SetField<System.Guid>(owner, (2 + __AccountPortal.OpenAccessEnhancedInheritedFieldCount), owner._portalId, value);
                        return;
                    }
                }
                owner._portalId = value;
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
            {
                // An already managed object lets its current manager decide the replacement
                // through ReplacingStateManager. Only an unmanaged object adopts the given manager
                // directly.
                if ((this.OpenAccessEnhancedStateManager != null))
                {
                    this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
                }
                else
                {
                    this.OpenAccessEnhancedStateManager = stateManager;
                }
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
            {
                // Subtracting the inherited count turns the absolute number into a local slot. For
                // example, fieldNumber 2 gives 2 - 0 = 2, and the manager's value is written into
                // _portalId.
                switch ((fieldNumber - __AccountPortal.OpenAccessEnhancedInheritedFieldCount))
                {
                    case 0:
                        this._accountCode = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        return;
                    case 1:
                        this._accountPortalId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                        return;
                    case 2:
                        this._portalId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                        return;
                    // Any number outside slots 0 to 2, such as 3 or -1, ends in a
                    // MemberAccessException.
                    default:
                        throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)" +
                                "");
                }
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
            {
                // The reverse of ReplaceField: the current value of the selected field is pushed
                // to the manager instead of pulled from it.
                switch ((fieldNumber - __AccountPortal.OpenAccessEnhancedInheritedFieldCount))
                {
                    case 0:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._accountCode);
                        return;
                    case 1:
                        this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._accountPortalId);
                        return;
                    case 2:
                        this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._portalId);
                        return;
                    // As in ReplaceField, a slot outside 0 to 2 throws.
                    default:
                        throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)" +
                                "");
                }
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedPreSerialize()
            {
                // With no manager there is nothing to prepare, so serialization proceeds on the
                // plain fields.
                if ((this.OpenAccessEnhancedStateManager == null))
                {
                    return;
                }
                this.OpenAccessEnhancedStateManager.PreSerialize(this);
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedReplaceFlags()
            {
                // Flags are refreshed only through an attached manager, so this call must come
                // after ReplaceStateManager or it does nothing.
                if ((this.OpenAccessEnhancedStateManager == null))
                {
                    return;
                }
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
            {
                // Numbers are applied in array order. An empty array does nothing, and an invalid
                // number throws after the earlier entries have already been applied.
                for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
                {
                    this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
                }
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
            {
                // Provides fields in array order with the same partial-progress behavior as
                // ReplaceFields.
                for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
                {
                    this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
                }
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
            {
                // Handed to the registry as its CreateInstance delegate, so the runtime can build
                // empty instances without reflection on the constructor.
                return new __AccountPortal();
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            static __AccountPortal()
            {
                __AccountPortal.OpenAccessEnhancedSlotCount = 3;
                // The array holds one entry per field, indexed by field number, so its order must
                // match the switch cases and accessor offsets.
                Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
                // Fields are looked up by their private names through reflection. Renaming a
                // backing field makes GetField return null for that entry, so these strings must
                // follow the field names. The last argument is the matching property name.
                infos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(__AccountPortal).GetField("_accountCode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "AccountCode");
                // The first boolean is true in this entry alone, the key field that
                // CopyKeyFieldsFromObjectId fills.
                infos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(__AccountPortal).GetField("_accountPortalId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "AccountPortalId");
                infos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(__AccountPortal).GetField("_portalId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PortalId");
                // A null base type registers the class with no persistent base class, consistent
                // with the inherited field count of 0.
                System.Type baseType = null;
                // GuidIdentity is the id type that CopyKeyFieldsFromObjectId casts to and that
                // NewObjectIdInstance creates.
                System.Type idType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
                Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(__AccountPortal), idType, infos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(__AccountPortal.OpenAccessEnhancedCreateInstance));
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static int OpenAccessEnhancedGetManagedFieldCount()
            {
                // Own fields plus inherited ones: 3 + 0 = 3.
                return (3 + __AccountPortal.OpenAccessEnhancedInheritedFieldCount);
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
            {
                // Always throws; keys are only ever copied from an id into the object, never the
                // other way.
                throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
            {
                // A non-GuidIdentity id throws InvalidCastException here. A null id passes the
                // cast and then throws NullReferenceException on the key call.
                Telerik.OpenAccess.RT.OID.GuidIdentity guidId = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
                this._accountPortalId = guidId.@__getKey();
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
            {
                // Builds the identity from the current key. On an object whose key was never set,
                // that key is Guid.Empty.
                return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(__AccountPortal), this._accountPortalId);
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
            {
                // Builds the identity from its string form for this type, without touching this
                // instance's fields.
                return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(__AccountPortal), idString);
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
            {
                __AccountPortal result = new __AccountPortal();
                // Order matters: the manager must be attached before ReplaceFlags can read flags
                // from it. The key is copied last so the new object carries the id it was created
                // for.
                result.OpenAccessEnhancedReplaceStateManager(stateManager);
                result.OpenAccessEnhancedReplaceFlags();
                result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
                return result;
            }
            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
            {
                // Same setup without an id, so _accountPortalId stays Guid.Empty until it is set
                // through the property.
                __AccountPortal result = new __AccountPortal();
                result.OpenAccessEnhancedReplaceStateManager(stateManager);
                result.OpenAccessEnhancedReplaceFlags();
                return result;
            }
        }
    }
