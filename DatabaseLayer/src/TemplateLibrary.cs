/*
 * Defines a persistent entity for an ordered, named template library that holds a portal id, a
 * Portal reference, an optional parent id, and lists of user, role and media template links, all
 * managed by the Telerik OpenAccess runtime. Each public property forwards to a static get/set
 * pair. When a StateManager is attached, that pair routes the read or write through the manager by
 * slot number, so the runtime can load values on demand and track changes. Without a manager, the
 * plain backing field is used. The static constructor registers the fields and an IntIdentity key
 * with PersistentClassesRegistry, and the runtime copies values in and out through the
 * ProvideField and ReplaceField switches, using the same slot numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Zalrivex.Skyline.DatabaseLayer
{
	/// <summary>
	/// Slot numbers 0 to 8 follow the alphabetical order of the backing field names. The same
	/// numbering must hold in every accessor, in both switches and in the registry array; changing
	/// one place without the others makes the runtime read or write the wrong field.
	/// </summary>
	public class TemplateLibrary : PersistenceCapable
	{
		private int _templateLibraryId;
		private Guid _portalId;
		/// <summary>
		/// Null means no parent id. It is read and written through
		/// GetNullableField/SetNullableField, so null stays distinct from zero.
		/// </summary>
		private int? _parentId;
		private string _name;
		private int _order;
		/// <summary>
		/// This object reference and _portalId sit in separate slots (4 and 5), and nothing in this
		/// class keeps them in step.
		/// </summary>
		private Portal _portal;
		/// <summary>
		/// The collections start as empty lists, so a detached instance returns a usable list
		/// rather than null. The runtime can swap a whole list through ReplaceField or the static
		/// setters.
		/// </summary>
		private IList<UserTemplateLibrary> _userTemplateLibraries = new List<UserTemplateLibrary>();
		private IList<RoleTemplateLibrary> _roleTemplateLibraries = new List<RoleTemplateLibrary>();
		private IList<MediaTemplate> _mediaTemplates = new List<MediaTemplate>();

		public TemplateLibrary()
		{
		}

		/// <summary>
		/// Each of these state queries returns false when no StateManager is attached, as for an
		/// instance built with new and never handed to the runtime.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			return (OpenAccessEnhancedStateManager == null) ? (false) : ((OpenAccessEnhancedStateManager.IsPersistent(this)));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() 
		{
			return (OpenAccessEnhancedStateManager == null) ? (false) : ((OpenAccessEnhancedStateManager.IsTransactional(((PersistenceCapable)(this)))));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			return (OpenAccessEnhancedStateManager == null) ? (false) : ((OpenAccessEnhancedStateManager.IsNew(((PersistenceCapable)(this)))));
		}

		/// <summary>
		/// Takes a field name rather than a slot number, unlike the static accessors below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			return (OpenAccessEnhancedStateManager == null) ? (false) : ((OpenAccessEnhancedStateManager.IsDirty(((PersistenceCapable)(this)), fieldName)));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			return (OpenAccessEnhancedStateManager == null) ? (false) : ((OpenAccessEnhancedStateManager.IsDeleted(((PersistenceCapable)(this)))));
		}

		/// <summary>
		/// Does nothing on a detached instance, so marking a field dirty before the object is
		/// attached has no lasting effect.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) 
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedStateManager.MakeDirty(((PersistenceCapable)(this)), fieldName);
		}

		/// <summary>
		/// Returns null for a detached instance; the same holds for OpenAccessEnhancedGetObjectId.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() 
		{
            return (OpenAccessEnhancedStateManager == null) ? (null) : ((OpenAccessEnhancedStateManager.GetPersistenceManager(((PersistenceCapable)(this))))) ;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IObjectId OpenAccessEnhancedGetObjectId()
		{
			return (OpenAccessEnhancedStateManager == null) ? (null) : ((OpenAccessEnhancedStateManager.GetObjectId(((PersistenceCapable)(this)))));
		}

		/// <summary>
		/// Object-valued slots, meaning the collections and Portal, test only for an attached
		/// StateManager and ignore the flags. If the slot is not loaded yet, GetObjectField
		/// receives the current list and its result is returned, so the runtime can fetch it. Once
		/// the slot is loaded, the field is read directly. MediaTemplates is slot 0, so
		/// memberNumber is 0 + 0 = 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<MediaTemplate> OpenAccessEnhancedGet_mediaTemplates(TemplateLibrary owner) 
		{
			if (owner.OpenAccessEnhancedStateManager != null)
			{
				int memberNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!(owner.OpenAccessEnhancedStateManager.IsLoaded(((PersistenceCapable)(owner)), memberNumber)))
					return ((IList<MediaTemplate>)(owner.OpenAccessEnhancedStateManager.GetObjectField(((PersistenceCapable)(owner)), memberNumber, owner._mediaTemplates)));
			}
            return owner._mediaTemplates;
		}

		/// <summary>
		/// When attached, both the old and the new list go to SetObjectField, which decides what
		/// ends up in the field. The field is assigned directly only when detached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mediaTemplates(TemplateLibrary owner, IList<MediaTemplate> value) 
		{
			if (owner.OpenAccessEnhancedStateManager != null)
			{
				owner.OpenAccessEnhancedStateManager.SetObjectField(((PersistenceCapable)(owner)), 0 + OpenAccessEnhancedInheritedFieldCount, owner._mediaTemplates, value);
			}
			else
			{
				owner._mediaTemplates = value;
			}
		}

		/// <summary>
		/// Value slots go through the StateManager only when OpenAccessEnhancedFlags is positive.
		/// With flags at zero or below, or with no manager, _name is read directly. Name is slot 1,
		/// so memberNumber is 1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_name(TemplateLibrary owner) 
		{
			StateManager sm;
			// Because && short-circuits, sm is assigned only after the flag test passes, and it is
			// used only inside this branch.
			if (((owner.OpenAccessEnhancedFlags) > 0) && ((sm = owner.OpenAccessEnhancedStateManager) != null))
			{
				int memberNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!(sm.IsLoaded(((PersistenceCapable)(owner)), memberNumber)))
					return (sm.GetStringField(((PersistenceCapable)(owner)), memberNumber, owner._name));
			}
			return owner._name;
		}

		/// <summary>
		/// Setters use a different test from getters: any nonzero flag value, including a negative
		/// one, sends the write to SetStringField. With flags at -1, for example, reads of _name
		/// skip the manager but writes go through it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_name(TemplateLibrary owner, string value) 
		{
			StateManager sm;
			if (((owner.OpenAccessEnhancedFlags) != 0) && ((sm = owner.OpenAccessEnhancedStateManager) != null))
			{
				sm.SetStringField(((PersistenceCapable)(owner)), 1 + OpenAccessEnhancedInheritedFieldCount, owner._name, value);
			}
			else
			{
				owner._name = value;
			}
		}

		/// <summary>
		/// Same pattern as Name, for slot 2, using the generic int field calls.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_order(TemplateLibrary owner) 
		{
			StateManager sm;
			if (((owner.OpenAccessEnhancedFlags) > 0) && ((sm = owner.OpenAccessEnhancedStateManager) != null))
			{
				int memberNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!(sm.IsLoaded(((PersistenceCapable)(owner)), memberNumber)))
					return (sm.GetField<int>(((PersistenceCapable)(owner)), memberNumber, owner._order));
			}
			return owner._order;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_order(TemplateLibrary owner, int value) 
		{
			StateManager sm;
			if (((owner.OpenAccessEnhancedFlags) != 0) && ((sm = owner.OpenAccessEnhancedStateManager) != null))
			{
				sm.SetField<int>(((PersistenceCapable)(owner)), 2 + OpenAccessEnhancedInheritedFieldCount, owner._order, value);
			}
			else
			{
				owner._order = value;
			}
		}

		/// <summary>
		/// Slot 3 uses the nullable calls, so a missing parent id survives loading as null rather
		/// than 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_parentId(TemplateLibrary owner) 
		{
			StateManager sm;
			if (((owner.OpenAccessEnhancedFlags) > 0) && ((sm = owner.OpenAccessEnhancedStateManager) != null))
			{
				int memberNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
				if (!(sm.IsLoaded(((PersistenceCapable)(owner)), memberNumber)))
					return (sm.GetNullableField<int>(((PersistenceCapable)(owner)), memberNumber, owner._parentId));
			}
			return owner._parentId;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_parentId(TemplateLibrary owner, int? value) 
		{
			StateManager sm;
			if (((owner.OpenAccessEnhancedFlags) != 0) && ((sm = owner.OpenAccessEnhancedStateManager) != null))
			{
				sm.SetNullableField<int>(((PersistenceCapable)(owner)), 3 + OpenAccessEnhancedInheritedFieldCount, owner._parentId, value);
			}
			else
			{
				owner._parentId = value;
			}
		}

		/// <summary>
		/// Portal is slot 4. Like the collections, it skips the flag test and checks only for a
		/// manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Portal OpenAccessEnhancedGet_portal(TemplateLibrary owner) 
		{
			if (owner.OpenAccessEnhancedStateManager != null)
			{
				int memberNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
				if (!(owner.OpenAccessEnhancedStateManager.IsLoaded(((PersistenceCapable)(owner)), memberNumber)))
					return ((Portal)(owner.OpenAccessEnhancedStateManager.GetObjectField(((PersistenceCapable)(owner)), memberNumber, owner._portal)));
			}
			return owner._portal;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_portal(TemplateLibrary owner, Portal value) 
		{
			if (owner.OpenAccessEnhancedStateManager != null)
			{
				owner.OpenAccessEnhancedStateManager.SetObjectField(((PersistenceCapable)(owner)), 4 + OpenAccessEnhancedInheritedFieldCount, owner._portal, value);
			}
			else
			{
				owner._portal = value;
			}
		}

		/// <summary>
		/// Slot 5, read and written as a Guid value field under the same flag tests as Name.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Guid OpenAccessEnhancedGet_portalId(TemplateLibrary owner) 
		{
			StateManager sm;
			if (((owner.OpenAccessEnhancedFlags) > 0) && ((sm = owner.OpenAccessEnhancedStateManager) != null))
			{
				int memberNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!(sm.IsLoaded(((PersistenceCapable)(owner)), memberNumber)))
					return (sm.GetField<Guid>(((PersistenceCapable)(owner)), memberNumber, owner._portalId));
			}
			return owner._portalId;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_portalId(TemplateLibrary owner, Guid value) 
		{
			StateManager sm;
			if (((owner.OpenAccessEnhancedFlags) != 0) && ((sm = owner.OpenAccessEnhancedStateManager) != null))
			{
				sm.SetField<Guid>(((PersistenceCapable)(owner)), 5 + OpenAccessEnhancedInheritedFieldCount, owner._portalId, value);
			}
			else
			{
				owner._portalId = value;
			}
		}

		/// <summary>
		/// Slot 6, handled the same way as the media templates list.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<RoleTemplateLibrary> OpenAccessEnhancedGet_roleTemplateLibraries(TemplateLibrary owner) 
		{
			if (owner.OpenAccessEnhancedStateManager != null)
			{
				int memberNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
				if (!(owner.OpenAccessEnhancedStateManager.IsLoaded(((PersistenceCapable)(owner)), memberNumber)))
					return ((IList<RoleTemplateLibrary>)(owner.OpenAccessEnhancedStateManager.GetObjectField(((PersistenceCapable)(owner)), memberNumber, owner._roleTemplateLibraries)));
			}
            return owner._roleTemplateLibraries;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_roleTemplateLibraries(TemplateLibrary owner, IList<RoleTemplateLibrary> value) 
		{
			if (owner.OpenAccessEnhancedStateManager != null)
			{
				owner.OpenAccessEnhancedStateManager.SetObjectField(((PersistenceCapable)(owner)), 6 + OpenAccessEnhancedInheritedFieldCount, owner._roleTemplateLibraries, value);
			}
			else
			{
				owner._roleTemplateLibraries = value;
			}
		}

		/// <summary>
		/// The key is read straight from the field, with no load check and no flag test, so it is
		/// available before any other slot is loaded. OpenAccessEnhancedCopyKeyFieldsFromObjectId
		/// fills it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_templateLibraryId(TemplateLibrary owner) 
		{
			return owner._templateLibraryId;
		}

		/// <summary>
		/// Unlike the other value setters, the key setter ignores the flags and calls SetField for
		/// slot 7 whenever a manager is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_templateLibraryId(TemplateLibrary owner, int value) 
		{
			StateManager sm;
			if ((sm = owner.OpenAccessEnhancedStateManager) != null)
			{
				sm.SetField<int>(((PersistenceCapable)(owner)), 7 + OpenAccessEnhancedInheritedFieldCount, owner._templateLibraryId, value);
			}
			else
			{
				owner._templateLibraryId = value;
			}
		}

		/// <summary>
		/// Every public property is virtual and only forwards to the static accessors, so reads and
		/// writes get identical state-manager handling whether they come from callers or from the
		/// runtime.
		/// </summary>
		public virtual int TemplateLibraryId
		{
			get
			{
				return (OpenAccessEnhancedGet_templateLibraryId(((TemplateLibrary)(this))));
			}
			set
			{
				OpenAccessEnhancedSet_templateLibraryId(((TemplateLibrary)(this)), value);
			}
		}

		public virtual System.Guid PortalId
		{
			get
			{
				return (OpenAccessEnhancedGet_portalId(((TemplateLibrary)(this))));
			}
			set
			{
				OpenAccessEnhancedSet_portalId(((TemplateLibrary)(this)), value);
			}
		}

		public virtual System.Nullable<int> ParentId
		{
			get
			{
				return (OpenAccessEnhancedGet_parentId(((TemplateLibrary)(this))));
			}
			set
			{
				OpenAccessEnhancedSet_parentId(((TemplateLibrary)(this)), value);
			}
		}

		public virtual string Name
		{
			get
			{
				return (OpenAccessEnhancedGet_name(((TemplateLibrary)(this))));
			}
			set
			{
				OpenAccessEnhancedSet_name(((TemplateLibrary)(this)), value);
			}
		}

		public virtual int Order
		{
			get
			{
				return (OpenAccessEnhancedGet_order(((TemplateLibrary)(this))));
			}
			set
			{
				OpenAccessEnhancedSet_order(((TemplateLibrary)(this)), value);
			}
		}

		public virtual Portal Portal
		{
			get
			{
				return (OpenAccessEnhancedGet_portal(((TemplateLibrary)(this))));
			}
			set
			{
				OpenAccessEnhancedSet_portal(((TemplateLibrary)(this)), (Portal)(value));
			}
		}

		/// <summary>
		/// The collection properties have no setter: callers change membership through the returned
		/// list, and only the static setters can replace the list itself.
		/// </summary>
		public virtual IList<UserTemplateLibrary> UserTemplateLibraries
		{
			get
			{
				return (OpenAccessEnhancedGet_userTemplateLibraries(((TemplateLibrary)(this))));
			}
		}

		public virtual IList<RoleTemplateLibrary> RoleTemplateLibraries
		{
			get
			{
				return (OpenAccessEnhancedGet_roleTemplateLibraries(((TemplateLibrary)(this))));
			}
		}

		public virtual IList<MediaTemplate> MediaTemplates
		{
			get
			{
				return (OpenAccessEnhancedGet_mediaTemplates(((TemplateLibrary)(this))));
			}
		}

		/// <summary>
		/// Slot 8, the last slot. This accessor pair follows the properties but uses the same
		/// numbering as the rest.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<UserTemplateLibrary> OpenAccessEnhancedGet_userTemplateLibraries(TemplateLibrary owner) 
		{
			if (owner.OpenAccessEnhancedStateManager != null)
			{
				int memberNumber = 8 + OpenAccessEnhancedInheritedFieldCount;
				if (!(owner.OpenAccessEnhancedStateManager.IsLoaded(((PersistenceCapable)(owner)), memberNumber)))
					return ((IList<UserTemplateLibrary>)(owner.OpenAccessEnhancedStateManager.GetObjectField(((PersistenceCapable)(owner)), memberNumber, owner._userTemplateLibraries)));
			}
            return owner._userTemplateLibraries;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_userTemplateLibraries(TemplateLibrary owner, IList<UserTemplateLibrary> value) 
		{
			if (owner.OpenAccessEnhancedStateManager != null)
			{
				owner.OpenAccessEnhancedStateManager.SetObjectField(((PersistenceCapable)(owner)), 8 + OpenAccessEnhancedInheritedFieldCount, owner._userTemplateLibraries, value);
			}
			else
			{
				owner._userTemplateLibraries = value;
			}
		}

		/// <summary>
		/// If a manager is already attached, the current one decides through ReplacingStateManager
		/// what the new manager becomes. Otherwise the given manager is stored as is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager) 
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(((PersistenceCapable)(this)), stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// The runtime calls this to pull the value for one slot into its backing field; the case
		/// number is the field number minus the inherited count. A number outside 0 to 8 throws
		/// MemberAccessException. Each case calls the manager without a null check, so a manager
		/// must already be attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) 
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					_mediaTemplates = ((IList<MediaTemplate>)(OpenAccessEnhancedStateManager.ReplacingObjectField(((PersistenceCapable)(this)), fieldNumber)));
					return;
				case 1:
					_name = (OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber));
					return;
				case 2:
					_order = (OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber));
					return;
				case 3:
					_parentId = (OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber));
					return;
				case 4:
					_portal = ((Portal)(OpenAccessEnhancedStateManager.ReplacingObjectField(((PersistenceCapable)(this)), fieldNumber)));
					return;
				case 5:
					_portalId = (OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber));
					return;
				case 6:
					_roleTemplateLibraries = ((IList<RoleTemplateLibrary>)(OpenAccessEnhancedStateManager.ReplacingObjectField(((PersistenceCapable)(this)), fieldNumber)));
					return;
				case 7:
					_templateLibraryId = (OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber));
					return;
				case 8:
					_userTemplateLibraries = ((IList<UserTemplateLibrary>)(OpenAccessEnhancedStateManager.ReplacingObjectField(((PersistenceCapable)(this)), fieldNumber)));
					return;
				default:
					throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The mirror of ReplaceField: it hands the current value of one slot to the manager. The
		/// case numbers must match ReplaceField slot for slot.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) 
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(((PersistenceCapable)(this)), fieldNumber, _mediaTemplates);
					return;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedStringField(((PersistenceCapable)(this)), fieldNumber, _name);
					return;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedField<int>(((PersistenceCapable)(this)), fieldNumber, _order);
					return;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(((PersistenceCapable)(this)), fieldNumber, _parentId);
					return;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedObjectField(((PersistenceCapable)(this)), fieldNumber, _portal);
					return;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedField<Guid>(((PersistenceCapable)(this)), fieldNumber, _portalId);
					return;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedObjectField(((PersistenceCapable)(this)), fieldNumber, _roleTemplateLibraries);
					return;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedField<int>(((PersistenceCapable)(this)), fieldNumber, _templateLibraryId);
					return;
				case 8:
					OpenAccessEnhancedStateManager.ProvidedObjectField(((PersistenceCapable)(this)), fieldNumber, _userTemplateLibraries);
					return;
				default:
					throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

        /// <summary>
        /// Does nothing on a detached instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
                return ;
            OpenAccessEnhancedStateManager.PreSerialize(((PersistenceCapable)(this)));
        }

        /// <summary>
        /// Copies the flags from the manager. The getters test the flags with &gt; 0 and the
        /// setters with != 0, so until this runs the flags stay 0 and value fields are accessed
        /// directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() 
		{
			if (OpenAccessEnhancedStateManager == null)
				return ;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(((PersistenceCapable)(this)));
		}

		/// <summary>
		/// Replaces the slots in array order. An empty array does nothing, and an invalid number
		/// stops the loop with the earlier slots already replaced.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) 
		{
			for (int i = 0; i < fieldNumbers.Length; i++) 
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Provides the slots in array order, with the same empty-array and invalid-number
		/// behaviour as OpenAccessEnhancedReplaceFields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) 
		{
			for (int i = 0; i < fieldNumbers.Length; i++) 
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Marked NonSerialized, so neither the manager nor the flags travel with a serialized
		/// copy. A deserialized instance therefore starts detached with flags at 0.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected StateManager OpenAccessEnhancedStateManager;

		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Never assigned in this class, so it keeps the default 0 and each field number equals its
		/// slot; Portal, for example, is 4 + 0 = 4.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Matches the nine entries in the registry array and the 9 in
		/// OpenAccessEnhancedGetManagedFieldCount.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 9;

		/// <summary>
		/// Passed to the registry as a CreateInstance delegate, so the registry can produce blank
		/// instances.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return (new TemplateLibrary());
		}

		/// <summary>
		/// Runs once, before the type is first used. GetField finds each private instance field by
		/// its name string, so renaming a field without updating its string here makes the lookup
		/// return null. The array order must equal slot order, and the last argument is the
		/// matching property name.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static TemplateLibrary()
		{
			PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[]
			{
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(TemplateLibrary).GetField("_mediaTemplates", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "MediaTemplates"),
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(TemplateLibrary).GetField("_name", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Name"),
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(TemplateLibrary).GetField("_order", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Order"),
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(TemplateLibrary).GetField("_parentId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ParentId"),
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(TemplateLibrary).GetField("_portal", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Portal"),
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(TemplateLibrary).GetField("_portalId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PortalId"),
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(TemplateLibrary).GetField("_roleTemplateLibraries", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "RoleTemplateLibraries"),
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(TemplateLibrary).GetField("_templateLibraryId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "TemplateLibraryId"),
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(TemplateLibrary).GetField("_userTemplateLibraries", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "UserTemplateLibraries")
			};

			// No persistent base type is given, and the key type is IntIdentity, a single-int
			// identity built from _templateLibraryId.
			Type baseType = null;
			Type idType = typeof(IntIdentity);

			PersistentClassesRegistry.RegisterType(typeof(TemplateLibrary), idType, fields, baseType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// The inherited count plus this class's own slots, which comes to 9 here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 9 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// This always throws. With a single-field IntIdentity, the key goes from object to id
		/// through OpenAccessEnhancedNewObjectIdInstance instead.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
		{
			throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// The cast throws InvalidCastException for any id that is not an IntIdentity. getKey
		/// supplies the int, which is written to the field directly rather than through the key
		/// setter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
		{
			IntIdentity castId = (IntIdentity) id;
			_templateLibraryId = castId.getKey();
		}

		/// <summary>
		/// Builds an id from the current key; a key of 42, for example, gives an IntIdentity for
		/// TemplateLibrary 42.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new IntIdentity(typeof(TemplateLibrary), _templateLibraryId);
		}

		/// <summary>
		/// Leaves parsing the string to IntIdentity; this instance's key is not read.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new IntIdentity(typeof(TemplateLibrary), idString);
		}

		/// <summary>
		/// The order matters. The manager is attached first so that ReplaceFlags has a manager to
		/// ask, and only then is the key copied from the id. The result is a new instance, and this
		/// one is left untouched.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			TemplateLibrary t = new TemplateLibrary();
			t.OpenAccessEnhancedReplaceStateManager(stateManager);
			t.OpenAccessEnhancedReplaceFlags();
			t.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return t;
		}

		/// <summary>
		/// The same steps without an id, so the new instance's key stays 0 until it is set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			TemplateLibrary t = new TemplateLibrary();
			t.OpenAccessEnhancedReplaceStateManager(stateManager);
			t.OpenAccessEnhancedReplaceFlags();
			return t;
		}
	}
}
