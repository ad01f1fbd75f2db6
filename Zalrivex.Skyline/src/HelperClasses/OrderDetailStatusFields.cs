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
	/// <summary>Field Creation Class for entity OrderDetailStatusEntity</summary>
	public class OrderDetailStatusFields
	{

		#region Class Property Declarations
		/// <summary>Gets an EntityField2 instance representing the OrderDetailStatusId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetailStatusId
		{
			// OrderDetailStatusFields describes status rows. The flags that follow are columns on
			// a status, not on an order line.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.OrderDetailStatusId); }
		}

		/// <summary>Gets an EntityField2 instance representing the PortalId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId
		{
			// A status row carries its own PortalId, so the set of statuses can differ from one
			// portal to another.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.PortalId); }
		}

		/// <summary>Gets an EntityField2 instance representing the StatusName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.StatusName); }
		}

		/// <summary>Gets an EntityField2 instance representing the ShowUser field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShowUser
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.ShowUser); }
		}

		/// <summary>Gets an EntityField2 instance representing the EndUserDisplay field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndUserDisplay
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.EndUserDisplay); }
		}

		/// <summary>Gets an EntityField2 instance representing the EmailUser field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailUser
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.EmailUser); }
		}

		/// <summary>Gets an EntityField2 instance representing the AllowDelete field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowDelete
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.AllowDelete); }
		}

		/// <summary>Gets an EntityField2 instance representing the ShowPrintStation field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShowPrintStation
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.ShowPrintStation); }
		}

		/// <summary>Gets an EntityField2 instance representing the InitialStatus field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialStatus
		{
			// InitialStatus is just one column among the flags. Nothing in this class limits how
			// many rows may set it for a portal.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.InitialStatus); }
		}

		/// <summary>Gets an EntityField2 instance representing the AwaitingPaperOriginals field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AwaitingPaperOriginals
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.AwaitingPaperOriginals); }
		}

		/// <summary>Gets an EntityField2 instance representing the QueryOutstanding field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QueryOutstanding
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.QueryOutstanding); }
		}

		/// <summary>Gets an EntityField2 instance representing the InProduction field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InProduction
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.InProduction); }
		}

		/// <summary>Gets an EntityField2 instance representing the Printed field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Printed
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.Printed); }
		}

		/// <summary>Gets an EntityField2 instance representing the Deleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Deleted
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.Deleted); }
		}

		/// <summary>Gets an EntityField2 instance representing the Archived field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Archived
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.Archived); }
		}

		/// <summary>Gets an EntityField2 instance representing the Complete field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Complete
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.Complete); }
		}

		/// <summary>Gets an EntityField2 instance representing the Downloaded field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Downloaded
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.Downloaded); }
		}

		/// <summary>Gets an EntityField2 instance representing the SystemStatus field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemStatus
		{
			// SystemStatus and StatusDeleted are separate fields from Deleted. A query on one does
			// not cover the others.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.SystemStatus); }
		}

		/// <summary>Gets an EntityField2 instance representing the StatusDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusDeleted
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.StatusDeleted); }
		}
	
		/// <summary>Gets an EntityField2 instance representing the EmailContent field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailContent
		{
			// The email content and subject are read like any other column. Sending mail is not
			// handled in this class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.EmailContent); }
		}

		/// <summary>Gets an EntityField2 instance representing the EmailSubject field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailSubject
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailStatusFieldIndex.EmailSubject); }
		}

	
		#endregion
		
		#region Custom Field Category Definitions
			
		
		#endregion
	}
}
