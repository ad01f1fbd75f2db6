using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrinstationGroup. </summary>
	public class PrinstationGroupRelations
	{
		/// <summary>CTor</summary>
		public PrinstationGroupRelations()
		{
		}

		/// <summary>Gets all relations of the PrinstationGroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations are many-to-one and join this entity to Group and to Printstation.
			return new List<IEntityRelation>{GroupEntityUsingGroupId, PrintstationEntityUsingPrinstationId};
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrinstationGroupEntity and GroupEntity over the m:1 relation they have, using the relation between the fields:
		/// Group.GroupId - PrinstationGroup.GroupId
		/// </summary>
		public virtual IEntityRelation GroupEntityUsingGroupId
		{
			get
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Group", false);
				// The join is Group.GroupId = PrinstationGroup.GroupId. The key side comes first.
				relation.AddEntityFieldPair(GroupFields.GroupId, PrinstationGroupFields.GroupId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GroupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrinstationGroupEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrinstationGroupEntity and PrintstationEntity over the m:1 relation they have, using the relation between the fields:
		/// Printstation.PrintstationId - PrinstationGroup.PrinstationId
		/// </summary>
		public virtual IEntityRelation PrintstationEntityUsingPrinstationId
		{
			get
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Printstation", false);
				// The foreign key is named PrinstationId but joins to Printstation.PrintstationId.
				// The field names must stay as generated.
				relation.AddEntityFieldPair(PrintstationFields.PrintstationId, PrinstationGroupFields.PrinstationId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintstationEntity", false);
				// True marks PrinstationGroup as the entity the relation is defined from.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrinstationGroupEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a SubTypeRelation object for the passed in subTypeEntityName, if available. If not, it returns null.</summary>
		/// <param name="subTypeEntityName">Subtype entity name to fetch the relation for</param>
		/// <returns>A valid SubTypeRelation object if construction succeeded and the relation will be valid, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so the result is always null.
			return null;
		}


		/// <summary>Gets a SuperTypeRelation object for this entity type, if one is defined. If not, it returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is null.
			return null;
		}
	}
}
