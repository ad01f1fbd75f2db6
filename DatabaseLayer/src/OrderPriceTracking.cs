/*
 * Holds a price snapshot of one order: the delivery, priority, delivery tax and full cost amounts,
 * when it changed, links to the order and an optional user, and three child lists of item,
 * additional-position and order-detail records. The constructor creates each list empty. The list
 * properties have no setter, so callers change their contents through the list instance returned.
 */
using Telerik.OpenAccess;
using System;
using System.Collections.Generic;

namespace Zalrivex.Skyline.DatabaseLayer
{
	public class OrderPriceTracking
	{
		public OrderPriceTracking()
		{
			// Starting empty rather than null lets code enumerate or add to a newly built record
			// without a null check.
			_orderItemPriceTrackings = new List<OrderItemPriceTracking>();
			_orderAdditionalPriceTrackings = new List<OrderAdditionalPriceTracking>();
			_currentTrackedOrderDetails = new List<CurrentTrackedOrderDetail>();
		}

		private System.Guid _orderPriceId;
		public virtual System.Guid OrderPriceId
		{
			get { return _orderPriceId; }
			set { _orderPriceId = value; }
		}

		/// <summary>
		/// OrderId and the Order reference are separate fields, and setting one does not update the
		/// other, so callers must keep them in step.
		/// </summary>
		private System.Guid _orderId;
		public virtual System.Guid OrderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}

		/// <summary>
		/// The constructor does not set this, so an unassigned value stays DateTime.MinValue.
		/// </summary>
		private System.DateTime _dateChanged;
		public virtual System.DateTime DateChanged
		{
			get { return _dateChanged; }
			set { _dateChanged = value; }
		}

		private decimal _delivery;
		public virtual decimal Delivery
		{
			get { return _delivery; }
			set { _delivery = value; }
		}

		private decimal _priority;
		public virtual decimal Priority
		{
			get { return _priority; }
			set { _priority = value; }
		}

		private decimal _deliveryTax;
		public virtual decimal DeliveryTax
		{
			get { return _deliveryTax; }
			set { _deliveryTax = value; }
		}

		private decimal _fullOrderCost;
		public virtual decimal FullOrderCost
		{
			get { return _fullOrderCost; }
			set { _fullOrderCost = value; }
		}
		
		/// <summary>
		/// Null means the snapshot has no associated user; like OrderId, this is stored apart from
		/// the User reference.
		/// </summary>
		private System.Nullable<System.Guid> _userId;
		public virtual System.Nullable<System.Guid> UserId
		{
			get { return _userId; }
			set { _userId = value; }
		}

	    private Order _order;

	    public virtual Order Order
	    {
	        get { return _order; }
	        set { _order = value; }
	    }

		private User _user;

        public virtual User User
	    {
	        get { return _user; }
	        set { _user = value; }
	    }

        /// <summary>
        /// Items in order
        /// </summary>		
        private System.Collections.Generic.IList<OrderItemPriceTracking> _orderItemPriceTrackings;
        /// <summary>
        /// The field is assigned only in the constructor, so this getter returns that same list
        /// instance each time.
        /// </summary>
        public virtual System.Collections.Generic.IList<OrderItemPriceTracking> OrderItemPriceTrackings
		{
            get { return _orderItemPriceTrackings; }
		}

		/// <summary>
		/// Additional order positions
		/// </summary>		
		private System.Collections.Generic.IList<OrderAdditionalPriceTracking> _orderAdditionalPriceTrackings;
		public virtual System.Collections.Generic.IList<OrderAdditionalPriceTracking> OrderAdditionalPriceTrackings
		{
			get { return _orderAdditionalPriceTrackings; }
		}

		/// <summary>
		/// Copy of tracked order item model details
		/// </summary>		
		private System.Collections.Generic.IList<CurrentTrackedOrderDetail> _currentTrackedOrderDetails;
		public virtual System.Collections.Generic.IList<CurrentTrackedOrderDetail> CurrentTrackedOrderDetails
		{
			get { return _currentTrackedOrderDetails; }
		}
		
	}
}
