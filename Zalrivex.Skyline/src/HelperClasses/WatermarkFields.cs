namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity : WatermarkEntity</summary>
	public class WatermarkFields
	{
		/// <summary>Creates a new WatermarkEntity.WatermarkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WatermarkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(WatermarkFieldIndex.WatermarkId); }}
		/// <summary>Creates a new WatermarkEntity.PortalId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(WatermarkFieldIndex.PortalId); }}
		/// <summary>Creates a new WatermarkEntity.Text field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Text { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(WatermarkFieldIndex.Text); }}
		/// <summary>Creates a new WatermarkEntity.FontFamily field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FontFamily { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(WatermarkFieldIndex.FontFamily); }}
		/// <summary>Creates a new WatermarkEntity.Size field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Size { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(WatermarkFieldIndex.Size); }}
		/// <summary>Creates a new WatermarkEntity.Rotation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rotation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(WatermarkFieldIndex.Rotation); }}
		/// <summary>Creates a new WatermarkEntity.Alpha field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Alpha { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(WatermarkFieldIndex.Alpha); }}
		/// <summary>Creates a new WatermarkEntity.Red field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Red { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(WatermarkFieldIndex.Red); }}
		/// <summary>Creates a new WatermarkEntity.Green field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Green { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(WatermarkFieldIndex.Green); }}
		/// <summary>Creates a new WatermarkEntity.Blue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Blue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(WatermarkFieldIndex.Blue); }}
		/// <summary>Creates a new WatermarkEntity.Use field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Use { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(WatermarkFieldIndex.Use); }}
	}
}
