namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity PrintStationPortalEntity</summary>
	public class PrintStationPortalFields
	{
		#region Class Member Declarations
		/// <summary>Returns a new IEntityField object which represents the PrintStationPortalEntity.PrintStationId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrintStationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintStationPortalFieldIndex.PrintStationId); }}
		/// <summary>Returns a new IEntityField object which represents the PrintStationPortalEntity.PortalId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintStationPortalFieldIndex.PortalId); }}
		#endregion
	}
}
