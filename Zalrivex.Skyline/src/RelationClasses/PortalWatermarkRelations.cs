namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PortalWatermark. </summary>
	public class PortalWatermarkRelations
	{
		/// <summary>CTor</summary>
		public PortalWatermarkRelations()
		{
		}
		
		/// <summary>Gets all relations of the PortalWatermarkEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both links are m:1, making PortalWatermark the link row between Portal and
			// Watermark.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()					{ PortalEntityUsingPortalId, WatermarkEntityUsingWatermarkId};
		}

		/// <summary>Returns a new IEntityRelation object, between PortalWatermarkEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// PortalWatermark.PortalId - Portal.PortalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// PortalWatermark holds the foreign key, so the flag is false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Portal", false);
				// The primary key field of Portal comes first and the foreign key field second.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, Zalrivex.Skyline.HelperClasses.PortalWatermarkFields.PortalId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalWatermarkEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalWatermarkEntity and WatermarkEntity over the m:1 relation they have, using the relation between the fields:
		/// PortalWatermark.WatermarkId - Watermark.WatermarkId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WatermarkEntityUsingWatermarkId
		{
			get
			{
				// The flag is false because the start entity, PortalWatermark, is on the FK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Watermark", false);
				// Watermark's primary key comes first. Reversing the pair would invert the join
				// direction.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(Zalrivex.Skyline.HelperClasses.WatermarkFields.WatermarkId, Zalrivex.Skyline.HelperClasses.PortalWatermarkFields.WatermarkId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WatermarkEntity", false);
				// True marks PortalWatermark as the start entity, on the FK side.
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalWatermarkEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalWatermarkEntity and SubTypeEntity</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity in this inheritance hierarchy to get the relation object for</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so the result is always null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PortalWatermarkEntity and the SuperType of this inheritance hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
