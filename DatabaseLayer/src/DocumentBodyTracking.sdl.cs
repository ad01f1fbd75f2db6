namespace Zalrivex.Skyline.DatabaseLayer
{
	public partial class DocumentBodyTracking
	{
		/// <summary>
		/// Field order here does not set slot numbers; slots follow the alphabetical order
		/// registered in the static constructor.
		/// </summary>
		private global::System.Guid _trackingID;
		private int _bodyPartNumber;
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
		private Zalrivex.Skyline.DatabaseLayer.JobTicketTracking _jobTicketTracking;

		/// <summary>
		/// Added to every slot index; all switch cases and index constants assume it stays the same
		/// for the life of the type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Not serialized, so a deserialized copy starts with no state manager and behaves as a
		/// plain object until one is attached.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Zero means the getters and setters bypass the state manager entirely; getters consult it
		/// only when the value is positive, setters whenever it is non-zero.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to 18 in the static constructor, matching the number of registered fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Returns whether this instance is persistent.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			// A transient instance has no state manager, so it is reported as not persistent
			// instead of throwing.
			if ((object)this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		/// <summary>
		/// Returns whether this instance is transactional.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if ((object)this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		/// <summary>
		/// Returns whether this instance is new.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if ((object)this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// Returns whether the specified field of this instance is dirty.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			// Without a state manager no field is ever reported dirty, even after assignments.
			if ((object)this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		/// <summary>
		/// Returns whether this instance is deleted.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if ((object)this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Marks the specified field of this instance as dirty.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			// Silently does nothing on a transient instance, so marking a field dirty before
			// attaching has no lasting effect.
			if ((object)this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Returns the PersistenceManager that manage this instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			// Returns null for a transient instance; callers must handle that.
			if ((object)this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Returns the IObjectId instnace that represent the OID of the owning instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if ((object)this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_backCoating(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			// Positive flags mean the field may be unloaded; zero or negative flags skip the load
			// check and read the field directly.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 0 plus the inherited count; this must equal the slot for _backCoating
					// in the static constructor and in both switch statements.
					int index = 0 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					// Only an unloaded field is fetched through the state manager, with the
					// current field value passed in; a loaded field falls through to the direct
					// read.
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._backCoating);
				}
			}
			return owner._backCoating;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_backCoating(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, string value)
		{
			// Any non-zero flags, negative included, route the write through the state manager so
			// the change is tracked.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					// The old value is passed with the new one so the state manager can record the
					// change; the field itself is not written here.
					sm.SetStringField(owner, 0 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._backCoating, value);
					return;
				}
			}
			// Reached with no state manager or zero flags; the write is then untracked.
			owner._backCoating = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_bodyPartNumber(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 1; an int field, so the generic typed accessor is used instead of the
					// string one.
					int index = 1 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetField<int>(owner, index, owner._bodyPartNumber);
				}
			}
			return owner._bodyPartNumber;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_bodyPartNumber(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetField<int>(owner, 1 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._bodyPartNumber, value);
					return;
				}
			}
			owner._bodyPartNumber = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_descriptiveName(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 2 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._descriptiveName);
				}
			}
			return owner._descriptiveName;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_descriptiveName(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField(owner, 2 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._descriptiveName, value);
					return;
				}
			}
			owner._descriptiveName = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_finishedSize(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 3 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._finishedSize);
				}
			}
			return owner._finishedSize;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_finishedSize(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField(owner, 3 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._finishedSize, value);
					return;
				}
			}
			owner._finishedSize = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_frontCoating(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 4 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._frontCoating);
				}
			}
			return owner._frontCoating;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_frontCoating(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField(owner, 4 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._frontCoating, value);
					return;
				}
			}
			owner._frontCoating = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static Zalrivex.Skyline.DatabaseLayer.JobTicketTracking OpenAccessEnhancedGet_jobTicketTracking(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			// No flags check here; a set state manager is always consulted for this reference.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 5 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
				// The untyped object result is cast back to the job ticket type; anything else
				// stored in this slot would throw InvalidCastException.
				if (!sm.IsLoaded(owner, index)) return (Zalrivex.Skyline.DatabaseLayer.JobTicketTracking)sm.GetObjectField(owner, index,(object)owner._jobTicketTracking);
				
			}
			return owner._jobTicketTracking;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_jobTicketTracking(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, Zalrivex.Skyline.DatabaseLayer.JobTicketTracking value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Always tracked when a state manager exists, whatever the flags hold.
				sm.SetObjectField(owner, 5 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._jobTicketTracking, value);
				return;
			}
			owner._jobTicketTracking = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_laminated(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 6 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._laminated);
				}
			}
			return owner._laminated;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_laminated(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField(owner, 6 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._laminated, value);
					return;
				}
			}
			owner._laminated = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_mediaColour(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 7 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._mediaColour);
				}
			}
			return owner._mediaColour;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mediaColour(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField(owner, 7 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._mediaColour, value);
					return;
				}
			}
			owner._mediaColour = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_mediaName(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 8 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._mediaName);
				}
			}
			return owner._mediaName;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mediaName(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField(owner, 8 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._mediaName, value);
					return;
				}
			}
			owner._mediaName = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_mediaOpacity(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 9 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._mediaOpacity);
				}
			}
			return owner._mediaOpacity;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mediaOpacity(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField(owner, 9 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._mediaOpacity, value);
					return;
				}
			}
			owner._mediaOpacity = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_mediaType(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 10 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._mediaType);
				}
			}
			return owner._mediaType;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mediaType(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField(owner, 10 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._mediaType, value);
					return;
				}
			}
			owner._mediaType = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_mediaWeight(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 11 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._mediaWeight);
				}
			}
			return owner._mediaWeight;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_mediaWeight(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField(owner, 11 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._mediaWeight, value);
					return;
				}
			}
			owner._mediaWeight = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_numUp(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 12 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._numUp);
				}
			}
			return owner._numUp;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_numUp(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField(owner, 12 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._numUp, value);
					return;
				}
			}
			owner._numUp = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_prePunchedHoles(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 13 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._prePunchedHoles);
				}
			}
			return owner._prePunchedHoles;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_prePunchedHoles(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField(owner, 13 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._prePunchedHoles, value);
					return;
				}
			}
			owner._prePunchedHoles = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_printedSides(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 14 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._printedSides);
				}
			}
			return owner._printedSides;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_printedSides(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField(owner, 14 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._printedSides, value);
					return;
				}
			}
			owner._printedSides = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_printerType(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 15 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._printerType);
				}
			}
			return owner._printerType;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_printerType(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField(owner, 15 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._printerType, value);
					return;
				}
			}
			owner._printerType = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_productionType(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 16 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._productionType);
				}
			}
			return owner._productionType;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_productionType(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField(owner, 16 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._productionType, value);
					return;
				}
			}
			owner._productionType = value;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Guid OpenAccessEnhancedGet_trackingID(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner)
		{
			// Reads the key straight from the field with no load check; the identity is expected
			// to be set from the object id when the instance is created.
			return owner._trackingID;
		}

		/// <summary>
		/// This method is called before a delegate field is about to be modified.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_trackingID(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking owner, global::System.Guid value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) 
			{
				// Slot 17; key changes still go through the state manager when one is attached.
				sm.SetField<global::System.Guid>(owner, 17 + Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedInheritedFieldCount, owner._trackingID, value);
				return;
			}
			owner._trackingID = value;
		}

		/// <summary>
		/// This method is called when this instance is being replaced by another StateManager. This method also called when entering and leaving null persistence by assigning null in this parameter.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// An existing state manager decides what replaces it; only an unattached instance
			// takes the argument directly.
			if ((object)this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				this.OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Replace single field when the data is loaded from database.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count turns the absolute field number into this class's
			// local slot, 0 to 17.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this._backCoating = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 1:
					this._bodyPartNumber = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 2:
					this._descriptiveName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 3:
					this._finishedSize = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 4:
					this._frontCoating = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 5:
					// The cast fails if the state manager supplies anything other than a job
					// ticket for slot 5.
					this._jobTicketTracking = (Zalrivex.Skyline.DatabaseLayer.JobTicketTracking)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 6:
					this._laminated = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 7:
					this._mediaColour = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 8:
					this._mediaName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 9:
					this._mediaOpacity = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 10:
					this._mediaType = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 11:
					this._mediaWeight = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 12:
					this._numUp = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 13:
					this._prePunchedHoles = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 14:
					this._printedSides = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 15:
					this._printerType = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 16:
					this._productionType = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 17:
					this._trackingID = this.OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(this, fieldNumber);
					break;
				default:
					// Any number outside this class's 18 slots, such as 18 or a negative value, is
					// rejected instead of ignored.
					throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Provide values for single field to save data into database.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Same slot mapping as OpenAccessEnhancedReplaceField; both switches and the registry
			// must list fields in the same order.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._backCoating);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._bodyPartNumber);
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
					this.OpenAccessEnhancedStateManager.ProvidedField<global::System.Guid>(this, fieldNumber, this._trackingID);
					break;
				default:
					// Out-of-range slot numbers throw instead of being skipped, so a save never
					// leaves a field out silently.
					throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// This method is called for the beginning of serialization of this instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if ((object)OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// This method updates the owner enhanced OpenAccessEnhancedFlags field with the one stored in the current StateManager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if ((object)this.OpenAccessEnhancedStateManager == null) return;
			// Refreshes the cached flags that every getter and setter tests before choosing
			// tracked or direct access.
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Replace multiple fields when the data is loaded from database.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Throws NullReferenceException on a null array; an empty array does nothing;
			// duplicate numbers are loaded again each time.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Provide values for multiple fields to save data into database.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Null throws, empty does nothing, and each listed slot is provided in array order.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
	}
}
