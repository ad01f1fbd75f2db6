using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DeliveryType. </summary>
	public class DeliveryTypeRelations
	{
		/// <summary>CTor</summary>
		public DeliveryTypeRelations()
		{
		}

		/// <summary>Gets all relations of the DeliveryTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only one relation is defined here, the list of portals that use this delivery type.
			return new List<IEntityRelation>{PortalDeliveryTypeEntityUsingDeliveryTypeId};
		}
		
		/// <summary>Returns a new IEntityRelation object, between DeliveryTypeEntity and PortalDeliveryTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// DeliveryType.DeliveryTypeId - PortalDeliveryType.DeliveryTypeId
		/// </summary>
		public virtual IEntityRelation PortalDeliveryTypeEntityUsingDeliveryTypeId
		{
			get
			{
				// DeliveryType is the one side, so the flag is true and each DeliveryType can
				// match many PortalDeliveryType rows.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PortalDeliveryType", true);
				relation.AddEntityFieldPair(DeliveryTypeFields.DeliveryTypeId, PortalDeliveryTypeFields.DeliveryTypeId);
				// True is given for DeliveryType because it is the entity this relation belongs
				// to. PortalDeliveryType gets false on the next line.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalDeliveryTypeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets a SubTypeRelation object for the passed in subTypeEntityName, if available. If not, it returns null.</summary>
		/// <param name="subTypeEntityName">Subtype entity name to fetch the relation for</param>
		/// <returns>A valid SubTypeRelation object if construction succeeded and the relation will be valid, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no subtypes, this is null for every subTypeEntityName.
			return null;
		}


		/// <summary>Gets a SuperTypeRelation object for this entity type, if one is defined. If not, it returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means this entity has no supertype.
			return null;
		}
	}
}
