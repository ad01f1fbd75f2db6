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
	/// <summary>Field Creation Class for entity OrderAdditionalPriceTrackingEntity</summary>
	public class OrderAdditionalPriceTrackingFields
	{

		#region Class Property Declarations
		/// <summary>Gets an EntityField2 instance representing the OrderPriceId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderPriceId
		{
			// OrderPriceId is also exposed by OrderItemPriceTrackingFields. Both trackings can be
			// joined or filtered on this field name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderAdditionalPriceTrackingFieldIndex.OrderPriceId); }
		}

		/// <summary>Gets an EntityField2 instance representing the AdditionalTrackingId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalTrackingId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderAdditionalPriceTrackingFieldIndex.AdditionalTrackingId); }
		}

		/// <summary>Gets an EntityField2 instance representing the AdditionalPriceId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalPriceId
		{
			// Each accessor uses OrderAdditionalPriceTrackingFieldIndex. Passing an index from
			// another entity's enum would not compile against these properties without a cast.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderAdditionalPriceTrackingFieldIndex.AdditionalPriceId); }
		}

		/// <summary>Gets an EntityField2 instance representing the AdditionalDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalDescription
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderAdditionalPriceTrackingFieldIndex.AdditionalDescription); }
		}

		/// <summary>Gets an EntityField2 instance representing the AdditionalPrice field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalPrice
		{
			// The AdditionalPrice value is stored per tracking row. Totals across rows have to be
			// built in the query, for example with an aggregate.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderAdditionalPriceTrackingFieldIndex.AdditionalPrice); }
		}
	
		#endregion
		
		#region Custom Field Category Definitions
			
		
		#endregion
	}
}
