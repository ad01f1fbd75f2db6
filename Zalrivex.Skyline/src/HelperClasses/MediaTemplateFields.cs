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

	/// <summary>Field Creation Class for entity MediaTemplateEntity</summary>
	public class MediaTemplateFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the MediaTemplateFieldIndex.MediaTemplateId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MediaTemplateId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MediaTemplateFieldIndex.MediaTemplateId);}}
		/// <summary>Returns a new IEntityField2 object for the MediaTemplateFieldIndex.TemplateLibraryId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateLibraryId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MediaTemplateFieldIndex.TemplateLibraryId);}}
		/// <summary>Returns a new IEntityField2 object for the MediaTemplateFieldIndex.TemplateId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MediaTemplateFieldIndex.TemplateId);}}
		/// <summary>Returns a new IEntityField2 object for the MediaTemplateFieldIndex.ProductId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MediaTemplateFieldIndex.ProductId);}}
		/// <summary>Returns a new IEntityField2 object for the MediaTemplateFieldIndex.Thumbnail field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Thumbnail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MediaTemplateFieldIndex.Thumbnail);}}
		/// <summary>Returns a new IEntityField2 object for the MediaTemplateFieldIndex.Title field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Title { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MediaTemplateFieldIndex.Title);}}
		/// <summary>Returns a new IEntityField2 object for the MediaTemplateFieldIndex.Description field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MediaTemplateFieldIndex.Description);}}
		/// <summary>Returns a new IEntityField2 object for the MediaTemplateFieldIndex.TemplateXml field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateXml { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MediaTemplateFieldIndex.TemplateXml);}}
		/// <summary>Returns a new IEntityField2 object for the MediaTemplateFieldIndex.PortalId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MediaTemplateFieldIndex.PortalId);}}
		/// <summary>Returns a new IEntityField2 object for the MediaTemplateFieldIndex.UploadedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UploadedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MediaTemplateFieldIndex.UploadedBy);}}
		/// <summary>Returns a new IEntityField2 object for the MediaTemplateFieldIndex.UploadDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UploadDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MediaTemplateFieldIndex.UploadDate);}}
		#endregion Class Property Declarations		
	}
}
