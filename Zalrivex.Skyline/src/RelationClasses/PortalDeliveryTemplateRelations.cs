///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PortalDeliveryTemplate. </summary>
	public class PortalDeliveryTemplateRelations
	{
		/// <summary>CTor</summary>
		public PortalDeliveryTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the PortalDeliveryTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DeliveryTemplateEntityUsingDeliveryTemplateId);
			toReturn.Add(this.PortalEntityUsingPortalId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PortalDeliveryTemplateEntity and DeliveryTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// DeliveryTemplate.DeliveryTemplateId - PortalDeliveryTemplate.DeliveryTemplateId
		/// </summary>
		public virtual IEntityRelation DeliveryTemplateEntityUsingDeliveryTemplateId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "DeliveryTemplate", false);
				relation.AddEntityFieldPair(DeliveryTemplateFields.DeliveryTemplateId, PortalDeliveryTemplateFields.DeliveryTemplateId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalDeliveryTemplateEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PortalDeliveryTemplateEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// Portal.PortalId - PortalDeliveryTemplate.PortalId
		/// </summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Portal", false);
				relation.AddEntityFieldPair(PortalFields.PortalId, PortalDeliveryTemplateFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalDeliveryTemplateEntity", true);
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
