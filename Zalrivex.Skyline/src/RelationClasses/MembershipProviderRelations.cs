///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MembershipProvider. </summary>
	public class MembershipProviderRelations
	{
		/// <summary>CTor</summary>
		public MembershipProviderRelations()
		{
		}

		/// <summary>Gets all relations of the MembershipProviderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PortalEntityUsingMembershipProviderName);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between MembershipProviderEntity and PortalEntity over the 1:n relation they have, using the relation between the fields:
		/// MembershipProvider.MembershipProviderName - Portal.MembershipProviderName
		/// </summary>
		public virtual IEntityRelation PortalEntityUsingMembershipProviderName
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Portal", true);
				relation.AddEntityFieldPair(MembershipProviderFields.MembershipProviderName, PortalFields.MembershipProviderName);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MembershipProviderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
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
