namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderDetailStatus'.<br/><br/></summary>
	public partial class OrderDetailStatusEntity
	{
		#region Class Constants
		/// <summary>Names of the members which map onto relations of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
			/// <summary>Member name JobTicketTracking</summary>
			public static readonly string JobTicketTracking = "JobTicketTracking";
			/// <summary>Member name OrderDetail</summary>
			public static readonly string OrderDetail = "OrderDetail";
			/// <summary>Member name OrderStatusTracking</summary>
			public static readonly string OrderStatusTracking = "OrderStatusTracking";
			/// <summary>Member name DocumentCollectionViaOrderDetail</summary>
			public static readonly string DocumentCollectionViaOrderDetail = "DocumentCollectionViaOrderDetail";
			/// <summary>Member name OrderCollectionViaOrderDetail</summary>
			public static readonly string OrderCollectionViaOrderDetail = "OrderCollectionViaOrderDetail";
			/// <summary>Member name OrderCollectionViaJobTicketTracking</summary>
			public static readonly string OrderCollectionViaJobTicketTracking = "OrderCollectionViaJobTicketTracking";
			/// <summary>Member name OrderDetailCollectionViaOrderStatusTracking</summary>
			public static readonly string OrderDetailCollectionViaOrderStatusTracking = "OrderDetailCollectionViaOrderStatusTracking";
			/// <summary>Member name OrderDetailCollectionViaJobTicketTracking</summary>
			public static readonly string OrderDetailCollectionViaJobTicketTracking = "OrderDetailCollectionViaJobTicketTracking";
			/// <summary>Member name PortalCollectionViaJobTicketTracking</summary>
			public static readonly string PortalCollectionViaJobTicketTracking = "PortalCollectionViaJobTicketTracking";
			/// <summary>Member name PrintstationCollectionViaOrderStatusTracking</summary>
			public static readonly string PrintstationCollectionViaOrderStatusTracking = "PrintstationCollectionViaOrderStatusTracking";
			/// <summary>Member name PrintstationCollectionViaOrderDetail</summary>
			public static readonly string PrintstationCollectionViaOrderDetail = "PrintstationCollectionViaOrderDetail";
			/// <summary>Member name ProductCollectionViaOrderDetail</summary>
			public static readonly string ProductCollectionViaOrderDetail = "ProductCollectionViaOrderDetail";
			/// <summary>Member name UserCollectionViaOrderStatusTracking</summary>
			public static readonly string UserCollectionViaOrderStatusTracking = "UserCollectionViaOrderStatusTracking";
			/// <summary>Member name UserCollectionViaJobTicketTracking</summary>
			public static readonly string UserCollectionViaJobTicketTracking = "UserCollectionViaJobTicketTracking";
		}
		#endregion
	}
}
