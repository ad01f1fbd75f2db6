///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ExternalAccount. </summary>
	public class ExternalAccountRelations
	{
		/// <summary>CTor</summary>
		public ExternalAccountRelations()
		{
		}

		/// <summary>Gets all relations of the ExternalAccountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PortalExternalAccountEntityUsingExternalAccountId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ExternalAccountEntity and PortalExternalAccountEntity over the 1:n relation they have, using the relation between the fields:
		/// ExternalAccount.ExternalAccountId - PortalExternalAccount.ExternalAccountId
		/// </summary>
		public virtual IEntityRelation PortalExternalAccountEntityUsingExternalAccountId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PortalExternalAccount", true);
				relation.AddEntityFieldPair(ExternalAccountFields.ExternalAccountId, PortalExternalAccountFields.ExternalAccountId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ExternalAccountEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalExternalAccountEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
}
