///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderAdditionalPriceTracking. </summary>
	public class OrderAdditionalPriceTrackingRelations
	{
		/// <summary>CTor</summary>
		public OrderAdditionalPriceTrackingRelations()
		{
		}

		/// <summary>Gets all relations of the OrderAdditionalPriceTrackingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.OrderPriceTrackingEntityUsingOrderPriceId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between OrderAdditionalPriceTrackingEntity and OrderPriceTrackingEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderPriceTracking.OrderPriceId - OrderAdditionalPriceTracking.OrderPriceId
		/// </summary>
		public virtual IEntityRelation OrderPriceTrackingEntityUsingOrderPriceId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "OrderPriceTracking", false);
				relation.AddEntityFieldPair(OrderPriceTrackingFields.OrderPriceId, OrderAdditionalPriceTrackingFields.OrderPriceId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderPriceTrackingEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderAdditionalPriceTrackingEntity", true);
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
	internal static class StaticOrderAdditionalPriceTrackingRelations
	{
		internal static readonly IEntityRelation OrderPriceTrackingEntityUsingOrderPriceIdStatic = new OrderAdditionalPriceTrackingRelations().OrderPriceTrackingEntityUsingOrderPriceId;

		/// <summary>CTor</summary>
		static StaticOrderAdditionalPriceTrackingRelations()
		{
		}
	}
}
