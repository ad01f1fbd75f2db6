/*
 * Maps one order-status tracking record onto OpenAccess persistence: an integer key, required
 * order detail and order detail status ids, optional print station and user ids, a date, the
 * related objects behind those ids, and a collection of current tracked order details. Every
 * public property delegates to a static get/set pair that consults the attached StateManager, for
 * lazy loading and change tracking, and otherwise reads or writes the backing field directly. The
 * static constructor registers 11 field slots with PersistentClassesRegistry. The accessors, the
 * Replace/Provide switches and the registry array all share those slot numbers. The object key is
 * an IntIdentity built from _orderStatusTrackingId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// Implements PersistenceCapable so the OpenAccess runtime can attach a StateManager, push
    /// field values in through the Replace methods and pull them out through the Provide methods.
    /// Instances without a state manager act as plain in-memory objects.
    /// </summary>
    public class OrderStatusTracking : PersistenceCapable
    {
        /// <summary>
        /// Slot 6. It is the only field copied into and out of the IntIdentity object id. Its
        /// getter never asks the state manager to load it.
        /// </summary>
        private Int32 _orderStatusTrackingId;
        /// <summary>
        /// Slot 3. It is held separately from _orderDetail (slot 2), and nothing in this class
        /// keeps the id and the reference in step.
        /// </summary>
        private Guid _orderDetailId;
        private Guid _orderDetailStatusId;
        /// <summary>
        /// Slot 7. A null value means no print station is recorded. It is read and written through
        /// the Nullable variants of the state-manager calls, and nothing here ties it to
        /// _printstation (slot 8).
        /// </summary>
        private Nullable<Guid> _prinstationId;
        private Nullable<Guid> _userId;
        /// <summary>
        /// Slot 1. It is a plain value field, so its accessors check OpenAccessEnhancedFlags before
        /// consulting the state manager.
        /// </summary>
        private DateTime _date;
        /// <summary>
        /// The reference fields are slots 2, 4, 8 and 9. Their accessors consult the state manager
        /// whenever one is attached, without looking at the flags.
        /// </summary>
        private OrderDetail _orderDetail;
        private OrderDetailStatus _orderDetailStatus;
        private Printstation _printstation;
        private User _user;
        /// <summary>
        /// Slot 0. It starts as an empty list, so a new object that no state manager has touched
        /// returns an empty, non-null collection rather than null.
        /// </summary>
        private IList<CurrentTrackedOrderDetail> _currentTrackedOrderDetails = new List<CurrentTrackedOrderDetail>();
        
        /// <summary>
        /// The getter returns the raw key field and never triggers a load. The setter routes
        /// through the state manager when one is attached, so changing the key of a managed object
        /// is reported to it.
        /// </summary>
        public virtual Int32 OrderStatusTrackingId
        {
            get { return OpenAccessEnhancedGet_orderStatusTrackingId(this); }
            set { OpenAccessEnhancedSet_orderStatusTrackingId(this, value); }
        }
        
        /// <summary>
        /// Set this id and the OrderDetail reference separately; assigning one leaves the other
        /// field untouched in this class.
        /// </summary>
        public virtual Guid OrderDetailId
        {
            get { return OpenAccessEnhancedGet_orderDetailId(this); }
            set { OpenAccessEnhancedSet_orderDetailId(this, value); }
        }
        
        public virtual Guid OrderDetailStatusId
        {
            get { return OpenAccessEnhancedGet_orderDetailStatusId(this); }
            set { OpenAccessEnhancedSet_orderDetailStatusId(this, value); }
        }
        
        /// <summary>
        /// Nullable counterpart to Printstation. Assigning null clears only this id field, not the
        /// Printstation reference.
        /// </summary>
        public virtual Nullable<Guid> PrinstationId
        {
            get { return OpenAccessEnhancedGet_prinstationId(this); }
            set { OpenAccessEnhancedSet_prinstationId(this, value); }
        }
        
        public virtual Nullable<Guid> UserId
        {
            get { return OpenAccessEnhancedGet_userId(this); }
            set { OpenAccessEnhancedSet_userId(this, value); }
        }
        
        public virtual DateTime Date
        {
            get { return OpenAccessEnhancedGet_date(this); }
            set { OpenAccessEnhancedSet_date(this, value); }
        }

        public virtual OrderDetail OrderDetail
        {
            get { return OpenAccessEnhancedGet_orderDetail(this); }
            set { OpenAccessEnhancedSet_orderDetail(this, value); }
        }

        public virtual OrderDetailStatus OrderDetailStatus
        {
            get { return OpenAccessEnhancedGet_orderDetailStatus(this); }
            set { OpenAccessEnhancedSet_orderDetailStatus(this, value); }
        }

        public virtual Printstation Printstation
        {
            get { return OpenAccessEnhancedGet_printstation(this); }
            set { OpenAccessEnhancedSet_printstation(this, value); }
        }

        public virtual User User
        {
            get { return OpenAccessEnhancedGet_user(this); }
            set { OpenAccessEnhancedSet_user(this, value); }
        }

        /// <summary>
        /// There is no public setter, so callers change the contents of the returned list rather
        /// than replacing it. The static setter is the only way to swap the list instance.
        /// </summary>
        public virtual IList<CurrentTrackedOrderDetail> CurrentTrackedOrderDetails
        {
            get { return OpenAccessEnhancedGet_currentTrackedOrderDetails(this); }
        }

        /// <summary>
        /// This and the following state queries all return false when no state manager is attached,
        /// so a freshly constructed or deserialized object reports itself as not persistent, not
        /// transactional, not new, not dirty and not deleted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return (  this.OpenAccessEnhancedStateManager.IsPersistent(this) );
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return (  this.OpenAccessEnhancedStateManager.IsTransactional(this) );
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
             return (  this.OpenAccessEnhancedStateManager.IsNew(this) );
        }
        
        /// <summary>
        /// The field is named by string and passed straight to the state manager. With no state
        /// manager the answer is false for any name, including null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return ( this.OpenAccessEnhancedStateManager.IsDeleted(this) );
        }
        
        /// <summary>
        /// This does nothing on a detached object, so marking a field dirty before the object is
        /// attached has no lasting effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                  this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
            }
        }
        
        /// <summary>
        /// Returns null rather than throwing when detached. Callers must null-check before using
        /// the result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return (  this.OpenAccessEnhancedStateManager.GetPersistenceManager(this) );
        }
        
        /// <summary>
        /// Returns null for a detached object. For an attached one, the state manager supplies the
        /// id, which OpenAccessEnhancedNewObjectIdInstance builds as an IntIdentity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        #region OpenAccess Enhanced fields and methods    
                
        /// <summary>
        /// No code in this class assigns this field, so it keeps its default of 0. Every slot
        /// offset below therefore equals the absolute field number; slot 7, for example, is field
        /// number 7.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// This is excluded from serialization, so a deserialized copy starts detached and its
        /// accessors fall back to the raw fields until a new state manager is set.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = null; 
        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceFlags from the state manager. Value-field getters
        /// consult the state manager only when it is greater than 0, and value-field setters only
        /// when it is non-zero. While it stays 0, those accessors use the raw fields even if a
        /// state manager is attached.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags = 0;        
        /// <summary>
        /// Assigned 11 in the static constructor. That matches the 11 backing fields and the size
        /// of the registry array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
               
        /// <summary>
        /// Slot 0. If a state manager is attached and reports the slot unloaded, the manager's
        /// GetObjectField result is returned and the current list is passed in. Otherwise the
        /// stored list is returned as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<CurrentTrackedOrderDetail> OpenAccessEnhancedGet_currentTrackedOrderDetails (OrderStatusTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return (IList<CurrentTrackedOrderDetail>)sm.GetObjectField(owner, fieldIndex, owner._currentTrackedOrderDetails);
                }
            }
            return owner._currentTrackedOrderDetails;
        }
        
        /// <summary>
        /// With a state manager, both the old and new list go to SetObjectField and the field is
        /// not written here. Without one, the value, including null, is stored directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_currentTrackedOrderDetails (OrderStatusTracking owner, IList<CurrentTrackedOrderDetail> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._currentTrackedOrderDetails, value);
            }
            else
            {
                owner._currentTrackedOrderDetails = (IList<CurrentTrackedOrderDetail>)(value);
            }
        }
       
        /// <summary>
        /// Example of the value-field read path: with flags 1 and a state manager that reports slot
        /// 1 unloaded, the date comes from GetField, which is given the current _date. With flags
        /// 0, or no manager, or the slot already loaded, _date is returned unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DateTime OpenAccessEnhancedGet_date (OrderStatusTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex))
                        return sm.GetField<DateTime>(owner, fieldIndex, owner._date);
                }
            }
            return owner._date;
        }
        
        /// <summary>
        /// The old and new dates both go to the state manager, and the method returns without
        /// writing _date itself. Only the fallback path assigns the field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_date (OrderStatusTracking owner, DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField (owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._date, value);
                    return;
                }
            }
            owner._date = (DateTime)(value);
        }
       
        /// <summary>
        /// Slot 2. An unloaded reference is fetched through GetObjectField and cast to OrderDetail,
        /// so a returned object of another type would throw InvalidCastException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static OrderDetail OpenAccessEnhancedGet_orderDetail (OrderStatusTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return (OrderDetail)sm.GetObjectField (owner, fieldIndex, owner._orderDetail);
                }
            }
            return owner._orderDetail;
        }
        
        /// <summary>
        /// With no state manager the reference is assigned directly. OrderDetailId is not updated
        /// to match.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderDetail (OrderStatusTracking owner, OrderDetail value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField (owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._orderDetail, value);
            }
            else
            {
                owner._orderDetail = (OrderDetail)value;
            }
        }
       
        /// <summary>
        /// Slot 3. The lookup follows the same flags, then manager, then IsLoaded path as the date
        /// getter, with Guid as the value type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Guid OpenAccessEnhancedGet_orderDetailId (OrderStatusTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex))
                        return sm.GetField<Guid>(owner, fieldIndex, owner._orderDetailId);
                }
            }
            return owner._orderDetailId;
        }
        
        /// <summary>
        /// Slot 3. The write goes through SetField when flags are non-zero and a manager exists,
        /// and otherwise goes directly into _orderDetailId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderDetailId (OrderStatusTracking owner, Guid value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField (owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._orderDetailId, value);
                    return;
                }
            }
            owner._orderDetailId = (Guid)(value);
        }
       
        /// <summary>
        /// Slot 4. The reference read is the same as for OrderDetail, with the result cast to
        /// OrderDetailStatus.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static OrderDetailStatus OpenAccessEnhancedGet_orderDetailStatus (OrderStatusTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return (OrderDetailStatus)sm.GetObjectField (owner, fieldIndex, owner._orderDetailStatus);
                }
            }
            return owner._orderDetailStatus;
        }
        
        /// <summary>
        /// Slot 4. The new status reference is reported to the state manager if attached, or
        /// otherwise stored directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderDetailStatus (OrderStatusTracking owner, OrderDetailStatus value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField (owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._orderDetailStatus, value);
            }
            else
            {
                owner._orderDetailStatus = (OrderDetailStatus)value;
            }
        }
       
        /// <summary>
        /// Slot 5. The guarded lazy read follows the same path as OrderDetailId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Guid OpenAccessEnhancedGet_orderDetailStatusId (OrderStatusTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex))
                        return sm.GetField<Guid>(owner, fieldIndex, owner._orderDetailStatusId);
                }
            }
            return owner._orderDetailStatusId;
        }
        
        /// <summary>
        /// Slot 5. The guarded write follows the same path as OrderDetailId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderDetailStatusId (OrderStatusTracking owner, Guid value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField (owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._orderDetailStatusId, value);
                    return;
                }
            }
            owner._orderDetailStatusId = (Guid)(value);
        }
       
        /// <summary>
        /// Unlike the other getters, this never consults the state manager or flags. The key is
        /// always taken from the field, which OpenAccessEnhancedCopyKeyFieldsFromObjectId fills
        /// when an instance is created from an id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Int32 OpenAccessEnhancedGet_orderStatusTrackingId (OrderStatusTracking owner)
        {
            return ((OrderStatusTracking)owner)._orderStatusTrackingId;
        }
        
        /// <summary>
        /// Slot 6. The setter checks only whether a state manager exists, not the flags, so every
        /// key change on an attached object is passed to SetField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderStatusTrackingId (OrderStatusTracking owner, Int32 value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._orderStatusTrackingId, value);
                return;
            }
            owner._orderStatusTrackingId = (Int32)(value);
        }
       
        /// <summary>
        /// Slot 7. GetNullableField is used so the manager can return null for a missing print
        /// station id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Guid> OpenAccessEnhancedGet_prinstationId (OrderStatusTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex))
                        return sm.GetNullableField<Guid>(owner, fieldIndex, owner._prinstationId);
                }
            }
            return owner._prinstationId;
        }
        
        /// <summary>
        /// Slot 7. A null value is a valid argument and is passed through SetNullableField or
        /// stored as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_prinstationId (OrderStatusTracking owner, Nullable<Guid> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._prinstationId, value);
                    return;
                }
            }
            owner._prinstationId = (Nullable<Guid>)(value);
        }
       
        /// <summary>
        /// Slot 8. A lazily fetched reference is cast to Printstation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Printstation OpenAccessEnhancedGet_printstation (OrderStatusTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return (Printstation)sm.GetObjectField (owner, fieldIndex, owner._printstation);
                }
            }
            return owner._printstation;
        }
        
        /// <summary>
        /// Slot 8. The write is reported to the state manager or stored directly. It does not touch
        /// PrinstationId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_printstation (OrderStatusTracking owner, Printstation value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField (owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._printstation, value);
            }
            else
            {
                owner._printstation = (Printstation)value;
            }
        }
       
        /// <summary>
        /// Slot 9. A lazily fetched reference is cast to User.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static User OpenAccessEnhancedGet_user (OrderStatusTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return (User)sm.GetObjectField (owner, fieldIndex, owner._user);
                }
            }
            return owner._user;
        }
        
        /// <summary>
        /// Slot 9. The write is reported to the state manager or stored directly. It does not touch
        /// UserId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_user (OrderStatusTracking owner, User value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField (owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._user, value);
            }
            else
            {
                owner._user = (User)value;
            }
        }
       
        /// <summary>
        /// Slot 10. The nullable lazy read follows the same path as PrinstationId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Guid> OpenAccessEnhancedGet_userId (OrderStatusTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex))
                        return sm.GetNullableField<Guid>(owner, fieldIndex, owner._userId);
                }
            }
            return owner._userId;
        }
        
        /// <summary>
        /// Slot 10. The nullable write follows the same path as PrinstationId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userId (OrderStatusTracking owner, Nullable<Guid> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._userId, value);
                    return;
                }
            }
            owner._userId = (Nullable<Guid>)(value);
        }

        /// <summary>
        /// When a manager is already attached, it is asked to hand over through
        /// ReplacingStateManager, and its return value becomes the new manager. Only a detached
        /// object takes the argument as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager; 
        }
        
        /// <summary>
        /// The state manager calls this to push a value into one field. The slot is fieldNumber
        /// minus the inherited count, so with that count at 0, fieldNumber 7 writes _prinstationId
        /// through ReplacingNullableField. It dereferences the state manager without a null check,
        /// so it must only be called on an attached object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this._currentTrackedOrderDetails = (IList<CurrentTrackedOrderDetail>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 1: this._date = OpenAccessEnhancedStateManager.ReplacingField<DateTime>(this, fieldNumber); break;
                case 2: this._orderDetail = (OrderDetail)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 3: this._orderDetailId = OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber); break;
                case 4: this._orderDetailStatus = (OrderDetailStatus)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 5: this._orderDetailStatusId = OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber); break;
                case 6: this._orderStatusTrackingId = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber); break;
                case 7: this._prinstationId = OpenAccessEnhancedStateManager.ReplacingNullableField<Guid>(this, fieldNumber); break;
                case 8: this._printstation = (Printstation)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 9: this._user = (User)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 10: this._userId = OpenAccessEnhancedStateManager.ReplacingNullableField<Guid>(this, fieldNumber); break;
                // Any number outside 0–10 after the offset, including negative ones, throws
                // MemberAccessException instead of being ignored.
                default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// This is the reverse of OpenAccessEnhancedReplaceField: it hands the current value of one
        /// slot to the state manager. Both switches must list the same fields under the same slot
        /// numbers as the registry array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._currentTrackedOrderDetails); break;
                case 1: this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._date); break;
                case 2: this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._orderDetail); break;
                case 3: this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._orderDetailId); break;
                case 4: this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._orderDetailStatus); break;
                case 5: this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._orderDetailStatusId); break;
                case 6: this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._orderStatusTrackingId); break;
                case 7: this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._prinstationId); break;
                case 8: this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._printstation); break;
                case 9: this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._user); break;
                case 10: this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._userId); break;
                default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// A detached object is left alone. An attached one lets its state manager act on it before
        /// serialization drops the manager and flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
                return; 
            OpenAccessEnhancedStateManager.PreSerialize(this); 
        }
        
        /// <summary>
        /// Without a state manager the flags keep their current value.
        /// OpenAccessEnhancedNewInstance therefore sets the manager before calling this.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedFlags = (short)OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
                
        /// <summary>
        /// Fields are replaced in array order. An empty array does nothing, and a null array throws
        /// NullReferenceException at the foreach.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            foreach (int fieldnumber in fieldNumbers)
            {
                OpenAccessEnhancedReplaceField(fieldnumber);
            } 
        }
        
        /// <summary>
        /// The fields are provided one by one in the given order. Null and empty arrays behave as
        /// they do in OpenAccessEnhancedReplaceFields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            foreach (int fieldnumber in fieldNumbers)
            {
                OpenAccessEnhancedProvideField(fieldnumber);
            } 
         }
        
        /// <summary>
        /// This is the factory delegate handed to the registry, so the runtime can create instances
        /// without a public constructor call of its own.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new OrderStatusTracking();
        }     
        
        /// <summary>
        /// Runs once per type before first use. It fixes the slot count, describes each slot, and
        /// registers the type, the IntIdentity key type and the factory.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static OrderStatusTracking()
        {
            OpenAccessEnhancedSlotCount = 11;
            
            // Array positions are the slot numbers used by every accessor and switch. The fields
            // are ordered by backing-field name, so adding a field means renumbering all of them
            // consistently.
            var registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // Fields are found by reflection under their exact private names. Renaming a backing
            // field without updating its string makes GetField return null for that slot.
            registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderStatusTracking).GetField("_currentTrackedOrderDetails", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "CurrentTrackedOrderDetails");
            registryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderStatusTracking).GetField("_date", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Date");
            registryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderStatusTracking).GetField("_orderDetail", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "OrderDetail");
            registryFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderStatusTracking).GetField("_orderDetailId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OrderDetailId");
            registryFieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderStatusTracking).GetField("_orderDetailStatus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "OrderDetailStatus");
            registryFieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderStatusTracking).GetField("_orderDetailStatusId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OrderDetailStatusId");
            // Of the three boolean arguments, the first is true only here, on the key field. The
            // second is true only for the value-typed non-key fields in slots 1, 3, 5, 7 and 10.
            registryFieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderStatusTracking).GetField("_orderStatusTrackingId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "OrderStatusTrackingId");
            registryFieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderStatusTracking).GetField("_prinstationId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PrinstationId");
            registryFieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderStatusTracking).GetField("_printstation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Printstation");
            registryFieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderStatusTracking).GetField("_user", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "User");
            registryFieldInfos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderStatusTracking).GetField("_userId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UserId");
                        
            // The key type is IntIdentity. This matches OpenAccessEnhancedNewObjectIdInstance and
            // the cast in OpenAccessEnhancedCopyKeyFieldsFromObjectId.
            Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(OrderStatusTracking), idType, registryFieldInfos, (Type)null, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Returns 11 plus the inherited count, which is 11 because nothing assigns that count. It
        /// must stay equal to OpenAccessEnhancedSlotCount and the switch cases.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 11 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// This always throws. Key values only move from an id into the object through
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Any id that is not an IntIdentity throws InvalidCastException. The key is written
        /// straight into the field, bypassing the state-manager setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity key = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._orderStatusTrackingId = (Int32)key.getKey();
        }
        
        /// <summary>
        /// Builds the id from the current key field. On a new object this is 0 until a key is
        /// assigned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(OrderStatusTracking), this._orderStatusTrackingId); 
        }
        
        /// <summary>
        /// The string is parsed by the IntIdentity constructor, so a malformed string fails there
        /// rather than here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
           return new Telerik.OpenAccess.RT.OID.IntIdentity (typeof(OrderStatusTracking), idString);
        }
        
        /// <summary>
        /// The order matters: the manager must be attached before OpenAccessEnhancedReplaceFlags,
        /// because that method returns early when no manager is set. The key is copied from the id
        /// last.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            OrderStatusTracking instance = new OrderStatusTracking();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
        /// <summary>
        /// Same as the id-taking overload but leaves the key at 0, for instances whose key is
        /// filled in later.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            OrderStatusTracking instance = new OrderStatusTracking();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion
    }
}
