namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity PrintStationStaffPortalEntity</summary>
	public class PrintStationStaffPortalFields
	{
		#region Class Member Declarations
		/// <summary>Returns a new IEntityField object which represents the PrintStationStaffPortalEntity.UserId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintStationStaffPortalFieldIndex.UserId); }}
		/// <summary>Returns a new IEntityField object which represents the PrintStationStaffPortalEntity.PortalId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintStationStaffPortalFieldIndex.PortalId); }}
		#endregion
	}
}
