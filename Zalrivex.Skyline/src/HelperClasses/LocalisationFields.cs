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
	using System;
	
	using Zalrivex.Skyline;
	using Zalrivex.Skyline.FactoryClasses;
	using Zalrivex.Skyline.RelationClasses;

	/// <summary>Field Creation Class for entity LocalisationEntity</summary>
	public class LocalisationFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the LocalisationFieldIndex.LocalisationId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalisationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LocalisationFieldIndex.LocalisationId);}}
		/// <summary>Returns a new IEntityField2 object for the LocalisationFieldIndex.Key field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Key { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LocalisationFieldIndex.Key);}}
		/// <summary>Returns a new IEntityField2 object for the LocalisationFieldIndex.Value field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Value { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LocalisationFieldIndex.Value);}}
		/// <summary>Returns a new IEntityField2 object for the LocalisationFieldIndex.Type field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Type { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LocalisationFieldIndex.Type);}}
		/// <summary>Returns a new IEntityField2 object for the LocalisationFieldIndex.LanguageId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LanguageId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LocalisationFieldIndex.LanguageId);}}
		/// <summary>Returns a new IEntityField2 object for the LocalisationFieldIndex.PortalId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LocalisationFieldIndex.PortalId);}}
		/// <summary>Returns a new IEntityField2 object for the LocalisationFieldIndex.Default field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Default { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LocalisationFieldIndex.Default);}}
		/// <summary>Returns a new IEntityField2 object for the LocalisationFieldIndex.Namespace field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Namespace { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LocalisationFieldIndex.Namespace);}}
		/// <summary>Returns a new IEntityField2 object for the LocalisationFieldIndex.DateModified field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateModified { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LocalisationFieldIndex.DateModified);}}
		#endregion Class Property Declarations		
	}
}
