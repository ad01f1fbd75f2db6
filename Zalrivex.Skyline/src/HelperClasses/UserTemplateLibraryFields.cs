namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity : UserTemplateLibraryEntity</summary>
	public class UserTemplateLibraryFields
	{
		/// <summary>Creates a new UserTemplateLibraryEntity.UserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(UserTemplateLibraryFieldIndex.UserId); }}
		/// <summary>Creates a new UserTemplateLibraryEntity.TemplateLibraryId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateLibraryId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(UserTemplateLibraryFieldIndex.TemplateLibraryId); }}
	}
}
