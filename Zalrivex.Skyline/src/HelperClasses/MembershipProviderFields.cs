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

	/// <summary>Field Creation Class for entity MembershipProviderEntity</summary>
	public class MembershipProviderFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the MembershipProviderFieldIndex.MembershipProviderName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MembershipProviderName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MembershipProviderFieldIndex.MembershipProviderName);}}
		#endregion Class Property Declarations		
	}
}
