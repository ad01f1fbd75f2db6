///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PortalExternalAccount. </summary>
	public class PortalExternalAccountRelations
	{
		/// <summary>CTor</summary>
		public PortalExternalAccountRelations()
		{
		}

		/// <summary>Gets all relations of the PortalExternalAccountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ExternalAccountEntityUsingExternalAccountId);
			toReturn.Add(this.PortalEntityUsingPortalId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PortalExternalAccountEntity and ExternalAccountEntity over the m:1 relation they have, using the relation between the fields:
		/// ExternalAccount.ExternalAccountId - PortalExternalAccount.ExternalAccountId
		/// </summary>
		public virtual IEntityRelation ExternalAccountEntityUsingExternalAccountId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ExternalAccount", false);
				relation.AddEntityFieldPair(ExternalAccountFields.ExternalAccountId, PortalExternalAccountFields.ExternalAccountId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ExternalAccountEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalExternalAccountEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PortalExternalAccountEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// Portal.PortalId - PortalExternalAccount.PortalId
		/// </summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Portal", false);
				relation.AddEntityFieldPair(PortalFields.PortalId, PortalExternalAccountFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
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

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPortalExternalAccountRelations
	{
		internal static readonly IEntityRelation ExternalAccountEntityUsingExternalAccountIdStatic = new PortalExternalAccountRelations().ExternalAccountEntityUsingExternalAccountId;
		internal static readonly IEntityRelation PortalEntityUsingPortalIdStatic = new PortalExternalAccountRelations().PortalEntityUsingPortalId;

		/// <summary>CTor</summary>
		static StaticPortalExternalAccountRelations()
		{
		}
	}
}
