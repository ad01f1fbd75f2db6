/*
 * Persistent entity with fourteen managed fields: eleven scalar, string, date or byte-array
 * values, one reference to a TemplateLibrary, and two lists of linked objects. Each public
 * property hands off to a static getter and setter pair. When no state manager is attached, that
 * pair reads and writes only the private field; when one is attached, the pair may route the
 * access through the manager, using the field's slot number. The persistence runtime attaches a
 * manager with OpenAccessEnhancedReplaceStateManager, then sets the routing flags with
 * OpenAccessEnhancedReplaceFlags, then moves values in and out by slot through the replace and
 * provide switches. The static constructor registers the fields in slot order, with an int
 * identity keyed on _mediaTemplateId.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;
using System.ComponentModel;


#pragma warning disable 1591

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// Persistent entity whose state can be held either in its own private fields or by an attached
    /// state manager. With no state manager attached, every property reads and writes only its
    /// private field, so a detached instance behaves like a plain object.
    /// </summary>
    public class MediaTemplate : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
    
        /// <summary>
        /// The key property, slot 1. Its getter reads _mediaTemplateId directly even while a
        /// manager is attached. Its setter ignores the flags and goes through the manager at slot 1
        /// whenever one exists. Every property here is virtual, so an override that skips its
        /// static accessor would read or write without the state manager seeing it.
        /// </summary>
        public virtual int MediaTemplateId
        {
            get
            {
                return OpenAccessEnhancedGet_mediaTemplateId(this);
            }
            set
            {
                OpenAccessEnhancedSet_mediaTemplateId(this, value);
            }
        }
    
        /// <summary>
        /// Scalar int at slot 7. It is set on its own: neither this setter nor the TemplateLibrary
        /// setter writes the other's field, so the two agree only if callers keep them in step.
        /// </summary>
        public virtual int TemplateLibraryId
        {
            get
            {
                return OpenAccessEnhancedGet_templateLibraryId(this);
            }
            set
            {
                OpenAccessEnhancedSet_templateLibraryId(this, value);
            }
        }
    
        /// <summary>
        /// Guid at slot 5, routed by the flags like the other scalars. A detached instance that
        /// never had it set returns Guid.Empty.
        /// </summary>
        public virtual System.Guid TemplateId
        {
            get
            {
                return OpenAccessEnhancedGet_templateId(this);
            }
            set
            {
                OpenAccessEnhancedSet_templateId(this, value);
            }
        }
    
        /// <summary>
        /// Guid at slot 3. Reads and writes follow the same flag rules as TemplateId and PortalId.
        /// </summary>
        public virtual System.Guid ProductId
        {
            get
            {
                return OpenAccessEnhancedGet_productId(this);
            }
            set
            {
                OpenAccessEnhancedSet_productId(this, value);
            }
        }
    
        /// <summary>
        /// Byte array at slot 9. It is handled like the reference and collection fields, not like
        /// the scalars, so its accessors ignore the flags. When detached, the getter returns the
        /// field's own array, so writing into its elements changes the stored bytes without any
        /// setter call.
        /// </summary>
        public virtual byte[] Thumbnail
        {
            get
            {
                return OpenAccessEnhancedGet_thumbnail(this);
            }
            set
            {
                OpenAccessEnhancedSet_thumbnail(this, value);
            }
        }
    
        /// <summary>
        /// String at slot 10, read and written through the string variants of the state manager
        /// calls.
        /// </summary>
        public virtual string Title
        {
            get
            {
                return OpenAccessEnhancedGet_title(this);
            }
            set
            {
                OpenAccessEnhancedSet_title(this, value);
            }
        }
    
        /// <summary>
        /// String at slot 0, the first entry in the metadata array and the first case in the
        /// replace and provide switches.
        /// </summary>
        public virtual string Description
        {
            get
            {
                return OpenAccessEnhancedGet_description(this);
            }
            set
            {
                OpenAccessEnhancedSet_description(this, value);
            }
        }
    
        /// <summary>
        /// String at slot 8. It uses the same string-specific manager calls as Title and
        /// Description.
        /// </summary>
        public virtual string TemplateXml
        {
            get
            {
                return OpenAccessEnhancedGet_templateXml(this);
            }
            set
            {
                OpenAccessEnhancedSet_templateXml(this, value);
            }
        }
    
        /// <summary>
        /// Guid at slot 2, routed by the flags.
        /// </summary>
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
        /// Guid at slot 12, the last scalar slot before the UserMediaTemplates collection.
        /// </summary>
        public virtual System.Guid UploadedBy
        {
            get
            {
                return OpenAccessEnhancedGet_uploadedBy(this);
            }
            set
            {
                OpenAccessEnhancedSet_uploadedBy(this, value);
            }
        }
    
        /// <summary>
        /// DateTime at slot 11. A detached instance that never had it set returns
        /// default(DateTime), because the value type starts zeroed.
        /// </summary>
        public virtual System.DateTime UploadDate
        {
            get
            {
                return OpenAccessEnhancedGet_uploadDate(this);
            }
            set
            {
                OpenAccessEnhancedSet_uploadDate(this, value);
            }
        }
    
        /// <summary>
        /// Reference at slot 6. Its getter and setter ignore the flags and consult the manager
        /// whenever one is attached. Assigning it leaves TemplateLibraryId unchanged.
        /// </summary>
        public virtual TemplateLibrary TemplateLibrary {
            get
            {
                return OpenAccessEnhancedGet_templateLibrary(this);
            }
            set
            {
                OpenAccessEnhancedSet_templateLibrary(this, value);
            }
        }
        /// <summary>
        /// Reference to the owning library. It sits alongside the separate scalar
        /// _templateLibraryId, and each is tracked in its own slot (6 and 7).
        /// </summary>
        private TemplateLibrary _templateLibrary;
    
        /// <summary>
        /// Collection at slot 13, with no setter. Callers change membership by editing the returned
        /// list. When detached, that list is the field itself, so edits land directly in
        /// _userMediaTemplates.
        /// </summary>
        public virtual System.Collections.Generic.IList<UserMediaTemplate> UserMediaTemplates {
            get
            {
                return OpenAccessEnhancedGet_userMediaTemplates(this);
            }
        }
        /// <summary>
        /// Starts as an empty list, so a new detached instance never returns null for
        /// UserMediaTemplates. Once attached, the state manager can replace it through
        /// OpenAccessEnhancedReplaceField.
        /// </summary>
        private System.Collections.Generic.IList<UserMediaTemplate> _userMediaTemplates = new System.Collections.Generic.List<UserMediaTemplate>();
    
        /// <summary>
        /// Collection at slot 4. Like UserMediaTemplates, it is read without any flags test, and
        /// edits to the returned list change the field's list when detached.
        /// </summary>
        public virtual System.Collections.Generic.IList<RoleMediaTemplate> RoleMediaTemplates {
            get
            {
                return OpenAccessEnhancedGet_roleMediaTemplates(this);
            }
        }
        /// <summary>
        /// Starts as an empty list in the same way as _userMediaTemplates. There is no public
        /// setter; the list is only assigned through OpenAccessEnhancedSet_roleMediaTemplates or
        /// the state manager.
        /// </summary>
        private System.Collections.Generic.IList<RoleMediaTemplate> _roleMediaTemplates = new System.Collections.Generic.List<RoleMediaTemplate>();
    
        /// <summary>
        /// The field initializers run before this empty body. A new instance therefore has two
        /// empty lists, a null state manager and flags of 0, which makes every accessor use the
        /// private fields.
        /// </summary>
        public MediaTemplate()
        {
        }

		/// <summary>
		/// Backing fields for the scalar properties. Their declaration order has no bearing on
		/// slots, because each field's slot comes from its position in the static constructor's
		/// metadata array and from the matching switch case.
		/// </summary>
		private int _mediaTemplateId;

		private int _templateLibraryId;

		private System.Guid _templateId;

		private System.Guid _productId;

		/// <summary>
		/// Null until a value is set or the manager replaces it through case 9 of
		/// OpenAccessEnhancedReplaceField.
		/// </summary>
		private byte[] _thumbnail;

		private string _title;

		private string _description;

		private string _templateXml;

		private System.Guid _portalId;

		private System.Guid _uploadedBy;

		private System.DateTime _uploadDate;

		/// <summary>
		/// Left out of serialization, so a deserialized copy starts with no state manager and acts
		/// detached.
		/// </summary>
		[System.NonSerialized]
 		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = null;

		/// <summary>
		/// Also left out of serialization, so a deserialized copy starts at 0 and its reads and
		/// writes use only the local fields.
		/// </summary>
		[System.NonSerialized]
 		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags = 0;

		/// <summary>
		/// Each of these status queries returns false or null when the instance has no state
		/// manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			// A detached instance answers false here instead of throwing, so callers can test
			// state before anything is attached.
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// The field name is passed to the manager unchanged, and no check is made here that it
		/// names a managed field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// With no manager the call is dropped and nothing is recorded, so marking a detached
		/// instance dirty has no effect that survives a later attach.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Callers must handle a null result for any instance that has not been given a state
		/// manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Returns null when detached. OpenAccessEnhancedNewObjectIdInstance, by contrast, builds
		/// an IntIdentity from _mediaTemplateId whether or not a manager is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_description(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner)
		{
			// Flags greater than 0 send the read through the state manager when the slot is not
			// yet loaded, which is how lazy loading happens. Flags of 0 or below skip it and
			// return the local field as it stands.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				// Copied into a local so that the null test and the calls below all use the same
				// reference.
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// With an inherited count of 0 this is slot 0, the same number used by case 0
					// in the replace and provide switches and by the first metadata entry.
					int slot = 0 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount;
					// Once the slot is loaded, the read falls through to the field. The manager is
					// therefore asked only for slots it has not yet filled, and the current field
					// value is passed along with the request.
					if (!stateManager.IsLoaded(owner, slot))
						return stateManager.GetStringField(owner, slot, owner._description);
				}
			}
			// Reached when the flags are 0 or negative, when no manager is attached, or when the
			// slot is already loaded.
			return owner._description;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_description(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner, string value)
		{
			// The setters test flags != 0, while the getters test > 0. A negative flag value
			// therefore routes writes through the state manager but sends reads straight to the
			// field.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The manager receives both the old and the new value. This path does not
					// assign _description itself; within this class the only other write to that
					// field is case 0 of OpenAccessEnhancedReplaceField.
					stateManager.SetStringField(owner, 0 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount, owner._description, value);
					return;
				}
			}
			// Reached when the flags are 0, or when the flags are nonzero but no manager is
			// attached.
			owner._description = value;
		}

		/// <summary>
		/// The key read never consults the state manager; it is always taken straight from the
		/// field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_mediaTemplateId(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner)
		{
			return owner._mediaTemplateId;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mediaTemplateId(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner, int value)
		{
			// Unlike the other scalar setters, the key setter does not check the flags. It goes
			// through the state manager whenever one is attached.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Uses the generic SetField for an int, matching ReplacingField<int> and
				// ProvidedField<int> in case 1 of the switches.
				stateManager.SetField(owner, 1 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount, owner._mediaTemplateId, value);
				return;
			}
			// The detached path, and the only way this setter changes the key without the manager.
			owner._mediaTemplateId = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_portalId(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 2. Guid slots use GetField, string slots 0, 8 and 10 use
					// GetStringField, and slots 4, 6, 9 and 13 use GetObjectField. Each accessor
					// must keep the variant that matches its field type.
					int slot = 2 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
						return stateManager.GetField(owner, slot, owner._portalId);
				}
			}
			return owner._portalId;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_portalId(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner, System.Guid value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField(owner, 2 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount, owner._portalId, value);
					return;
				}
			}
			owner._portalId = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_productId(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 3, with the same loaded-check pattern as the other flag-routed getters.
					int slot = 3 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
						return stateManager.GetField(owner, slot, owner._productId);
				}
			}
			return owner._productId;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_productId(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner, System.Guid value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The old _productId is passed along with the new value, as in every routed
					// setter.
					stateManager.SetField(owner, 3 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount, owner._productId, value);
					return;
				}
			}
			owner._productId = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.RoleMediaTemplate> OpenAccessEnhancedGet_roleMediaTemplates(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner)
		{
			// The collection, reference and byte-array getters do not check the flags. They ask
			// the state manager whenever one is attached and the slot is not loaded.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 4. There is no flags test before this, so an attached manager is consulted
				// even when the flags are 0.
				int slot = 4 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, slot))
					return (System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.RoleMediaTemplate>)stateManager.GetObjectField(owner, slot, owner._roleMediaTemplates);
			}
			// When detached, this is the list created at construction unless
			// OpenAccessEnhancedSet_roleMediaTemplates has replaced it.
			return owner._roleMediaTemplates;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_roleMediaTemplates(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner, System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.RoleMediaTemplate> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// No flags test, unlike the scalar setters. When detached, a null value is stored
				// as it is, and RoleMediaTemplates then returns null.
				stateManager.SetObjectField(owner, 4 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount, owner._roleMediaTemplates, value);
				return;
			}
			owner._roleMediaTemplates = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_templateId(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 5.
					int slot = 5 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
						return stateManager.GetField(owner, slot, owner._templateId);
				}
			}
			return owner._templateId;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_templateId(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner, System.Guid value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField(owner, 5 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount, owner._templateId, value);
					return;
				}
			}
			owner._templateId = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static global::Zalrivex.Skyline.DatabaseLayer.TemplateLibrary OpenAccessEnhancedGet_templateLibrary(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 6. The object the manager returns is cast to TemplateLibrary, so an object
				// of any other type throws InvalidCastException.
				int slot = 6 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, slot))
					return (global::Zalrivex.Skyline.DatabaseLayer.TemplateLibrary)stateManager.GetObjectField(owner, slot, owner._templateLibrary);
			}
			return owner._templateLibrary;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_templateLibrary(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner, global::Zalrivex.Skyline.DatabaseLayer.TemplateLibrary value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Only _templateLibrary is routed here; _templateLibraryId at slot 7 is neither
				// read nor changed.
				stateManager.SetObjectField(owner, 6 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount, owner._templateLibrary, value);
				return;
			}
			owner._templateLibrary = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_templateLibraryId(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 7, routed by the flags even though the related reference at slot 6 is
					// not.
					int slot = 7 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
						return stateManager.GetField(owner, slot, owner._templateLibraryId);
				}
			}
			return owner._templateLibraryId;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_templateLibraryId(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField(owner, 7 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount, owner._templateLibraryId, value);
					return;
				}
			}
			owner._templateLibraryId = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_templateXml(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 8, using the string variant of the manager read.
					int slot = 8 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
						return stateManager.GetStringField(owner, slot, owner._templateXml);
				}
			}
			return owner._templateXml;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_templateXml(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 8 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount, owner._templateXml, value);
					return;
				}
			}
			owner._templateXml = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static byte[] OpenAccessEnhancedGet_thumbnail(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 9. The manager's result is cast to byte[], so a null result passes the cast
				// and is returned as null.
				int slot = 9 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, slot))
					return (byte[])stateManager.GetObjectField(owner, slot, owner._thumbnail);
			}
			return owner._thumbnail;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_thumbnail(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner, byte[] value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// A detached instance stores the caller's array reference itself; later changes to
				// that array's elements by the caller show up in Thumbnail.
				stateManager.SetObjectField(owner, 9 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount, owner._thumbnail, value);
				return;
			}
			owner._thumbnail = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_title(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 10.
					int slot = 10 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
						return stateManager.GetStringField(owner, slot, owner._title);
				}
			}
			return owner._title;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_title(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 10 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount, owner._title, value);
					return;
				}
			}
			owner._title = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.DateTime OpenAccessEnhancedGet_uploadDate(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 11, using the generic GetField with DateTime.
					int slot = 11 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
						return stateManager.GetField(owner, slot, owner._uploadDate);
				}
			}
			return owner._uploadDate;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uploadDate(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner, System.DateTime value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField(owner, 11 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount, owner._uploadDate, value);
					return;
				}
			}
			owner._uploadDate = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_uploadedBy(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 12.
					int slot = 12 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
						return stateManager.GetField(owner, slot, owner._uploadedBy);
				}
			}
			return owner._uploadedBy;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uploadedBy(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner, System.Guid value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField(owner, 12 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount, owner._uploadedBy, value);
					return;
				}
			}
			owner._uploadedBy = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate> OpenAccessEnhancedGet_userMediaTemplates(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 13, the highest slot, which equals OpenAccessEnhancedGetManagedFieldCount()
				// minus 1 while the inherited count is 0.
				int slot = 13 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, slot))
					return (System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate>)stateManager.GetObjectField(owner, slot, owner._userMediaTemplates);
			}
			return owner._userMediaTemplates;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_userMediaTemplates(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate owner, System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Like the other collection setter, this ignores the flags and, when detached,
				// stores any value including null.
				stateManager.SetObjectField(owner, 13 + global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate.OpenAccessEnhancedInheritedFieldCount, owner._userMediaTemplates, value);
				return;
			}
			owner._userMediaTemplates = value;
		}

		/// <summary>
		/// When a manager is already attached, that manager decides what becomes the new one
		/// through ReplacingStateManager, and its result is stored. Only a detached instance takes
		/// the argument directly, so passing null to a detached instance leaves it detached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Field numbers from the state manager are absolute, so the inherited count is
			// subtracted first. With an inherited count of 0, field number 8 lands on case 8 and
			// refills _templateXml.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				// Case numbers must match the slot constants used in the accessors and the order
				// of the metadata array in the static constructor. Reordering any one of the three
				// without the others would write values into the wrong fields.
				case 0:
					// This switch dereferences the state manager without a null check, so it may
					// only run while a manager is attached. The unadjusted fieldNumber is passed
					// back, so the manager sees the same absolute number it asked for.
					_description = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 1:
					_mediaTemplateId = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 2:
					_portalId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
					break;
				case 3:
					_productId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
					break;
				case 4:
					// The returned object is cast to the list interface. A null return is stored
					// as null, and the collection getter then yields null.
					_roleMediaTemplates = (System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.RoleMediaTemplate>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 5:
					_templateId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
					break;
				case 6:
					// Only the reference is refilled. _templateLibraryId changes only through its
					// own case 7.
					_templateLibrary = (global::Zalrivex.Skyline.DatabaseLayer.TemplateLibrary)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 7:
					_templateLibraryId = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 8:
					_templateXml = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 9:
					// Byte arrays come back through the object variant, matching
					// ProvidedObjectField in case 9 of OpenAccessEnhancedProvideField.
					_thumbnail = (byte[])OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 10:
					_title = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 11:
					_uploadDate = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
					break;
				case 12:
					_uploadedBy = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
					break;
				case 13:
					_userMediaTemplates = (System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				// Any field number outside 0 to 13 (after the offset) throws instead of being
				// ignored, so a stray slot cannot pass unnoticed.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Hands the current value of one field to the state manager. The slot mapping must
			// stay in step with the accessors and with OpenAccessEnhancedReplaceField.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// As in OpenAccessEnhancedReplaceField, a manager must be attached. Each case
					// passes the field's current value, and for the collections and the byte array
					// that value is the reference held in the field.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _description);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _mediaTemplateId);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, _portalId);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, _productId);
					break;
				case 4:
					// The list instance held in the field is handed over, not a new list.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _roleMediaTemplates);
					break;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, _templateId);
					break;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _templateLibrary);
					break;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _templateLibraryId);
					break;
				case 8:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _templateXml);
					break;
				case 9:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _thumbnail);
					break;
				case 10:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _title);
					break;
				case 11:
					OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, _uploadDate);
					break;
				case 12:
					OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, _uploadedBy);
					break;
				case 13:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _userMediaTemplates);
					break;
				default:
					// The same range rule as in OpenAccessEnhancedReplaceField: after the offset,
					// a negative number or any number of 14 or above throws.
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Does nothing when detached. Otherwise the manager acts on this instance before
		/// serialization. Because the manager and flags fields are not serialized, only the private
		/// data fields carry across.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			// When detached, the flags are left unchanged, which means 0 for a fresh instance.
			if (OpenAccessEnhancedStateManager == null)
				return;
			// The sign of the returned value sets the routing. For example, 1 makes the title
			// getter and setter consult the manager, and 0 makes both use _title alone. The key,
			// reference, collection and thumbnail accessors ignore this value.
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// A null array throws NullReferenceException. Each number is handled through the same
			// per-field switch, so one invalid number stops the loop partway through.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// As with the replace loop, a null array throws, an empty array makes no calls, and
			// numbers are handled in array order.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Passed to RegisterType as the CreateInstance delegate. It returns a detached instance
		/// with empty lists, flags of 0 and no state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static MediaTemplate()
		{
			// Registers the managed fields in slot order: Description is slot 0 and
			// UserMediaTemplates is slot 13, alphabetical by field name. Each private field is
			// looked up by name through reflection, so renaming a backing field without updating
			// its string here leaves a null FieldInfo. Only _mediaTemplateId carries true in the
			// first flag position, which fits it being the single key copied in and out of the
			// IntIdentity.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] metadata = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]{new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate).GetField("_description", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Description"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate).GetField("_mediaTemplateId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "MediaTemplateId"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate).GetField("_portalId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PortalId"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate).GetField("_productId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "ProductId"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate).GetField("_roleMediaTemplates", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "RoleMediaTemplates"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate).GetField("_templateId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "TemplateId"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate).GetField("_templateLibrary", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "TemplateLibrary"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate).GetField("_templateLibraryId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "TemplateLibraryId"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate).GetField("_templateXml", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "TemplateXml"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate).GetField("_thumbnail", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Thumbnail"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate).GetField("_title", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Title"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate).GetField("_uploadDate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "UploadDate"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate).GetField("_uploadedBy", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "UploadedBy"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate).GetField("_userMediaTemplates", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "UserMediaTemplates")};
			global::System.Type sc = null;
			// Identity is a single int key; it ties to _mediaTemplateId through
			// OpenAccessEnhancedCopyKeyFieldsFromObjectId and
			// OpenAccessEnhancedNewObjectIdInstance.
			global::System.Type id = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
			// A static constructor runs once per type, before any instance is created or any
			// static member is used, so this registration happens before the first property
			// access.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate), id, metadata, sc, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// Added to every slot in the accessors and subtracted in the switches. At 0, the accessor
		/// slots equal the manager's field numbers. If it were 3, Description would be field number
		/// 3, and OpenAccessEnhancedReplaceField(3) would still land on case 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 14;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Returns 14 here plus the inherited count of 0. This number must match
			// OpenAccessEnhancedSlotCount and the 14 cases in the replace and provide switches.
			return 14 + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			// Key fields are never copied into a supplied id object; the id is built from
			// _mediaTemplateId in OpenAccessEnhancedNewObjectIdInstance instead, so calling this
			// always throws.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			// The cast throws InvalidCastException if the id is not an IntIdentity.
			global::Telerik.OpenAccess.RT.OID.IntIdentity keyId = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
			// getKey() supplies the int key. For an IntIdentity holding 42, _mediaTemplateId
			// becomes 42 without passing through the key setter.
			_mediaTemplateId = keyId.getKey();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Reads the field directly, so a new instance whose key was never set yields an
			// IntIdentity holding 0.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate), _mediaTemplateId);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// The string goes to the IntIdentity constructor unchanged, and no field of this
			// instance is read or changed.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate), idString);
		}

		/// <summary>
		/// Works as a factory. This instance's own fields, manager and flags are not read, and a
		/// separate fresh instance is returned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// Order matters here. The state manager is attached before the flags are fetched,
			// because OpenAccessEnhancedReplaceFlags does nothing while the manager is null. The
			// key is copied last, straight into the field, so the key set does not pass through
			// the state manager.
			global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate instance = new global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}

		/// <summary>
		/// Also ignores the state of the instance it is called on and returns a new one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// This overload gives the new instance a state manager and flags but no key.
			// _mediaTemplateId stays 0 until it is set some other way.
			global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate instance = new global::Zalrivex.Skyline.DatabaseLayer.MediaTemplate();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
    }
}

#pragma warning restore 1591
