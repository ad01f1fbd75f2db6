/*
 * Routes every read and write of User's eighteen persistent fields through an optional Telerik
 * OpenAccess StateManager, and lets that manager move values in and out of the fields by number.
 * Each field has a fixed slot from 0 to 17, and three things index by that slot: the static getter
 * and setter pairs, the switches in OpenAccessEnhancedReplaceField and
 * OpenAccessEnhancedProvideField, and the table the static constructor registers. Two instance
 * fields carry the shared state: the attached state manager and a short of flags. Scalar accessors
 * consult the manager only when the flags allow it. List and reference accessors and the key
 * setter consult any attached manager, and the key getter never does. The creation methods attach
 * a manager, then take its flags, then optionally copy the key from an object id.
 */
using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public partial class User : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Null until the mapping layer attaches the object. Every helper below treats null as "not
        /// managed" and falls back to the raw field or a default answer. It is not serialized, so a
        /// deserialized copy starts detached.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Starts at 0. The scalar getters and setters only consult the state manager when this is
        /// non-zero, and only OpenAccessEnhancedReplaceFlags changes it.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags = 0;

        /// <summary>
        /// Reports false for a detached object, since there is no state manager to ask.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // The cast to object forces a reference comparison, so an equality operator that
            // StateManager might declare plays no part in this test. The same cast guards every
            // null check in this file except the one in OpenAccessEnhancedReplaceFlags.
            if (((object)(this.OpenAccessEnhancedStateManager)) == null)
                return false;
            // The instance passes itself, as it does in every call to the state manager here, so
            // the manager's answer concerns this particular User.
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        /// <summary>
        /// Lifecycle query with the same shape as OpenAccessEnhancedIsPersistent. It returns false
        /// while detached, and otherwise whatever the state manager's IsTransactional reports for
        /// this instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (((object)(this.OpenAccessEnhancedStateManager)) == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        /// <summary>
        /// A User that was just built and never attached still answers false here, because only an
        /// attached state manager can give the answer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (((object)(this.OpenAccessEnhancedStateManager)) == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// fieldName is passed through unchecked. A detached object reports no field as dirty.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            // The guard comes before fieldName is used, so on a detached object any name,
            // including null or a name that matches no field, simply yields false.
            if (((object)(this.OpenAccessEnhancedStateManager)) == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        /// <summary>
        /// Lifecycle query. It returns false while detached, and otherwise the state manager's
        /// IsDeleted verdict for this instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (((object)(this.OpenAccessEnhancedStateManager)) == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Does nothing on a detached object, so changes made before attaching are not tracked
        /// here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (((object)(this.OpenAccessEnhancedStateManager)) == null)
                return;
            // The name is forwarded as text. The slot-number setters below never call this method,
            // so marking by name and the setters' old-and-new-value calls are separate paths into
            // the state manager.
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null while detached. Callers must handle null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (((object)(this.OpenAccessEnhancedStateManager)) == null)
                return null;
            // The User keeps no persistence manager of its own. It can only report one by asking
            // the attached state manager.
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns null while detached. For an attached object, the id comes from the state
        /// manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (((object)(this.OpenAccessEnhancedStateManager)) == null)
                return null;
            // OpenAccessEnhancedNewObjectIdInstance builds a fresh id from _userId. This method
            // instead returns whatever id the attached manager holds for the instance.
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Slot 0. Scalar reads skip the state manager entirely while the flags are 0, even if one
        /// is attached. The state manager is asked only when the flags are positive and the slot is
        /// not yet loaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_applicationName(User owner)
        {
            // Reads test > 0 while the matching setter tests != 0, so a negative flags value
            // splits the paths. Example: with flags -1 and a manager attached, this getter returns
            // _applicationName directly, yet OpenAccessEnhancedSet_applicationName hands the new
            // value to SetStringField and skips the assignment.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                // The field is copied into a local of the same name, so the null test and every
                // call after it work on one reference even if the field is reassigned meanwhile.
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (((object)(OpenAccessEnhancedStateManager)) != null)
                {
                    // Absolute slot = local index + inherited count. Here the inherited count is
                    // never assigned, so it stays 0. Example: applicationName 0 + 0 = 0, and
                    // userName 16 + 0 = 16.
                    int OpenAccessEnhancedFieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // The manager is called only for an unloaded slot, and it receives the current
                    // raw value as its third argument. For a loaded slot the code falls through
                    // and returns the field, having spent one IsLoaded call.
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                        return OpenAccessEnhancedStateManager.GetStringField(owner, OpenAccessEnhancedFieldNumber, owner._applicationName);
                }
            }
            // Reached in three cases: the flags are 0 or negative, no manager is attached, or slot
            // 0 is already loaded.
            return owner._applicationName;
        }

        /// <summary>
        /// Scalar writes go through the state manager when the flags are non-zero (negative
        /// included) and one is attached. In that case the field is not assigned here, because the
        /// state manager sets it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_applicationName(User owner, string value)
        {
            // Example: with flags 0 this goes straight to the assignment at the end even when a
            // manager is attached, so a write made before OpenAccessEnhancedReplaceFlags has run
            // never reaches SetStringField.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (((object)(OpenAccessEnhancedStateManager)) != null)
                {
                    // Old and new values are both passed so the change can be tracked.
                    OpenAccessEnhancedStateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._applicationName, value);
                    return;
                }
            }
            // Plain assignment path for a detached object or zero flags. No old value is handed
            // anywhere, so nothing outside the field learns of the change.
            owner._applicationName = value;
        }

        /// <summary>
        /// Slot 1. Reference and collection getters do not check the flags. Any attached state
        /// manager is consulted while the slot is unloaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<Basket> OpenAccessEnhancedGet_baskets(User owner)
        {
            // No flags test here. For this list slot the state manager is consulted as soon as one
            // is attached, even while the flags are 0.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                // Slot 1 plus an inherited count of 0 gives 1. That is the same number used by
                // case 1 of OpenAccessEnhancedReplaceField and by index 1 of the registry table.
                int OpenAccessEnhancedFieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                // The cast assumes the state manager returns an IList<Basket>. Any other type
                // throws InvalidCastException.
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                    return ((global::System.Collections.Generic.IList<Basket>)(OpenAccessEnhancedStateManager.GetObjectField(owner, OpenAccessEnhancedFieldNumber, owner._baskets)));
            }
            // Returned when detached or when slot 1 is loaded. The caller gets the list reference
            // itself, so adding to it changes this User's list without passing through
            // OpenAccessEnhancedSet_baskets.
            return owner._baskets;
        }

        /// <summary>
        /// Always routed through an attached state manager, whatever the flags. The field is set
        /// directly only while detached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_baskets(User owner, global::System.Collections.Generic.IList<Basket> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            // Unlike the scalar setters, this path ignores the flags. With a manager attached,
            // even a User whose flags are 0 hands the old and new list to SetObjectField.
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._baskets, value);
                return;
            }
            owner._baskets = value;
        }

        /// <summary>
        /// Slot 2. The result may be null when no template is linked.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static DeliveryTemplate OpenAccessEnhancedGet_deliveryTemplate(User owner)
        {
            // Reference getter for slot 2, gated only by whether a manager is attached.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                int OpenAccessEnhancedFieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                // The cast turns the manager's object result into DeliveryTemplate. A null result
                // casts to null without error, while an object of another type throws
                // InvalidCastException.
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                    return ((DeliveryTemplate)(OpenAccessEnhancedStateManager.GetObjectField(owner, OpenAccessEnhancedFieldNumber, owner._deliveryTemplate)));
            }
            return owner._deliveryTemplate;
        }

        /// <summary>
        /// Setter for slot 2. With a manager attached it hands old and new references to
        /// SetObjectField regardless of the flags; while detached it stores the reference directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_deliveryTemplate(User owner, DeliveryTemplate value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._deliveryTemplate, value);
                return;
            }
            owner._deliveryTemplate = value;
        }

        /// <summary>
        /// Slot 3. Null means no template id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Guid> OpenAccessEnhancedGet_deliveryTemplateId(User owner)
        {
            // Nullable Guid counts as a scalar slot, so the flags gate this read exactly as they
            // gate the strings and the bool.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (((object)(OpenAccessEnhancedStateManager)) != null)
                {
                    int OpenAccessEnhancedFieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                        return OpenAccessEnhancedStateManager.GetNullableField<global::System.Guid>(owner, OpenAccessEnhancedFieldNumber, owner._deliveryTemplateId);
                }
            }
            return owner._deliveryTemplateId;
        }

        /// <summary>
        /// Setter for slot 3, following the scalar rule: the manager receives old and new values
        /// only when the flags are non-zero and one is attached. A null value is passed on as an
        /// empty Nullable&lt;Guid&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_deliveryTemplateId(User owner, global::System.Nullable<global::System.Guid> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (((object)(OpenAccessEnhancedStateManager)) != null)
                {
                    // The Guid type argument selects the nullable variant of the call. It matches
                    // the ReplacingNullableField<Guid> and ProvidedNullableField<Guid> used for
                    // slot 3 in the switches below.
                    OpenAccessEnhancedStateManager.SetNullableField<global::System.Guid>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._deliveryTemplateId, value);
                    return;
                }
            }
            owner._deliveryTemplateId = value;
        }

        /// <summary>
        /// Slot 4.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_deliveryXml(User owner)
        {
            // Same string path as slot 0; only slot number 4 and the backing field _deliveryXml
            // differ. No XML is parsed or checked here, and the text is stored as given.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (((object)(OpenAccessEnhancedStateManager)) != null)
                {
                    int OpenAccessEnhancedFieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                        return OpenAccessEnhancedStateManager.GetStringField(owner, OpenAccessEnhancedFieldNumber, owner._deliveryXml);
                }
            }
            return owner._deliveryXml;
        }

        /// <summary>
        /// Setter for slot 4, with the same scalar rule as OpenAccessEnhancedSet_applicationName:
        /// non-zero flags and an attached manager send the old and new text to SetStringField.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_deliveryXml(User owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (((object)(OpenAccessEnhancedStateManager)) != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._deliveryXml, value);
                    return;
                }
            }
            owner._deliveryXml = value;
        }

        /// <summary>
        /// Slot 5.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<Document> OpenAccessEnhancedGet_documents(User owner)
        {
            // Slot 5 list getter, gated only by the presence of a manager, not by the flags.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                int OpenAccessEnhancedFieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                    return ((global::System.Collections.Generic.IList<Document>)(OpenAccessEnhancedStateManager.GetObjectField(owner, OpenAccessEnhancedFieldNumber, owner._documents)));
            }
            return owner._documents;
        }

        /// <summary>
        /// Setter for slot 5. Old and new list references go to SetObjectField whenever a manager
        /// is attached; otherwise the field takes the list directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_documents(User owner, global::System.Collections.Generic.IList<Document> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._documents, value);
                return;
            }
            owner._documents = value;
        }

        /// <summary>
        /// Slot 6. While the flags are 0, this returns the raw field, which defaults to false.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_inactive(User owner)
        {
            // The bool slot uses the generic GetField<Boolean> rather than a dedicated call. It
            // keeps the same gate as the other scalars: only positive flags and an unloaded slot
            // reach the manager.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (((object)(OpenAccessEnhancedStateManager)) != null)
                {
                    int OpenAccessEnhancedFieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                        return OpenAccessEnhancedStateManager.GetField<System.Boolean>(owner, OpenAccessEnhancedFieldNumber, owner._inactive);
                }
            }
            return owner._inactive;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_inactive(User owner, bool value)
        {
            // Example: flags 1 with a manager attached routes the write to SetField<Boolean> with
            // the old and new bool, while flags 0 stores it at once.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (((object)(OpenAccessEnhancedStateManager)) != null)
                {
                    OpenAccessEnhancedStateManager.SetField<System.Boolean>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._inactive, value);
                    return;
                }
            }
            owner._inactive = value;
        }

        /// <summary>
        /// Slot 7.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<JobTicketTracking> OpenAccessEnhancedGet_jobTicketTrackings(User owner)
        {
            // Slot 7 list getter. Once a manager is attached it is asked about an unloaded slot
            // whatever the flags say.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                int OpenAccessEnhancedFieldNumber = 7 + OpenAccessEnhancedInheritedFieldCount;
                // Example: with a manager attached and slot 7 unloaded, GetObjectField receives 7
                // and the current _jobTicketTrackings, and its result is cast to
                // IList<JobTicketTracking>.
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                    return ((global::System.Collections.Generic.IList<JobTicketTracking>)(OpenAccessEnhancedStateManager.GetObjectField(owner, OpenAccessEnhancedFieldNumber, owner._jobTicketTrackings)));
            }
            return owner._jobTicketTrackings;
        }

        /// <summary>
        /// Setter for slot 7. An attached manager gets the old and new lists through
        /// SetObjectField; a detached User stores the list itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_jobTicketTrackings(User owner, global::System.Collections.Generic.IList<JobTicketTracking> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._jobTicketTrackings, value);
                return;
            }
            owner._jobTicketTrackings = value;
        }

        /// <summary>
        /// Slot 8.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<Library> OpenAccessEnhancedGet_libraries(User owner)
        {
            // Slot 8 getter. Example: a User with a manager but flags 0 still calls IsLoaded for
            // slot 8, unlike a scalar getter such as OpenAccessEnhancedGet_userName, which returns
            // its field without asking.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                int OpenAccessEnhancedFieldNumber = 8 + OpenAccessEnhancedInheritedFieldCount;
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                    return ((global::System.Collections.Generic.IList<Library>)(OpenAccessEnhancedStateManager.GetObjectField(owner, OpenAccessEnhancedFieldNumber, owner._libraries)));
            }
            return owner._libraries;
        }

        /// <summary>
        /// Setter for slot 8. The same rule as the other list setters applies: the manager decides
        /// when attached, otherwise direct assignment.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_libraries(User owner, global::System.Collections.Generic.IList<Library> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._libraries, value);
                return;
            }
            owner._libraries = value;
        }

        /// <summary>
        /// Slot 9.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<OrderPriceTracking> OpenAccessEnhancedGet_orderPriceTrackings(User owner)
        {
            // Slot 9 getter. The cast on the manager's result assumes IList<OrderPriceTracking>,
            // and any other type throws InvalidCastException.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                int OpenAccessEnhancedFieldNumber = 9 + OpenAccessEnhancedInheritedFieldCount;
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                    return ((global::System.Collections.Generic.IList<OrderPriceTracking>)(OpenAccessEnhancedStateManager.GetObjectField(owner, OpenAccessEnhancedFieldNumber, owner._orderPriceTrackings)));
            }
            return owner._orderPriceTrackings;
        }

        /// <summary>
        /// Setter for slot 9. Slot number 9 + 0 = 9 goes to SetObjectField together with the old
        /// and new list.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderPriceTrackings(User owner, global::System.Collections.Generic.IList<OrderPriceTracking> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._orderPriceTrackings, value);
                return;
            }
            owner._orderPriceTrackings = value;
        }

        /// <summary>
        /// Slot 10.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<OrderStatusTracking> OpenAccessEnhancedGet_orderStatusTrackings(User owner)
        {
            // Slot 10 getter. A loaded slot returns _orderStatusTrackings without a call to
            // GetObjectField.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                int OpenAccessEnhancedFieldNumber = 10 + OpenAccessEnhancedInheritedFieldCount;
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                    return ((global::System.Collections.Generic.IList<OrderStatusTracking>)(OpenAccessEnhancedStateManager.GetObjectField(owner, OpenAccessEnhancedFieldNumber, owner._orderStatusTrackings)));
            }
            return owner._orderStatusTrackings;
        }

        /// <summary>
        /// Setter for slot 10. Passing null while detached simply stores null; with a manager
        /// attached, null is handed on as the new value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderStatusTrackings(User owner, global::System.Collections.Generic.IList<OrderStatusTracking> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._orderStatusTrackings, value);
                return;
            }
            owner._orderStatusTrackings = value;
        }

        /// <summary>
        /// Slot 11.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<PrintStationStaffPortal> OpenAccessEnhancedGet_printStationStaffPortals(User owner)
        {
            // Slot 11 getter, following the same manager-only gate as the other lists.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                int OpenAccessEnhancedFieldNumber = 11 + OpenAccessEnhancedInheritedFieldCount;
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                    return ((global::System.Collections.Generic.IList<PrintStationStaffPortal>)(OpenAccessEnhancedStateManager.GetObjectField(owner, OpenAccessEnhancedFieldNumber, owner._printStationStaffPortals)));
            }
            return owner._printStationStaffPortals;
        }

        /// <summary>
        /// Setter for slot 11. Detached objects store the reference directly; attached ones defer
        /// to SetObjectField.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_printStationStaffPortals(User owner, global::System.Collections.Generic.IList<PrintStationStaffPortal> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._printStationStaffPortals, value);
                return;
            }
            owner._printStationStaffPortals = value;
        }

        /// <summary>
        /// Slot 12.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<UserGroupTracking> OpenAccessEnhancedGet_userGroupTrackings(User owner)
        {
            // Slot 12 getter. Example: 12 + 0 = 12 reaches IsLoaded, and for an unloaded slot also
            // GetObjectField with the current _userGroupTrackings.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                int OpenAccessEnhancedFieldNumber = 12 + OpenAccessEnhancedInheritedFieldCount;
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                    return ((global::System.Collections.Generic.IList<UserGroupTracking>)(OpenAccessEnhancedStateManager.GetObjectField(owner, OpenAccessEnhancedFieldNumber, owner._userGroupTrackings)));
            }
            return owner._userGroupTrackings;
        }

        /// <summary>
        /// Setter for slot 12, whose number matches case 12 in both switches and index 12 in the
        /// registry table.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userGroupTrackings(User owner, global::System.Collections.Generic.IList<UserGroupTracking> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._userGroupTrackings, value);
                return;
            }
            owner._userGroupTrackings = value;
        }

        /// <summary>
        /// The key is always read straight from the field. It is never lazily loaded, because it is
        /// filled from the object id when the instance is created.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_userId(User owner)
        {
            // The flags and any attached manager are ignored. After OpenAccessEnhancedSet_userId
            // has handed a value to a manager, this still shows the old key until the manager
            // writes _userId, for example through case 13 of OpenAccessEnhancedReplaceField.
            return owner._userId;
        }

        /// <summary>
        /// Slot 13. Key writes go through any attached state manager, regardless of the flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userId(User owner, global::System.Guid value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                OpenAccessEnhancedStateManager.SetField<System.Guid>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._userId, value);
                return;
            }
            // Only a detached User takes the key here. OpenAccessEnhancedCopyKeyFieldsFromObjectId
            // and case 13 of OpenAccessEnhancedReplaceField are the other direct writes to
            // _userId.
            owner._userId = value;
        }

        /// <summary>
        /// Slot 14.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<UserLibrary> OpenAccessEnhancedGet_userLibraries(User owner)
        {
            // Slot 14 getter. It skips the numbers taken by the key (13) and follows the list
            // gate: an attached manager is asked while the slot is unloaded.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                int OpenAccessEnhancedFieldNumber = 14 + OpenAccessEnhancedInheritedFieldCount;
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                    return ((global::System.Collections.Generic.IList<UserLibrary>)(OpenAccessEnhancedStateManager.GetObjectField(owner, OpenAccessEnhancedFieldNumber, owner._userLibraries)));
            }
            return owner._userLibraries;
        }

        /// <summary>
        /// Setter for slot 14. Old and new lists go to SetObjectField when a manager is attached,
        /// regardless of the flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userLibraries(User owner, global::System.Collections.Generic.IList<UserLibrary> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._userLibraries, value);
                return;
            }
            owner._userLibraries = value;
        }

        /// <summary>
        /// Slot 15.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<UserMediaTemplate> OpenAccessEnhancedGet_userMediaTemplates(User owner)
        {
            // Slot 15 getter. The cast on the manager's result assumes IList<UserMediaTemplate>.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                int OpenAccessEnhancedFieldNumber = 15 + OpenAccessEnhancedInheritedFieldCount;
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                    return ((global::System.Collections.Generic.IList<UserMediaTemplate>)(OpenAccessEnhancedStateManager.GetObjectField(owner, OpenAccessEnhancedFieldNumber, owner._userMediaTemplates)));
            }
            return owner._userMediaTemplates;
        }

        /// <summary>
        /// Setter for slot 15, with direct assignment only while detached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userMediaTemplates(User owner, global::System.Collections.Generic.IList<UserMediaTemplate> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._userMediaTemplates, value);
                return;
            }
            owner._userMediaTemplates = value;
        }

        /// <summary>
        /// Slot 16.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_userName(User owner)
        {
            // Slot 16 string getter, with the same gate as slot 0: positive flags, an attached
            // manager and an unloaded slot are all needed before GetStringField is called.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (((object)(OpenAccessEnhancedStateManager)) != null)
                {
                    int OpenAccessEnhancedFieldNumber = 16 + OpenAccessEnhancedInheritedFieldCount;
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                        return OpenAccessEnhancedStateManager.GetStringField(owner, OpenAccessEnhancedFieldNumber, owner._userName);
                }
            }
            return owner._userName;
        }

        /// <summary>
        /// Setter for slot 16, with the same scalar rule as the other string setters: non-zero
        /// flags plus an attached manager send old and new text to SetStringField.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userName(User owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (((object)(OpenAccessEnhancedStateManager)) != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._userName, value);
                    return;
                }
            }
            owner._userName = value;
        }

        /// <summary>
        /// Slot 17, the last slot. The count of 18 in the static constructor and in
        /// OpenAccessEnhancedGetManagedFieldCount depends on slots 0 to 17.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<UserTemplateLibrary> OpenAccessEnhancedGet_userTemplateLibraries(User owner)
        {
            // Slot 17 getter. Its number is the highest any switch case accepts.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                int OpenAccessEnhancedFieldNumber = 17 + OpenAccessEnhancedInheritedFieldCount;
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedFieldNumber))
                    return ((global::System.Collections.Generic.IList<UserTemplateLibrary>)(OpenAccessEnhancedStateManager.GetObjectField(owner, OpenAccessEnhancedFieldNumber, owner._userTemplateLibraries)));
            }
            return owner._userTemplateLibraries;
        }

        /// <summary>
        /// Setter for slot 17. Old and new lists go to SetObjectField when a manager is attached; a
        /// detached User stores the list itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userTemplateLibraries(User owner, global::System.Collections.Generic.IList<UserTemplateLibrary> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (((object)(OpenAccessEnhancedStateManager)) != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._userTemplateLibraries, value);
                return;
            }
            owner._userTemplateLibraries = value;
        }

        /// <summary>
        /// If a state manager is already attached, it decides what replaces it (it may refuse or
        /// return itself). Only a detached object takes the given one as is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // The current manager's ReplacingStateManager receives this User and the proposed
            // manager, and whatever it returns becomes the new field value. Passing null to a
            // detached User leaves it detached.
            if (((object)(this.OpenAccessEnhancedStateManager)) != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Writes the value the state manager supplies into the matching field. The case numbers
        /// must match the slot numbers used by the getters and setters and the registry order in
        /// the static constructor, or values land in the wrong field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Converts the absolute slot number back to a local index by removing the inherited
            // count.
            switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // No null check guards this switch. Called while detached, any case from 0 to
                    // 17 throws NullReferenceException, while an out-of-range number reaches the
                    // MemberAccessException in default instead.
                    this._applicationName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 1:
                    // The object result is cast to the list type. A null value casts cleanly, and
                    // a value of any other type throws InvalidCastException before the field
                    // changes.
                    this._baskets = ((global::System.Collections.Generic.IList<Basket>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 2:
                    this._deliveryTemplate = ((DeliveryTemplate)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 3:
                    // Slot 3 uses the nullable variant with type argument Guid, matching the
                    // getter and setter for _deliveryTemplateId.
                    this._deliveryTemplateId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Guid>(this, fieldNumber);
                    return;
                case 4:
                    this._deliveryXml = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 5:
                    this._documents = ((global::System.Collections.Generic.IList<Document>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 6:
                    // The bool slot goes through the generic ReplacingField<Boolean>, as the key
                    // at case 13 does with Guid.
                    this._inactive = this.OpenAccessEnhancedStateManager.ReplacingField<System.Boolean>(this, fieldNumber);
                    return;
                case 7:
                    this._jobTicketTrackings = ((global::System.Collections.Generic.IList<JobTicketTracking>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 8:
                    this._libraries = ((global::System.Collections.Generic.IList<Library>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 9:
                    this._orderPriceTrackings = ((global::System.Collections.Generic.IList<OrderPriceTracking>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 10:
                    this._orderStatusTrackings = ((global::System.Collections.Generic.IList<OrderStatusTracking>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 11:
                    this._printStationStaffPortals = ((global::System.Collections.Generic.IList<PrintStationStaffPortal>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 12:
                    this._userGroupTrackings = ((global::System.Collections.Generic.IList<UserGroupTracking>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 13:
                    // Example: fieldNumber 13 minus the inherited 0 selects this case, so a state
                    // manager can overwrite the key here without going through
                    // OpenAccessEnhancedSet_userId.
                    this._userId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 14:
                    this._userLibraries = ((global::System.Collections.Generic.IList<UserLibrary>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 15:
                    this._userMediaTemplates = ((global::System.Collections.Generic.IList<UserMediaTemplate>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 16:
                    this._userName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 17:
                    this._userTemplateLibraries = ((global::System.Collections.Generic.IList<UserTemplateLibrary>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                // Any slot outside 0 to 17 is rejected with MemberAccessException. The text
                // "slot=-1" is fixed and does not report the slot actually passed.
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: hands the current raw field value to the
        /// state manager. It assumes a state manager is attached, otherwise it throws
        /// NullReferenceException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The same subtraction as in OpenAccessEnhancedReplaceField. Example: fieldNumber 16
            // gives case 16 and the manager receives _userName; fieldNumber 18 or -1 falls to
            // default.
            switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Each provided call mirrors the replacing call of the same case. String slots
                    // use ProvidedStringField, list and reference slots ProvidedObjectField, slot
                    // 3 the nullable Guid variant, and slots 6 and 13 the generic ProvidedField.
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._applicationName);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._baskets);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._deliveryTemplate);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Guid>(this, fieldNumber, this._deliveryTemplateId);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._deliveryXml);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._documents);
                    return;
                case 6:
                    // The raw bool is provided with no flags test, so this path hands over the
                    // field even when the flags are 0.
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Boolean>(this, fieldNumber, this._inactive);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._jobTicketTrackings);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._libraries);
                    return;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._orderPriceTrackings);
                    return;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._orderStatusTrackings);
                    return;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._printStationStaffPortals);
                    return;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._userGroupTrackings);
                    return;
                case 13:
                    // The key is provided from the raw field like every other slot, and it is the
                    // same value the key getter returns, since both read _userId directly.
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._userId);
                    return;
                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._userLibraries);
                    return;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._userMediaTemplates);
                    return;
                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._userName);
                    return;
                case 17:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._userTemplateLibraries);
                    return;
                // Rejects unknown slots in the same way as OpenAccessEnhancedReplaceField.
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Skipped while detached. Otherwise the state manager prepares the object before
        /// serialization.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (((object)(this.OpenAccessEnhancedStateManager)) == null)
                return;
            // PreSerialize receives this User. What it does to the fields before serialization is
            // up to the manager.
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Leaves the flags at their current value while detached. Calling this before a state
        /// manager is attached has no effect, which is why the creation methods attach the state
        /// manager first.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // This test omits the object cast used elsewhere, so if StateManager declares its own
            // == operator, that operator decides here.
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            // The only assignment to the flags in this file. Example: a returned 1 turns on
            // manager lookups for scalar reads and writes, and 0 leaves scalar slots on plain
            // field access. A negative value keeps scalar reads on the field while scalar writes
            // go to the manager.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Applies the slots in array order. A null array throws. One bad slot throws part way
        /// through, leaving the earlier slots already replaced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // An empty array makes no call. Duplicate numbers replace the same field more than
            // once, and the value returned by the manager on the last call is the one kept.
            for (int OpenAccessEnhancedFieldIdx = 0; (OpenAccessEnhancedFieldIdx < fieldNumbers.Length); OpenAccessEnhancedFieldIdx = (OpenAccessEnhancedFieldIdx + 1))
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[OpenAccessEnhancedFieldIdx]);
            }
        }

        /// <summary>
        /// Same order and failure rules as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Duplicate numbers hand the same field to the manager more than once. Any number
            // outside 0 to 17 stops the loop with MemberAccessException.
            for (int OpenAccessEnhancedFieldIdx = 0; (OpenAccessEnhancedFieldIdx < fieldNumbers.Length); OpenAccessEnhancedFieldIdx = (OpenAccessEnhancedFieldIdx + 1))
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[OpenAccessEnhancedFieldIdx]);
            }
        }

        /// <summary>
        /// Factory handed to the registry so the mapping layer can create instances without a
        /// public constructor call of its own.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Returns a User made with the parameterless constructor and does nothing further.
            // Attaching a manager and taking flags are left to whoever receives it, unlike
            // OpenAccessEnhancedNewInstance, which does both.
            return new User();
        }

        /// <summary>
        /// Registers User with the mapping layer once per AppDomain. The array index for each field
        /// is its slot number, so this order must match every switch and getter above.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static User()
        {
            // 18 is the number of persistent fields declared in this class.
            int OpenAccessEnhancedAbsoluteSlotNumber = 18;
            // OpenAccessEnhancedSlotCount receives the same 18 that is used for the table length
            // below and in OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = OpenAccessEnhancedAbsoluteSlotNumber;
            // The array holds slots 0 to 17, matching the cases of both switches. A persistent
            // field added to User needs a new index here, a new case in each switch and a matching
            // getter and setter pair.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[18];
            // Fields are looked up by private name through reflection. Renaming a field makes
            // GetField return null for that entry.
            OpenAccessEnhancedFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_applicationName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "ApplicationName");
            // Of the three booleans, the second is true for exactly the five scalar entries whose
            // getters check the flags (slots 0, 3, 4, 6 and 16) and false for every list, every
            // reference and the key. The third is false throughout. The last argument is the field
            // name without the underscore, capitalized.
            OpenAccessEnhancedFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_baskets", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Baskets");
            OpenAccessEnhancedFields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_deliveryTemplate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "DeliveryTemplate");
            // Slot 3 is registered with the scalar entries, separate from the reference at slot 2.
            // Neither the slot 2 setter nor the slot 3 setter updates the other field.
            OpenAccessEnhancedFields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_deliveryTemplateId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "DeliveryTemplateId");
            OpenAccessEnhancedFields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_deliveryXml", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "DeliveryXml");
            OpenAccessEnhancedFields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_documents", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Documents");
            OpenAccessEnhancedFields[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_inactive", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Inactive");
            OpenAccessEnhancedFields[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_jobTicketTrackings", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "JobTicketTrackings");
            OpenAccessEnhancedFields[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_libraries", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Libraries");
            OpenAccessEnhancedFields[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_orderPriceTrackings", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "OrderPriceTrackings");
            OpenAccessEnhancedFields[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_orderStatusTrackings", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "OrderStatusTrackings");
            OpenAccessEnhancedFields[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_printStationStaffPortals", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "PrintStationStaffPortals");
            OpenAccessEnhancedFields[12] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_userGroupTrackings", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "UserGroupTrackings");
            // The only entry whose first flag is true. This matches _userId being the key.
            OpenAccessEnhancedFields[13] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_userId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "UserId");
            OpenAccessEnhancedFields[14] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_userLibraries", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "UserLibraries");
            OpenAccessEnhancedFields[15] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_userMediaTemplates", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "UserMediaTemplates");
            OpenAccessEnhancedFields[16] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_userName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "UserName");
            // The last entry. Its index 17 is the highest number the switches accept before the
            // default case throws.
            OpenAccessEnhancedFields[17] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(User).GetField("_userTemplateLibraries", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "UserTemplateLibraries");
            // The identity is a single Guid, which ties the key to _userId and the GuidIdentity
            // casts below.
            global::System.Type OpenAccessEnhancedDataModelType = null;                       global::System.Type OpenAccessEnhancedIdentityType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
            // This runs inside the static constructor, so registration happens once, before the
            // first User is created or any static member of User is used. If anything here throws,
            // the runtime raises TypeInitializationException on later uses of User. The data model
            // type argument is null, and the factory delegate points at
            // OpenAccessEnhancedCreateInstance.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(User), OpenAccessEnhancedIdentityType, OpenAccessEnhancedFields, OpenAccessEnhancedDataModelType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(User.OpenAccessEnhancedCreateInstance)); 

        }

        /// <summary>
        /// Example: 18 + 0 = 18 managed slots.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Built from the literal 18, not from OpenAccessEnhancedSlotCount, so it agrees with
            // the static constructor only while both literals stay the same.
            return 18 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws. With a single-field Guid identity, the id is built from _userId by
        /// OpenAccessEnhancedNewObjectIdInstance instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // The id argument is never read, so every call, with any id including null, throws
            // MemberAccessException.
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// The id must be a GuidIdentity, otherwise the cast throws InvalidCastException. The key
        /// is written to the field directly, without going through the state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // A null id passes this cast as null and then fails with NullReferenceException at
            // getKey.
            global::Telerik.OpenAccess.RT.OID.GuidIdentity OpenAccessEnhancedOid = ((global::Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            // Because the field is written directly, OpenAccessEnhancedGet_userId returns the new
            // key straight away, and this method tells no attached manager about the change.
            _userId = OpenAccessEnhancedOid.getKey();
        }

        /// <summary>
        /// Builds the id from the current _userId, so the key must be set before this is called.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // The id pairs typeof(User) with the current _userId, read straight from the field as
            // the key getter does. Guid is a value type, so changing the key afterwards does not
            // alter an id already built here.
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(User), _userId);

        }

        /// <summary>
        /// Parsing of idString is left to GuidIdentity.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Both overloads tag the id with typeof(User). This one forwards the string unchanged,
            // so any failure to read it comes from the GuidIdentity constructor.
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(User), idString); 

        }

        /// <summary>
        /// The order matters. The state manager is attached first, because
        /// OpenAccessEnhancedReplaceFlags returns early without one. The key is copied last,
        /// straight into the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            User OpenAccessEnhancedObj = new User();
            // On a User with no manager yet, OpenAccessEnhancedReplaceStateManager stores the
            // given one as is.
            OpenAccessEnhancedObj.OpenAccessEnhancedReplaceStateManager(stateManager);
            // With a manager now attached, this asks it for the flags, which decide whether the
            // new User's scalar accessors consult the manager.
            OpenAccessEnhancedObj.OpenAccessEnhancedReplaceFlags();
            // The key is copied last, straight into _userId, so no setter and no flags are
            // involved. An id that is not a GuidIdentity fails here after the manager is already
            // attached and the flags are set.
            OpenAccessEnhancedObj.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return OpenAccessEnhancedObj;
        }

        /// <summary>
        /// Same as the overload above but without copying a key, so _userId stays at its default
        /// until it is set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            User OpenAccessEnhancedObj = new User();
            OpenAccessEnhancedObj.OpenAccessEnhancedReplaceStateManager(stateManager);
            // After these two steps, _userId is only written when a detached setter call, case 13
            // of OpenAccessEnhancedReplaceField or OpenAccessEnhancedCopyKeyFieldsFromObjectId
            // assigns it.
            OpenAccessEnhancedObj.OpenAccessEnhancedReplaceFlags();
            return OpenAccessEnhancedObj;
        }

        /// <summary>
        /// Never assigned, so it stays 0. All slot numbers above are therefore local indexes.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 18 by the static constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

    } 
}
