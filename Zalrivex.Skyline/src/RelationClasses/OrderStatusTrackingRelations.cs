using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderStatusTracking. </summary>
	public class OrderStatusTrackingRelations
	{
		/// <summary>CTor</summary>
		public OrderStatusTrackingRelations()
		{
		}

		/// <summary>Gets all relations of the OrderStatusTrackingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each property getter builds a new relation object, so every call returns a fresh
			// list of fresh relations. Callers may change what they get without touching other
			// callers. The list holds one entry per relation property below, in the order written
			// here.
			return new List<IEntityRelation>{CurrentTrackedOrderDetailsEntityUsingCurrentOrderDetailStatusTrackingId, OrderDetailEntityUsingOrderDetailId, OrderDetailStatusEntityUsingOrderDetailStatusId, PrintstationEntityUsingPrinstationId, UserEntityUsingUserId};
		}
		
		/// <summary>Returns a new IEntityRelation object, between OrderStatusTrackingEntity and CurrentTrackedOrderDetailsEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderStatusTracking.OrderStatusTrackingId - CurrentTrackedOrderDetails.CurrentOrderDetailStatusTrackingId
		/// </summary>
		public virtual IEntityRelation CurrentTrackedOrderDetailsEntityUsingCurrentOrderDetailStatusTrackingId
		{
			get
			{
				// The last constructor argument is true here because this entity is the
				// primary-key side of a one-to-many relation. "CurrentTrackedOrderDetails" is the
				// name of the navigator that reaches the related records.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CurrentTrackedOrderDetails", true);
				// The primary-key field goes first and the foreign-key field second. Swapping them
				// would make the join compare the wrong columns.
				relation.AddEntityFieldPair(OrderStatusTrackingFields.OrderStatusTrackingId, CurrentTrackedOrderDetailsFields.CurrentOrderDetailStatusTrackingId);
				// True marks this entity as the one the relation is defined from. The flag flips
				// between the pk side and the fk side as the relation direction changes.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderStatusTrackingEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrentTrackedOrderDetailsEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderStatusTrackingEntity and OrderDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderDetail.OrderDetailId - OrderStatusTracking.OrderDetailId
		/// </summary>
		public virtual IEntityRelation OrderDetailEntityUsingOrderDetailId
		{
			get
			{
				// In a many-to-one relation this entity holds the foreign key. For that reason the
				// flag is false and the pk side belongs to OrderDetail.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderDetail", false);
				// The pk field still goes first even though this entity is the subject.
				// OrderDetail.OrderDetailId is joined to OrderStatusTracking.OrderDetailId.
				relation.AddEntityFieldPair(OrderDetailFields.OrderDetailId, OrderStatusTrackingFields.OrderDetailId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderStatusTrackingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderStatusTrackingEntity and OrderDetailStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderDetailStatus.OrderDetailStatusId - OrderStatusTracking.OrderDetailStatusId
		/// </summary>
		public virtual IEntityRelation OrderDetailStatusEntityUsingOrderDetailStatusId
		{
			get
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderDetailStatus", false);
				relation.AddEntityFieldPair(OrderDetailStatusFields.OrderDetailStatusId, OrderStatusTrackingFields.OrderDetailStatusId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderStatusTrackingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderStatusTrackingEntity and PrintstationEntity over the m:1 relation they have, using the relation between the fields:
		/// Printstation.PrintstationId - OrderStatusTracking.PrinstationId
		/// </summary>
		public virtual IEntityRelation PrintstationEntityUsingPrinstationId
		{
			get
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Printstation", false);
				// The foreign-key field is spelled PrinstationId and the key it points to is
				// PrintstationId. Both names must match the generated field classes exactly.
				relation.AddEntityFieldPair(PrintstationFields.PrintstationId, OrderStatusTrackingFields.PrinstationId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintstationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderStatusTrackingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderStatusTrackingEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// User.UserId - OrderStatusTracking.UserId
		/// </summary>
		public virtual IEntityRelation UserEntityUsingUserId
		{
			get
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(UserFields.UserId, OrderStatusTrackingFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderStatusTrackingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a SubTypeRelation object for the passed in subTypeEntityName, if available. If not, it returns null.</summary>
		/// <param name="subTypeEntityName">Subtype entity name to fetch the relation for</param>
		/// <returns>A valid SubTypeRelation object if construction succeeded and the relation will be valid, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name given yields null, including null or
			// empty names.
			return null;
		}


		/// <summary>Gets a SuperTypeRelation object for this entity type, if one is defined. If not, it returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means this entity has no supertype, so no inheritance join is added.
			return null;
		}
	}
}
