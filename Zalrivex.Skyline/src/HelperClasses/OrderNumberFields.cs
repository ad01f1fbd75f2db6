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
	/// <summary>Field Creation Class for entity OrderNumberEntity</summary>
	public class OrderNumberFields
	{

		#region Class Property Declarations
		/// <summary>Gets an EntityField2 instance representing the PortalId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId
		{
			// An OrderNumber row has only PortalId and OrderNumber, so filtering by PortalId
			// selects that portal's number row or rows.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderNumberFieldIndex.PortalId); }
		}

		/// <summary>Gets an EntityField2 instance representing the OrderNumber field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber
		{
			// The field is read and written like any other. Incrementing it and guarding against
			// concurrent access is left to the calling code.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderNumberFieldIndex.OrderNumber); }
		}
	
		#endregion
		
		#region Custom Field Category Definitions
			
		
		#endregion
	}
}
