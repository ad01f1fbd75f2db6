namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity : WebsiteEntity</summary>
	public class WebsiteFields
	{
		/// <summary>Creates a new WebsiteEntity.WebsiteId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WebsiteId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(WebsiteFieldIndex.WebsiteId); }}
		/// <summary>Creates a new WebsiteEntity.PortalId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(WebsiteFieldIndex.PortalId); }}
		/// <summary>Creates a new WebsiteEntity.Url field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Url { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(WebsiteFieldIndex.Url); }}
	}
}
