/*
 * Holds one persistent record made of fifteen string attributes, two Guid values and a reference
 * to a JobTicketTracking, and lets the Telerik OpenAccess runtime track, load and write it. Each
 * public property forwards to a static get or set helper. That helper either reads and writes the
 * private backing field directly or, when an OpenAccessEnhancedStateManager is attached and its
 * conditions hold, passes the access to that manager under a numeric slot. The static constructor
 * registers 18 slots with PersistentClassesRegistry, and that slot order must match the numbers
 * used in the helpers, OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField.
 * Instances built by the runtime receive their state manager first, then their flags, then their
 * key from a GuidIdentity, and the manager later pushes values in or pulls them out slot by slot.
 */
namespace Zalrivex.Skyline.DatabaseLayer {

    using Zalrivex.Skyline.DatabaseLayer;

    /// <summary>
    /// Has no persistent base type: the static constructor registers baseType as null, and
    /// OpenAccessEnhancedInheritedFieldCount is never assigned, so it stays 0. Every slot number
    /// used below therefore equals its local number; for example _mediaName is slot 8 + 0 = 8.
    /// </summary>
    public class DocumentFrontCoverTracking : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
		/// <summary>
		/// Key of the record: OpenAccessEnhancedNewObjectIdInstance wraps it in a GuidIdentity and
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it back from one. Its slot is 4, not
		/// 0, because slot numbers follow the alphabetical order of the field names rather than the
		/// order of these declarations.
		/// </summary>
		private System.Guid _frontCoverTrackingId;
        
		/// <summary>
		/// Slot 17, the last one. Unlike the key above, it is a plain Guid value whose reads and
		/// writes are gated by OpenAccessEnhancedFlags in the same way as the string fields.
		/// </summary>
		private System.Guid _trackingId;
        
		/// <summary>
		/// Slot 3. The fifteen string fields from here to _prePunchedHoles all use the
		/// string-specific manager calls (GetStringField, SetStringField, ReplacingStringField,
		/// ProvidedStringField) and may hold null; nothing in this class checks or normalises their
		/// contents.
		/// </summary>
		private string _frontCoating;
        
		/// <summary>
		/// Slot 0, the first registered field, so it is the entry at fieldInfos[0] and case 0 in
		/// both the replace and the provide switch.
		/// </summary>
		private string _backCoating;
        
		private string _printedSides;
        
		private string _printerType;
        
		/// <summary>
		/// Slot 1 although it is the seventh field declared; only the alphabetical slot order
		/// matters to the registry and the switches, not this declaration order.
		/// </summary>
		private string _descriptiveName;
        
		private string _mediaName;
        
		private string _mediaType;
        
		private string _mediaColour;
        
		private string _mediaOpacity;
        
		private string _mediaWeight;
        
		private string _finishedSize;
        
		/// <summary>
		/// Kept as a string like the other attributes; no code in this class converts it to a
		/// number or validates it. Its slot is 12.
		/// </summary>
		private string _numUp;
        
		private string _productionType;
        
		private string _laminated;
        
		private string _prePunchedHoles;
        
		/// <summary>
		/// Slot 5, the only reference field. Its helpers skip the OpenAccessEnhancedFlags check and
		/// go to the manager whenever one is attached, and values coming back from the manager are
		/// cast to JobTicketTracking.
		/// </summary>
		private Zalrivex.Skyline.DatabaseLayer.JobTicketTracking _jobTicketTracking;
        
		/// <summary>
		/// Private static readonly and never assigned in this class, so it holds 0. Every slot is
		/// computed as local number plus this count, and OpenAccessEnhancedReplaceField and
		/// OpenAccessEnhancedProvideField subtract it again before switching, so the two directions
		/// stay in step.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
		/// <summary>
		/// Null while the object is detached, which makes every helper and query method fall back
		/// to the backing fields or to false or null results. Marked NonSerialized, so a serialized
		/// and restored copy comes back without a manager and behaves as detached.
		/// </summary>
		[System.NonSerialized()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.CLSCompliant(false)]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
		/// <summary>
		/// Starts at 0 and changes only through OpenAccessEnhancedReplaceFlags. String and
		/// TrackingId getters consult the manager only when it is positive, while their setters do
		/// so whenever it is nonzero; with 0, every such access uses the backing field even if a
		/// manager is attached. Also NonSerialized, so a deserialized copy holds 0.
		/// </summary>
		[System.NonSerialized()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
        
		/// <summary>
		/// Set to 18 by the static constructor, matching the length of the fieldInfos array and the
		/// cases 0 to 17 in the replace and provide switches;
		/// OpenAccessEnhancedGetManagedFieldCount adds the inherited count to it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
        
		/// <summary>
		/// Reads always return the backing field without asking the manager, so the key is never
		/// loaded lazily; writes go to SetField at slot 4 whenever a manager is attached, whatever
		/// the flags.
		/// </summary>
		public virtual System.Guid FrontCoverTrackingId {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_frontCoverTrackingId(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_frontCoverTrackingId(this, value);
            }
        }
        
		/// <summary>
		/// Slot 17; both directions go through the generic GetField and SetField calls rather than
		/// the string ones, so the manager receives and returns a System.Guid.
		/// </summary>
		public virtual System.Guid TrackingId {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_trackingId(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_trackingId(this, value);
            }
        }
        
		/// <summary>
		/// Slot 3, read lazily: with positive flags and an attached manager that reports the slot
		/// as unloaded, the value comes from GetStringField instead of from _frontCoating.
		/// </summary>
		public virtual string FrontCoating {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_frontCoating(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_frontCoating(this, value);
            }
        }
        
		/// <summary>
		/// Slot 0. Setting it on an attached object with nonzero flags hands the old and new values
		/// to SetStringField and does not assign _backCoating in the helper.
		/// </summary>
		public virtual string BackCoating {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_backCoating(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_backCoating(this, value);
            }
        }
        
		/// <summary>
		/// Slot 14. A value set before the object is attached is stored straight in _printedSides
		/// and is later handed to the manager by case 14 of OpenAccessEnhancedProvideField.
		/// </summary>
		public virtual string PrintedSides {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_printedSides(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_printedSides(this, value);
            }
        }
        
		/// <summary>
		/// Slot 15. The setter helper returns right after its manager call, so _printerType is
		/// assigned here only when flags are 0 or no manager is attached.
		/// </summary>
		public virtual string PrinterType {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_printerType(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_printerType(this, value);
            }
        }
        
		/// <summary>
		/// Slot 1, second in the registry although it is declared seventh among the fields.
		/// </summary>
		public virtual string DescriptiveName {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_descriptiveName(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_descriptiveName(this, value);
            }
        }
        
		/// <summary>
		/// Slot 8: with OpenAccessEnhancedInheritedFieldCount at 0, the getter asks IsLoaded(owner,
		/// 8) and, if that is false, returns GetStringField(owner, 8, _mediaName).
		/// </summary>
		public virtual string MediaName {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_mediaName(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_mediaName(this, value);
            }
        }
        
		/// <summary>
		/// Slot 10; mediaType sorts after mediaOpacity (9) and before mediaWeight (11), which fixes
		/// its number.
		/// </summary>
		public virtual string MediaType {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_mediaType(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_mediaType(this, value);
            }
        }
        
		/// <summary>
		/// Slot 7, the lowest of the five media fields because mediaColour sorts first among them.
		/// </summary>
		public virtual string MediaColour {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_mediaColour(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_mediaColour(this, value);
            }
        }
        
		/// <summary>
		/// Slot 9; null is an accepted value and is passed to the manager or stored unchanged.
		/// </summary>
		public virtual string MediaOpacity {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_mediaOpacity(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_mediaOpacity(this, value);
            }
        }
        
		/// <summary>
		/// Slot 11, a string like every other attribute here, so any unit or numeric meaning is
		/// left to callers.
		/// </summary>
		public virtual string MediaWeight {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_mediaWeight(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_mediaWeight(this, value);
            }
        }
        
		/// <summary>
		/// Slot 2. A read on an attached object whose flags are still 0 returns _finishedSize
		/// without asking the manager whether the slot is loaded.
		/// </summary>
		public virtual string FinishedSize {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_finishedSize(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_finishedSize(this, value);
            }
        }
        
		/// <summary>
		/// Slot 12; returned and stored as text, with no conversion on either path.
		/// </summary>
		public virtual string NumUp {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_numUp(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_numUp(this, value);
            }
        }
        
		/// <summary>
		/// Slot 16, the last string slot before the Guid at 17.
		/// </summary>
		public virtual string ProductionType {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_productionType(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_productionType(this, value);
            }
        }
        
		/// <summary>
		/// Slot 6, the first slot after the JobTicketTracking reference at 5.
		/// </summary>
		public virtual string Laminated {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_laminated(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_laminated(this, value);
            }
        }
        
		/// <summary>
		/// Slot 13; the four properties whose fields start with pr occupy slots 13 to 16 in
		/// alphabetical order: prePunchedHoles, printedSides, printerType, productionType.
		/// </summary>
		public virtual string PrePunchedHoles {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_prePunchedHoles(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_prePunchedHoles(this, value);
            }
        }
        
		/// <summary>
		/// Slot 5. The getter may return a JobTicketTracking supplied by the manager through
		/// GetObjectField when the slot is not loaded; the setter routes through SetObjectField
		/// whenever a manager is attached, even with flags 0.
		/// </summary>
		public virtual Zalrivex.Skyline.DatabaseLayer.JobTicketTracking JobTicketTracking {
            get {
                return Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedGet_jobTicketTracking(this);
            }
            set {
                Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSet_jobTicketTracking(this, value);
            }
        }
        /// <summary>
        /// Reports false for a detached object and otherwise defers to the manager's IsPersistent;
        /// each query and notification method down to OpenAccessEnhancedGetObjectId uses the same
        /// null-manager guard.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            else {
                return this.OpenAccessEnhancedStateManager.IsPersistent(this);
            }
        }
        
		/// <summary>
		/// False when no manager is attached, so a newly constructed, unattached instance never
		/// counts as transactional.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            else {
                return this.OpenAccessEnhancedStateManager.IsTransactional(this);
            }
        }
        
		/// <summary>
		/// Returns false, not true, for a freshly constructed object that has no manager yet; only
		/// an attached manager can report the object as new.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            else {
                return this.OpenAccessEnhancedStateManager.IsNew(this);
            }
        }
        
		/// <summary>
		/// fieldName is passed unchanged to the manager; with no manager the answer is false for
		/// any name, including null or a name that matches no field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            else {
                return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
            }
        }
        
		/// <summary>
		/// False when detached; deletion state comes only from the attached manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            else {
                return this.OpenAccessEnhancedStateManager.IsDeleted(this);
            }
        }
        
		/// <summary>
		/// Has no effect when detached, so marking a field dirty before the object is attached does
		/// nothing; otherwise the manager is told that fieldName changed.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            else {
                this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
            }
        }
        
		/// <summary>
		/// Returns null rather than throwing when detached, so callers must check the result before
		/// using it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            else {
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
            }
        }
        
		/// <summary>
		/// Null when detached; otherwise returns whatever id the manager holds for this object,
		/// unlike OpenAccessEnhancedNewObjectIdInstance, which builds a fresh id from the key
		/// field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            else {
                return this.OpenAccessEnhancedStateManager.GetObjectId(this);
            }
        }
        
		/// <summary>
		/// Reads slot 0. The manager is consulted only when flags are positive, a manager is
		/// attached and IsLoaded reports the slot unloaded; in every other case, including an
		/// attached object whose flags are still 0, the backing field is returned as it stands.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_backCoating(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    // With OpenAccessEnhancedInheritedFieldCount at 0 this is slot 0, the same
                    // index as fieldInfos[0] and case 0 in the replace and provide switches.
                    int slot = (0 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        // The current field value is passed as the third argument, and the
                        // manager's result is returned without being stored in _backCoating by
                        // this helper.
                        return stm.GetStringField(owner, slot, owner._backCoating);
                    }
                }
            }
            return owner._backCoating;
        }
        
		/// <summary>
		/// With no manager, or with flags 0 as on a freshly constructed object, the value is
		/// assigned straight to _backCoating; otherwise the write goes to the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_backCoating(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, string value) {
            // Tested with != 0, unlike the getter's > 0, so a negative flag value sends writes to
            // the manager while reads still use the field.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    // Both the old value from _backCoating and the new value are handed over; the
                    // method then returns without assigning the field.
                    stm.SetStringField(owner, (0 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._backCoating, value);
                    return;
                }
            }
            owner._backCoating = value;
            return;
        }
        
		/// <summary>
		/// Slot 1. Positive flags, an attached manager and an unloaded slot are all needed before
		/// GetStringField is called; otherwise _descriptiveName is returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_descriptiveName(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int slot = (1 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        return stm.GetStringField(owner, slot, owner._descriptiveName);
                    }
                }
            }
            return owner._descriptiveName;
        }
        
		/// <summary>
		/// Slot 1; with flags 0, or with no manager, the value lands directly in _descriptiveName.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_descriptiveName(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetStringField(owner, (1 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._descriptiveName, value);
                    return;
                }
            }
            owner._descriptiveName = value;
            return;
        }
        
		/// <summary>
		/// Slot 2. Example: flags 1, a manager attached and IsLoaded(owner, 2) false give the
		/// manager's string; IsLoaded true gives _finishedSize.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_finishedSize(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int slot = (2 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        return stm.GetStringField(owner, slot, owner._finishedSize);
                    }
                }
            }
            return owner._finishedSize;
        }
        
		/// <summary>
		/// Slot 2; the early return after SetStringField means a managed write never also assigns
		/// the field in this method.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_finishedSize(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetStringField(owner, (2 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._finishedSize, value);
                    return;
                }
            }
            owner._finishedSize = value;
            return;
        }
        
		/// <summary>
		/// Slot 3 for _frontCoating, one below the key at 4 because frontCoating sorts before
		/// frontCoverTrackingId.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_frontCoating(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int slot = (3 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        return stm.GetStringField(owner, slot, owner._frontCoating);
                    }
                }
            }
            return owner._frontCoating;
        }
        
		/// <summary>
		/// Slot 3; nonzero flags and an attached manager are both required for the managed path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_frontCoating(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetStringField(owner, (3 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._frontCoating, value);
                    return;
                }
            }
            owner._frontCoating = value;
            return;
        }
        
		/// <summary>
		/// Unlike the other getters there is no flags, manager or IsLoaded check: the key is
		/// returned straight from the field, which OpenAccessEnhancedCopyKeyFieldsFromObjectId
		/// fills when the runtime builds an instance from an id.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_frontCoverTrackingId(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            return owner._frontCoverTrackingId;
        }
        
		/// <summary>
		/// Skips the flags test and uses SetField at slot 4 whenever a manager is attached;
		/// otherwise, as on a new unattached object, assigns the key field directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_frontCoverTrackingId(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, System.Guid value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
            if ((stm != null)) {
                stm.SetField(owner, (4 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._frontCoverTrackingId, value);
                return;
            }
            owner._frontCoverTrackingId = value;
            return;
        }
        
		/// <summary>
		/// No flags test: any attached manager is asked IsLoaded(owner, 5), and if the slot is
		/// unloaded, GetObjectField's result is cast to JobTicketTracking, which throws
		/// InvalidCastException if the manager returns an object of another type.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Zalrivex.Skyline.DatabaseLayer.JobTicketTracking OpenAccessEnhancedGet_jobTicketTracking(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
            if ((stm != null)) {
                int slot = (5 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                if ((stm.IsLoaded(owner, slot) == false)) {
                    return ((Zalrivex.Skyline.DatabaseLayer.JobTicketTracking)(stm.GetObjectField(owner, slot, owner._jobTicketTracking)));
                }
            }
            return owner._jobTicketTracking;
        }
        
		/// <summary>
		/// Passes the old and new references to SetObjectField at slot 5 whenever a manager is
		/// attached, including while flags are still 0; assigning null is forwarded the same way.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_jobTicketTracking(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, Zalrivex.Skyline.DatabaseLayer.JobTicketTracking value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
            if ((stm != null)) {
                stm.SetObjectField(owner, (5 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._jobTicketTracking, value);
                return;
            }
            owner._jobTicketTracking = value;
            return;
        }
        
		/// <summary>
		/// Slot 6, read through GetStringField only when flags are positive, a manager exists and
		/// the slot is unloaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_laminated(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int slot = (6 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        return stm.GetStringField(owner, slot, owner._laminated);
                    }
                }
            }
            return owner._laminated;
        }
        
		/// <summary>
		/// Slot 6; with no manager attached, any value, including null, is stored directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_laminated(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetStringField(owner, (6 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._laminated, value);
                    return;
                }
            }
            owner._laminated = value;
            return;
        }
        
		/// <summary>
		/// Slot 7, the lowest media slot; unattached objects always read _mediaColour.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_mediaColour(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int slot = (7 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        return stm.GetStringField(owner, slot, owner._mediaColour);
                    }
                }
            }
            return owner._mediaColour;
        }
        
		/// <summary>
		/// Slot 7; writes go to SetStringField when flags are nonzero and a manager exists.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mediaColour(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetStringField(owner, (7 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._mediaColour, value);
                    return;
                }
            }
            owner._mediaColour = value;
            return;
        }
        
		/// <summary>
		/// Slot 8; an unattached instance always reads _mediaName, and an attached one reads it
		/// whenever IsLoaded returns true.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_mediaName(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int slot = (8 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        return stm.GetStringField(owner, slot, owner._mediaName);
                    }
                }
            }
            return owner._mediaName;
        }
        
		/// <summary>
		/// Slot 8; flags 0 with a manager attached still writes _mediaName directly, without
		/// calling the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mediaName(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetStringField(owner, (8 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._mediaName, value);
                    return;
                }
            }
            owner._mediaName = value;
            return;
        }
        
		/// <summary>
		/// Slot 9; GetStringField receives the current _mediaOpacity as its third argument together
		/// with the slot number.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_mediaOpacity(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int slot = (9 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        return stm.GetStringField(owner, slot, owner._mediaOpacity);
                    }
                }
            }
            return owner._mediaOpacity;
        }
        
		/// <summary>
		/// Slot 9, between mediaName (8) and mediaType (10).
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mediaOpacity(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetStringField(owner, (9 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._mediaOpacity, value);
                    return;
                }
            }
            owner._mediaOpacity = value;
            return;
        }
        
		/// <summary>
		/// Slot 10; the same three conditions as the other string getters decide whether the
		/// manager supplies the value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_mediaType(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int slot = (10 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        return stm.GetStringField(owner, slot, owner._mediaType);
                    }
                }
            }
            return owner._mediaType;
        }
        
		/// <summary>
		/// Slot 10; negative flags also take the managed write path because the test is != 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mediaType(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetStringField(owner, (10 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._mediaType, value);
                    return;
                }
            }
            owner._mediaType = value;
            return;
        }
        
		/// <summary>
		/// Slot 11; a read that skips the manager returns whatever was last stored in _mediaWeight,
		/// including null on a new object.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_mediaWeight(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int slot = (11 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        return stm.GetStringField(owner, slot, owner._mediaWeight);
                    }
                }
            }
            return owner._mediaWeight;
        }
        
		/// <summary>
		/// Slot 11; the old and new values go to SetStringField, and the field is untouched here on
		/// that path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mediaWeight(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetStringField(owner, (11 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._mediaWeight, value);
                    return;
                }
            }
            owner._mediaWeight = value;
            return;
        }
        
		/// <summary>
		/// Slot 12, the single slot between the media fields (7 to 11) and the pr fields (13 to
		/// 16).
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_numUp(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int slot = (12 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        return stm.GetStringField(owner, slot, owner._numUp);
                    }
                }
            }
            return owner._numUp;
        }
        
		/// <summary>
		/// Slot 12; no parsing or range check happens on the way in.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_numUp(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetStringField(owner, (12 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._numUp, value);
                    return;
                }
            }
            owner._numUp = value;
            return;
        }
        
		/// <summary>
		/// Slot 13, the first of the pr group.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_prePunchedHoles(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int slot = (13 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        return stm.GetStringField(owner, slot, owner._prePunchedHoles);
                    }
                }
            }
            return owner._prePunchedHoles;
        }
        
		/// <summary>
		/// Slot 13; the managed path returns immediately after SetStringField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_prePunchedHoles(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetStringField(owner, (13 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._prePunchedHoles, value);
                    return;
                }
            }
            owner._prePunchedHoles = value;
            return;
        }
        
		/// <summary>
		/// Slot 14; reads fall back to _printedSides unless flags are positive and the slot is
		/// unloaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_printedSides(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int slot = (14 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        return stm.GetStringField(owner, slot, owner._printedSides);
                    }
                }
            }
            return owner._printedSides;
        }
        
		/// <summary>
		/// Slot 14; the direct assignment is reached only with flags 0 or no manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_printedSides(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetStringField(owner, (14 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._printedSides, value);
                    return;
                }
            }
            owner._printedSides = value;
            return;
        }
        
		/// <summary>
		/// Slot 15; same lazy read rule as the other string getters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_printerType(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int slot = (15 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        return stm.GetStringField(owner, slot, owner._printerType);
                    }
                }
            }
            return owner._printerType;
        }
        
		/// <summary>
		/// Slot 15; nonzero flags plus a manager send the value to SetStringField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_printerType(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetStringField(owner, (15 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._printerType, value);
                    return;
                }
            }
            owner._printerType = value;
            return;
        }
        
		/// <summary>
		/// Slot 16, the last string slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_productionType(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int slot = (16 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        return stm.GetStringField(owner, slot, owner._productionType);
                    }
                }
            }
            return owner._productionType;
        }
        
		/// <summary>
		/// Slot 16; the flags test is != 0, so it differs from the getter's &gt; 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_productionType(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetStringField(owner, (16 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._productionType, value);
                    return;
                }
            }
            owner._productionType = value;
            return;
        }
        
		/// <summary>
		/// Slot 17; the only Guid read gated by flags and IsLoaded, and it uses the generic
		/// GetField so that the manager returns a System.Guid.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_trackingId(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    int slot = (17 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
                    if ((stm.IsLoaded(owner, slot) == false)) {
                        return stm.GetField(owner, slot, owner._trackingId);
                    }
                }
            }
            return owner._trackingId;
        }
        
		/// <summary>
		/// Slot 17; the generic SetField receives the old and new Guid values under the same != 0
		/// flag test as the string setters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_trackingId(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking owner, System.Guid value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stm = owner.OpenAccessEnhancedStateManager;
                if ((stm != null)) {
                    stm.SetField(owner, (17 + Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount), owner._trackingId, value);
                    return;
                }
            }
            owner._trackingId = value;
            return;
        }
        
		/// <summary>
		/// The first attachment stores the given manager directly; once a manager exists, its
		/// ReplacingStateManager is called with this object and the new manager, and whatever it
		/// returns becomes the stored manager. Passing null to a detached object leaves it
		/// detached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
            else {
                this.OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
        }
        
		/// <summary>
		/// Pulls one value from the manager into its backing field: fieldNumber is a global slot,
		/// the inherited count is subtracted, and the switch picks the field. Example: fieldNumber
		/// 8 gives case 8 and _mediaName = ReplacingStringField(this, 8). An attached manager is
		/// required, otherwise the call throws NullReferenceException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            int generatedFieldNumber = (fieldNumber - Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
            switch (generatedFieldNumber) {
                    case 0:
                        this._backCoating = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 1:
                        this._descriptiveName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 2:
                        this._finishedSize = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 3:
                        this._frontCoating = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 4:
                        // The key here and TrackingId at case 17 use ReplacingField<System.Guid>,
                        // and the reference at case 5 uses ReplacingObjectField with a cast; every
                        // other case is a string.
                        this._frontCoverTrackingId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                        break;
                    case 5:
                        this._jobTicketTracking = ((Zalrivex.Skyline.DatabaseLayer.JobTicketTracking)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                        break;
                    case 6:
                        this._laminated = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 7:
                        this._mediaColour = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 8:
                        this._mediaName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 9:
                        this._mediaOpacity = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 10:
                        this._mediaType = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 11:
                        this._mediaWeight = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 12:
                        this._numUp = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 13:
                        this._prePunchedHoles = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 14:
                        this._printedSides = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 15:
                        this._printerType = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 16:
                        this._productionType = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    case 17:
                        this._trackingId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                        break;
                    // Any number outside 0 to 17 after the subtraction, such as 18 or -1, throws
                    // MemberAccessException and assigns nothing.
                    default:
                        throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
                }
        }
        
		/// <summary>
		/// The reverse of OpenAccessEnhancedReplaceField: hands the current backing value for one
		/// slot to the manager through the matching Provided call, with the same numbering, so case
		/// 8 supplies _mediaName. Fields are read directly, not through the getters, so no lazy
		/// load is triggered; a null manager throws NullReferenceException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            int generatedFieldNumber = (fieldNumber - Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount);
            switch (generatedFieldNumber) {
                    case 0:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._backCoating);
                        break;
                    case 1:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._descriptiveName);
                        break;
                    case 2:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._finishedSize);
                        break;
                    case 3:
                        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._frontCoating);
                        break;
                    case 4:
                        this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._frontCoverTrackingId);
                        break;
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
                        this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._trackingId);
                        break;
                    // Slots outside 0 to 17 throw MemberAccessException before anything is
                    // provided.
                    default:
                        throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
                }
        }
        
		/// <summary>
		/// Does nothing when detached; otherwise lets the manager run PreSerialize for this object.
		/// The manager and flags fields themselves are NonSerialized and are not carried along.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            else {
                this.OpenAccessEnhancedStateManager.PreSerialize(this);
            }
        }
        
		/// <summary>
		/// Copies the manager's ReplacingFlags value into OpenAccessEnhancedFlags, which then
		/// decides whether string and TrackingId accesses reach the manager. With no manager, the
		/// flags keep their value, 0 on a new object, which is why OpenAccessEnhancedNewInstance
		/// attaches the manager before calling this.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            else {
                this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
            }
        }
        
		/// <summary>
		/// Replaces the listed slots in array order. An empty array does nothing, a null array
		/// throws NullReferenceException, and an invalid slot throws after the earlier entries have
		/// already been replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
		/// <summary>
		/// Provides the listed slots in array order, with the same empty, null and invalid-slot
		/// behaviour as OpenAccessEnhancedReplaceFields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
		/// <summary>
		/// Factory passed to PersistentClassesRegistry.RegisterType; each object it returns has no
		/// manager and flags 0, so it behaves as detached until the runtime attaches one.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking();
        }
        
		/// <summary>
		/// Runs once before the type is first used and registers its layout with the persistence
		/// runtime. The array index of each RegistryFieldInfo is the slot number used by every
		/// helper, so reordering entries without changing the helpers and switches would map stored
		/// values to the wrong fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static DocumentFrontCoverTracking() {
            Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking.OpenAccessEnhancedSlotCount = 18;
            // Eighteen entries, one for each slot from 0 to 17, matching
            // OpenAccessEnhancedSlotCount.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo [18];
            // Fields are looked up by their private names through reflection, so renaming a
            // backing field without updating its string makes GetField return null for that entry.
            // The last argument gives the property name for each slot.
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_backCoating", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "BackCoating");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_descriptiveName", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "DescriptiveName");
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_finishedSize", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "FinishedSize");
            fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_frontCoating", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "FrontCoating");
            // The key entry is the only one whose first boolean is true, and its second boolean is
            // false.
            fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_frontCoverTrackingId", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), true, false, false, "FrontCoverTrackingId");
            // The reference entry is the only one with all three booleans false; every string and
            // the TrackingId Guid use false, true, false.
            fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_jobTicketTracking", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, false, false, "JobTicketTracking");
            fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_laminated", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "Laminated");
            fieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_mediaColour", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "MediaColour");
            fieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_mediaName", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "MediaName");
            fieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_mediaOpacity", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "MediaOpacity");
            fieldInfos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_mediaType", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "MediaType");
            fieldInfos[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_mediaWeight", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "MediaWeight");
            fieldInfos[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_numUp", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "NumUp");
            fieldInfos[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_prePunchedHoles", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "PrePunchedHoles");
            fieldInfos[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_printedSides", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "PrintedSides");
            fieldInfos[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_printerType", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "PrinterType");
            fieldInfos[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_productionType", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "ProductionType");
            fieldInfos[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking).GetField("_trackingId", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, true, false, "TrackingId");

            // Null base type, consistent with OpenAccessEnhancedInheritedFieldCount staying 0.
            System.Type baseType = null;
            // Single Guid identity, matching OpenAccessEnhancedNewObjectIdInstance and the cast in
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId.
            System.Type idType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking), idType, fieldInfos, baseType, OpenAccessEnhancedCreateInstance);
        }
        
		/// <summary>
		/// Returns 18 + 0 = 18, the total number of slots this type exposes.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
            return DocumentFrontCoverTracking.OpenAccessEnhancedSlotCount + DocumentFrontCoverTracking.OpenAccessEnhancedInheritedFieldCount;
        }

        
		/// <summary>
		/// Always throws MemberAccessException, whatever id is passed; ids for this type are built
		/// by OpenAccessEnhancedNewObjectIdInstance from _frontCoverTrackingId.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
		/// <summary>
		/// Casts id to GuidIdentity, so an id of another type throws InvalidCastException and a
		/// null id throws NullReferenceException at getKey.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id) {
            Telerik.OpenAccess.RT.OID.GuidIdentity keyValues = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            // Writes the key field directly, not through
            // OpenAccessEnhancedSet_frontCoverTrackingId, so the manager's SetField is not called
            // for it.
            this._frontCoverTrackingId = keyValues.getKey();
        }
        
		/// <summary>
		/// Builds an id from the current key value; Guid is a value type, so setting
		/// FrontCoverTrackingId afterwards does not change an id already returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking), this._frontCoverTrackingId);
        }

        
		/// <summary>
		/// Leaves the handling of idString to GuidIdentity; this overload adds only the type and
		/// ignores the instance's own key.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking), idString);
        }

        
		/// <summary>
		/// Order matters: the manager is attached first so that OpenAccessEnhancedReplaceFlags has
		/// a manager to read from (it returns early without one), and only then is the key copied
		/// from id. The instance this is called on plays no part; a new object is returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
            Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking instance = new Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
		/// <summary>
		/// Same as the two-argument overload without the key step, so the returned object's
		/// _frontCoverTrackingId stays unset until it is assigned or replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking instance = new Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
