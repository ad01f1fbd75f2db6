/*
 * Persists an association row that ties a User to a MediaTemplate through the Telerik OpenAccess
 * runtime, keeping both the referenced objects and their raw id values. Every public property
 * forwards to a static get/set pair. That pair either touches the private backing field directly
 * or, when an OpenAccess state manager is attached, routes the access through the manager so it
 * can load unloaded fields and record changes. Each persistent field has a fixed slot number, 0 to
 * 4 plus the inherited offset, which must agree across the accessors, the replace/provide switches
 * and the registry built in the static constructor. The runtime creates instances through the
 * registered factory or the NewInstance methods, which attach a manager, pull its flags and then
 * copy in the Guid key.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
    using System;

    /// <summary>
    /// Implements the OpenAccess PersistenceCapable contract so the runtime can read, write and
    /// identify instances. Application code works through the five virtual properties, while the
    /// members hidden from the editor are the callbacks and helpers the runtime uses.
    /// </summary>
    public class UserMediaTemplate : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Backing fields for the five persistent slots: _mediaTemplate is slot 0, _mediaTemplateId
        /// 1, _user 2, _userId 3 and _userMediaTemplateId 4, matching the registry order in the
        /// static constructor. Reading them directly skips the manager's load check, so outside the
        /// runtime callbacks they are reached through the accessor methods.
        /// </summary>
        private global::System.Guid _userId;
        private int _mediaTemplateId;
        private global::System.Guid _userMediaTemplateId;
        private MediaTemplate _mediaTemplate;
        private User _user;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Each property is virtual and delegates to its static OpenAccessEnhancedGet_/Set_ pair,
        /// so the same loading and change-tracking path runs whether a value is reached through the
        /// property or by calling the static method.
        /// </summary>
        public virtual global::System.Guid UserId
        {
            get
            {
                return Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedGet_userId(this);
            }

            set
            {
                Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedSet_userId(this, value);
            }
        }

        public virtual int MediaTemplateId
        {
            get
            {
                return Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedGet_mediaTemplateId(this);
            }

            set
            {
                Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedSet_mediaTemplateId(this, value);
            }
        }

        /// <summary>
        /// The Guid key of the row: its getter never consults the state manager, but setting it on
        /// an attached object goes through the manager.
        /// </summary>
        public virtual global::System.Guid UserMediaTemplateId
        {
            get
            {
                return Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedGet_userMediaTemplateId(this);
            }

            set
            {
                Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedSet_userMediaTemplateId(this, value);
            }
        }

        /// <summary>
        /// Setting this reference does not change MediaTemplateId; the reference and the id are
        /// separate persistent slots and nothing here keeps them in step.
        /// </summary>
        public virtual MediaTemplate MediaTemplate
        {
            get
            {
                return Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedGet_mediaTemplate(this);
            }

            set
            {
                Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedSet_mediaTemplate(this, value);
            }
        }

        /// <summary>
        /// Like MediaTemplate, the User reference and UserId are independent slots, so assigning
        /// one leaves the other as it was.
        /// </summary>
        public virtual User User
        {
            get
            {
                return Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedGet_user(this);
            }

            set
            {
                Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedSet_user(this, value);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // Each status query answers false when no manager is attached, so a freshly
            // constructed, detached object reports itself as neither persistent, transactional,
            // new, dirty nor deleted.
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// The manager judges dirtiness per named field; a detached object reports every field as
        /// clean.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Silently ignored while detached; when attached, the manager is told that the named field
        /// has changed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            else
                this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null while detached, so callers must handle a missing persistence manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            else
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns null while detached; when attached, the identity comes from the manager rather
        /// than being built from _userMediaTemplateId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            else
                return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static MediaTemplate OpenAccessEnhancedGet_mediaTemplate(UserMediaTemplate @owner)
        {
            // When attached and slot 0 is not yet loaded, the manager is asked for the value, with
            // the current field passed as a fallback. Otherwise, including when detached, the
            // backing field is returned as is. Unlike the int and Guid getters, this one does not
            // check OpenAccessEnhancedFlags.
            if (@owner.OpenAccessEnhancedStateManager != null)
            {
                // Slot 0 plus the inherited offset gives the runtime field number, the same number
                // used by the registry entry and by the replace/provide switches.
                int @__opaFieldIndex = 0 + global::Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedInheritedFieldCount;
                if (!@owner.OpenAccessEnhancedStateManager.IsLoaded(@owner, @__opaFieldIndex))
                    return ((Zalrivex.Skyline.DatabaseLayer.MediaTemplate)(@owner.OpenAccessEnhancedStateManager.GetObjectField(@owner, @__opaFieldIndex, @owner._mediaTemplate)));
            }

            return @owner._mediaTemplate;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mediaTemplate(UserMediaTemplate @owner, MediaTemplate @value)
        {
            // When attached, the manager receives both the old and the new value and handles
            // storing them; only a detached object writes _mediaTemplate directly.
            if (@owner.OpenAccessEnhancedStateManager != null)
                @owner.OpenAccessEnhancedStateManager.SetObjectField(@owner, 0 + global::Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedInheritedFieldCount, @owner._mediaTemplate, @value);
            else
                @owner._mediaTemplate = @value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_mediaTemplateId(UserMediaTemplate @owner)
        {
            // Primitive getters go to the manager only when the flags are positive, a manager is
            // attached and the slot is unloaded; with flags 0 or negative, the field is read
            // directly. Example: with flags 1 and slot 1 not yet loaded, the result is whatever
            // GetField returns, cast to int.
            if (@owner.OpenAccessEnhancedFlags > 0)
            {
                if (@owner.OpenAccessEnhancedStateManager != null)
                {
                    int @__opaFieldIndex = 1 + global::Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedInheritedFieldCount;
                    if (!@owner.OpenAccessEnhancedStateManager.IsLoaded(@owner, @__opaFieldIndex))
                        return ((int)(@owner.OpenAccessEnhancedStateManager.GetField(@owner, @__opaFieldIndex, @owner._mediaTemplateId)));
                }
            }

            return @owner._mediaTemplateId;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mediaTemplateId(UserMediaTemplate @owner, int @value)
        {
            // The setter test is "not zero" while the getter test is "greater than zero", so a
            // negative flags value sends writes to the manager but lets reads go straight to the
            // field.
            if (@owner.OpenAccessEnhancedFlags != 0)
            {
                if (@owner.OpenAccessEnhancedStateManager != null)
                {
                    @owner.OpenAccessEnhancedStateManager.SetField(@owner, 1 + global::Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedInheritedFieldCount, @owner._mediaTemplateId, @value);
                    // Returning here keeps the backing field from also being written once the
                    // manager has taken the value.
                    return;
                }
            }

            @owner._mediaTemplateId = @value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static User OpenAccessEnhancedGet_user(UserMediaTemplate @owner)
        {
            // Same lazy-load pattern as the media template reference, applied to slot 2.
            if (@owner.OpenAccessEnhancedStateManager != null)
            {
                int @__opaFieldIndex = 2 + global::Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedInheritedFieldCount;
                if (!@owner.OpenAccessEnhancedStateManager.IsLoaded(@owner, @__opaFieldIndex))
                    return ((Zalrivex.Skyline.DatabaseLayer.User)(@owner.OpenAccessEnhancedStateManager.GetObjectField(@owner, @__opaFieldIndex, @owner._user)));
            }

            return @owner._user;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_user(UserMediaTemplate @owner, User @value)
        {
            // When attached, the manager receives the old and new User; a detached object just
            // stores the reference.
            if (@owner.OpenAccessEnhancedStateManager != null)
                @owner.OpenAccessEnhancedStateManager.SetObjectField(@owner, 2 + global::Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedInheritedFieldCount, @owner._user, @value);
            else
                @owner._user = @value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_userId(UserMediaTemplate @owner)
        {
            // Same flags-gated pattern as the media template id, applied to slot 3.
            if (@owner.OpenAccessEnhancedFlags > 0)
            {
                if (@owner.OpenAccessEnhancedStateManager != null)
                {
                    int @__opaFieldIndex = 3 + global::Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedInheritedFieldCount;
                    if (!@owner.OpenAccessEnhancedStateManager.IsLoaded(@owner, @__opaFieldIndex))
                        return ((global::System.Guid)(@owner.OpenAccessEnhancedStateManager.GetField(@owner, @__opaFieldIndex, @owner._userId)));
                }
            }

            return @owner._userId;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userId(UserMediaTemplate @owner, global::System.Guid @value)
        {
            if (@owner.OpenAccessEnhancedFlags != 0)
            {
                if (@owner.OpenAccessEnhancedStateManager != null)
                {
                    @owner.OpenAccessEnhancedStateManager.SetField(@owner, 3 + global::Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedInheritedFieldCount, @owner._userId, @value);
                    // Returning prevents the direct write below from running after the manager has
                    // handled the value.
                    return;
                }
            }

            @owner._userId = @value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_userMediaTemplateId(UserMediaTemplate @owner)
        {
            // The key is returned straight from the field with no load check. It is filled either
            // by the setter or by OpenAccessEnhancedCopyKeyFieldsFromObjectId when the runtime
            // builds an instance from an object id.
            return @owner._userMediaTemplateId;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userMediaTemplateId(UserMediaTemplate @owner, global::System.Guid @value)
        {
            // Unlike the other primitive setters, this one ignores the flags and routes through
            // the manager whenever one is attached.
            if (@owner.OpenAccessEnhancedStateManager != null)
            {
                @owner.OpenAccessEnhancedStateManager.SetField(@owner, 4 + global::Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate.OpenAccessEnhancedInheritedFieldCount, @owner._userMediaTemplateId, @value);
                return;
            }

            @owner._userMediaTemplateId = @value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager @stateManager)
        {
            // An attached manager decides its own replacement through ReplacingStateManager, and
            // whatever that call returns becomes the new manager. Only a detached object takes the
            // argument directly, so passing null to a detached object leaves it detached.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, @stateManager);
            else
                OpenAccessEnhancedStateManager = @stateManager;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Runtime callback that pulls a value out of the manager into a backing field, after
            // reducing the field number by the inherited offset to get the local slot. For slots 0
            // to 4 it needs an attached manager, otherwise the call on the null field throws
            // NullReferenceException; any other slot throws MemberAccessException.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this._mediaTemplate = ((Zalrivex.Skyline.DatabaseLayer.MediaTemplate)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this._mediaTemplateId = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 2:
                    this._user = ((Zalrivex.Skyline.DatabaseLayer.User)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 3:
                    this._userId = OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(this, fieldNumber);
                    break;
                case 4:
                    this._userMediaTemplateId = OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(this, fieldNumber);
                    break;
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Reverse direction: hands the current backing value for a slot to the manager, for
            // example slot 3 passes _userId. The case order here, in
            // OpenAccessEnhancedReplaceField and in the registry array must stay aligned.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._mediaTemplate);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._mediaTemplateId);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._user);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>(this, fieldNumber, this._userId);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>(this, fieldNumber, this._userMediaTemplateId);
                    break;
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // Lets the attached manager prepare the object before it is serialized; does nothing
            // while detached.
            if (OpenAccessEnhancedStateManager == null)
                return;
            else
                OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // Refreshes OpenAccessEnhancedFlags from the manager, which decides whether the int
            // and Guid accessors consult it from then on; does nothing while detached.
            if (OpenAccessEnhancedStateManager == null)
                return;
            else
                OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Handles the numbers in array order: an empty array does nothing, a null array
            // throws, and a repeated number is simply replaced again.
            for (int i = 0; i < fieldNumbers.Length; i++)
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same looping rules as OpenAccessEnhancedReplaceFields, each entry going through
            // OpenAccessEnhancedProvideField.
            for (int i = 0; i < fieldNumbers.Length; i++)
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory passed to RegisterType below; it returns a detached instance with default
            // field values and no manager.
            return new Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static UserMediaTemplate()
        {
            // Runs once before the type is first used and registers the slot layout with the
            // OpenAccess class registry. Fields are looked up by their private instance names
            // through reflection, so renaming a backing field means changing its string here too;
            // the last argument names the matching property.
            OpenAccessEnhancedSlotCount = 5;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
            OpenAccessEnhancedFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate).GetField("_mediaTemplate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "MediaTemplate");
            OpenAccessEnhancedFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate).GetField("_mediaTemplateId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "MediaTemplateId");
            OpenAccessEnhancedFields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate).GetField("_user", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "User");
            OpenAccessEnhancedFields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate).GetField("_userId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "UserId");
            // Slot 4 is the only entry with the first flag set, and it is the field the Guid
            // identity copies its key into. Entries 1 and 3, the int and Guid id slots whose
            // accessors check the flags, are the only ones with the second flag set.
            OpenAccessEnhancedFields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate).GetField("_userMediaTemplateId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "UserMediaTemplateId");
            // No compound id type is registered; identity is a single GuidIdentity over
            // _userMediaTemplateId.
            Type OpenAccessEnhancedCoIdType = null;
            Type OpenAccessEnhancedIdType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate), OpenAccessEnhancedIdType, OpenAccessEnhancedFields, OpenAccessEnhancedCoIdType, OpenAccessEnhancedCreateInstance);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Five local slots plus the inherited offset, which is 5 while the offset stays 0.
            return 5 + OpenAccessEnhancedInheritedFieldCount;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId oid)
        {
            // Always throws: with this single-field Guid identity, the key is only ever copied
            // from an id into the object, never the other way round.
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId oid)
        {
            // Any id that is not a GuidIdentity makes this cast throw InvalidCastException. The
            // key is then written straight to the field, bypassing the setter and any manager.
            global::Telerik.OpenAccess.RT.OID.GuidIdentity @keyObject = ((global::Telerik.OpenAccess.RT.OID.GuidIdentity)(oid));
            this._userMediaTemplateId = @keyObject.getKey();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds the identity from whatever value the key field currently holds.
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate), this._userMediaTemplateId);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Builds the identity from the string form of an id instead of from the key field.
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate), idString);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            // The order matters: the manager is attached first because ReplaceFlags does nothing
            // while detached, and the key is copied last, straight into the field. Nothing from
            // the current instance is carried over to the new one.
            Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate inst = new Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate();
            inst.OpenAccessEnhancedReplaceStateManager(stateManager);
            inst.OpenAccessEnhancedReplaceFlags();
            inst.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return inst;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same as the overload above without the key copy, so _userMediaTemplateId keeps its
            // default value until it is set.
            Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate inst = new Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate();
            inst.OpenAccessEnhancedReplaceStateManager(stateManager);
            inst.OpenAccessEnhancedReplaceFlags();
            return inst;
        }
    }
}
