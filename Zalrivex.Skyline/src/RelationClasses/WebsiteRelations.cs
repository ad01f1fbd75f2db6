///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;



namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: Website. </summary>
	public class WebsiteRelations
	{
		/// <summary>
		/// Creates a collection containing all IEntityRelation objects this factory produces.</summary>
		/// <returns>List of IEntityRelations with all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds new relation objects through the property getters, so callers never
			// share an instance and may modify what they receive.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> { PortalEntityUsingPortalId };
		}


		/// <summary>
		/// Returns an new IEntityRelation object, between WebsiteEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// Website.PortalId - Portal.PortalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// The last argument is false because Website holds the foreign key; PortalId is
				// the primary-key side, so the relation starts from the many side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Portal", false);
				// The primary-key field is passed first and the foreign-key field second; swapping
				// them would reverse the join direction.
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, Zalrivex.Skyline.HelperClasses.WebsiteFields.PortalId);

				// Without inheritance info the join would not include subtype tables of either
				// entity; each side is looked up by its entity name.
				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WebsiteEntity", true);

				return entityRelation;
			}
		}
		/// <summary>
		/// Returns an IEntityRelation for getting a sub type relation with name subTypeEntityName. If subTypeEntityName is empty, 
		/// for every available sub type relation an IEntityRelation is returned. If the entity WebsiteEntity has no sub type relations, an empty collection is returned.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Website has no subtypes, so this returns null for any name, including an empty one,
			// rather than the collection the summary describes.
			return null;
		}

		/// <summary>
		/// Returns an IEntityRelation for the super type relation, if present. Returns null if not present.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Website has no supertype, so there is never a supertype relation to return.
			return null;
		}
	}
}
