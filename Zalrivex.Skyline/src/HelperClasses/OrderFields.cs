///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.2
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderEntity</summary>
	public class OrderFields
	{

		#region Class Property Declarations
		/// <summary>Gets an EntityField2 instance representing the OrderId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderId
		{
			// The getter calls the factory on every read and keeps nothing in this class, so each
			// use of OrderFields.OrderId goes back to EntityFieldFactory. Settings applied to the
			// returned field for one query are not held here for later reads.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.OrderId); }
		}

		/// <summary>Gets an EntityField2 instance representing the OrderDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.OrderDate); }
		}
	
		/// <summary>Gets an EntityField2 instance representing the ShortOrderId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShortOrderId
		{
			// ShortOrderId is a separate field from OrderId. Filters on one do not match values of
			// the other.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ShortOrderId); }
		}

		/// <summary>Gets an EntityField2 instance representing the UserId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.UserId); }
		}

		/// <summary>Gets an EntityField2 instance representing the AccountCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCode
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.AccountCode); }
		}

		/// <summary>Gets an EntityField2 instance representing the ApprovalRequired field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovalRequired
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ApprovalRequired); }
		}

		/// <summary>Gets an EntityField2 instance representing the Approved field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Approved
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Approved); }
		}

		/// <summary>Gets an EntityField2 instance representing the ApprovedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ApprovedBy); }
		}

		/// <summary>Gets an EntityField2 instance representing the ApprovedDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.ApprovedDate); }
		}

		/// <summary>Gets an EntityField2 instance representing the PortalId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId
		{
			// PortalId lets an order query be limited to a single portal. The same field name
			// appears on order line statuses and order numbers.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.PortalId); }
		}

		/// <summary>Gets an EntityField2 instance representing the AwaitingQuote field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AwaitingQuote
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.AwaitingQuote); }
		}

		/// <summary>Gets an EntityField2 instance representing the Price field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Price
		{
			// This field is on the order. OrderDetailFields.Price is a different field on each
			// order line, so choose the class that matches the entity being queried.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.Price); }
		}

		/// <summary>Gets an EntityField2 instance representing the OrderComplete field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderComplete
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.OrderComplete); }
		}

		/// <summary>Gets an EntityField2 instance representing the CompletedDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompletedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.CompletedDate); }
		}

		/// <summary>Gets an EntityField2 instance representing the PendingConfirmation field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PendingConfirmation
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.PendingConfirmation); }
		}

		/// <summary>Gets an EntityField2 instance representing the AwaitingPayment field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AwaitingPayment
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.AwaitingPayment); }
		}

		/// <summary>Gets an EntityField2 instance representing the PaymentReceived field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentReceived
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.PaymentReceived); }
		}

		/// <summary>Gets an EntityField2 instance representing the PaymentStatus field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentStatus
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.PaymentStatus); }
		}
	
		/// <summary>Gets an EntityField2 instance representing the PayPalTxnId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayPalTxnId
		{
			// The field index is named after the external payment service's transaction id. It is
			// read the same way as every other field here.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderFieldIndex.PayPalTxnId); }
		}

	
		#endregion
		
		#region Custom Field Category Definitions
			
		
		#endregion
	}
}
