using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderItemPriceTracking. </summary>
	public class OrderItemPriceTrackingRelations
	{
		/// <summary>CTor</summary>
		public OrderItemPriceTrackingRelations()
		{
		}

		/// <summary>Gets all relations of the OrderItemPriceTrackingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both entries are many-to-one, so each OrderItemPriceTracking row links to at most
			// one OrderDetail and at most one OrderPriceTracking.
			return new List<IEntityRelation>{OrderDetailEntityUsingOrderDetailId, OrderPriceTrackingEntityUsingOrderPriceId};
		}
		
		/// <summary>Returns a new IEntityRelation object, between OrderItemPriceTrackingEntity and OrderDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderDetail.OrderDetailId - OrderItemPriceTracking.OrderDetailId
		/// </summary>
		public virtual IEntityRelation OrderDetailEntityUsingOrderDetailId
		{
			get
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderDetail", false);
				// The join is OrderDetail.OrderDetailId = OrderItemPriceTracking.OrderDetailId.
				// The key side comes first.
				relation.AddEntityFieldPair(OrderDetailFields.OrderDetailId, OrderItemPriceTrackingFields.OrderDetailId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderItemPriceTrackingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderItemPriceTrackingEntity and OrderPriceTrackingEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderPriceTracking.OrderPriceId - OrderItemPriceTracking.OrderPriceId
		/// </summary>
		public virtual IEntityRelation OrderPriceTrackingEntityUsingOrderPriceId
		{
			get
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderPriceTracking", false);
				// The key field is OrderPriceTracking.OrderPriceId, so the foreign key here shares
				// that name.
				relation.AddEntityFieldPair(OrderPriceTrackingFields.OrderPriceId, OrderItemPriceTrackingFields.OrderPriceId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderPriceTrackingEntity", false);
				// True marks OrderItemPriceTracking as the entity this relation is defined from,
				// even though it is on the foreign-key side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderItemPriceTrackingEntity", true);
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
