///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
namespace Zalrivex.Skyline.HelperClasses
{
	using Zalrivex.Skyline;
	using Zalrivex.Skyline.FactoryClasses;
	using Zalrivex.Skyline.RelationClasses;

	/// <summary>Field Creation Class for entity OptionEntity</summary>
	public class OptionFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the OptionFieldIndex.OptionId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OptionId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OptionFieldIndex.OptionId);}}
		/// <summary>Returns a new IEntityField2 object for the OptionFieldIndex.Value field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Value { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OptionFieldIndex.Value);}}
		/// <summary>Returns a new IEntityField2 object for the OptionFieldIndex.PortalId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OptionFieldIndex.PortalId);}}
		/// <summary>Returns a new IEntityField2 object for the OptionFieldIndex.Global field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Global { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(OptionFieldIndex.Global);}}
		#endregion Class Property Declarations		
	}
}
