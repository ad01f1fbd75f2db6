///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Order. </summary>
	public class OrderRelations
	{
		/// <summary>CTor</summary>
		public OrderRelations()
		{
		}

		/// <summary>Gets all relations of the OrderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CurrentTrackedOrderDetailsEntityUsingOrderId);
			toReturn.Add(this.JobTicketTrackingEntityUsingOrderId);
			toReturn.Add(this.OrderDetailEntityUsingOrderId);
			toReturn.Add(this.OrderPriceTrackingEntityUsingOrderId);
			toReturn.Add(this.PortalEntityUsingPortalId);
			toReturn.Add(this.UserEntityUsingApprovedBy);
			toReturn.Add(this.UserEntityUsingUserId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between OrderEntity and CurrentTrackedOrderDetailsEntity over the 1:n relation they have, using the relation between the fields:
		/// Order.OrderId - CurrentTrackedOrderDetails.OrderId
		/// </summary>
		public virtual IEntityRelation CurrentTrackedOrderDetailsEntityUsingOrderId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CurrentTrackedOrderDetails", true);
				relation.AddEntityFieldPair(OrderFields.OrderId, CurrentTrackedOrderDetailsFields.OrderId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrentTrackedOrderDetailsEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderEntity and JobTicketTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// Order.OrderId - JobTicketTracking.OrderId
		/// </summary>
		public virtual IEntityRelation JobTicketTrackingEntityUsingOrderId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JobTicketTracking", true);
				relation.AddEntityFieldPair(OrderFields.OrderId, JobTicketTrackingFields.OrderId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderEntity and OrderDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Order.OrderId - OrderDetail.OrderId
		/// </summary>
		public virtual IEntityRelation OrderDetailEntityUsingOrderId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderDetail", true);
				relation.AddEntityFieldPair(OrderFields.OrderId, OrderDetailFields.OrderId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderEntity and OrderPriceTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// Order.OrderId - OrderPriceTracking.OrderId
		/// </summary>
		public virtual IEntityRelation OrderPriceTrackingEntityUsingOrderId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderPriceTracking", true);
				relation.AddEntityFieldPair(OrderFields.OrderId, OrderPriceTrackingFields.OrderId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderPriceTrackingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// Portal.PortalId - Order.PortalId
		/// </summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Portal", false);
				relation.AddEntityFieldPair(PortalFields.PortalId, OrderFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// User.UserId - Order.ApprovedBy
		/// </summary>
		public virtual IEntityRelation UserEntityUsingApprovedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "User_", false);
				relation.AddEntityFieldPair(UserFields.UserId, OrderFields.ApprovedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// User.UserId - Order.UserId
		/// </summary>
		public virtual IEntityRelation UserEntityUsingUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(UserFields.UserId, OrderFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", true);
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
