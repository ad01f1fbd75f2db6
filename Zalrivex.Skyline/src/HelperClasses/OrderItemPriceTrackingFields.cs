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
	/// <summary>Field Creation Class for entity OrderItemPriceTrackingEntity</summary>
	public class OrderItemPriceTrackingFields
	{

		#region Class Property Declarations
		/// <summary>Gets an EntityField2 instance representing the OrderDetailPriceTrackingId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetailPriceTrackingId
		{
			// OrderDetailPriceTrackingId is the field name on OrderItemPriceTrackingEntity, even
			// though the class is called OrderItemPriceTracking.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.OrderDetailPriceTrackingId); }
		}

		/// <summary>Gets an EntityField2 instance representing the OrderPriceId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderPriceId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.OrderPriceId); }
		}

		/// <summary>Gets an EntityField2 instance representing the OrderDetailId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetailId
		{
			// OrderDetailId ties a price breakdown to an order line. Joining on it yields one
			// breakdown row per tracking row.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.OrderDetailId); }
		}

		/// <summary>Gets an EntityField2 instance representing the TotalBodyCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalBodyCost
		{
			// The body, front cover and back cover each have their own cost, printing, laminating,
			// labour and media fields. Pick the part-specific field rather than the total when
			// filtering.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.TotalBodyCost); }
		}

		/// <summary>Gets an EntityField2 instance representing the TotalFrontCoverCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalFrontCoverCost
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.TotalFrontCoverCost); }
		}

		/// <summary>Gets an EntityField2 instance representing the TotalBackCoverCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalBackCoverCost
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.TotalBackCoverCost); }
		}

		/// <summary>Gets an EntityField2 instance representing the Binding field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Binding
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.Binding); }
		}

		/// <summary>Gets an EntityField2 instance representing the ProductMarkUp field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductMarkUp
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.ProductMarkUp); }
		}

		/// <summary>Gets an EntityField2 instance representing the BackCoverPrintingCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackCoverPrintingCost
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.BackCoverPrintingCost); }
		}

		/// <summary>Gets an EntityField2 instance representing the FrontCoverPrintingCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrontCoverPrintingCost
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.FrontCoverPrintingCost); }
		}

		/// <summary>Gets an EntityField2 instance representing the BodyPrintingCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyPrintingCost
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.BodyPrintingCost); }
		}

		/// <summary>Gets an EntityField2 instance representing the BackCoverLaminating field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackCoverLaminating
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.BackCoverLaminating); }
		}

		/// <summary>Gets an EntityField2 instance representing the FrontCoverLaminating field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrontCoverLaminating
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.FrontCoverLaminating); }
		}

		/// <summary>Gets an EntityField2 instance representing the BodyLaminating field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyLaminating
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.BodyLaminating); }
		}

		/// <summary>Gets an EntityField2 instance representing the ProductPrice field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductPrice
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.ProductPrice); }
		}

		/// <summary>Gets an EntityField2 instance representing the BackCoverLabour field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackCoverLabour
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.BackCoverLabour); }
		}

		/// <summary>Gets an EntityField2 instance representing the FrontCoverLabour field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrontCoverLabour
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.FrontCoverLabour); }
		}

		/// <summary>Gets an EntityField2 instance representing the BodyLabour field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyLabour
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.BodyLabour); }
		}

		/// <summary>Gets an EntityField2 instance representing the FrontCoverMediaCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrontCoverMediaCost
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.FrontCoverMediaCost); }
		}

		/// <summary>Gets an EntityField2 instance representing the BackCoverMediaCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackCoverMediaCost
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.BackCoverMediaCost); }
		}

		/// <summary>Gets an EntityField2 instance representing the BodyMediaCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyMediaCost
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.BodyMediaCost); }
		}

		/// <summary>Gets an EntityField2 instance representing the AdditionalFrontCoverCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalFrontCoverCost
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.AdditionalFrontCoverCost); }
		}

		/// <summary>Gets an EntityField2 instance representing the AdditionalBackCoverCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalBackCoverCost
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.AdditionalBackCoverCost); }
		}

		/// <summary>Gets an EntityField2 instance representing the AdditionalBodyCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalBodyCost
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.AdditionalBodyCost); }
		}

		/// <summary>Gets an EntityField2 instance representing the AdditionalFullDocCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalFullDocCost
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.AdditionalFullDocCost); }
		}

		/// <summary>Gets an EntityField2 instance representing the AdditionalProductCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalProductCost
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.AdditionalProductCost); }
		}

		/// <summary>Gets an EntityField2 instance representing the Scaling field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Scaling
		{
			// Scaling is one field among the costs. How it combines with the other values is not
			// set here.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.Scaling); }
		}

		/// <summary>Gets an EntityField2 instance representing the ProductTax field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductTax
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.ProductTax); }
		}

		/// <summary>Gets an EntityField2 instance representing the TotalItemCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalItemCost
		{
			// TotalItemCost is stored as a column of its own. A query that reads it does not
			// recompute it from the part costs.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderItemPriceTrackingFieldIndex.TotalItemCost); }
		}
	
		#endregion
		
		#region Custom Field Category Definitions
			
		
		#endregion
	}
}
