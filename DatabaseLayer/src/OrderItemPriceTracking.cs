/*
 * Holds the persisted price figures, three Guid keys and two object references for one order item,
 * and routes every property through a static accessor pair that consults an attached state
 * manager. Scalar reads, apart from the key, defer to it only when the flags are positive and the
 * slot is unloaded. Scalar writes go through it when the flags are non-zero; reference and key
 * writes go through it whenever one is attached. The static constructor registers thirty-one
 * slots, the Guid identity type and a factory, and the runtime then moves values by slot number
 * through ReplaceField and ProvideField. NewInstance attaches the state manager, then reads the
 * flags, then copies the key.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Zalrivex.Skyline.DatabaseLayer
{
	/// <summary>
	/// Persistent price breakdown for one order item. Every property goes through a static accessor
	/// pair, so reads can load lazily and writes can be tracked as changes. Code inside this class
	/// that touches the underscore fields directly bypasses both.
	/// </summary>
	public class OrderItemPriceTracking : PersistenceCapable
	{
		/// <summary>
		/// Primary key, slot 20. It is copied in from the object id when the runtime builds an
		/// instance for an existing row.
		/// </summary>
		private Guid _orderDetailPriceTrackingId;

		/// <summary>
		/// Foreign key value, slot 21, kept separately from the OrderPriceTracking reference in
		/// slot 22. Nothing in this class keeps the two in step when either one is set.
		/// </summary>
		private Guid _orderPriceId;

		/// <summary>
		/// Foreign key value, slot 19, kept separately from the OrderDetail reference in slot 18.
		/// Nothing in this class keeps the two in step.
		/// </summary>
		private Guid _orderDetailId;

		/// <summary>
		/// Slot 28, exposed as TotalBodyCost. Slot numbers come from the registry in the static
		/// constructor, so the order of these declarations does not matter to persistence.
		/// </summary>
		private decimal _totalBodyCost;

		/// <summary>
		/// Slot 29, TotalFrontCoverCost. Like every decimal field here, it starts at 0 on a new
		/// instance and stays 0 until a setter or the state manager fills it.
		/// </summary>
		private decimal _totalFrontCoverCost;

		/// <summary>
		/// Slot 27, TotalBackCoverCost. It is stored as given, and nothing in this class derives it
		/// from other fields.
		/// </summary>
		private decimal _totalBackCoverCost;

		/// <summary>
		/// Slot 9, Binding. Its name sorts between the back-cover and body fields, which is why it
		/// sits at 9 in the registry.
		/// </summary>
		private decimal _binding;

		/// <summary>
		/// Slot 23, ProductMarkUp. Neither accessor checks its range, so a negative value is stored
		/// as given.
		/// </summary>
		private decimal _productMarkUp;

		/// <summary>
		/// Slot 8, BackCoverPrintingCost.
		/// </summary>
		private decimal _backCoverPrintingCost;

		/// <summary>
		/// Slot 17, FrontCoverPrintingCost, the last decimal slot before the OrderDetail reference
		/// at 18.
		/// </summary>
		private decimal _frontCoverPrintingCost;

		/// <summary>
		/// Slot 13, BodyPrintingCost.
		/// </summary>
		private decimal _bodyPrintingCost;

		/// <summary>
		/// Slot 6, BackCoverLaminating.
		/// </summary>
		private decimal _backCoverLaminating;

		/// <summary>
		/// Slot 15, FrontCoverLaminating.
		/// </summary>
		private decimal _frontCoverLaminating;

		/// <summary>
		/// Slot 11, BodyLaminating.
		/// </summary>
		private decimal _bodyLaminating;

		/// <summary>
		/// Slot 24, ProductPrice. Nothing in this class relates it to ProductMarkUp or ProductTax;
		/// each is set and read on its own.
		/// </summary>
		private decimal _productPrice;

		/// <summary>
		/// Slot 5, BackCoverLabour.
		/// </summary>
		private decimal _backCoverLabour;

		/// <summary>
		/// Slot 14, FrontCoverLabour.
		/// </summary>
		private decimal _frontCoverLabour;

		/// <summary>
		/// Slot 10, BodyLabour.
		/// </summary>
		private decimal _bodyLabour;

		/// <summary>
		/// Slot 16, FrontCoverMediaCost.
		/// </summary>
		private decimal _frontCoverMediaCost;

		/// <summary>
		/// Slot 7, BackCoverMediaCost.
		/// </summary>
		private decimal _backCoverMediaCost;

		/// <summary>
		/// Slot 12, BodyMediaCost.
		/// </summary>
		private decimal _bodyMediaCost;

		/// <summary>
		/// Slot 2, AdditionalFrontCoverCost.
		/// </summary>
		private decimal _additionalFrontCoverCost;

		/// <summary>
		/// Slot 0, AdditionalBackCoverCost. Its accessors carry the fullest comments and serve as
		/// the pattern for the other scalar slots.
		/// </summary>
		private decimal _additionalBackCoverCost;

		/// <summary>
		/// Slot 1, AdditionalBodyCost.
		/// </summary>
		private decimal _additionalBodyCost;

		/// <summary>
		/// Slot 3, AdditionalFullDocCost.
		/// </summary>
		private decimal _additionalFullDocCost;

		/// <summary>
		/// Slot 4, AdditionalProductCost.
		/// </summary>
		private decimal _additionalProductCost;

		/// <summary>
		/// Slot 26, Scaling. It is stored as a decimal like the cost fields, and this class never
		/// applies it to any other value.
		/// </summary>
		private decimal _scaling;

		/// <summary>
		/// Slot 25, ProductTax.
		/// </summary>
		private decimal _productTax;

		/// <summary>
		/// Slot 30, TotalItemCost. This is the highest slot number, the upper bound above which
		/// ReplaceField and ProvideField fall to their default branches.
		/// </summary>
		private decimal _totalItemCost;

		/// <summary>
		/// Reference slot 18. It is read and written through GetObjectField and SetObjectField, so
		/// the referenced object can be loaded on first access.
		/// </summary>
		private OrderDetail _orderDetail;

		/// <summary>
		/// Reference slot 22. It loads lazily in the same way as _orderDetail.
		/// </summary>
		private OrderPriceTracking _orderPriceTracking;

		/// <summary>
		/// Offset added to each slot number before it reaches the state manager. Nothing in this
		/// class assigns it, so it holds 0 and slot n is field number n.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// The runtime object that tracks this instance, null while detached. Every accessor and
		/// status check tests it before use, but ReplaceField and ProvideField do not. It is marked
		/// NonSerialized, so a serializer that honours that attribute leaves it out and the copy
		/// starts detached.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Read by each scalar accessor on every call. A positive value allows lazy reads, any
		/// non-zero value sends scalar writes to the state manager, and 0 makes both use the
		/// backing field. It changes only through OpenAccessEnhancedReplaceFlags, and it is
		/// NonSerialized like the state manager.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Holds 31 once the static constructor has run, and is used there only to size the
		/// registry array.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// The getter reads the field directly, with no lazy load, because the key is always filled
		/// when the instance is created from an id. The setter still goes through the state manager
		/// so a key change is tracked.
		/// </summary>
		public virtual Guid OrderDetailPriceTrackingId
		{
			get => OpenAccessEnhancedGet_orderDetailPriceTrackingId(this);
			set => OpenAccessEnhancedSet_orderDetailPriceTrackingId(this, value);
		}

		public virtual Guid OrderPriceId
		{
			get => OpenAccessEnhancedGet_orderPriceId(this);
			set => OpenAccessEnhancedSet_orderPriceId(this, value);
		}

		public virtual Guid OrderDetailId
		{
			get => OpenAccessEnhancedGet_orderDetailId(this);
			set => OpenAccessEnhancedSet_orderDetailId(this, value);
		}

		/// <summary>
		/// Each decimal property from here to TotalItemCost passes straight through to its static
		/// getter and setter, so lazy loading and change tracking happen there. The slot number
		/// comes from the registry; for this property it is 28.
		/// </summary>
		public virtual decimal TotalBodyCost
		{
			get => OpenAccessEnhancedGet_totalBodyCost(this);
			set => OpenAccessEnhancedSet_totalBodyCost(this, value);
		}

		public virtual decimal TotalFrontCoverCost
		{
			get => OpenAccessEnhancedGet_totalFrontCoverCost(this);
			set => OpenAccessEnhancedSet_totalFrontCoverCost(this, value);
		}

		public virtual decimal TotalBackCoverCost
		{
			get => OpenAccessEnhancedGet_totalBackCoverCost(this);
			set => OpenAccessEnhancedSet_totalBackCoverCost(this, value);
		}

		public virtual decimal Binding
		{
			get => OpenAccessEnhancedGet_binding(this);
			set => OpenAccessEnhancedSet_binding(this, value);
		}

		public virtual decimal ProductMarkUp
		{
			get => OpenAccessEnhancedGet_productMarkUp(this);
			set => OpenAccessEnhancedSet_productMarkUp(this, value);
		}

		public virtual decimal BackCoverPrintingCost
		{
			get => OpenAccessEnhancedGet_backCoverPrintingCost(this);
			set => OpenAccessEnhancedSet_backCoverPrintingCost(this, value);
		}

		public virtual decimal FrontCoverPrintingCost
		{
			get => OpenAccessEnhancedGet_frontCoverPrintingCost(this);
			set => OpenAccessEnhancedSet_frontCoverPrintingCost(this, value);
		}

		public virtual decimal BodyPrintingCost
		{
			get => OpenAccessEnhancedGet_bodyPrintingCost(this);
			set => OpenAccessEnhancedSet_bodyPrintingCost(this, value);
		}

		public virtual decimal BackCoverLaminating
		{
			get => OpenAccessEnhancedGet_backCoverLaminating(this);
			set => OpenAccessEnhancedSet_backCoverLaminating(this, value);
		}

		public virtual decimal FrontCoverLaminating
		{
			get => OpenAccessEnhancedGet_frontCoverLaminating(this);
			set => OpenAccessEnhancedSet_frontCoverLaminating(this, value);
		}

		public virtual decimal BodyLaminating
		{
			get => OpenAccessEnhancedGet_bodyLaminating(this);
			set => OpenAccessEnhancedSet_bodyLaminating(this, value);
		}

		/// <summary>
		/// Because the setter always goes through the static accessor, assigning the same value
		/// twice reaches SetField both times when tracking is on.
		/// </summary>
		public virtual decimal ProductPrice
		{
			get => OpenAccessEnhancedGet_productPrice(this);
			set => OpenAccessEnhancedSet_productPrice(this, value);
		}

		public virtual decimal BackCoverLabour
		{
			get => OpenAccessEnhancedGet_backCoverLabour(this);
			set => OpenAccessEnhancedSet_backCoverLabour(this, value);
		}

		public virtual decimal FrontCoverLabour
		{
			get => OpenAccessEnhancedGet_frontCoverLabour(this);
			set => OpenAccessEnhancedSet_frontCoverLabour(this, value);
		}

		public virtual decimal BodyLabour
		{
			get => OpenAccessEnhancedGet_bodyLabour(this);
			set => OpenAccessEnhancedSet_bodyLabour(this, value);
		}

		public virtual decimal FrontCoverMediaCost
		{
			get => OpenAccessEnhancedGet_frontCoverMediaCost(this);
			set => OpenAccessEnhancedSet_frontCoverMediaCost(this, value);
		}

		public virtual decimal BackCoverMediaCost
		{
			get => OpenAccessEnhancedGet_backCoverMediaCost(this);
			set => OpenAccessEnhancedSet_backCoverMediaCost(this, value);
		}

		public virtual decimal BodyMediaCost
		{
			get => OpenAccessEnhancedGet_bodyMediaCost(this);
			set => OpenAccessEnhancedSet_bodyMediaCost(this, value);
		}

		public virtual decimal AdditionalFrontCoverCost
		{
			get => OpenAccessEnhancedGet_additionalFrontCoverCost(this);
			set => OpenAccessEnhancedSet_additionalFrontCoverCost(this, value);
		}

		public virtual decimal AdditionalBackCoverCost
		{
			get => OpenAccessEnhancedGet_additionalBackCoverCost(this);
			set => OpenAccessEnhancedSet_additionalBackCoverCost(this, value);
		}

		public virtual decimal AdditionalBodyCost
		{
			get => OpenAccessEnhancedGet_additionalBodyCost(this);
			set => OpenAccessEnhancedSet_additionalBodyCost(this, value);
		}

		public virtual decimal AdditionalFullDocCost
		{
			get => OpenAccessEnhancedGet_additionalFullDocCost(this);
			set => OpenAccessEnhancedSet_additionalFullDocCost(this, value);
		}

		public virtual decimal AdditionalProductCost
		{
			get => OpenAccessEnhancedGet_additionalProductCost(this);
			set => OpenAccessEnhancedSet_additionalProductCost(this, value);
		}

		public virtual decimal Scaling
		{
			get => OpenAccessEnhancedGet_scaling(this);
			set => OpenAccessEnhancedSet_scaling(this, value);
		}

		public virtual decimal ProductTax
		{
			get => OpenAccessEnhancedGet_productTax(this);
			set => OpenAccessEnhancedSet_productTax(this, value);
		}

		public virtual decimal TotalItemCost
		{
			get => OpenAccessEnhancedGet_totalItemCost(this);
			set => OpenAccessEnhancedSet_totalItemCost(this, value);
		}

		/// <summary>
		/// The referenced order line may be fetched from the store on first read when it is not yet
		/// loaded. Setting it does not change OrderDetailId.
		/// </summary>
		public virtual OrderDetail OrderDetail
		{
			get => OpenAccessEnhancedGet_orderDetail(this);
			set => OpenAccessEnhancedSet_orderDetail(this, value);
		}

		/// <summary>
		/// The referenced price record may be fetched on first read. Setting it does not change
		/// OrderPriceId.
		/// </summary>
		public virtual OrderPriceTracking OrderPriceTracking
		{
			get => OpenAccessEnhancedGet_orderPriceTracking(this);
			set => OpenAccessEnhancedSet_orderPriceTracking(this, value);
		}

		/// <summary>
		/// Required by the static factory and by both OpenAccessEnhancedNewInstance overloads.
		/// Removing it or adding required parameters would break them.
		/// </summary>
		public OrderItemPriceTracking()
		{
		}

		/// <summary>
		/// Each status check and lookup from here down to OpenAccessEnhancedGetObjectId answers
		/// false or null while detached. A fresh instance made with the constructor therefore reads
		/// as not persistent, not transactional, not new, not dirty and not deleted, with no
		/// manager and no id.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		/// <summary>
		/// When attached, the answer comes from the state manager alone; no field of this instance
		/// is consulted.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		/// <summary>
		/// A detached instance reports false here even though it has never been stored, so false
		/// does not mean the object already exists in the store.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// The name is handed to the state manager as given. This class neither maps it to a slot
		/// number nor checks that such a field exists.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		/// <summary>
		/// Only an attached instance can report true; every detached one answers false whatever
		/// happened to it earlier.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// A detached call does nothing: the name is not kept, so this class does not mark the
		/// field dirty later when a state manager is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Callers must allow for null, which every detached instance returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Asks the state manager for the id it holds. OpenAccessEnhancedNewObjectIdInstance
		/// instead builds a fresh id from the key field and also works while detached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		/// <summary>
		/// Reached through the AdditionalBackCoverCost property. Every scalar getter below except
		/// the key's repeats this body, changing only the slot offset and the backing field, so any
		/// change to the loading rule must be made in each of them.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_additionalBackCoverCost(OrderItemPriceTracking owner)
		{
			// Only when flags are positive can a field be unloaded. Otherwise the backing field is
			// returned as it is, which for a detached object is whatever was last set, or 0 by
			// default.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				// With the inherited count at 0 this is 0 + 0 = 0, the number used by registry
				// entry 0 and by case 0 of ReplaceField and ProvideField.
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 0;
				// A null state manager or an already loaded slot skips the lookup. The backing
				// field is passed in as the current value for the state manager to use or replace.
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					// This method does not assign _additionalBackCoverCost itself; it only returns
					// what GetField yields.
					return stateManager.GetField<decimal>(owner, fieldNum, owner._additionalBackCoverCost);
				}
			}
			return owner._additionalBackCoverCost;
		}

		/// <summary>
		/// Setter for AdditionalBackCoverCost. It tests flags != 0, while the getter tests flags
		/// &gt; 0. With flags at -1 and a state manager attached, a read returns the stored field
		/// directly but a write still goes to SetField.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_additionalBackCoverCost(OrderItemPriceTracking owner, decimal value)
		{
			// Any non-zero flag value, including a negative one, routes the write through the
			// state manager. The old value is passed along so the change can be detected.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The state manager becomes responsible for storing the new value. Returning
					// here keeps the direct assignment below from running on top of it.
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 0, owner._additionalBackCoverCost, value);
					return;
				}
			}
			// Reached when detached or when flags are zero; nothing records this write as a
			// change.
			owner._additionalBackCoverCost = value;
		}

		/// <summary>
		/// Backs AdditionalBodyCost; its field number is 0 + 1 = 1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_additionalBodyCost(OrderItemPriceTracking owner)
		{
			// Slot 1. The lazy-read rule is the same as for slot 0.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 1;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._additionalBodyCost);
				}
			}
			return owner._additionalBodyCost;
		}

		/// <summary>
		/// Backs AdditionalBodyCost. A write made while detached lands in _additionalBodyCost, and
		/// this class does not report it when a state manager is attached later.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_additionalBodyCost(OrderItemPriceTracking owner, decimal value)
		{
			// Slot 1. The tracked-write rule is the same as for slot 0.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 1, owner._additionalBodyCost, value);
					return;
				}
			}
			owner._additionalBodyCost = value;
		}

		/// <summary>
		/// Getter for AdditionalFrontCoverCost, slot 2. Example: with flags 0, even an attached
		/// object returns _additionalFrontCoverCost at once, without calling IsLoaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_additionalFrontCoverCost(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 2;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._additionalFrontCoverCost);
				}
			}
			return owner._additionalFrontCoverCost;
		}

		/// <summary>
		/// Setter for AdditionalFrontCoverCost, slot 2. The old value passed to SetField is the raw
		/// field, so if slot 2 was never loaded it is whatever the field held, 0 for a new
		/// instance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_additionalFrontCoverCost(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 2, owner._additionalFrontCoverCost, value);
					return;
				}
			}
			owner._additionalFrontCoverCost = value;
		}

		/// <summary>
		/// Getter for AdditionalFullDocCost, slot 3. Example: with flags 2 and no state manager,
		/// the outer test passes but the inner one fails, so the field is returned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_additionalFullDocCost(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 3;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._additionalFullDocCost);
				}
			}
			return owner._additionalFullDocCost;
		}

		/// <summary>
		/// Setter for AdditionalFullDocCost, slot 3. When attached with non-zero flags, the backing
		/// field is left for the state manager to update, and this method returns before touching
		/// it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_additionalFullDocCost(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 3, owner._additionalFullDocCost, value);
					return;
				}
			}
			owner._additionalFullDocCost = value;
		}

		/// <summary>
		/// Getter for AdditionalProductCost, slot 4, with field number 0 + 4 = 4.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_additionalProductCost(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 4;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._additionalProductCost);
				}
			}
			return owner._additionalProductCost;
		}

		/// <summary>
		/// Setter for AdditionalProductCost, slot 4. With flags 0, even an attached object takes
		/// the direct assignment at the end.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_additionalProductCost(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 4, owner._additionalProductCost, value);
					return;
				}
			}
			owner._additionalProductCost = value;
		}

		/// <summary>
		/// Getter for BackCoverLabour, slot 5. Example: with flags 1, a state manager attached and
		/// IsLoaded true for slot 5, the inner branch is skipped and _backCoverLabour is returned
		/// without calling GetField.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_backCoverLabour(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 5;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._backCoverLabour);
				}
			}
			return owner._backCoverLabour;
		}

		/// <summary>
		/// Setter for BackCoverLabour, slot 5. Example: with flags 1 but no state manager, the
		/// inner test fails and the value goes straight into _backCoverLabour.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_backCoverLabour(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 5, owner._backCoverLabour, value);
					return;
				}
			}
			owner._backCoverLabour = value;
		}

		/// <summary>
		/// Getter for BackCoverLaminating, slot 6. The same field number is computed again in the
		/// setter rather than shared.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_backCoverLaminating(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 6;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._backCoverLaminating);
				}
			}
			return owner._backCoverLaminating;
		}

		/// <summary>
		/// Setter for BackCoverLaminating, slot 6.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_backCoverLaminating(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 6, owner._backCoverLaminating, value);
					return;
				}
			}
			owner._backCoverLaminating = value;
		}

		/// <summary>
		/// Getter for BackCoverMediaCost, slot 7.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_backCoverMediaCost(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 7;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._backCoverMediaCost);
				}
			}
			return owner._backCoverMediaCost;
		}

		/// <summary>
		/// Setter for BackCoverMediaCost, slot 7. The offset here must stay the same as in its
		/// getter and as index 7 of the registry.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_backCoverMediaCost(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 7, owner._backCoverMediaCost, value);
					return;
				}
			}
			owner._backCoverMediaCost = value;
		}

		/// <summary>
		/// Getter for BackCoverPrintingCost, slot 8.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_backCoverPrintingCost(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 8;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._backCoverPrintingCost);
				}
			}
			return owner._backCoverPrintingCost;
		}

		/// <summary>
		/// Setter for BackCoverPrintingCost, slot 8.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_backCoverPrintingCost(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 8, owner._backCoverPrintingCost, value);
					return;
				}
			}
			owner._backCoverPrintingCost = value;
		}

		/// <summary>
		/// Getter for Binding, slot 9. IsLoaded is consulted only after the flag and null checks
		/// pass, so a detached read never calls into the runtime.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_binding(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 9;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._binding);
				}
			}
			return owner._binding;
		}

		/// <summary>
		/// Setter for Binding, slot 9.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_binding(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 9, owner._binding, value);
					return;
				}
			}
			owner._binding = value;
		}

		/// <summary>
		/// Getter for BodyLabour, slot 10, the first of the four body slots from 10 to 13.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_bodyLabour(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 10;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._bodyLabour);
				}
			}
			return owner._bodyLabour;
		}

		/// <summary>
		/// Setter for BodyLabour, slot 10.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_bodyLabour(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 10, owner._bodyLabour, value);
					return;
				}
			}
			owner._bodyLabour = value;
		}

		/// <summary>
		/// Getter for BodyLaminating, slot 11.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_bodyLaminating(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 11;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._bodyLaminating);
				}
			}
			return owner._bodyLaminating;
		}

		/// <summary>
		/// Setter for BodyLaminating, slot 11.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_bodyLaminating(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 11, owner._bodyLaminating, value);
					return;
				}
			}
			owner._bodyLaminating = value;
		}

		/// <summary>
		/// Getter for BodyMediaCost, slot 12.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_bodyMediaCost(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 12;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._bodyMediaCost);
				}
			}
			return owner._bodyMediaCost;
		}

		/// <summary>
		/// Setter for BodyMediaCost, slot 12.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_bodyMediaCost(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 12, owner._bodyMediaCost, value);
					return;
				}
			}
			owner._bodyMediaCost = value;
		}

		/// <summary>
		/// Getter for BodyPrintingCost, slot 13.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_bodyPrintingCost(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 13;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._bodyPrintingCost);
				}
			}
			return owner._bodyPrintingCost;
		}

		/// <summary>
		/// Setter for BodyPrintingCost, slot 13.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_bodyPrintingCost(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 13, owner._bodyPrintingCost, value);
					return;
				}
			}
			owner._bodyPrintingCost = value;
		}

		/// <summary>
		/// Getter for FrontCoverLabour, slot 14, the first of the four front-cover slots from 14 to
		/// 17.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_frontCoverLabour(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 14;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._frontCoverLabour);
				}
			}
			return owner._frontCoverLabour;
		}

		/// <summary>
		/// Setter for FrontCoverLabour, slot 14.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_frontCoverLabour(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 14, owner._frontCoverLabour, value);
					return;
				}
			}
			owner._frontCoverLabour = value;
		}

		/// <summary>
		/// Getter for FrontCoverLaminating, slot 15.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_frontCoverLaminating(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 15;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._frontCoverLaminating);
				}
			}
			return owner._frontCoverLaminating;
		}

		/// <summary>
		/// Setter for FrontCoverLaminating, slot 15.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_frontCoverLaminating(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 15, owner._frontCoverLaminating, value);
					return;
				}
			}
			owner._frontCoverLaminating = value;
		}

		/// <summary>
		/// Getter for FrontCoverMediaCost, slot 16.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_frontCoverMediaCost(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 16;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._frontCoverMediaCost);
				}
			}
			return owner._frontCoverMediaCost;
		}

		/// <summary>
		/// Setter for FrontCoverMediaCost, slot 16.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_frontCoverMediaCost(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 16, owner._frontCoverMediaCost, value);
					return;
				}
			}
			owner._frontCoverMediaCost = value;
		}

		/// <summary>
		/// Getter for FrontCoverPrintingCost, slot 17.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_frontCoverPrintingCost(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 17;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._frontCoverPrintingCost);
				}
			}
			return owner._frontCoverPrintingCost;
		}

		/// <summary>
		/// Setter for FrontCoverPrintingCost, slot 17.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_frontCoverPrintingCost(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 17, owner._frontCoverPrintingCost, value);
					return;
				}
			}
			owner._frontCoverPrintingCost = value;
		}

		/// <summary>
		/// Backs the OrderDetail property, slot 18. Example: attached with flags 0 and slots 18 and
		/// 19 both unloaded, OrderDetailId returns its field directly while this getter still calls
		/// GetObjectField.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static OrderDetail OpenAccessEnhancedGet_orderDetail(OrderItemPriceTracking owner)
		{
			// Reference reads ignore the flags and check only the state manager and the loaded
			// state. A related object can be fetched whenever a state manager is attached and the
			// slot is unloaded.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 18;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
			{
				// The cast assumes the state manager returns an OrderDetail or null for slot 18.
				// Any other type throws InvalidCastException.
				return (OrderDetail)stateManager.GetObjectField(owner, fieldNum, owner._orderDetail);
			}
			return owner._orderDetail;
		}

		/// <summary>
		/// Setter for slot 18. A null assignment takes the same path as any other value, and no
		/// check is made here beyond the parameter type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_orderDetail(OrderItemPriceTracking owner, OrderDetail value)
		{
			// Reference writes also ignore the flags: with a state manager attached, every
			// assignment is tracked.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 18, owner._orderDetail, value);
				return;
			}
			owner._orderDetail = value;
		}

		/// <summary>
		/// Getter for OrderDetailId, slot 19, read through GetField&lt;Guid&gt;. It never touches
		/// slot 18, so reading the id does not load the OrderDetail object; a new detached instance
		/// returns Guid.Empty.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Guid OpenAccessEnhancedGet_orderDetailId(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 19;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<Guid>(owner, fieldNum, owner._orderDetailId);
				}
			}
			return owner._orderDetailId;
		}

		/// <summary>
		/// Setter for OrderDetailId, slot 19. Unlike the key setter, it follows the flag rule of
		/// the decimal setters, so with flags 0 a write is not tracked even while attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_orderDetailId(OrderItemPriceTracking owner, Guid value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<Guid>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 19, owner._orderDetailId, value);
					return;
				}
			}
			owner._orderDetailId = value;
		}

		/// <summary>
		/// For an instance made by the constructor, or by the overload of NewInstance without an
		/// id, this returns Guid.Empty until the setter runs.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Guid OpenAccessEnhancedGet_orderDetailPriceTrackingId(OrderItemPriceTracking owner)
		{
			// There is no lazy-load check, so the key must already be in the field.
			// OpenAccessEnhancedNewInstance(stateManager, id) puts it there.
			return owner._orderDetailPriceTrackingId;
		}

		/// <summary>
		/// Example: attached with flags 0, the OrderPriceId setter writes its field directly, while
		/// this setter still calls SetField for slot 20.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_orderDetailPriceTrackingId(OrderItemPriceTracking owner, Guid value)
		{
			// The key setter ignores the flags and goes through the state manager whenever one is
			// attached, so any key change on an attached object is seen by the runtime.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 20 must match the key entry in the registry, the one with the first flag
				// set.
				stateManager.SetField<Guid>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 20, owner._orderDetailPriceTrackingId, value);
				return;
			}
			owner._orderDetailPriceTrackingId = value;
		}

		/// <summary>
		/// Getter for OrderPriceId, slot 21. It never loads the OrderPriceTracking reference in
		/// slot 22.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Guid OpenAccessEnhancedGet_orderPriceId(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 21;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<Guid>(owner, fieldNum, owner._orderPriceId);
				}
			}
			return owner._orderPriceId;
		}

		/// <summary>
		/// Setter for OrderPriceId, slot 21, under the same flag rule as OrderDetailId.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_orderPriceId(OrderItemPriceTracking owner, Guid value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<Guid>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 21, owner._orderPriceId, value);
					return;
				}
			}
			owner._orderPriceId = value;
		}

		/// <summary>
		/// Field number 0 + 22 = 22, matching registry entry 22 and case 22 of ReplaceField and
		/// ProvideField.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static OrderPriceTracking OpenAccessEnhancedGet_orderPriceTracking(OrderItemPriceTracking owner)
		{
			// Same rule as the OrderDetail reference, for slot 22.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 22;
			if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
			{
				// The cast assumes an OrderPriceTracking or null for slot 22.
				return (OrderPriceTracking)stateManager.GetObjectField(owner, fieldNum, owner._orderPriceTracking);
			}
			return owner._orderPriceTracking;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_orderPriceTracking(OrderItemPriceTracking owner, OrderPriceTracking value)
		{
			// Reference writes for slot 22 are tracked whenever a state manager is attached,
			// whatever the flags.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 22, owner._orderPriceTracking, value);
				return;
			}
			owner._orderPriceTracking = value;
		}

		/// <summary>
		/// Getter for ProductMarkUp, slot 23, the first decimal slot after the two reference slots
		/// and three Guid slots at 18 to 22.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_productMarkUp(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 23;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._productMarkUp);
				}
			}
			return owner._productMarkUp;
		}

		/// <summary>
		/// Setter for ProductMarkUp, slot 23.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_productMarkUp(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 23, owner._productMarkUp, value);
					return;
				}
			}
			owner._productMarkUp = value;
		}

		/// <summary>
		/// Getter for ProductPrice, slot 24.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_productPrice(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 24;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._productPrice);
				}
			}
			return owner._productPrice;
		}

		/// <summary>
		/// Setter for ProductPrice, slot 24.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_productPrice(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 24, owner._productPrice, value);
					return;
				}
			}
			owner._productPrice = value;
		}

		/// <summary>
		/// Getter for ProductTax, slot 25.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_productTax(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 25;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._productTax);
				}
			}
			return owner._productTax;
		}

		/// <summary>
		/// Setter for ProductTax, slot 25.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_productTax(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 25, owner._productTax, value);
					return;
				}
			}
			owner._productTax = value;
		}

		/// <summary>
		/// Getter for Scaling, slot 26.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_scaling(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 26;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._scaling);
				}
			}
			return owner._scaling;
		}

		/// <summary>
		/// Setter for Scaling, slot 26.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_scaling(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 26, owner._scaling, value);
					return;
				}
			}
			owner._scaling = value;
		}

		/// <summary>
		/// Getter for TotalBackCoverCost, slot 27, the first of the four total slots from 27 to 30.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_totalBackCoverCost(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 27;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._totalBackCoverCost);
				}
			}
			return owner._totalBackCoverCost;
		}

		/// <summary>
		/// Setter for TotalBackCoverCost, slot 27.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_totalBackCoverCost(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 27, owner._totalBackCoverCost, value);
					return;
				}
			}
			owner._totalBackCoverCost = value;
		}

		/// <summary>
		/// Getter for TotalBodyCost, slot 28.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_totalBodyCost(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 28;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._totalBodyCost);
				}
			}
			return owner._totalBodyCost;
		}

		/// <summary>
		/// Setter for TotalBodyCost, slot 28.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_totalBodyCost(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 28, owner._totalBodyCost, value);
					return;
				}
			}
			owner._totalBodyCost = value;
		}

		/// <summary>
		/// Getter for TotalFrontCoverCost, slot 29.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_totalFrontCoverCost(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 29;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._totalFrontCoverCost);
				}
			}
			return owner._totalFrontCoverCost;
		}

		/// <summary>
		/// Setter for TotalFrontCoverCost, slot 29.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_totalFrontCoverCost(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 29, owner._totalFrontCoverCost, value);
					return;
				}
			}
			owner._totalFrontCoverCost = value;
		}

		/// <summary>
		/// Getter for TotalItemCost, slot 30, the last slot. 0 + 30 must stay below the 31 returned
		/// by OpenAccessEnhancedGetManagedFieldCount.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_totalItemCost(OrderItemPriceTracking owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				int fieldNum = OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 30;
				if (stateManager != null && !stateManager.IsLoaded(owner, fieldNum))
				{
					return stateManager.GetField<decimal>(owner, fieldNum, owner._totalItemCost);
				}
			}
			return owner._totalItemCost;
		}

		/// <summary>
		/// Setter for TotalItemCost, slot 30. The value is stored as given, and nothing here checks
		/// it against the other cost slots.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_totalItemCost(OrderItemPriceTracking owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<decimal>(owner, OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount + 30, owner._totalItemCost, value);
					return;
				}
			}
			owner._totalItemCost = value;
		}

		/// <summary>
		/// Called first by both NewInstance overloads. On a fresh instance the field is null, so
		/// the argument is stored directly. On an attached one, whatever ReplacingStateManager
		/// returns is stored, even if it differs from the argument.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
		{
			// An attached state manager decides what replaces it and may return a different one
			// than requested. Only a detached object takes the argument directly.
			if (this.OpenAccessEnhancedStateManager != null)
			{
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
				return;
			}
			this.OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Example: fieldNumber 22 selects case 22 and stores the OrderPriceTracking returned by
		/// ReplacingObjectField, while 31 or -1 reaches the default branch. Values are written to
		/// the backing fields directly, not through the setters, so a value pushed in here is never
		/// passed to SetField.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Called by the state manager to push a loaded value into slot fieldNumber. It
			// dereferences the state manager without a null check, so it must only run while
			// attached.
			switch (fieldNumber - OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
				{
					// Every decimal case has this shape: ask ReplacingField<decimal> for slot
					// fieldNumber and store the result in the matching field.
					this._additionalBackCoverCost = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 1:
				{
					this._additionalBodyCost = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 2:
				{
					this._additionalFrontCoverCost = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 3:
				{
					this._additionalFullDocCost = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 4:
				{
					this._additionalProductCost = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 5:
				{
					this._backCoverLabour = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 6:
				{
					this._backCoverLaminating = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 7:
				{
					this._backCoverMediaCost = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 8:
				{
					this._backCoverPrintingCost = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 9:
				{
					this._binding = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 10:
				{
					this._bodyLabour = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 11:
				{
					this._bodyLaminating = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 12:
				{
					this._bodyMediaCost = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 13:
				{
					this._bodyPrintingCost = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 14:
				{
					this._frontCoverLabour = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 15:
				{
					this._frontCoverLaminating = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 16:
				{
					this._frontCoverMediaCost = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 17:
				{
					this._frontCoverPrintingCost = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 18:
				{
					// Object slots use ReplacingObjectField and a cast. The value must be an
					// OrderDetail or null.
					this._orderDetail = (OrderDetail)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				}
				case 19:
				{
					// The Guid slots 19, 20 and 21 use ReplacingField<Guid> in the same way.
					this._orderDetailId = this.OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
					break;
				}
				case 20:
				{
					// The key can be written here as well as by
					// OpenAccessEnhancedCopyKeyFieldsFromObjectId. Both bypass the key setter, so
					// this class tracks neither.
					this._orderDetailPriceTrackingId = this.OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
					break;
				}
				case 21:
				{
					this._orderPriceId = this.OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
					break;
				}
				case 22:
				{
					// The value must be an OrderPriceTracking or null.
					this._orderPriceTracking = (OrderPriceTracking)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				}
				case 23:
				{
					this._productMarkUp = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 24:
				{
					this._productPrice = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 25:
				{
					this._productTax = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 26:
				{
					this._scaling = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 27:
				{
					this._totalBackCoverCost = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 28:
				{
					this._totalBodyCost = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 29:
				{
					this._totalFrontCoverCost = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				case 30:
				{
					this._totalItemCost = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				}
				// Any number outside the offset plus 0 to 30 throws MemberAccessException. The
				// slot shown in the message is always -1, not the number passed in.
				default:
				{
					throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
				}
			}
		}

		/// <summary>
		/// Example: fieldNumber 20 passes _orderDetailPriceTrackingId to ProvidedField&lt;Guid&gt;.
		/// It reads the raw backing fields rather than the getters, so no slot is lazily loaded
		/// here, and an unloaded slot is handed over with whatever its field holds.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Called by the state manager to read slot fieldNumber from the backing field, for
			// example when saving. It needs an attached state manager, like ReplaceField.
			switch (fieldNumber - OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
				{
					// Each scalar case passes its backing field by value to ProvidedField, typed
					// as decimal or Guid to match the field.
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._additionalBackCoverCost);
					break;
				}
				case 1:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._additionalBodyCost);
					break;
				}
				case 2:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._additionalFrontCoverCost);
					break;
				}
				case 3:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._additionalFullDocCost);
					break;
				}
				case 4:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._additionalProductCost);
					break;
				}
				case 5:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._backCoverLabour);
					break;
				}
				case 6:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._backCoverLaminating);
					break;
				}
				case 7:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._backCoverMediaCost);
					break;
				}
				case 8:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._backCoverPrintingCost);
					break;
				}
				case 9:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._binding);
					break;
				}
				case 10:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._bodyLabour);
					break;
				}
				case 11:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._bodyLaminating);
					break;
				}
				case 12:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._bodyMediaCost);
					break;
				}
				case 13:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._bodyPrintingCost);
					break;
				}
				case 14:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._frontCoverLabour);
					break;
				}
				case 15:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._frontCoverLaminating);
					break;
				}
				case 16:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._frontCoverMediaCost);
					break;
				}
				case 17:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._frontCoverPrintingCost);
					break;
				}
				case 18:
				{
					// References are handed over as objects, not as typed values.
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._orderDetail);
					break;
				}
				case 19:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, this._orderDetailId);
					break;
				}
				case 20:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, this._orderDetailPriceTrackingId);
					break;
				}
				case 21:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, this._orderPriceId);
					break;
				}
				case 22:
				{
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._orderPriceTracking);
					break;
				}
				case 23:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._productMarkUp);
					break;
				}
				case 24:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._productPrice);
					break;
				}
				case 25:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._productTax);
					break;
				}
				case 26:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._scaling);
					break;
				}
				case 27:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._totalBackCoverCost);
					break;
				}
				case 28:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._totalBodyCost);
					break;
				}
				case 29:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._totalFrontCoverCost);
					break;
				}
				case 30:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._totalItemCost);
					break;
				}
				// An unknown slot throws MemberAccessException; nothing is handed over.
				default:
				{
					throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
				}
			}
		}

		/// <summary>
		/// Gives an attached state manager the object before serialization. The state manager and
		/// flags are marked NonSerialized, so a serializer that honours that attribute leaves them
		/// out of the copy.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// A detached object has nothing to prepare, so serialization goes ahead without a
			// call.
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// The accessors read the flags afresh on every call, so a new value takes effect on the
		/// next get or set without any other step.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			// Without a state manager the flags keep their current value, 0 for a new instance.
			// Accessors then take the direct-field path.
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Example: the array {0, 40, 1} replaces slot 0, throws MemberAccessException on 40, and
		/// never reaches slot 1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Each number goes through OpenAccessEnhancedReplaceField in array order. An empty
			// array does nothing; a null array throws NullReferenceException. A bad number throws
			// partway, after earlier slots have already been replaced.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Example: the array {28, 30} provides TotalBodyCost and then TotalItemCost, in that
		/// order.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Same behaviour for reading: array order, empty means no-op, and a bad number stops
			// the loop after earlier slots were provided.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Target of the CreateInstance delegate registered in the static constructor. The instance
		/// it returns has no state manager and flags 0, so its accessors use the backing fields
		/// until the runtime attaches one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new OrderItemPriceTracking();
		}

		/// <summary>
		/// Runs once before the type is first used, so registration comes before any instance.
		/// Field names are passed as strings, so renaming a backing field without updating its
		/// string here makes Type.GetField return null for that slot.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static OrderItemPriceTracking()
		{
			// Thirty-one slots, 0 to 30, one per persistent field. This count must match the
			// registry array length, the highest switch case plus one, and the figure in
			// OpenAccessEnhancedGetManagedFieldCount.
			OrderItemPriceTracking.OpenAccessEnhancedSlotCount = 31;
			// Indexes 0 to 30, each filled below.
			PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedRegistryFields = new PersistentClassesRegistry.RegistryFieldInfo[OrderItemPriceTracking.OpenAccessEnhancedSlotCount];
			// Slots follow the alphabetical order of the backing field names, not the order of
			// declaration. A new or renamed field shifts every later slot, so all its numbers must
			// be updated together.
			OpenAccessEnhancedRegistryFields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_additionalBackCoverCost", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "AdditionalBackCoverCost");
			OpenAccessEnhancedRegistryFields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_additionalBodyCost", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "AdditionalBodyCost");
			OpenAccessEnhancedRegistryFields[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_additionalFrontCoverCost", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "AdditionalFrontCoverCost");
			OpenAccessEnhancedRegistryFields[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_additionalFullDocCost", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "AdditionalFullDocCost");
			OpenAccessEnhancedRegistryFields[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_additionalProductCost", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "AdditionalProductCost");
			OpenAccessEnhancedRegistryFields[5] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_backCoverLabour", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "BackCoverLabour");
			OpenAccessEnhancedRegistryFields[6] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_backCoverLaminating", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "BackCoverLaminating");
			OpenAccessEnhancedRegistryFields[7] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_backCoverMediaCost", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "BackCoverMediaCost");
			OpenAccessEnhancedRegistryFields[8] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_backCoverPrintingCost", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "BackCoverPrintingCost");
			OpenAccessEnhancedRegistryFields[9] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_binding", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Binding");
			OpenAccessEnhancedRegistryFields[10] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_bodyLabour", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "BodyLabour");
			OpenAccessEnhancedRegistryFields[11] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_bodyLaminating", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "BodyLaminating");
			OpenAccessEnhancedRegistryFields[12] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_bodyMediaCost", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "BodyMediaCost");
			OpenAccessEnhancedRegistryFields[13] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_bodyPrintingCost", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "BodyPrintingCost");
			OpenAccessEnhancedRegistryFields[14] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_frontCoverLabour", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "FrontCoverLabour");
			OpenAccessEnhancedRegistryFields[15] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_frontCoverLaminating", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "FrontCoverLaminating");
			OpenAccessEnhancedRegistryFields[16] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_frontCoverMediaCost", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "FrontCoverMediaCost");
			OpenAccessEnhancedRegistryFields[17] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_frontCoverPrintingCost", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "FrontCoverPrintingCost");
			// The two object references, OrderDetail and OrderPriceTracking, are the only entries
			// whose second flag is false. Their accessors also take the object-field path rather
			// than the typed-value path.
			OpenAccessEnhancedRegistryFields[18] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_orderDetail", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "OrderDetail");
			// Slot 19 sorts right after _orderDetail. The other foreign key, _orderPriceId, sorts
			// just before its reference, giving 21 and 22.
			OpenAccessEnhancedRegistryFields[19] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_orderDetailId", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "OrderDetailId");
			// The key field is the only entry whose first flag is true. It matches GuidIdentity as
			// the identity type and the key copy done in
			// OpenAccessEnhancedCopyKeyFieldsFromObjectId.
			OpenAccessEnhancedRegistryFields[20] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_orderDetailPriceTrackingId", BindingFlags.Instance | BindingFlags.NonPublic), true, false, false, "OrderDetailPriceTrackingId");
			OpenAccessEnhancedRegistryFields[21] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_orderPriceId", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "OrderPriceId");
			OpenAccessEnhancedRegistryFields[22] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_orderPriceTracking", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "OrderPriceTracking");
			OpenAccessEnhancedRegistryFields[23] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_productMarkUp", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ProductMarkUp");
			OpenAccessEnhancedRegistryFields[24] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_productPrice", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ProductPrice");
			OpenAccessEnhancedRegistryFields[25] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_productTax", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ProductTax");
			OpenAccessEnhancedRegistryFields[26] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_scaling", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Scaling");
			OpenAccessEnhancedRegistryFields[27] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_totalBackCoverCost", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "TotalBackCoverCost");
			OpenAccessEnhancedRegistryFields[28] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_totalBodyCost", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "TotalBodyCost");
			OpenAccessEnhancedRegistryFields[29] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_totalFrontCoverCost", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "TotalFrontCoverCost");
			// Last entry, index 30, matching case 30 in ReplaceField and ProvideField and the
			// highest offset used by any accessor.
			OpenAccessEnhancedRegistryFields[30] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(OrderItemPriceTracking).GetField("_totalItemCost", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "TotalItemCost");
			// A null base type registers this class as a root with no persistent parent. That is
			// consistent with OpenAccessEnhancedInheritedFieldCount never being assigned in this
			// class, so it stays 0.
			Type OpenAccessEnhancedBaseType = null;
			// Identity is a single Guid key, so object ids for this type are GuidIdentity
			// instances built from _orderDetailPriceTrackingId.
			Type OpenAccessEnhancedIdentityType = typeof(GuidIdentity);
			// The factory delegate lets the runtime create empty instances without reflection over
			// constructors. It always returns a fresh object with no state manager.
			PersistentClassesRegistry.RegisterType(typeof(OrderItemPriceTracking), OpenAccessEnhancedIdentityType, OpenAccessEnhancedRegistryFields, OpenAccessEnhancedBaseType, new PersistentClassesRegistry.CreateInstance(OrderItemPriceTracking.OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// 31 is a literal here, separate from OpenAccessEnhancedSlotCount, so the two must be
		/// changed together when a slot is added or removed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// The result is 31 here, since the inherited count stays 0. A subclass's slots would
			// start after this count.
			return 31 + OrderItemPriceTracking.OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
		{
			// This class does not support copying its key into an id; every call throws. Ids are
			// built from the key with OpenAccessEnhancedNewObjectIdInstance instead.
			throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// Called as the last step of the id overload of NewInstance. The key written here is what
		/// the key getter returns afterwards, since that getter never loads lazily.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
		{
			// The id must be a GuidIdentity. Any other IObjectId throws InvalidCastException, and
			// a null id throws NullReferenceException.
			GuidIdentity identity = (GuidIdentity)id;
			// Writes the key field directly, without the state manager, so filling the key from an
			// id is not recorded as a change.
			this._orderDetailPriceTrackingId = identity.getKey();
		}

		/// <summary>
		/// Both overloads put typeof(OrderItemPriceTracking) into the id, even when called on a
		/// subclass instance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Built from the current key value. An object whose key was never set yields an id of
			// Guid.Empty.
			return new GuidIdentity(typeof(OrderItemPriceTracking), this._orderDetailPriceTrackingId);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Parses the key from its string form. The string must be a form GuidIdentity accepts.
			return new GuidIdentity(typeof(OrderItemPriceTracking), idString);
		}

		/// <summary>
		/// Uses the receiver only as a factory: the receiver is not modified, and a fresh object is
		/// returned for the given id.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			// The constructor leaves the state manager null and the flags 0, so until the next
			// steps the new object behaves as detached.
			OrderItemPriceTracking OpenAccessEnhancedResult = new OrderItemPriceTracking();
			// The state manager must be attached before the flags are read, because
			// OpenAccessEnhancedReplaceFlags returns early when there is none.
			OpenAccessEnhancedResult.OpenAccessEnhancedReplaceStateManager(stateManager);
			// Flags are set before the key is copied. The key copy writes the field directly, so
			// it does not depend on the flags.
			OpenAccessEnhancedResult.OpenAccessEnhancedReplaceFlags();
			// Filling the key last gives the instance its identity without marking the key as
			// changed.
			OpenAccessEnhancedResult.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return OpenAccessEnhancedResult;
		}

		/// <summary>
		/// Also a factory on the receiver. The result has a state manager and flags but no key, so
		/// OpenAccessEnhancedNewObjectIdInstance on it yields an id built from Guid.Empty until the
		/// key property is set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			OrderItemPriceTracking OpenAccessEnhancedResult = new OrderItemPriceTracking();
			// Same attach-then-flags order as the overload with an id. The key is left at
			// Guid.Empty until it is set through the property.
			OpenAccessEnhancedResult.OpenAccessEnhancedReplaceStateManager(stateManager);
			OpenAccessEnhancedResult.OpenAccessEnhancedReplaceFlags();
			return OpenAccessEnhancedResult;
		}
	}
}
