/*
 * Exposes a persisted record as virtual properties, each forwarding to a static getter or setter
 * elsewhere in this partial class. Those accessors choose on every call between the backing field
 * and the attached state manager. Scalar getters consult the state manager only when the cached
 * flags are positive and the slot is unloaded, and scalar setters do so whenever the flags are
 * non-zero. The key and job ticket accessors ignore the flags. Slot numbers follow the
 * alphabetical order registered in the static constructor, not the order declared here. A newly
 * constructed instance has no state manager, so every property acts as a plain field until the
 * runtime attaches one.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
	public partial class DocumentBodyTracking : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Primary key; its getter never consults the state manager, so reads always return the
		/// in-memory value.
		/// </summary>
		public virtual global::System.Guid TrackingID
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_trackingID(this);
			}
			// Unlike the getter, a key assignment goes to the state manager as slot 17 whenever
			// one is attached, even with zero flags; only a detached instance writes the field
			// directly.
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_trackingID(this, value);
			}
		}

		public virtual int BodyPartNumber
		{
			// Returns the int field directly unless the flags are positive, a state manager is
			// attached and slot 1 is not yet loaded; in that case the state manager supplies the
			// value.
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_bodyPartNumber(this);
			}
			// With non-zero flags and a state manager, the old and new values go to the state
			// manager and the field is not written here; otherwise the field is set with no change
			// tracking.
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_bodyPartNumber(this, value);
			}
		}

		/// <summary>
		/// Uses slot 4 because slots are counted alphabetically: BackCoating 0, BodyPartNumber 1,
		/// DescriptiveName 2, FinishedSize 3, FrontCoating 4.
		/// </summary>
		public virtual string FrontCoating
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_frontCoating(this);
			}
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_frontCoating(this, value);
			}
		}

		public virtual string BackCoating
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_backCoating(this);
			}
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_backCoating(this, value);
			}
		}

		public virtual string PrintedSides
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_printedSides(this);
			}
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_printedSides(this, value);
			}
		}

		public virtual string PrinterType
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_printerType(this);
			}
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_printerType(this, value);
			}
		}

		public virtual string DescriptiveName
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_descriptiveName(this);
			}
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_descriptiveName(this, value);
			}
		}

		public virtual string MediaName
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_mediaName(this);
			}
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_mediaName(this, value);
			}
		}

		public virtual string MediaType
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_mediaType(this);
			}
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_mediaType(this, value);
			}
		}

		public virtual string MediaColour
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_mediaColour(this);
			}
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_mediaColour(this, value);
			}
		}

		public virtual string MediaOpacity
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_mediaOpacity(this);
			}
			// Null is accepted and stored like any other string, because no accessor here checks
			// its input.
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_mediaOpacity(this, value);
			}
		}

		public virtual string MediaWeight
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_mediaWeight(this);
			}
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_mediaWeight(this, value);
			}
		}

		public virtual string FinishedSize
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_finishedSize(this);
			}
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_finishedSize(this, value);
			}
		}

		public virtual string NumUp
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_numUp(this);
			}
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_numUp(this, value);
			}
		}

		public virtual string ProductionType
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_productionType(this);
			}
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_productionType(this, value);
			}
		}

		public virtual string Laminated
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_laminated(this);
			}
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_laminated(this, value);
			}
		}

		public virtual string PrePunchedHoles
		{
			get
			{
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_prePunchedHoles(this);
			}
			set
			{
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_prePunchedHoles(this, value);
			}
		}

		/// <summary>
		/// Reference to the owning job ticket; its accessors check the state manager regardless of
		/// the flags field, unlike the string and int properties.
		/// </summary>
		public virtual global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking JobTicketTracking
		{
			get
			{
				// The state manager's result is cast to the job ticket type, so any other object
				// in slot 5 throws InvalidCastException; a loaded slot or a detached instance
				// returns the field.
				return global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedGet_jobTicketTracking(this);
			}
			set
			{
				// The previous reference is passed along with the new one, and the field is left
				// for the state manager to update; only a detached instance assigns it here.
				global::Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking.OpenAccessEnhancedSet_jobTicketTracking(this, value);
			}
		}
	}
}
