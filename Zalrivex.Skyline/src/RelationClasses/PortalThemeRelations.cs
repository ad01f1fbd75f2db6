namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PortalTheme. </summary>
	public class PortalThemeRelations
	{
		/// <summary>CTor</summary>
		public PortalThemeRelations()
		{
		}
		
		/// <summary>Gets all relations of the PortalThemeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity's only relation is its single m:1 link to Portal.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()					{ PortalEntityUsingPortalId};
		}

		/// <summary>Returns a new IEntityRelation object, between PortalThemeEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// PortalTheme.PortalId - Portal.PortalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// PortalTheme holds the foreign key, so the flag is false. "Portal" names the
				// navigator field on PortalThemeEntity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Portal", false);
				// Portal's primary key comes first and PortalTheme's foreign key second. This
				// order sets the direction of the join.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, Zalrivex.Skyline.HelperClasses.PortalThemeFields.PortalId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				// True marks PortalTheme as the start entity, here on the foreign key side.
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalThemeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalThemeEntity and SubTypeEntity</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity in this inheritance hierarchy to get the relation object for</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so the result is always null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PortalThemeEntity and the SuperType of this inheritance hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
