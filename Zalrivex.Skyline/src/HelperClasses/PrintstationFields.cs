namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity PrintstationEntity</summary>
	public class PrintstationFields
	{
		#region Class Member Declarations
		/// <summary>Returns a new IEntityField object which represents the PrintstationEntity.PrintstationId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrintstationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintstationFieldIndex.PrintstationId); }}
		/// <summary>Returns a new IEntityField object which represents the PrintstationEntity.ServerName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServerName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintstationFieldIndex.ServerName); }}
		/// <summary>Returns a new IEntityField object which represents the PrintstationEntity.Preferences field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Preferences { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintstationFieldIndex.Preferences); }}
		/// <summary>Returns a new IEntityField object which represents the PrintstationEntity.Culture field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Culture { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintstationFieldIndex.Culture); }}
		#endregion
	}
}
