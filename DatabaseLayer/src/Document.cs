/*
 * Document maps one persisted document record onto 25 numbered field slots that the Telerik
 * OpenAccess runtime reads and writes through an attached state manager. Except for Hidden, each
 * public property calls a static Get or Set accessor. With no state manager attached, those
 * accessors use the private backing field; with one attached, they may defer to it for loading and
 * change tracking. The static constructor registers the slot table, the GuidIdentity key type and
 * a factory, and ReplaceField, ProvideField and the key-copy methods move values between the
 * backing fields and the runtime by slot number. NewInstance attaches a state manager, refreshes
 * the flags and then copies the key, in that order, and slot numbers must agree across the
 * registry, every accessor and both switches.
 */
using System;
namespace Zalrivex.Skyline.DatabaseLayer {
    /// <summary>
    /// A Document is the persistent record of an uploaded file. Its stored fields are reached
    /// through the static Get and Set accessors so the ORM can track loading and changes.
    /// </summary>
    public class Document : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        #region Persistence members
        /// <summary>
        /// Always zero here, so every field number equals its slot. For LibraryId, 13 + 0 gives
        /// field 13, and ReplaceField(13) subtracts 0 to reach case 13. It is static readonly and
        /// is set only by its initializer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
        /// <summary>
        /// Marked NonSerialized, so a deserialized copy of a Document starts with this field null
        /// and every accessor then falls back to its backing field. It is protected, so derived
        /// types work through this same field.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Also NonSerialized, so it is zero on a new or deserialized object, and zero makes every
        /// scalar getter and setter skip the state manager. In the shown code only ReplaceFlags
        /// assigns it.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 25 in the static constructor. This is the same number as the registry array
        /// length and the count returned by GetManagedFieldCount.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// The persistent status comes wholly from the attached state manager. The object keeps no
        /// such status of its own.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
        // With no state manager the object is transient. Every state query then reports false, and
        // the lookups that return objects give null.
        if (this.OpenAccessEnhancedStateManager == null)
        return false;
        return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        /// <summary>
        /// Same guard and delegation as IsPersistent, asking the state manager about the
        /// transactional state instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
        if (this.OpenAccessEnhancedStateManager == null)
        return false;
        return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        /// <summary>
        /// Delegates to the state manager's IsNew. A Document built with new Document() and never
        /// attached reports false here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
        if (this.OpenAccessEnhancedStateManager == null)
        return false;
        return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        /// <summary>
        /// The field name is passed to the state manager unchanged. This method does not check it
        /// against the property names registered in the static constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
        if (this.OpenAccessEnhancedStateManager == null)
        return false;
        return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
        if (this.OpenAccessEnhancedStateManager == null)
        return false;
        return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        /// <summary>
        /// On a detached Document the call returns without effect, so marking a field dirty then
        /// records nothing. When attached, the state manager receives this object and the name
        /// exactly as given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
        if (this.OpenAccessEnhancedStateManager == null)
        return;
        this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        /// <summary>
        /// Lets code reach the persistence manager that owns this Document through the object
        /// itself, by way of the attached state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
        if (this.OpenAccessEnhancedStateManager == null)
        return null;
        return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        /// <summary>
        /// The id comes from the state manager, not from _documentId. To build an id from the key
        /// field instead, NewObjectIdInstance() is the method that reads _documentId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
        if (this.OpenAccessEnhancedStateManager == null)
        return null;
        return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        /// <summary>
        /// This is the collection accessor for slot 0. Like the reference accessors it ignores
        /// OpenAccessEnhancedFlags, so with a state manager attached every read checks whether slot
        /// 0 is loaded, whatever the flags hold.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.BasketItem> OpenAccessEnhancedGet_basketItems(Document owner) {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        // Field numbers are offsets added to OpenAccessEnhancedInheritedFieldCount, which is 0
        // here. With no base fields, slot 0 is _basketItems.
        int index = 0 + OpenAccessEnhancedInheritedFieldCount;
        // If the field is loaded, or there is no state manager, the backing field is returned
        // directly. Otherwise the state manager supplies the value, which may load it.
        if (!stateManager.IsLoaded(owner, index))
        return ((global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.BasketItem>)(stateManager.GetObjectField(owner, index, owner._basketItems)));
        }
        return owner._basketItems;
        }
        /// <summary>
        /// The BasketItems property has no setter, so in the shown code this static method is the
        /// only way to replace the whole list rather than edit its contents.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_basketItems(Document owner, global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.BasketItem> value) {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        // Both the current list and the new one go to SetObjectField. The method then returns
        // without assigning _basketItems, leaving the field update to the state manager.
        stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._basketItems, value);
        return;
        }
        // On the detached path the new list is stored as is, including null. A later BasketItems
        // read can therefore return null even though the field starts as an empty list.
        owner._basketItems = value;
        }
        /// <summary>
        /// LibraryId is a nullable Guid at slot 13, kept apart from the Library reference at slot
        /// 12. Setting one never changes the other in this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Guid> OpenAccessEnhancedGet_libraryId(Document owner) {
        // Scalar getters consult the state manager only when the flags are greater than zero. At
        // zero or below they read the backing field without any load check.
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        // The state manager is read into a local once, so the null test and the calls after it use
        // the same instance.
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        // The number 13 matches i[13] in the static constructor and case 13 in both switches, and
        // all three must change together.
        int index = 13 + OpenAccessEnhancedInheritedFieldCount;
        // GetNullableField is used because the field is Guid?. The current backing value is handed
        // over with the slot number.
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetNullableField<global::System.Guid>(owner, index, owner._libraryId);
        }
        }
        // Reached when the flags are zero or negative, when no state manager is attached, or when
        // slot 13 is already loaded. For example, flags of -1 make this getter skip the load check
        // entirely.
        return owner._libraryId;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_libraryId(Document owner, global::System.Nullable<global::System.Guid> value) {
        // Scalar setters route through the state manager whenever the flags are non-zero, so it
        // can record the change and mark the field dirty. With zero flags, or no state manager,
        // the value is written straight to the field.
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        // The old value _libraryId is passed along with the new one. With flags of -1 this branch
        // is still taken, because the setter tests != 0 while the getter tests > 0.
        stateManager.SetNullableField<global::System.Guid>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._libraryId, value);
        return;
        }
        }
        // Reached with flags of 0 or with no state manager. This is a plain assignment, so no
        // change is reported anywhere.
        owner._libraryId = value;
        }
        /// <summary>
        /// FileName is a string at slot 6. It follows the LibraryId pattern but loads through
        /// GetStringField, which takes the current string as its last argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_fileName(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 6 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetStringField(owner, index, owner._fileName);
        }
        }
        return owner._fileName;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fileName(Document owner, string value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._fileName, value);
        return;
        }
        }
        // When detached, a null or empty file name is stored as given; nothing in this class
        // checks it.
        owner._fileName = value;
        }
        /// <summary>
        /// Description is a string at slot 2. Its getter and setter are the same as FileName's
        /// apart from the slot and the backing field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_description(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 2 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetStringField(owner, index, owner._description);
        }
        }
        return owner._description;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_description(Document owner, string value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._description, value);
        return;
        }
        }
        owner._description = value;
        }
        /// <summary>
        /// OriginalExtension is a string at slot 16. It is stored independently of FinalExtension
        /// at slot 10 and of FileName, and nothing here derives one from another.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_originalExtension(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 16 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetStringField(owner, index, owner._originalExtension);
        }
        }
        return owner._originalExtension;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_originalExtension(Document owner, string value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetStringField(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._originalExtension, value);
        return;
        }
        }
        owner._originalExtension = value;
        }
        /// <summary>
        /// FinalExtension is a string at slot 10. Reads with flags above zero may load it through
        /// GetStringField when slot 10 is not yet loaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_finalExtension(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 10 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetStringField(owner, index, owner._finalExtension);
        }
        }
        return owner._finalExtension;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_finalExtension(Document owner, string value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetStringField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._finalExtension, value);
        return;
        }
        }
        owner._finalExtension = value;
        }
        /// <summary>
        /// StatusId is a plain string at slot 20, separate from the DocumentStatus reference at
        /// slot 4. Neither pair of accessors touches the other's field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_statusId(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 20 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetStringField(owner, index, owner._statusId);
        }
        }
        return owner._statusId;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_statusId(Document owner, string value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetStringField(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._statusId, value);
        return;
        }
        }
        owner._statusId = value;
        }
        /// <summary>
        /// DateTime is a value type, so loads go through GetField&lt;DateTime&gt;. A CreatedDate
        /// never set on a detached object reads as DateTime.MinValue.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.DateTime OpenAccessEnhancedGet_createdDate(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 1 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetField<System.DateTime>(owner, index, owner._createdDate);
        }
        }
        return owner._createdDate;
        }
        /// <summary>
        /// SetField&lt;DateTime&gt; receives slot 1, the old value and the new value. No time-zone
        /// conversion or rounding is applied here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_createdDate(Document owner, global::System.DateTime value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetField<System.DateTime>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._createdDate, value);
        return;
        }
        }
        owner._createdDate = value;
        }
        /// <summary>
        /// UpdateDate is a DateTime at slot 22. Nothing in this class sets it when other fields
        /// change, so callers assign it like any other scalar.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.DateTime OpenAccessEnhancedGet_updateDate(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 22 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetField<System.DateTime>(owner, index, owner._updateDate);
        }
        }
        return owner._updateDate;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_updateDate(Document owner, global::System.DateTime value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetField<System.DateTime>(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._updateDate, value);
        return;
        }
        }
        owner._updateDate = value;
        }
        /// <summary>
        /// MissingFonts is held as one string at slot 14. Nothing here splits or parses it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_missingFonts(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 14 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetStringField(owner, index, owner._missingFonts);
        }
        }
        return owner._missingFonts;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_missingFonts(Document owner, string value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetStringField(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._missingFonts, value);
        return;
        }
        }
        owner._missingFonts = value;
        }
        /// <summary>
        /// NumberOfPages is an int? at slot 15. A stored null comes back as null and is kept
        /// distinct from 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<int> OpenAccessEnhancedGet_numberOfPages(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 15 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetNullableField<int>(owner, index, owner._numberOfPages);
        }
        }
        return owner._numberOfPages;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_numberOfPages(Document owner, global::System.Nullable<int> value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetNullableField<int>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._numberOfPages, value);
        return;
        }
        }
        owner._numberOfPages = value;
        }
        /// <summary>
        /// FileTypeId is a non-nullable int at slot 9, so a detached, never-set value reads as 0.
        /// It is persisted separately from the FileType reference at slot 8.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_fileTypeId(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 9 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetField<System.Int32>(owner, index, owner._fileTypeId);
        }
        }
        return owner._fileTypeId;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fileTypeId(Document owner, int value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetField<System.Int32>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._fileTypeId, value);
        return;
        }
        }
        owner._fileTypeId = value;
        }
        /// <summary>
        /// LastOrderedDate is a DateTime? at slot 11. It is null until assigned, and it loads
        /// through GetNullableField&lt;DateTime&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_lastOrderedDate(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 11 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetNullableField<global::System.DateTime>(owner, index, owner._lastOrderedDate);
        }
        }
        return owner._lastOrderedDate;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastOrderedDate(Document owner, global::System.Nullable<global::System.DateTime> value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetNullableField<global::System.DateTime>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._lastOrderedDate, value);
        return;
        }
        }
        owner._lastOrderedDate = value;
        }
        /// <summary>
        /// FileSize is an int at slot 7, so a size above int.MaxValue (2,147,483,647) cannot be
        /// held here. A never-set value reads as 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_fileSize(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 7 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetField<System.Int32>(owner, index, owner._fileSize);
        }
        }
        return owner._fileSize;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fileSize(Document owner, int value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetField<System.Int32>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._fileSize, value);
        return;
        }
        }
        owner._fileSize = value;
        }
        /// <summary>
        /// ErrorMessage is a string at slot 5. Its accessors follow the same flags and load rules
        /// as the other string fields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_errorMessage(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 5 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetStringField(owner, index, owner._errorMessage);
        }
        }
        return owner._errorMessage;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_errorMessage(Document owner, string value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._errorMessage, value);
        return;
        }
        }
        owner._errorMessage = value;
        }
        /// <summary>
        /// UploadedBy is a Guid at slot 23. A detached, never-set value reads as Guid.Empty, and
        /// loads go through GetField&lt;Guid&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_uploadedBy(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 23 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetField<System.Guid>(owner, index, owner._uploadedBy);
        }
        }
        return owner._uploadedBy;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uploadedBy(Document owner, global::System.Guid value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetField<System.Guid>(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._uploadedBy, value);
        return;
        }
        }
        owner._uploadedBy = value;
        }
        /// <summary>
        /// ProductXml is kept as a raw string at slot 19. Nothing here parses or validates the XML.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_productXml(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 19 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetStringField(owner, index, owner._productXml);
        }
        }
        return owner._productXml;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productXml(Document owner, string value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetStringField(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._productXml, value);
        return;
        }
        }
        owner._productXml = value;
        }
        /// <summary>
        /// ProductId is a Guid? at slot 18, kept apart from the Product reference at slot 17. Each
        /// setter writes only its own slot.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Guid> OpenAccessEnhancedGet_productId(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 18 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetNullableField<global::System.Guid>(owner, index, owner._productId);
        }
        }
        return owner._productId;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productId(Document owner, global::System.Nullable<global::System.Guid> value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetNullableField<global::System.Guid>(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._productId, value);
        return;
        }
        }
        owner._productId = value;
        }
        /// <summary>
        /// ThumbnailsCreated is an int? at slot 21. Null is a distinct stored value from 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<int> OpenAccessEnhancedGet_thumbnailsCreated(Document owner) {
        if ((owner.OpenAccessEnhancedFlags) > 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 21 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return stateManager.GetNullableField<int>(owner, index, owner._thumbnailsCreated);
        }
        }
        return owner._thumbnailsCreated;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_thumbnailsCreated(Document owner, global::System.Nullable<int> value) {
        if ((owner.OpenAccessEnhancedFlags) != 0)
        {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetNullableField<int>(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._thumbnailsCreated, value);
        return;
        }
        }
        owner._thumbnailsCreated = value;
        }
        /// <summary>
        /// Reference getters and setters, unlike the scalar ones, skip the flags check. They always
        /// go through the state manager when one is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Zalrivex.Skyline.DatabaseLayer.DocumentStatus OpenAccessEnhancedGet_documentStatus(Document owner) {
        // This is slot 4. Because there is no flags test, a Document attached with flags of 0
        // still consults the state manager here, while its scalar getters would read their fields
        // directly.
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 4 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return ((global::Zalrivex.Skyline.DatabaseLayer.DocumentStatus)(stateManager.GetObjectField(owner, index, owner._documentStatus)));
        }
        // Returned when detached or when slot 4 is loaded. A detached Document gives back whatever
        // was last assigned, or null by default.
        return owner._documentStatus;
        }
        /// <summary>
        /// Like every reference setter, this one routes through SetObjectField whenever a state
        /// manager is attached, whatever the flags hold.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_documentStatus(Document owner, global::Zalrivex.Skyline.DatabaseLayer.DocumentStatus value) {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._documentStatus, value);
        return;
        }
        owner._documentStatus = value;
        }
        /// <summary>
        /// FileType is the reference at slot 8. Its value is cast from GetObjectField, so an object
        /// of another type in that slot would throw InvalidCastException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Zalrivex.Skyline.DatabaseLayer.FileType OpenAccessEnhancedGet_fileType(Document owner) {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 8 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return ((global::Zalrivex.Skyline.DatabaseLayer.FileType)(stateManager.GetObjectField(owner, index, owner._fileType)));
        }
        return owner._fileType;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fileType(Document owner, global::Zalrivex.Skyline.DatabaseLayer.FileType value) {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetObjectField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._fileType, value);
        return;
        }
        owner._fileType = value;
        }
        /// <summary>
        /// Library is the reference at slot 12. Reading it with a state manager attached may
        /// trigger a load when the slot is not yet loaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Zalrivex.Skyline.DatabaseLayer.Library OpenAccessEnhancedGet_library(Document owner) {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 12 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return ((global::Zalrivex.Skyline.DatabaseLayer.Library)(stateManager.GetObjectField(owner, index, owner._library)));
        }
        return owner._library;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_library(Document owner, global::Zalrivex.Skyline.DatabaseLayer.Library value) {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetObjectField(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._library, value);
        return;
        }
        owner._library = value;
        }
        /// <summary>
        /// Product is the reference at slot 17. It is read through GetObjectField and then cast.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Zalrivex.Skyline.DatabaseLayer.Product OpenAccessEnhancedGet_product(Document owner) {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 17 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return ((global::Zalrivex.Skyline.DatabaseLayer.Product)(stateManager.GetObjectField(owner, index, owner._product)));
        }
        return owner._product;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_product(Document owner, global::Zalrivex.Skyline.DatabaseLayer.Product value) {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetObjectField(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._product, value);
        return;
        }
        owner._product = value;
        }
        /// <summary>
        /// User is the reference at slot 24, which is the highest slot and the last case in both
        /// switches.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Zalrivex.Skyline.DatabaseLayer.User OpenAccessEnhancedGet_user(Document owner) {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        int index = 24 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, index))
        return ((global::Zalrivex.Skyline.DatabaseLayer.User)(stateManager.GetObjectField(owner, index, owner._user)));
        }
        return owner._user;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_user(Document owner, global::Zalrivex.Skyline.DatabaseLayer.User value) {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
        stateManager.SetObjectField(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._user, value);
        return;
        }
        owner._user = value;
        }
        /// <summary>
        /// NewInstance calls this before ReplaceFlags, because ReplaceFlags returns early while no
        /// state manager is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
        // If a state manager is already attached, the current one decides the replacement through
        // ReplacingStateManager. Otherwise the new one is attached as given.
        if (this.OpenAccessEnhancedStateManager != null)
        this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
        else
        this.OpenAccessEnhancedStateManager = stateManager;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
        // The switch maps an absolute field number back to a slot. Any number outside 0..24 throws
        // MemberAccessException instead of being ignored.
        switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
        // Each case passes the absolute fieldNumber, not the slot, to the state manager. With zero
        // inherited fields the two are equal.
        case 0:
        // Each case pulls the slot's value from the state manager into the backing field. Case
        // numbers must match the registry indices in the static constructor.
        this._basketItems = ((global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.BasketItem>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)))
        ;
        return;
        // The Replacing call must match the field kind. Value types use ReplacingField<T>, strings
        // use ReplacingStringField, nullables use ReplacingNullableField<T>, and references and
        // the list use ReplacingObjectField with a cast.
        case 1:
        this._createdDate = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber)
        ;
        return;
        case 2:
        this._description = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)
        ;
        return;
        // Slot 3 writes the key field directly. This is the same field that
        // CopyKeyFieldsFromObjectId sets.
        case 3:
        this._documentId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber)
        ;
        return;
        case 4:
        this._documentStatus = ((global::Zalrivex.Skyline.DatabaseLayer.DocumentStatus)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)))
        ;
        return;
        case 5:
        this._errorMessage = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)
        ;
        return;
        case 6:
        this._fileName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)
        ;
        return;
        case 7:
        this._fileSize = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber)
        ;
        return;
        case 8:
        this._fileType = ((global::Zalrivex.Skyline.DatabaseLayer.FileType)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)))
        ;
        return;
        case 9:
        this._fileTypeId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber)
        ;
        return;
        case 10:
        this._finalExtension = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)
        ;
        return;
        case 11:
        this._lastOrderedDate = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber)
        ;
        return;
        case 12:
        this._library = ((global::Zalrivex.Skyline.DatabaseLayer.Library)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)))
        ;
        return;
        case 13:
        this._libraryId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Guid>(this, fieldNumber)
        ;
        return;
        case 14:
        this._missingFonts = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)
        ;
        return;
        case 15:
        this._numberOfPages = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)
        ;
        return;
        case 16:
        this._originalExtension = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)
        ;
        return;
        case 17:
        this._product = ((global::Zalrivex.Skyline.DatabaseLayer.Product)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)))
        ;
        return;
        case 18:
        this._productId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Guid>(this, fieldNumber)
        ;
        return;
        case 19:
        this._productXml = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)
        ;
        return;
        case 20:
        this._statusId = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)
        ;
        return;
        case 21:
        this._thumbnailsCreated = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)
        ;
        return;
        case 22:
        this._updateDate = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber)
        ;
        return;
        case 23:
        this._uploadedBy = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber)
        ;
        return;
        case 24:
        this._user = ((global::Zalrivex.Skyline.DatabaseLayer.User)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)))
        ;
        return;
        // Every case dereferences the state manager without a null check, so one must be attached.
        // With none, a valid slot throws NullReferenceException, while an invalid slot still
        // throws MemberAccessException here.
        default:
        throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
        // This is the reverse of ReplaceField: it pushes the backing field's value to the state
        // manager. The same 0..24 slot mapping applies.
        switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
        // The Provided calls mirror the Replacing ones by field kind: ProvidedObjectField for
        // references and the list, ProvidedStringField for strings, and ProvidedNullableField<T>
        // or ProvidedField<T> for value types.
        case 0:
        this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._basketItems);
        return;
        case 1:
        this.OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._createdDate);
        return;
        case 2:
        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._description);
        return;
        // The key _documentId is provided from slot 3 like any other field.
        case 3:
        this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._documentId);
        return;
        case 4:
        this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._documentStatus);
        return;
        case 5:
        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._errorMessage);
        return;
        case 6:
        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._fileName);
        return;
        case 7:
        this.OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, this._fileSize);
        return;
        case 8:
        this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._fileType);
        return;
        case 9:
        this.OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, this._fileTypeId);
        return;
        case 10:
        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._finalExtension);
        return;
        case 11:
        this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._lastOrderedDate);
        return;
        case 12:
        this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._library);
        return;
        case 13:
        this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Guid>(this, fieldNumber, this._libraryId);
        return;
        case 14:
        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._missingFonts);
        return;
        case 15:
        this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._numberOfPages);
        return;
        case 16:
        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._originalExtension);
        return;
        case 17:
        this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._product);
        return;
        case 18:
        this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Guid>(this, fieldNumber, this._productId);
        return;
        case 19:
        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._productXml);
        return;
        case 20:
        this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._statusId);
        return;
        case 21:
        this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._thumbnailsCreated);
        return;
        case 22:
        this.OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._updateDate);
        return;
        case 23:
        this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._uploadedBy);
        return;
        case 24:
        this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._user);
        return;
        // As in ReplaceField, the valid cases need an attached state manager. Only out-of-range
        // numbers reach this throw.
        default:
        throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }
        }
        /// <summary>
        /// Hands the object to the attached state manager's PreSerialize before serialization. The
        /// state manager and flags fields are NonSerialized and are not written themselves.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
        if (this.OpenAccessEnhancedStateManager == null)
        return;
        this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        /// <summary>
        /// The value returned by ReplacingFlags is cast to short to fit the flags field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
        if (this.OpenAccessEnhancedStateManager == null)
        return;
        // The flags are refreshed from the state manager. Their value decides whether the scalar
        // accessors consult it.
        this.OpenAccessEnhancedFlags = ((short)(this.OpenAccessEnhancedStateManager.ReplacingFlags(this)));
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
        // Fields are replaced in array order. A null array throws on Length, and an empty array
        // does nothing.
        for (
        int referenceEnumerator = 0
        ;
        referenceEnumerator < fieldNumbers.Length
        ;
        referenceEnumerator++)
        {
        // Each number passes through ReplaceField's switch. If one is out of range, the loop stops
        // there with a MemberAccessException, and fields earlier in the array stay replaced.
        this.OpenAccessEnhancedReplaceField(fieldNumbers[referenceEnumerator])
        ;
        }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
        // Fields are provided in array order, with the same null and empty behaviour as
        // ReplaceFields.
        for (
        int referenceEnumerator = 0
        ;
        referenceEnumerator < fieldNumbers.Length
        ;
        referenceEnumerator++)
        {
        // One bad number likewise stops the loop midway, after the earlier fields have already
        // been provided.
        this.OpenAccessEnhancedProvideField(fieldNumbers[referenceEnumerator])
        ;
        }
        }
        /// <summary>
        /// This factory is passed to RegisterType. It builds a bare Document with no state manager,
        /// flags of 0 and an empty basket list.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
        return new Document();
        }
        /// <summary>
        /// Any exception thrown here, including one from RegisterType or from a GetField lookup,
        /// surfaces as TypeInitializationException on first use of Document. The type then stays
        /// unusable for the rest of the application domain.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static Document() {
        // The slot count, the array length and the managed field count must all stay at 25. Each
        // array index is the field number used by every getter, setter and switch below, so
        // adding, removing or reordering a field means renumbering all of them together.
        OpenAccessEnhancedSlotCount = 25;
        // Index n of this array is slot n. The array must hold exactly one entry for each case in
        // ReplaceField and ProvideField.
        global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] i = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[25];
        // The string given to GetField must match a private instance field name exactly. A
        // mismatch makes GetField return null, and the registration would then describe no field
        // for that slot.
        i[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_basketItems", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "BasketItems");
        // Checked entry by entry, the second flag is true for every scalar non-key slot (1, 2,
        // 5–7, 9–11, 13–16, 18–23). It is false for the list, the key and the five reference slots
        // (0, 3, 4, 8, 12, 17, 24), and the third flag is false in all 25 entries.
        i[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_createdDate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CreatedDate");
        i[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_description", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Description");
        // This is the only entry registered with the first flag set. It matches DocumentId being
        // the identity, which is read back through GuidIdentity in the key-copy methods below.
        i[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_documentId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "DocumentId");
        // Slots follow the alphabetical order of the backing field names (_basketItems,
        // _createdDate, _description, _documentId, and so on), not the order of the property
        // declarations further down.
        i[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_documentStatus", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "DocumentStatus");
        i[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_errorMessage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "ErrorMessage");
        i[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_fileName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FileName");
        i[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_fileSize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FileSize");
        i[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_fileType", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "FileType");
        i[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_fileTypeId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FileTypeId");
        i[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_finalExtension", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FinalExtension");
        i[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_lastOrderedDate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "LastOrderedDate");
        i[12] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_library", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Library");
        i[13] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_libraryId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "LibraryId");
        i[14] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_missingFonts", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "MissingFonts");
        i[15] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_numberOfPages", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "NumberOfPages");
        i[16] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_originalExtension", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "OriginalExtension");
        i[17] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_product", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Product");
        i[18] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_productId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "ProductId");
        i[19] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_productXml", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "ProductXml");
        i[20] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_statusId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "StatusId");
        i[21] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_thumbnailsCreated", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "ThumbnailsCreated");
        i[22] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_updateDate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "UpdateDate");
        i[23] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_uploadedBy", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "UploadedBy");
        // The last argument of each entry is the matching public property name. It is given as a
        // string separate from the backing field name used for the reflection lookup.
        i[24] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Document).GetField("_user", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "User");
        // No separate uid type is registered, so null is passed through to RegisterType as is.
        global::System.Type uidType = null;
        // The identity type is GuidIdentity. This ties the key to the single Guid field
        // _documentId and is why the key-copy methods cast to GuidIdentity.
        global::System.Type oioType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
        // Registration hands the field table and the factory to the ORM. It runs once, in the
        // static constructor, before any Document member is used.
        global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Document), oioType, i, uidType, OpenAccessEnhancedCreateInstance);
        }
        /// <summary>
        /// Returns 25 + 0 = 25, which matches the registry length and the highest switch case plus
        /// one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
        return 25 + OpenAccessEnhancedInheritedFieldCount;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id) {
        // Copying to an object id is not supported for this single-field Guid identity. Every call
        // throws.
        throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        /// <summary>
        /// A null id passes the cast, because casting null to a class type succeeds, but then
        /// key.getKey() throws NullReferenceException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id) {
        // The cast fails unless the id is a GuidIdentity, which matches the identity type
        // registered for Document.
        global::Telerik.OpenAccess.RT.OID.GuidIdentity key = ((global::Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
        // The key is written straight to the field, bypassing OpenAccessEnhancedSet_documentId, so
        // SetField is not called for this assignment.
        this._documentId = key.getKey();
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
        // The object id is built from the current _documentId. An unset key gives the default
        // Guid.
        return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Document), _documentId);
        }
        /// <summary>
        /// idString is passed straight to GuidIdentity, so how it is read and what a malformed
        /// string does are up to that type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
        return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Document), idString);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
            // Order matters here. The state manager must be attached before the flags can be read
            // from it, and the key is copied last from the id.
            Document result = new Document();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
        // The returned Document's key equals the Guid held by id. Its other fields still hold
        // their defaults, including the empty basket list.
        return result;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // Same as the overload above, but no key is copied, so _documentId keeps its default.
            Document result = new Document();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
        // Here _documentId stays Guid.Empty. In the shown code it changes only through the
        // DocumentId setter, through ReplaceField with slot 3, or through
        // CopyKeyFieldsFromObjectId.
        return result;
        }
        #endregion
        #region Persistence fields access members
        #endregion
        #region Structure members
        #endregion
        #region User code
        /// <summary>
        /// A Document made here has a null state manager and flags of 0, so it is detached. The
        /// _basketItems initializer runs before this body, giving the object an empty list.
        /// </summary>
        public Document()
        {
        }
        /// <summary>
        /// DocumentId is the identity property. Its accessors do not follow the flags pattern that
        /// the other scalar properties use.
        /// </summary>
        public virtual System.Guid DocumentId { get {  return OpenAccessEnhancedGet_documentId(this); } set { OpenAccessEnhancedSet_documentId(this, value); } }
        private System.Guid _documentId;
        /// <summary>
        /// Unlike every other scalar getter, the key getter neither tests the flags nor asks
        /// whether slot 3 is loaded. It always returns the backing field, which NewInstance fills
        /// through CopyKeyFieldsFromObjectId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_documentId(Document owner) {
        return owner._documentId;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_documentId(Document owner, System.Guid value) {
        // The setter still notifies the state manager of changes to the key, using slot 3.
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        // There is no flags test here, so unlike the other scalar setters, a key change reaches
        // the state manager even when the flags are 0.
        if (stateManager != null)
        {
        stateManager.SetField<System.Guid>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._documentId, value);
        return;
        }
        // On the detached path the key is assigned directly, and a Guid.Empty key is stored
        // without any check.
        owner._documentId = value;
        }
        /// <summary>
        /// The properties from here down are thin wrappers. All of their behaviour lives in the
        /// static accessor named after the backing field.
        /// </summary>
        public virtual System.Nullable<System.Guid> LibraryId { get {  return OpenAccessEnhancedGet_libraryId(this); } set { OpenAccessEnhancedSet_libraryId(this, value); } }
        private System.Nullable<System.Guid> _libraryId;
        public virtual string FileName { get {  return OpenAccessEnhancedGet_fileName(this); } set { OpenAccessEnhancedSet_fileName(this, value); } }
        private string _fileName;
        public virtual string Description { get {  return OpenAccessEnhancedGet_description(this); } set { OpenAccessEnhancedSet_description(this, value); } }
        private string _description;
        public virtual string OriginalExtension { get {  return OpenAccessEnhancedGet_originalExtension(this); } set { OpenAccessEnhancedSet_originalExtension(this, value); } }
        private string _originalExtension;
        public virtual string FinalExtension { get {  return OpenAccessEnhancedGet_finalExtension(this); } set { OpenAccessEnhancedSet_finalExtension(this, value); } }
        private string _finalExtension;
        public virtual string StatusId { get {  return OpenAccessEnhancedGet_statusId(this); } set { OpenAccessEnhancedSet_statusId(this, value); } }
        private string _statusId;
        public virtual System.DateTime CreatedDate { get {  return OpenAccessEnhancedGet_createdDate(this); } set { OpenAccessEnhancedSet_createdDate(this, value); } }
        private System.DateTime _createdDate;
        public virtual System.DateTime UpdateDate { get {  return OpenAccessEnhancedGet_updateDate(this); } set { OpenAccessEnhancedSet_updateDate(this, value); } }
        private System.DateTime _updateDate;
        public virtual string MissingFonts { get {  return OpenAccessEnhancedGet_missingFonts(this); } set { OpenAccessEnhancedSet_missingFonts(this, value); } }
        private string _missingFonts;
        public virtual System.Nullable<int> NumberOfPages { get {  return OpenAccessEnhancedGet_numberOfPages(this); } set { OpenAccessEnhancedSet_numberOfPages(this, value); } }
        private System.Nullable<int> _numberOfPages;
        public virtual int FileTypeId { get {  return OpenAccessEnhancedGet_fileTypeId(this); } set { OpenAccessEnhancedSet_fileTypeId(this, value); } }
        private int _fileTypeId;
        public virtual System.Nullable<System.DateTime> LastOrderedDate { get {  return OpenAccessEnhancedGet_lastOrderedDate(this); } set { OpenAccessEnhancedSet_lastOrderedDate(this, value); } }
        private System.Nullable<System.DateTime> _lastOrderedDate;
        public virtual int FileSize { get {  return OpenAccessEnhancedGet_fileSize(this); } set { OpenAccessEnhancedSet_fileSize(this, value); } }
        /// <summary>
        /// Hidden is an automatic property with no static accessor pair, no registry entry and no
        /// switch case, so the state manager neither loads nor tracks it. Its value lives only on
        /// this object and starts as null.
        /// </summary>
        public virtual bool? Hidden { get; set; }
        /// <summary>
        /// The position of a field declaration does not decide its slot. The slot comes only from
        /// its index in the registry array.
        /// </summary>
        private int _fileSize;
        public virtual string ErrorMessage { get {  return OpenAccessEnhancedGet_errorMessage(this); } set { OpenAccessEnhancedSet_errorMessage(this, value); } }
        private string _errorMessage;
        public virtual System.Guid UploadedBy { get {  return OpenAccessEnhancedGet_uploadedBy(this); } set { OpenAccessEnhancedSet_uploadedBy(this, value); } }
        private System.Guid _uploadedBy;
        public virtual string ProductXml { get {  return OpenAccessEnhancedGet_productXml(this); } set { OpenAccessEnhancedSet_productXml(this, value); } }
        private string _productXml;
        public virtual System.Nullable<System.Guid> ProductId { get {  return OpenAccessEnhancedGet_productId(this); } set { OpenAccessEnhancedSet_productId(this, value); } }
        private System.Nullable<System.Guid> _productId;
        public virtual System.Nullable<int> ThumbnailsCreated { get {  return OpenAccessEnhancedGet_thumbnailsCreated(this); } set { OpenAccessEnhancedSet_thumbnailsCreated(this, value); } }
        private System.Nullable<int> _thumbnailsCreated;
        /// <summary>
        /// DocumentStatus (slot 4) and StatusId (slot 20) are persisted separately, and assigning
        /// one leaves the other unchanged.
        /// </summary>
        public virtual global::Zalrivex.Skyline.DatabaseLayer.DocumentStatus DocumentStatus { get {  return OpenAccessEnhancedGet_documentStatus(this); } set { OpenAccessEnhancedSet_documentStatus(this, value); } }
        private global::Zalrivex.Skyline.DatabaseLayer.DocumentStatus _documentStatus;
        /// <summary>
        /// FileType (slot 8) and FileTypeId (slot 9) are independent slots. Setting the reference
        /// does not update the int, and setting the int does not update the reference.
        /// </summary>
        public virtual global::Zalrivex.Skyline.DatabaseLayer.FileType FileType { get {  return OpenAccessEnhancedGet_fileType(this); } set { OpenAccessEnhancedSet_fileType(this, value); } }
        private global::Zalrivex.Skyline.DatabaseLayer.FileType _fileType;
        /// <summary>
        /// Library (slot 12) and LibraryId (slot 13) are likewise separate, so callers keep them
        /// consistent themselves.
        /// </summary>
        public virtual global::Zalrivex.Skyline.DatabaseLayer.Library Library { get {  return OpenAccessEnhancedGet_library(this); } set { OpenAccessEnhancedSet_library(this, value); } }
        private global::Zalrivex.Skyline.DatabaseLayer.Library _library;
        /// <summary>
        /// Product (slot 17) and ProductId (slot 18) are separate slots, and neither setter writes
        /// the other.
        /// </summary>
        public virtual global::Zalrivex.Skyline.DatabaseLayer.Product Product { get {  return OpenAccessEnhancedGet_product(this); } set { OpenAccessEnhancedSet_product(this, value); } }
        private global::Zalrivex.Skyline.DatabaseLayer.Product _product;
        /// <summary>
        /// User goes through the reference accessors, so with a state manager attached a read may
        /// load slot 24 regardless of the flags.
        /// </summary>
        public virtual global::Zalrivex.Skyline.DatabaseLayer.User User { get {  return OpenAccessEnhancedGet_user(this); } set { OpenAccessEnhancedSet_user(this, value); } }
        private global::Zalrivex.Skyline.DatabaseLayer.User _user;
        /// <summary>
        /// The list starts out empty rather than null, so a detached Document still returns a
        /// usable BasketItems collection.
        /// </summary>
        private global::System.Collections.Generic.IList<BasketItem> _basketItems = new global::System.Collections.Generic.List<BasketItem>();
        /// <summary>
        /// This is read-only at the property level. Callers change the contents of the list rather
        /// than replacing it.
        /// </summary>
        public virtual global::System.Collections.Generic.IList<BasketItem> BasketItems {  get {  return OpenAccessEnhancedGet_basketItems(this); } }
        #endregion
    }
}
