namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity PrintLocationEntity</summary>
	public class PrintLocationFields
	{
		#region Class Member Declarations
		/// <summary>Returns a new IEntityField object which represents the PrintLocationEntity.PrintLocationId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrintLocationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintLocationFieldIndex.PrintLocationId); }}
		/// <summary>Returns a new IEntityField object which represents the PrintLocationEntity.PrintstationId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrintstationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintLocationFieldIndex.PrintstationId); }}
		/// <summary>Returns a new IEntityField object which represents the PrintLocationEntity.Type field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Type { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintLocationFieldIndex.Type); }}
		/// <summary>Returns a new IEntityField object which represents the PrintLocationEntity.PrintType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrintType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintLocationFieldIndex.PrintType); }}
		/// <summary>Returns a new IEntityField object which represents the PrintLocationEntity.Name field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintLocationFieldIndex.Name); }}
		/// <summary>Returns a new IEntityField object which represents the PrintLocationEntity.Location field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Location { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintLocationFieldIndex.Location); }}
		#endregion
	}
}
