///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Basket. </summary>
	public class BasketRelations
	{
		/// <summary>CTor</summary>
		public BasketRelations()
		{
		}

		/// <summary>Gets all relations of the BasketEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BasketItemEntityUsingBasketId);
			toReturn.Add(this.PortalEntityUsingPortalId);
			toReturn.Add(this.UserEntityUsingUserId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between BasketEntity and BasketItemEntity over the 1:n relation they have, using the relation between the fields:
		/// Basket.BasketId - BasketItem.BasketId
		/// </summary>
		public virtual IEntityRelation BasketItemEntityUsingBasketId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BasketItem", true);
				relation.AddEntityFieldPair(BasketFields.BasketId, BasketItemFields.BasketId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BasketEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BasketItemEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BasketEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// Portal.PortalId - Basket.PortalId
		/// </summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Portal", false);
				relation.AddEntityFieldPair(PortalFields.PortalId, BasketFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BasketEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BasketEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// User.UserId - Basket.UserId
		/// </summary>
		public virtual IEntityRelation UserEntityUsingUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(UserFields.UserId, BasketFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BasketEntity", true);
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
