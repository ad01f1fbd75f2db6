///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;



namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: OrderNumber. </summary>
	public class OrderNumberRelations
	{
		/// <summary>
		/// Creates a collection containing all IEntityRelation objects this factory produces.</summary>
		/// <returns>List of IEntityRelations with all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Returns the single 1:1 relation to Portal, built fresh on every call.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> { PortalEntityUsingPortalId };
		}


		/// <summary>
		/// Returns an new IEntityRelation object, between OrderNumberEntity and PortalEntity over the 1:1 relation they have, using the relation between the fields:
		/// OrderNumber.PortalId - Portal.PortalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// The relation is 1:1, so each OrderNumber row is expected to belong to at most
				// one Portal and the reverse. The last argument is false because OrderNumber holds
				// the foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Portal", false);
				// Portal.PortalId is the primary key and OrderNumber.PortalId is the foreign key;
				// keep this order.
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, Zalrivex.Skyline.HelperClasses.OrderNumberFields.PortalId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				// OrderNumber is the foreign-key side, so it gets true here.
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNumberEntity", true);

				return entityRelation;
			}
		}
		/// <summary>
		/// Returns an IEntityRelation for getting a sub type relation with name subTypeEntityName. If subTypeEntityName is empty, 
		/// for every available sub type relation an IEntityRelation is returned. If the entity OrderNumberEntity has no sub type relations, an empty collection is returned.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so the result is always null.
			return null;
		}

		/// <summary>
		/// Returns an IEntityRelation for the super type relation, if present. Returns null if not present.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is always null.
			return null;
		}
	}
}
