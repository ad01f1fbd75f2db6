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

	/// <summary>Field Creation Class for entity LanguageEntity</summary>
	public class LanguageFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the LanguageFieldIndex.LanguageId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LanguageId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LanguageFieldIndex.LanguageId);}}
		/// <summary>Returns a new IEntityField2 object for the LanguageFieldIndex.Language field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Language { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LanguageFieldIndex.Language);}}
		/// <summary>Returns a new IEntityField2 object for the LanguageFieldIndex.PortalId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LanguageFieldIndex.PortalId);}}
		/// <summary>Returns a new IEntityField2 object for the LanguageFieldIndex.IsDefault field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDefault { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LanguageFieldIndex.IsDefault);}}
		#endregion Class Property Declarations		
	}
}
