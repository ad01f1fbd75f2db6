namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity : UserMediaTemplateEntity</summary>
	public class UserMediaTemplateFields
	{
		/// <summary>Creates a new UserMediaTemplateEntity.UserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(UserMediaTemplateFieldIndex.UserId); }}
		/// <summary>Creates a new UserMediaTemplateEntity.MediaTemplateId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MediaTemplateId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(UserMediaTemplateFieldIndex.MediaTemplateId); }}
	}
}
