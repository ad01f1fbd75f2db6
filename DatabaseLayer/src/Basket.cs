/*
 * Keeps a basket's key, its list of items and the user and portal it belongs to, and lets a
 * Telerik OpenAccess state manager load and track these values. Each public property forwards to a
 * static get/set helper. With no state manager attached, a helper reads or writes the private
 * backing field. Once one is attached, the helpers hand reads of unloaded fields, and writes, to
 * it by slot number. The static constructor registers the six fields, the Guid identity type and a
 * factory with PersistentClassesRegistry, and the replace and provide methods move values in and
 * out under the same slot numbers. Managed copies are built by attaching a manager, reading its
 * flags, then copying the key out of an object id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// Implementing PersistenceCapable is what lets the state manager call the replace, provide,
    /// flag and identity methods below; every slot number they exchange must match the order of the
    /// field infos in the static constructor.
    /// </summary>
    public class Basket : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Slot 0, and the value that becomes the Guid object identity; the state manager also sets
        /// it through OpenAccessEnhancedCopyKeyFieldsFromObjectId.
        /// </summary>
        private System.Guid _basketId;

        /// <summary>
        /// Slot 1. The initializer means a new, detached Basket returns an empty list rather than
        /// null from BasketItems.
        /// </summary>
        private System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.BasketItem> _basketItems = new System.Collections.Generic.List<global::Zalrivex.Skyline.DatabaseLayer.BasketItem>();
        /// <summary>
        /// Slots are ordered by backing-field name, so _userId is slot 5 and _portalId is slot 3.
        /// </summary>
        private System.Guid _userId;
        private System.Guid _portalId;

        /// <summary>
        /// The portal and user are each held twice, as a Guid and as an object reference in
        /// separate slots; the setters here change only their own slot, so nothing in this class
        /// keeps the pair in step.
        /// </summary>
        private global::Zalrivex.Skyline.DatabaseLayer.Portal _portal;
        private global::Zalrivex.Skyline.DatabaseLayer.User _user;

        /// <summary>
        /// Never assigned in the static constructor, so it stays 0 and each slot number equals its
        /// local offset: Portal is 2 + 0 = 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null until OpenAccessEnhancedReplaceStateManager runs; every helper tests it to pick
        /// between the state manager and the plain field. Marked NonSerialized, so a deserialized
        /// copy starts with none and acts detached.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Written only by OpenAccessEnhancedReplaceFlags from the state manager. It is tested only
        /// by the UserId and PortalId helpers; while it is 0 they use the backing fields even when
        /// a manager is attached.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 6 in the static constructor, the same as the number of field infos registered
        /// there.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// The getter always returns _basketId directly, but the setter goes through the state
        /// manager when one is attached.
        /// </summary>
        public virtual System.Guid BasketId
        {
            get
            {
                return OpenAccessEnhancedGet_basketId(this);
            }
            set
            {
                OpenAccessEnhancedSet_basketId(this, value);
            }
        }

        /// <summary>
        /// Both accessors consult the state manager only when OpenAccessEnhancedFlags is non-zero;
        /// see the helpers for the sign rules.
        /// </summary>
        public virtual System.Guid UserId
        {
            get
            {
                return OpenAccessEnhancedGet_userId(this);
            }
            set
            {
                OpenAccessEnhancedSet_userId(this, value);
            }
        }

        public virtual System.Guid PortalId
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

        /// <summary>
        /// Reading may make the state manager load the portal on demand; assigning it does not
        /// change PortalId.
        /// </summary>
        public virtual global::Zalrivex.Skyline.DatabaseLayer.Portal Portal
        {
            get
            {
                return OpenAccessEnhancedGet_portal(this);
            }
            set
            {
                OpenAccessEnhancedSet_portal(this, value);
            }
        }

        public virtual global::Zalrivex.Skyline.DatabaseLayer.User User
        {
            get
            {
                return OpenAccessEnhancedGet_user(this);
            }
            set
            {
                OpenAccessEnhancedSet_user(this, value);
            }
        }

        /// <summary>
        /// Read-only here; replacing the whole list is only possible through
        /// OpenAccessEnhancedSet_basketItems, though the returned list itself can be changed.
        /// </summary>
        public virtual System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.BasketItem> BasketItems
        {
            get
            {
                return OpenAccessEnhancedGet_basketItems(this);
            }
        }

        /// <summary>
        /// Does nothing beyond the field initializers; used by callers and by the factory and
        /// NewInstance methods.
        /// </summary>
        public Basket()
        {
        }

        /// <summary>
        /// This method and the four queries after it answer false for a detached object instead of
        /// failing, and otherwise defer to the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsPersistent((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsTransactional((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsNew((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsDirty((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.IsDeleted((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
        }

        /// <summary>
        /// Silently does nothing when no state manager is attached, so marking a detached object
        /// dirty has no effect.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.MakeDirty((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldName);
        }

        /// <summary>
        /// Returns null for a detached object; OpenAccessEnhancedGetObjectId below follows the same
        /// rule.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetObjectId((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
        }

        /// <summary>
        /// Reads the key field with no state-manager check, unlike the other getters, so the key is
        /// never loaded lazily.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_basketId(global::Zalrivex.Skyline.DatabaseLayer.Basket owner)
        {
            return owner._basketId;
        }

        /// <summary>
        /// With a manager attached, the old and new values are passed to SetField under slot 0 and
        /// the method returns without assigning _basketId here; any change to the field is left to
        /// the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_basketId(global::Zalrivex.Skyline.DatabaseLayer.Basket owner, System.Guid value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetField<global::System.Guid>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._basketId, value);
                return;
            }
            owner._basketId = value;
        }

        /// <summary>
        /// If a manager is attached and slot 1 is not yet loaded, the manager is asked for the
        /// value, with the current field passed along; otherwise, or once loaded, the backing field
        /// is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.BasketItem> OpenAccessEnhancedGet_basketItems(global::Zalrivex.Skyline.DatabaseLayer.Basket owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                // Only unloaded slots go to the manager, so repeated reads after loading cost
                // nothing extra.
                if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
                    return (System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.BasketItem>) sm.GetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._basketItems);
            }
            return owner._basketItems;
        }

        /// <summary>
        /// Same pattern as the other object setters: with a manager the change goes to
        /// SetObjectField and the field is not assigned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_basketItems(global::Zalrivex.Skyline.DatabaseLayer.Basket owner, System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.BasketItem> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._basketItems, value);
                return;
            }
            owner._basketItems = value;
        }

        /// <summary>
        /// Reference slots such as Portal ignore OpenAccessEnhancedFlags and consult the manager
        /// whenever one is attached and the slot is unloaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Zalrivex.Skyline.DatabaseLayer.Portal OpenAccessEnhancedGet_portal(global::Zalrivex.Skyline.DatabaseLayer.Basket owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
                    return (global::Zalrivex.Skyline.DatabaseLayer.Portal) sm.GetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._portal);
            }
            return owner._portal;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portal(global::Zalrivex.Skyline.DatabaseLayer.Basket owner, global::Zalrivex.Skyline.DatabaseLayer.Portal value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._portal, value);
                return;
            }
            owner._portal = value;
        }

        /// <summary>
        /// Reading goes through the manager only when the flags are strictly positive, a manager
        /// exists and slot 3 is unloaded; in every other case _portalId is returned as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_portalId(global::Zalrivex.Skyline.DatabaseLayer.Basket owner)
        {
            // The getter tests > 0 while the setter tests != 0, so with flags at -1 a read returns
            // the field directly but a write still goes to SetField.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
                        return sm.GetField<global::System.Guid>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._portalId);
                }
            }
            return owner._portalId;
        }

        /// <summary>
        /// Falls back to writing _portalId directly when the flags are 0 or no manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalId(global::Zalrivex.Skyline.DatabaseLayer.Basket owner, System.Guid value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<global::System.Guid>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._portalId, value);
                    return;
                }
            }
            owner._portalId = value;
        }

        /// <summary>
        /// Lazily loads slot 4 through the manager when attached and unloaded; assigning User
        /// leaves UserId unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Zalrivex.Skyline.DatabaseLayer.User OpenAccessEnhancedGet_user(global::Zalrivex.Skyline.DatabaseLayer.Basket owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
                    return (global::Zalrivex.Skyline.DatabaseLayer.User) sm.GetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._user);
            }
            return owner._user;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_user(global::Zalrivex.Skyline.DatabaseLayer.Basket owner, global::Zalrivex.Skyline.DatabaseLayer.User value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._user, value);
                return;
            }
            owner._user = value;
        }

        /// <summary>
        /// Mirrors the PortalId getter for slot 5: the manager is used only for strictly positive
        /// flags and an unloaded slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_userId(global::Zalrivex.Skyline.DatabaseLayer.Basket owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
                        return sm.GetField<global::System.Guid>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, owner._userId);
                }
            }
            return owner._userId;
        }

        /// <summary>
        /// Mirrors the PortalId setter for slot 5, so any non-zero flags value with a manager
        /// present routes the write through SetField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userId(global::Zalrivex.Skyline.DatabaseLayer.Basket owner, System.Guid value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<global::System.Guid>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._userId, value);
                    return;
                }
            }
            owner._userId = value;
        }

        /// <summary>
        /// Called with the new manager; when one is already attached, the current manager decides
        /// what to install via ReplacingStateManager, otherwise the argument is installed directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// The state manager pushes a value into one slot; the offset-adjusted number picks the
        /// backing field, and the cast must match the type registered for that slot. Expects a
        /// manager to be attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    _basketId = OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
                    break;
                case 1:
                    _basketItems = (global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.BasketItem>) OpenAccessEnhancedStateManager.ReplacingObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
                    break;
                case 2:
                    _portal = (global::Zalrivex.Skyline.DatabaseLayer.Portal) OpenAccessEnhancedStateManager.ReplacingObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
                    break;
                case 3:
                    _portalId = OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
                    break;
                case 4:
                    _user = (global::Zalrivex.Skyline.DatabaseLayer.User) OpenAccessEnhancedStateManager.ReplacingObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
                    break;
                case 5:
                    _userId = OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
                    break;
                // Any slot outside 0 to 5 throws, for example 6 when the inherited count is 0.
                default: throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: hands the current backing-field value of
        /// one slot to the state manager, without any lazy loading.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, _basketId);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, _basketItems);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, _portal);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, _portalId);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, _user);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, _userId);
                    break;
                default: throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Lets the manager prepare the object before serialization; a detached object is left as
        /// it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.PreSerialize((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
        }

        /// <summary>
        /// Copies the manager's flags into OpenAccessEnhancedFlags, which switches the UserId and
        /// PortalId helpers between field and manager access; without a manager the flags keep
        /// their value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this);
        }

        /// <summary>
        /// Applies slots in array order; an empty array does nothing, and a bad slot throws after
        /// the earlier entries have already been replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Same order and failure rule as OpenAccessEnhancedReplaceFields, but providing values to
        /// the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Registered as the CreateInstance delegate in the static constructor, so the registry can
        /// build a bare Basket without a manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new global::Zalrivex.Skyline.DatabaseLayer.Basket();
        }

        /// <summary>
        /// Runs once before first use of the type and must register all six slots in the same order
        /// the switch statements use.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static Basket()
        {
            // Matches the six field infos built just below and the 6 returned by
            // OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 6;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
            // Fields are found by reflection through their names as strings, so renaming a backing
            // field without changing its name here makes GetField return null for that entry. The
            // first flag is set only for _basketId; the second only for _portalId and _userId.
            fieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Basket).GetField("_basketId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "BasketId");
            fieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Basket).GetField("_basketItems", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "BasketItems");
            fieldInfos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Basket).GetField("_portal", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Portal");
            fieldInfos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Basket).GetField("_portalId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PortalId");
            fieldInfos[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Basket).GetField("_user", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "User");
            fieldInfos[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.Basket).GetField("_userId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "UserId");
            // No base type is registered, which fits the inherited field count staying 0.
            global::System.Type baseType = null;
            global::System.Type idType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
            // Ties the Basket type to the Guid identity type, its slot list and its factory in one
            // registry entry.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Zalrivex.Skyline.DatabaseLayer.Basket), idType, fieldInfos, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Returns 6 + 0 = 6, the number of slots this class handles.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 6 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws, so identities have to be built through
        /// OpenAccessEnhancedNewObjectIdInstance instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Accepts only a GuidIdentity: any other identity type fails the cast, and a null id fails
        /// on getKey.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // The key is assigned to the field directly, bypassing the setter, so no SetField call
            // is made for it.
            global::Telerik.OpenAccess.RT.OID.GuidIdentity id_SFId = (global::Telerik.OpenAccess.RT.OID.GuidIdentity) id;
            _basketId = id_SFId.getKey();
        }

        /// <summary>
        /// Builds the identity from the Basket type and the current _basketId, so it reflects
        /// whatever key the object holds now.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.Basket), _basketId);
        }

        /// <summary>
        /// Builds a Basket identity from a string; parsing is left to GuidIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.Basket), idString);
        }

        /// <summary>
        /// Order matters: the manager is attached first because OpenAccessEnhancedReplaceFlags
        /// returns early without one, and the key is copied last straight into _basketId.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            global::Zalrivex.Skyline.DatabaseLayer.Basket _newInstance = new global::Zalrivex.Skyline.DatabaseLayer.Basket();
            // Attaching before reading flags is what gives the new instance non-default flags.
            _newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            _newInstance.OpenAccessEnhancedReplaceFlags();
            _newInstance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return _newInstance;
        }

        /// <summary>
        /// Same as the overload above but leaves the key unset, for when no identity is available
        /// yet.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            global::Zalrivex.Skyline.DatabaseLayer.Basket _newInstance = new global::Zalrivex.Skyline.DatabaseLayer.Basket();
            _newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            _newInstance.OpenAccessEnhancedReplaceFlags();
            return _newInstance;
        }
    }
}
