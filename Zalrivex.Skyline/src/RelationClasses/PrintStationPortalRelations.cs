namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrintStationPortal. </summary>
	public class PrintStationPortalRelations
	{
		/// <summary>CTor</summary>
		public PrintStationPortalRelations()
		{
		}
		
		/// <summary>Gets all relations of the PrintStationPortalEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both links are m:1, so PrintStationPortal links Portal and Printstation.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()					{ PortalEntityUsingPortalId, PrintstationEntityUsingPrintStationId};
		}

		/// <summary>Returns a new IEntityRelation object, between PrintStationPortalEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// PrintStationPortal.PortalId - Portal.PortalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// The start entity holds the foreign key, so the flag is false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Portal", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, Zalrivex.Skyline.HelperClasses.PrintStationPortalFields.PortalId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintStationPortalEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrintStationPortalEntity and PrintstationEntity over the m:1 relation they have, using the relation between the fields:
		/// PrintStationPortal.PrintStationId - Printstation.PrintstationId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrintstationEntityUsingPrintStationId
		{
			get
			{
				// The related entity is spelled "Printstation", unlike the "PrintStation" used in
				// this entity's name. The string must keep that spelling.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Printstation", false);
				// PrintstationFields.PrintstationId is the primary key side. Its foreign key
				// counterpart on this entity is PrintStationPortalFields.PrintStationId, whose
				// casing differs.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(Zalrivex.Skyline.HelperClasses.PrintstationFields.PrintstationId, Zalrivex.Skyline.HelperClasses.PrintStationPortalFields.PrintStationId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintstationEntity", false);
				// True marks PrintStationPortal as the start entity, on the FK side.
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintStationPortalEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrintStationPortalEntity and SubTypeEntity</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity in this inheritance hierarchy to get the relation object for</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so any name returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrintStationPortalEntity and the SuperType of this inheritance hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
