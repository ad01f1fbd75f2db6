using OrmAbs = SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CurrentTrackedOrderDetails. </summary>
	public class CurrentTrackedOrderDetailsRelations
	{
		/// <summary>CTor</summary>
		public CurrentTrackedOrderDetailsRelations()
		{
		}

		/// <summary>Gets all relations of the CurrentTrackedOrderDetailsEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<OrmAbs::IEntityRelation> GetAllRelations() { 
			// This entity holds five foreign keys: one to OrderDetail, and four "current" pointers
			// to tracking, order, price and status rows. Each relation is declared on this
			// entity's foreign key side.
			return new System.Collections.Generic.List<OrmAbs::IEntityRelation>(){ OrderDetailEntityUsingOrderDetailId
					, JobTicketTrackingEntityUsingCurrentTrackingId
					, OrderEntityUsingOrderId
					, OrderPriceTrackingEntityUsingCurrentOrderPriceId
					, OrderStatusTrackingEntityUsingCurrentOrderDetailStatusTrackingId
					};
		}
		
		/// <summary>Returns the relation object belonging to the relationship with the name 'OrderDetail'.</summary>
		/// <returns>PK: OrderDetail.OrderDetailId</br>FK: CurrentTrackedOrderDetails.OrderDetailId</returns>
		public virtual OrmAbs::IEntityRelation OrderDetailEntityUsingOrderDetailId
		{
			get
			{
				// OneToOne rather than ManyToOne: each OrderDetail has at most one
				// CurrentTrackedOrderDetails row. The false flag puts the foreign key on this
				// side.
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.OneToOne, "OrderDetail", false);
				// OrderDetailId joins OrderDetail's primary key to the foreign key with the same
				// name in this entity.
				relation.AddEntityFieldPair(OrderDetailFields.OrderDetailId, CurrentTrackedOrderDetailsFields.OrderDetailId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrentTrackedOrderDetailsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relationship with the name 'JobTicketTracking'.</summary>
		/// <returns>PK: JobTicketTracking.TrackingId</br>FK: CurrentTrackedOrderDetails.CurrentTrackingId</returns>
		public virtual OrmAbs::IEntityRelation JobTicketTrackingEntityUsingCurrentTrackingId
		{
			get
			{
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.ManyToOne, "JobTicketTracking", false);
				// The foreign key is CurrentTrackingId, while the primary key is TrackingId. The
				// names differ, so both fields must be named explicitly.
				relation.AddEntityFieldPair(JobTicketTrackingFields.TrackingId, CurrentTrackedOrderDetailsFields.CurrentTrackingId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrentTrackedOrderDetailsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relationship with the name 'Order'.</summary>
		/// <returns>PK: Order.OrderId</br>FK: CurrentTrackedOrderDetails.OrderId</returns>
		public virtual OrmAbs::IEntityRelation OrderEntityUsingOrderId
		{
			get
			{
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.ManyToOne, "Order", false);
				relation.AddEntityFieldPair(OrderFields.OrderId, CurrentTrackedOrderDetailsFields.OrderId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrentTrackedOrderDetailsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relationship with the name 'OrderPriceTracking'.</summary>
		/// <returns>PK: OrderPriceTracking.OrderPriceId</br>FK: CurrentTrackedOrderDetails.CurrentOrderPriceId</returns>
		public virtual OrmAbs::IEntityRelation OrderPriceTrackingEntityUsingCurrentOrderPriceId
		{
			get
			{
				// This mirrors the OneToMany in OrderPriceTrackingRelations over the same field
				// pair. If the key changes, both classes must change together.
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.ManyToOne, "OrderPriceTracking", false);
				relation.AddEntityFieldPair(OrderPriceTrackingFields.OrderPriceId, CurrentTrackedOrderDetailsFields.CurrentOrderPriceId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderPriceTrackingEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrentTrackedOrderDetailsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relationship with the name 'OrderStatusTracking'.</summary>
		/// <returns>PK: OrderStatusTracking.OrderStatusTrackingId</br>FK: CurrentTrackedOrderDetails.CurrentOrderDetailStatusTrackingId</returns>
		public virtual OrmAbs::IEntityRelation OrderStatusTrackingEntityUsingCurrentOrderDetailStatusTrackingId
		{
			get
			{
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.ManyToOne, "OrderStatusTracking", false);
				// The foreign key is named CurrentOrderDetailStatusTrackingId but joins the
				// primary key OrderStatusTrackingId. The names differ, so a mismatch would not be
				// caught by name alone.
				relation.AddEntityFieldPair(OrderStatusTrackingFields.OrderStatusTrackingId, CurrentTrackedOrderDetailsFields.CurrentOrderDetailStatusTrackingId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderStatusTrackingEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrentTrackedOrderDetailsEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the subtype with the given name.</summary>
		/// <param name="subTypeEntityName">Subtype entity name to find relationship with for inheritance</param>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because no subtypes are defined.
			return null;
		}
		
		/// <summary>Gets the relation to the supertype.</summary>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because no supertype is defined.
			return null;
		}
	}
}
