/*
 * Keeps one job's back-cover print settings (coatings, media, size, finishing) as an object that
 * Telerik OpenAccess can persist. Each public property forwards to a static getter and setter
 * pair. That pair uses the private backing field, or hands the read or write to an attached state
 * manager, depending on whether a manager exists, the cached flag value and whether the slot is
 * already loaded. The manager also moves data in bulk through the replace and provide methods,
 * which address each field by the slot number registered in the static constructor. Instances come
 * from the registered factory or the NewInstance overloads, which attach a manager before caching
 * its flags.
 */
using System;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// Persistent class for one job's back-cover settings. Every property goes through a static
    /// accessor so the OpenAccess state manager can load fields lazily and track changes. Each
    /// field's slot number (0 to 17) must be the same in the accessors, the two switch statements
    /// and the registry array in the static constructor.
    /// </summary>
    public class DocumentBackCoverTracking : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Slot 1 and the identity of the record. Reads never consult the manager, so a managed
        /// instance returns whatever the backing field holds, which is Guid.Empty until a key is
        /// set or copied from an object id.
        /// </summary>
        public virtual global::System.Guid BackCoverTrackingId
        {
            get { return OpenAccessEnhancedGet_backCoverTrackingId(this); }
            set { OpenAccessEnhancedSet_backCoverTrackingId(this, value); }
        }
        /// <summary>
        /// Slot 17. A plain Guid column read lazily under the same flag rules as the string
        /// properties, and separate from the key held in BackCoverTrackingId.
        /// </summary>
        public virtual global::System.Guid TrackingId
        {
            get { return OpenAccessEnhancedGet_trackingId(this); }
            set { OpenAccessEnhancedSet_trackingId(this, value); }
        }
        /// <summary>
        /// Slot 4. Like every string property here, the value is stored as given with no format
        /// check and is null on a fresh instance.
        /// </summary>
        public virtual string FrontCoating
        {
            get { return OpenAccessEnhancedGet_frontCoating(this); }
            set { OpenAccessEnhancedSet_frontCoating(this, value); }
        }
        /// <summary>
        /// Slot 0, the first slot because its backing field name sorts first.
        /// </summary>
        public virtual string BackCoating
        {
            get { return OpenAccessEnhancedGet_backCoating(this); }
            set { OpenAccessEnhancedSet_backCoating(this, value); }
        }
        /// <summary>
        /// Slot 14. Free text, and nothing in this class limits it to particular values.
        /// </summary>
        public virtual string PrintedSides
        {
            get { return OpenAccessEnhancedGet_printedSides(this); }
            set { OpenAccessEnhancedSet_printedSides(this, value); }
        }
        /// <summary>
        /// Slot 15.
        /// </summary>
        public virtual string PrinterType
        {
            get { return OpenAccessEnhancedGet_printerType(this); }
            set { OpenAccessEnhancedSet_printerType(this, value); }
        }
        /// <summary>
        /// Slot 2.
        /// </summary>
        public virtual string DescriptiveName
        {
            get { return OpenAccessEnhancedGet_descriptiveName(this); }
            set { OpenAccessEnhancedSet_descriptiveName(this, value); }
        }
        /// <summary>
        /// Slot 8.
        /// </summary>
        public virtual string MediaName
        {
            get { return OpenAccessEnhancedGet_mediaName(this); }
            set { OpenAccessEnhancedSet_mediaName(this, value); }
        }
        /// <summary>
        /// Slot 10.
        /// </summary>
        public virtual string MediaType
        {
            get { return OpenAccessEnhancedGet_mediaType(this); }
            set { OpenAccessEnhancedSet_mediaType(this, value); }
        }
        /// <summary>
        /// Slot 7.
        /// </summary>
        public virtual string MediaColour
        {
            get { return OpenAccessEnhancedGet_mediaColour(this); }
            set { OpenAccessEnhancedSet_mediaColour(this, value); }
        }
        /// <summary>
        /// Slot 9. Held as text even though it names a measurable quantity, and no parsing happens
        /// here.
        /// </summary>
        public virtual string MediaOpacity
        {
            get { return OpenAccessEnhancedGet_mediaOpacity(this); }
            set { OpenAccessEnhancedSet_mediaOpacity(this, value); }
        }
        /// <summary>
        /// Slot 11. Held as text, so any units or numeric meaning are up to the callers.
        /// </summary>
        public virtual string MediaWeight
        {
            get { return OpenAccessEnhancedGet_mediaWeight(this); }
            set { OpenAccessEnhancedSet_mediaWeight(this, value); }
        }
        /// <summary>
        /// Slot 3.
        /// </summary>
        public virtual string FinishedSize
        {
            get { return OpenAccessEnhancedGet_finishedSize(this); }
            set { OpenAccessEnhancedSet_finishedSize(this, value); }
        }
        /// <summary>
        /// Slot 12. Despite the name this is a string, and no numeric parsing or range check
        /// happens in this class.
        /// </summary>
        public virtual string NumUp
        {
            get { return OpenAccessEnhancedGet_numUp(this); }
            set { OpenAccessEnhancedSet_numUp(this, value); }
        }
        /// <summary>
        /// Slot 16.
        /// </summary>
        public virtual string ProductionType
        {
            get { return OpenAccessEnhancedGet_productionType(this); }
            set { OpenAccessEnhancedSet_productionType(this, value); }
        }
        /// <summary>
        /// Slot 6. Stored as a string, not a bool, so values such as "yes" or "true" are kept
        /// exactly as written.
        /// </summary>
        public virtual string Laminated
        {
            get { return OpenAccessEnhancedGet_laminated(this); }
            set { OpenAccessEnhancedSet_laminated(this, value); }
        }
        /// <summary>
        /// Slot 13. Stored as a string with no validation.
        /// </summary>
        public virtual string PrePunchedHoles
        {
            get { return OpenAccessEnhancedGet_prePunchedHoles(this); }
            set { OpenAccessEnhancedSet_prePunchedHoles(this, value); }
        }
        /// <summary>
        /// Slot 5 and the only reference-typed persistent field. Its getter asks an attached
        /// manager about loading whatever the flag value is, unlike the string getters.
        /// </summary>
        public virtual global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking JobTicketTracking
        {
            get { return OpenAccessEnhancedGet_jobTicketTracking(this); }
            set { OpenAccessEnhancedSet_jobTicketTracking(this, value); }
        }
        #region OpenAccess stuff
        /// <summary>
        /// These state queries stay public because they implement the PersistenceCapable contract.
        /// The EditorBrowsable attribute only hides them from editor completion lists. Each one
        /// forwards to the manager with this instance as the subject.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // Without a state manager the object is transient, so every state query answers false.
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        /// <summary>
        /// False for a transient instance. Otherwise the answer comes entirely from the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        /// <summary>
        /// False when no manager is attached, even for an object that was just constructed and
        /// never saved.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        /// <summary>
        /// The field is named by string, not by slot number. The name goes to the manager
        /// unchanged, and no check against the registered names happens here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        /// <summary>
        /// False without a manager. Otherwise the manager reports whether the instance is marked
        /// for deletion.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        /// <summary>
        /// On a transient instance this returns without doing anything, so a dirty mark made before
        /// a manager is attached is not remembered anywhere.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        /// <summary>
        /// Callers must be ready for null here whenever the instance has not been attached to a
        /// manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // A transient instance belongs to no persistence manager and has no object id, so both
            // methods return null.
            if (this.OpenAccessEnhancedStateManager == null) return null; ;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        /// <summary>
        /// A managed instance gets its id from the manager, not from
        /// OpenAccessEnhancedNewObjectIdInstance, so the two can differ if the key field has since
        /// been written directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null) return null; ;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        #endregion
        #region Enhanced Methods
        /// <summary>
        /// The private fields below are the backing store for the properties. They hold the live
        /// value when no manager is attached and after the manager has loaded or replaced a slot.
        /// Their names must match the strings given to GetField in the static constructor.
        /// </summary>
        private global::System.Guid _backCoverTrackingId;
        private global::System.Guid _trackingId;
        private string _frontCoating;
        private string _backCoating;
        private string _printedSides;
        private string _printerType;
        private string _descriptiveName;
        private string _mediaName;
        private string _mediaType;
        private string _mediaColour;
        private string _mediaOpacity;
        private string _mediaWeight;
        private string _finishedSize;
        private string _numUp;
        private string _productionType;
        private string _laminated;
        private string _prePunchedHoles;
        /// <summary>
        /// Reference to the related job ticket object. It is null until assigned or supplied by the
        /// manager through slot 5.
        /// </summary>
        private JobTicketTracking _jobTicketTracking;
        /// <summary>
        /// Null means the instance is transient. In this class it is set only through
        /// OpenAccessEnhancedReplaceStateManager, and being NonSerialized, a deserialized copy
        /// starts with no manager.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Cached copy of the manager's flag value, refreshed only by
        /// OpenAccessEnhancedReplaceFlags. A new instance starts at 0, so before that call every
        /// string and TrackingId access goes straight to the backing fields.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Never assigned in this class, so it stays at 0. It is still added to every slot number
        /// so that absolute field numbers remain correct if a base type ever contributes fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Assigned 18 in the static constructor, the same count as the registry array and the
        /// managed field count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Reads slot 0. Example: with flags 1, a manager attached and slot 0 not yet loaded, the
        /// manager's GetStringField result is returned. If the slot is loaded, the backing field is
        /// returned. This method never writes the backing field itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_backCoating(DocumentBackCoverTracking owner)
        {
            // A positive flag value means field reads must be checked against the state manager.
            // At zero or below, the backing field is returned directly with no load.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 0 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    // The manager is asked only for fields it has not loaded yet. Loaded fields
                    // are read straight from the backing field.
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetStringField(owner, managedFieldNo, owner._backCoating);
                }
            }
            // Reached when the flags are 0 or negative, when no manager is attached, or when the
            // slot is already loaded.
            return owner._backCoating;
        }
        /// <summary>
        /// Writes slot 0. Example: with flags 0 and a manager attached, the flags test fails, so
        /// the value lands directly in _backCoating and the manager is not told of the change.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_backCoating(DocumentBackCoverTracking owner, string value)
        {
            // Writes go through the manager whenever the flags are non-zero, a wider test than the
            // getter's "> 0". With a manager attached, the manager applies the value, so the
            // backing field is not written here.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Both the old and the new value are handed over so the manager can record the
                    // change for the update.
                    sm.SetStringField(owner, 0 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._backCoating, value);
                    return;
                }
            }
            // Reached for a transient instance or when the flags are exactly 0.
            owner._backCoating = value;
        }
        /// <summary>
        /// Returns the identity key for slot 1 without any check against the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_backCoverTrackingId(DocumentBackCoverTracking owner)
        {
            // The key field is read with no lazy-load check. It is filled from the object id when
            // the instance is created.
            return owner._backCoverTrackingId;
        }
        /// <summary>
        /// Writes the key in slot 1. With a manager attached the old and new key go to SetField,
        /// and the backing field is left for the manager to update.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_backCoverTrackingId(DocumentBackCoverTracking owner, global::System.Guid value)
        {
            // Unlike the other setters, this one does not look at the flags. Any attached manager
            // sees changes to the key.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetField<global::System.Guid>(owner, 1 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._backCoverTrackingId, value);
                return;
            }
            // Only a transient instance gets the key written here directly.
            owner._backCoverTrackingId = value;
        }
        /// <summary>
        /// Reads slot 2 by the same loaded check as the other string getters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_descriptiveName(DocumentBackCoverTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 2 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetStringField(owner, managedFieldNo, owner._descriptiveName);
                }
            }
            return owner._descriptiveName;
        }
        /// <summary>
        /// Writes slot 2. A non-zero flag value and an attached manager send the change to the
        /// manager, and otherwise the field is set directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_descriptiveName(DocumentBackCoverTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 2 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._descriptiveName, value);
                    return;
                }
            }
            owner._descriptiveName = value;
        }
        /// <summary>
        /// Reads slot 3. The manager is asked only while flags are positive and slot 3 is not
        /// loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_finishedSize(DocumentBackCoverTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 3 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetStringField(owner, managedFieldNo, owner._finishedSize);
                }
            }
            return owner._finishedSize;
        }
        /// <summary>
        /// Writes slot 3 under the non-zero flag rule.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_finishedSize(DocumentBackCoverTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 3 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._finishedSize, value);
                    return;
                }
            }
            owner._finishedSize = value;
        }
        /// <summary>
        /// Reads slot 4. This is the getter behind FrontCoating, even though frontCoating is
        /// declared first among the fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_frontCoating(DocumentBackCoverTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 4 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetStringField(owner, managedFieldNo, owner._frontCoating);
                }
            }
            return owner._frontCoating;
        }
        /// <summary>
        /// Writes slot 4. Both the old value in _frontCoating and the new value are passed to the
        /// manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_frontCoating(DocumentBackCoverTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 4 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._frontCoating, value);
                    return;
                }
            }
            owner._frontCoating = value;
        }
        /// <summary>
        /// Reads slot 5. The inner braces stand where the other getters have their flags test, so
        /// the manager is consulted whenever one is attached, even at flags 0 or below. The
        /// explicit cast throws InvalidCastException if the manager returns an object of another
        /// type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking OpenAccessEnhancedGet_jobTicketTracking(DocumentBackCoverTracking owner)
        {
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 5 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return (global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking)sm.GetObjectField(owner, managedFieldNo, owner._jobTicketTracking);
                }
            }
            // Reached when no manager is attached or slot 5 is already loaded.
            return owner._jobTicketTracking;
        }
        /// <summary>
        /// Writes the reference in slot 5 through SetObjectField when a manager is attached.
        /// Assigning null is passed on to the manager like any other value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_jobTicketTracking(DocumentBackCoverTracking owner, global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking value)
        {
            // Like the key setter, this one skips the flags test. Any attached manager gets to
            // track the change to the link.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 5 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._jobTicketTracking, value);
                return;
            }
            owner._jobTicketTracking = value;
        }
        /// <summary>
        /// Reads slot 6 under the positive flag rule.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_laminated(DocumentBackCoverTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 6 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetStringField(owner, managedFieldNo, owner._laminated);
                }
            }
            return owner._laminated;
        }
        /// <summary>
        /// Writes slot 6. With flags 0, or with no manager, _laminated is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_laminated(DocumentBackCoverTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 6 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._laminated, value);
                    return;
                }
            }
            owner._laminated = value;
        }
        /// <summary>
        /// Reads slot 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mediaColour(DocumentBackCoverTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 7 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetStringField(owner, managedFieldNo, owner._mediaColour);
                }
            }
            return owner._mediaColour;
        }
        /// <summary>
        /// Writes slot 7 under the non-zero flag rule.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mediaColour(DocumentBackCoverTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 7 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._mediaColour, value);
                    return;
                }
            }
            owner._mediaColour = value;
        }
        /// <summary>
        /// Reads slot 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mediaName(DocumentBackCoverTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 8 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetStringField(owner, managedFieldNo, owner._mediaName);
                }
            }
            return owner._mediaName;
        }
        /// <summary>
        /// Writes slot 8. A manager that is attached while the flags are 0 is bypassed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mediaName(DocumentBackCoverTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 8 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._mediaName, value);
                    return;
                }
            }
            owner._mediaName = value;
        }
        /// <summary>
        /// Reads slot 9.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mediaOpacity(DocumentBackCoverTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 9 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetStringField(owner, managedFieldNo, owner._mediaOpacity);
                }
            }
            return owner._mediaOpacity;
        }
        /// <summary>
        /// Writes slot 9.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mediaOpacity(DocumentBackCoverTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 9 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._mediaOpacity, value);
                    return;
                }
            }
            owner._mediaOpacity = value;
        }
        /// <summary>
        /// Reads slot 10.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mediaType(DocumentBackCoverTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 10 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetStringField(owner, managedFieldNo, owner._mediaType);
                }
            }
            return owner._mediaType;
        }
        /// <summary>
        /// Writes slot 10.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mediaType(DocumentBackCoverTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 10 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._mediaType, value);
                    return;
                }
            }
            owner._mediaType = value;
        }
        /// <summary>
        /// Reads slot 11.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_mediaWeight(DocumentBackCoverTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 11 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetStringField(owner, managedFieldNo, owner._mediaWeight);
                }
            }
            return owner._mediaWeight;
        }
        /// <summary>
        /// Writes slot 11.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mediaWeight(DocumentBackCoverTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 11 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._mediaWeight, value);
                    return;
                }
            }
            owner._mediaWeight = value;
        }
        /// <summary>
        /// Reads slot 12. Example: with flags -1 the test "&gt; 0" fails, so _numUp is returned
        /// even if the slot was never loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_numUp(DocumentBackCoverTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 12 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetStringField(owner, managedFieldNo, owner._numUp);
                }
            }
            return owner._numUp;
        }
        /// <summary>
        /// Writes slot 12. Example: with flags -1 the test "!= 0" passes, so an attached manager
        /// receives the write. This is the case where reads and writes take different paths.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_numUp(DocumentBackCoverTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 12 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._numUp, value);
                    return;
                }
            }
            owner._numUp = value;
        }
        /// <summary>
        /// Reads slot 13.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_prePunchedHoles(DocumentBackCoverTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 13 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetStringField(owner, managedFieldNo, owner._prePunchedHoles);
                }
            }
            return owner._prePunchedHoles;
        }
        /// <summary>
        /// Writes slot 13.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_prePunchedHoles(DocumentBackCoverTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 13 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._prePunchedHoles, value);
                    return;
                }
            }
            owner._prePunchedHoles = value;
        }
        /// <summary>
        /// Reads slot 14.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_printedSides(DocumentBackCoverTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 14 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetStringField(owner, managedFieldNo, owner._printedSides);
                }
            }
            return owner._printedSides;
        }
        /// <summary>
        /// Writes slot 14.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_printedSides(DocumentBackCoverTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 14 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._printedSides, value);
                    return;
                }
            }
            owner._printedSides = value;
        }
        /// <summary>
        /// Reads slot 15.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_printerType(DocumentBackCoverTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 15 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetStringField(owner, managedFieldNo, owner._printerType);
                }
            }
            return owner._printerType;
        }
        /// <summary>
        /// Writes slot 15.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_printerType(DocumentBackCoverTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 15 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._printerType, value);
                    return;
                }
            }
            owner._printerType = value;
        }
        /// <summary>
        /// Reads slot 16, the last string slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_productionType(DocumentBackCoverTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 16 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetStringField(owner, managedFieldNo, owner._productionType);
                }
            }
            return owner._productionType;
        }
        /// <summary>
        /// Writes slot 16.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productionType(DocumentBackCoverTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 16 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._productionType, value);
                    return;
                }
            }
            owner._productionType = value;
        }
        /// <summary>
        /// Reads slot 17 through the generic GetField&lt;Guid&gt; rather than the string-specific
        /// call the string getters use.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_trackingId(DocumentBackCoverTracking owner)
        {
            // This Guid is an ordinary field in slot 17, loaded lazily like the strings. It is not
            // the identity, which is BackCoverTrackingId.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = 17 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetField<global::System.Guid>(owner, managedFieldNo, owner._trackingId);
                }
            }
            return owner._trackingId;
        }
        /// <summary>
        /// Writes slot 17 under the same non-zero flag rule as the string setters, unlike the key
        /// setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_trackingId(DocumentBackCoverTracking owner, global::System.Guid value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<global::System.Guid>(owner, 17 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount, owner._trackingId, value);
                    return;
                }
            }
            owner._trackingId = value;
        }
        /// <summary>
        /// Attaches or swaps the state manager. Passing null on first attach leaves the instance
        /// transient. With a manager present, whatever ReplacingStateManager returns is stored,
        /// which may differ from the argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // When a manager is already attached, that manager decides what the new manager
            // reference becomes. The argument is stored directly only on the first attach.
            if (OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }
        /// <summary>
        /// Called by the manager to fill one field. Example: fieldNumber 7 minus an inherited count
        /// of 0 gives slot 7, so _mediaColour takes the value from ReplacingStringField. The
        /// manager is dereferenced without a null check, so this must only run while one is
        /// attached, or it throws NullReferenceException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The state manager pushes a value into one field by absolute number. The inherited
            // count is subtracted to get the local slot.
            switch (fieldNumber - DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this._backCoating = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                // Replacing slot 1 writes the key straight into its backing field, bypassing the
                // key setter and so reporting no change.
                case 1:
                    this._backCoverTrackingId = this.OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(this, fieldNumber);
                    break;
                case 2:
                    this._descriptiveName = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    this._finishedSize = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 4:
                    this._frontCoating = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                // The object returned for slot 5 is cast to the job ticket type, and any other
                // type throws InvalidCastException.
                case 5:
                    this._jobTicketTracking = (global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 6:
                    this._laminated = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 7:
                    this._mediaColour = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 8:
                    this._mediaName = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 9:
                    this._mediaOpacity = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 10:
                    this._mediaType = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 11:
                    this._mediaWeight = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 12:
                    this._numUp = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 13:
                    this._prePunchedHoles = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 14:
                    this._printedSides = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 15:
                    this._printerType = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 16:
                    this._productionType = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                // Slot 17 uses the generic ReplacingField<Guid>, matching the generic call in the
                // TrackingId accessors.
                case 17:
                    this._trackingId = this.OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(this, fieldNumber);
                    break;
                // Any number outside 0 to 17 means the manager and this class disagree on the
                // field layout.
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <summary>
        /// Example: fieldNumber 12 gives slot 12, so _numUp is passed to ProvidedStringField. The
        /// manager gets the raw backing value, not the property getter's result, so no lazy load
        /// happens here. Like OpenAccessEnhancedReplaceField, it needs an attached manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // This is the reverse of OpenAccessEnhancedReplaceField: it hands the current backing
            // value of one slot to the manager. The case list must stay in step with that switch.
            switch (fieldNumber - DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._backCoating);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>(this, fieldNumber, this._backCoverTrackingId);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._descriptiveName);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._finishedSize);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._frontCoating);
                    break;
                // The job ticket reference is provided as an object even when it is null.
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._jobTicketTracking);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._laminated);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._mediaColour);
                    break;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._mediaName);
                    break;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._mediaOpacity);
                    break;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._mediaType);
                    break;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._mediaWeight);
                    break;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._numUp);
                    break;
                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._prePunchedHoles);
                    break;
                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._printedSides);
                    break;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._printerType);
                    break;
                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._productionType);
                    break;
                case 17:
                    this.OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>(this, fieldNumber, this._trackingId);
                    break;
                // The same layout mismatch as in OpenAccessEnhancedReplaceField is raised here.
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <summary>
        /// With no manager attached this does nothing, so a transient instance serializes with only
        /// its backing fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // Only a managed instance has state to prepare before serialization. The manager and
            // flags fields are marked NonSerialized and are not written.
            if (this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        /// <summary>
        /// A new flag value takes effect for the next property access. Until this runs, the
        /// accessors keep using the previously cached value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null) return;
            // The flags are cached on the instance so that the accessors can test them without
            // calling the manager on every property access.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        /// <summary>
        /// An empty array changes nothing. An invalid number partway through throws after the
        /// earlier entries have already been replaced, and the array is not checked in advance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Fields are replaced in the order the manager lists them. A null array throws here.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        /// <summary>
        /// Provides each listed field in array order. It has the same partial behaviour as
        /// OpenAccessEnhancedReplaceFields if a number is out of range.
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
        /// The factory handed to the registry. It returns a plain transient instance with no
        /// manager and flags at 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new DocumentBackCoverTracking();
        }
        /// <summary>
        /// Runs once, before the type is first used, and registers the class layout with
        /// OpenAccess. The accessors' slot numbers only have meaning once this registration has
        /// happened.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static DocumentBackCoverTracking()
        {
            // The 18 here, the array length below and the 18 in
            // OpenAccessEnhancedGetManagedFieldCount must all equal the number of persistent
            // fields. Adding a field means raising all three and giving it a slot in every switch.
            OpenAccessEnhancedSlotCount = 18;
            // Slots follow the alphabetical order of the backing field names, not the order the
            // properties are declared in. For example, _backCoating is slot 0, _jobTicketTracking
            // is slot 5 and _trackingId is slot 17. A new field has to take its alphabetical
            // place, so the slots after it shift by one everywhere.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[18];
            // Each entry pairs a private field found by reflection with its property name.
            // Reflection's GetField returns null for a name that does not exist, so renaming a
            // backing field requires changing the string here as well.
            fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_backCoating", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BackCoating");
            // The first flag is true only for this field. It marks _backCoverTrackingId as the
            // identity, which matches the GuidIdentity type registered below and the key copied in
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId.
            fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_backCoverTrackingId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "BackCoverTrackingId");
            fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_descriptiveName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "DescriptiveName");
            fields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_finishedSize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FinishedSize");
            fields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_frontCoating", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FrontCoating");
            // All three flags are false for the reference to the job ticket. That sets it apart
            // from the scalar fields, which pass true as the second flag.
            fields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_jobTicketTracking", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "JobTicketTracking");
            fields[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_laminated", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Laminated");
            fields[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_mediaColour", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "MediaColour");
            fields[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_mediaName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "MediaName");
            fields[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_mediaOpacity", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "MediaOpacity");
            fields[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_mediaType", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "MediaType");
            fields[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_mediaWeight", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "MediaWeight");
            fields[12] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_numUp", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "NumUp");
            fields[13] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_prePunchedHoles", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PrePunchedHoles");
            fields[14] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_printedSides", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PrintedSides");
            fields[15] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_printerType", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PrinterType");
            fields[16] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_productionType", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "ProductionType");
            // TrackingId is registered with the same flags as the string fields, so it is treated
            // as an ordinary column despite being a Guid like the key.
            fields[17] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(DocumentBackCoverTracking).GetField("_trackingId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "TrackingId");
            // No persistent base type is registered, so OpenAccessEnhancedInheritedFieldCount
            // keeps its default of 0. Absolute field numbers therefore equal the local slot
            // numbers.
            global::System.Type baseType = null;
            // The identity is a single Guid. Object ids are built from, and read back into,
            // _backCoverTrackingId.
            Type idType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
            // The factory delegate lets the runtime create instances without a public
            // parameterless constructor call from outside.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DocumentBackCoverTracking), idType, fields, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(DocumentBackCoverTracking.OpenAccessEnhancedCreateInstance));
        }
        /// <summary>
        /// Example: 18 local slots plus an inherited count of 0 gives 18. A base type contributing
        /// 3 fields would make it 21.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The total is local slots plus inherited ones, which is 18 while no base type is
            // registered.
            return 18 + DocumentBackCoverTracking.OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// Always throws. The key is never copied from the instance into an existing id. An id for
        /// the current key is built by OpenAccessEnhancedNewObjectIdInstance().
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        /// <summary>
        /// Writes the key directly into the backing field, bypassing the key setter, so an attached
        /// manager is not told. A null id passes the cast but then throws NullReferenceException at
        /// getKey.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // The cast throws if the id is not a GuidIdentity, so only ids of the registered
            // identity type are accepted.
            Telerik.OpenAccess.RT.OID.GuidIdentity guidId = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
            this._backCoverTrackingId = guidId.getKey();
        }
        /// <summary>
        /// Returns a new GuidIdentity for this class and the current key. Two calls with no change
        /// to the key in between produce ids with the same key.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // The id is built from the current key value. On a new object whose key was never set,
            // that key is Guid.Empty.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(DocumentBackCoverTracking), this._backCoverTrackingId);
        }
        /// <summary>
        /// Whether a malformed string is rejected is left to the GuidIdentity constructor. No check
        /// happens here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // The id is parsed from its string form, for example when an id is passed around as
            // text.
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(DocumentBackCoverTracking), idString);
        }
        /// <summary>
        /// Works as a prototype method: it leaves this instance untouched and returns a separate
        /// new instance bound to the given manager, with its key taken from the id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            // The manager must be attached before the flags are replaced, because
            // OpenAccessEnhancedReplaceFlags does nothing while the manager is null. The key is
            // copied last so that it lands directly in the backing field.
            DocumentBackCoverTracking instance = new DocumentBackCoverTracking();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        /// <summary>
        /// Returns a new managed instance whose key stays unset. The key has to be assigned later
        /// through the key setter or by the manager replacing slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // This has the same order as the overload above, but no key is copied. The key stays
            // Guid.Empty until it is set or loaded.
            DocumentBackCoverTracking instance = new DocumentBackCoverTracking();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion
    }
}
