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

	/// <summary>Field Creation Class for entity MasterpageEntity</summary>
	public class MasterpageFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the MasterpageFieldIndex.MasterpageId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MasterpageId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MasterpageFieldIndex.MasterpageId);}}
		/// <summary>Returns a new IEntityField2 object for the MasterpageFieldIndex.Theme field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Theme { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MasterpageFieldIndex.Theme);}}
		/// <summary>Returns a new IEntityField2 object for the MasterpageFieldIndex.Html field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Html { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MasterpageFieldIndex.Html);}}
		#endregion Class Property Declarations		
	}
}
