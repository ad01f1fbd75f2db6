///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;



namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: Watermark. </summary>
	public class WatermarkRelations
	{
		/// <summary>
		/// Creates a collection containing all IEntityRelation objects this factory produces.</summary>
		/// <returns>List of IEntityRelations with all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Only the 1:n relation to the PortalWatermark link rows is exposed here, and it is
			// created on each call.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> { PortalWatermarkEntityUsingWatermarkId };
		}


		/// <summary>
		/// Returns an new IEntityRelation object, between WatermarkEntity and PortalWatermarkEntity over the 1:n relation they have, using the relation between the fields:
		/// Watermark.WatermarkId - PortalWatermark.WatermarkId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortalWatermarkEntityUsingWatermarkId
		{
			get
			{
				// Watermark is the primary-key side, so the last argument is true. One watermark
				// can be referenced by many PortalWatermark rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PortalWatermark", true);
				// The watermark primary key comes first, then the link row's WatermarkId foreign
				// key.
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.WatermarkFields.WatermarkId, Zalrivex.Skyline.HelperClasses.PortalWatermarkFields.WatermarkId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WatermarkEntity", true);
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalWatermarkEntity", false);

				return entityRelation;
			}
		}
		/// <summary>
		/// Returns an IEntityRelation for getting a sub type relation with name subTypeEntityName. If subTypeEntityName is empty, 
		/// for every available sub type relation an IEntityRelation is returned. If the entity WatermarkEntity has no sub type relations, an empty collection is returned.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Watermark has no subtypes, so the result is null for every name.
			return null;
		}

		/// <summary>
		/// Returns an IEntityRelation for the super type relation, if present. Returns null if not present.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Watermark has no supertype, so the result is always null.
			return null;
		}
	}
}
