/*
 * Holds an order detail's keys alongside object references to its order, detail, job ticket, price
 * and status tracking records. Every property is a virtual pass-through to a private field, with
 * no validation. Nothing keeps a key in step with its matching reference, so callers must set both
 * consistently.
 */
using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
	public class CurrentTrackedOrderDetail
	{
		private Guid _orderDetailId;
		private Guid _orderId;
		private Guid _currentTrackingID;
		/// <summary>
		/// Nullable, so a detail may have no price key; setting or clearing it leaves
		/// _orderPriceTracking unchanged.
		/// </summary>
		private Guid? _currentOrderPriceID;
		/// <summary>
		/// Unlike the other keys this is an int, and null means no status key is set.
		/// </summary>
		private int? _currentOrderDetailStatusTrackingId;
		private JobTicketTracking _jobTicketTracking;
		private Order _order;
		private OrderDetail _orderDetail;
		private OrderPriceTracking _orderPriceTracking;
		private OrderStatusTracking _orderStatusTracking;

		/// <summary>
		/// Guid fields start as Guid.Empty, and nullable keys and references start as null, until a
		/// caller assigns them.
		/// </summary>
		public CurrentTrackedOrderDetail()
		{
		}

		/// <summary>
		/// Every property is virtual, so a subclass can override its getter and setter.
		/// </summary>
		public virtual Guid OrderDetailId
		{
			get { return this._orderDetailId; }
			set { this._orderDetailId = value; }
		}

		public virtual Guid OrderId
		{
			get { return this._orderId; }
			set { this._orderId = value; }
		}

		public virtual Guid CurrentTrackingID
		{
			get { return this._currentTrackingID; }
			set { this._currentTrackingID = value; }
		}

		public virtual Guid? CurrentOrderPriceID
		{
			get { return this._currentOrderPriceID; }
			set { this._currentOrderPriceID = value; }
		}

		public virtual int? CurrentOrderDetailStatusTrackingId
		{
			get { return this._currentOrderDetailStatusTrackingId; }
			set { this._currentOrderDetailStatusTrackingId = value; }
		}

		public virtual JobTicketTracking JobTicketTracking
		{
			get { return this._jobTicketTracking; }
			set { this._jobTicketTracking = value; }
		}

		public virtual Order Order
		{
			get { return this._order; }
			set { this._order = value; }
		}

		public virtual OrderDetail OrderDetail
		{
			get { return this._orderDetail; }
			set { this._orderDetail = value; }
		}

		public virtual OrderPriceTracking OrderPriceTracking
		{
			get { return this._orderPriceTracking; }
			set { this._orderPriceTracking = value; }
		}

		public virtual OrderStatusTracking OrderStatusTracking
		{
			get { return this._orderStatusTracking; }
			set { this._orderStatusTracking = value; }
		}
	}
}
