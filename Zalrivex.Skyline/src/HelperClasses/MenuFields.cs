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

	/// <summary>Field Creation Class for entity MenuEntity</summary>
	public class MenuFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the MenuFieldIndex.MenuId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MenuFieldIndex.MenuId);}}
		/// <summary>Returns a new IEntityField2 object for the MenuFieldIndex.Url field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Url { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MenuFieldIndex.Url);}}
		/// <summary>Returns a new IEntityField2 object for the MenuFieldIndex.PortalId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MenuFieldIndex.PortalId);}}
		/// <summary>Returns a new IEntityField2 object for the MenuFieldIndex.Name field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MenuFieldIndex.Name);}}
		#endregion Class Property Declarations		
	}
}
