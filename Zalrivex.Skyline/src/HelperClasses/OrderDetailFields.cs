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
	/// <summary>Field Creation Class for entity OrderDetailEntity</summary>
	public class OrderDetailFields
	{

		#region Class Property Declarations
		/// <summary>Gets an EntityField2 instance representing the OrderDetailId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetailId
		{
			// Every accessor in this class resolves through OrderDetailFieldIndex. Renaming a
			// field in the mapping requires regenerating this file, and the property name changes
			// with it.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailFieldIndex.OrderDetailId); }
		}

		/// <summary>Gets an EntityField2 instance representing the ShortOrderDetailId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShortOrderDetailId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailFieldIndex.ShortOrderDetailId); }
		}

		/// <summary>Gets an EntityField2 instance representing the OrderId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderId
		{
			// OrderId links an order line to its order. OrderFields.OrderId and this field come
			// from different index enums and are different field objects.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailFieldIndex.OrderId); }
		}

		/// <summary>Gets an EntityField2 instance representing the DocumentId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailFieldIndex.DocumentId); }
		}

		/// <summary>Gets an EntityField2 instance representing the OrderDetailStatusId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetailStatusId
		{
			// OrderDetailStatusId is the field on the line that shares its name with
			// OrderDetailStatusFields.OrderDetailStatusId. Filtering lines by status flags needs a
			// join between the two.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailFieldIndex.OrderDetailStatusId); }
		}
	
		/// <summary>Gets an EntityField2 instance representing the JobticketId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobticketId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailFieldIndex.JobticketId); }
		}

		/// <summary>Gets an EntityField2 instance representing the Jdf field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Jdf
		{
			// Jdf is used as it stands in the mapping.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailFieldIndex.Jdf); }
		}

		/// <summary>Gets an EntityField2 instance representing the Price field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Price
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailFieldIndex.Price); }
		}

		/// <summary>Gets an EntityField2 instance representing the ProductXml field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductXml
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailFieldIndex.ProductXml); }
		}

		/// <summary>Gets an EntityField2 instance representing the PrintstationId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrintstationId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailFieldIndex.PrintstationId); }
		}

		/// <summary>Gets an EntityField2 instance representing the PaperCopies field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaperCopies
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailFieldIndex.PaperCopies); }
		}

		/// <summary>Gets an EntityField2 instance representing the ProductId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailFieldIndex.ProductId); }
		}

		/// <summary>Gets an EntityField2 instance representing the Cancellled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cancellled
		{
			// The property name matches the OrderDetailFieldIndex member exactly. Callers must use
			// this same spelling.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderDetailFieldIndex.Cancellled); }
		}
	
		#endregion
		
		#region Custom Field Category Definitions
			
		
		#endregion
	}
}
