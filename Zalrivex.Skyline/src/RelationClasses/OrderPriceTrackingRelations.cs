using OrmAbs = SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: OrderPriceTracking. </summary>
	public class OrderPriceTrackingRelations
	{
		/// <summary>CTor</summary>
		public OrderPriceTrackingRelations()
		{
		}

		/// <summary>Gets all relations of the OrderPriceTrackingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<OrmAbs::IEntityRelation> GetAllRelations() { 
			// These are five relations: three one-to-many relations where this entity's
			// OrderPriceId is the primary key, then two many-to-one relations where it holds
			// foreign keys to Order and User. Each call builds fresh objects.
			return new System.Collections.Generic.List<OrmAbs::IEntityRelation>(){ CurrentTrackedOrderDetailsEntityUsingCurrentOrderPriceId
					, OrderAdditionalPriceTrackingEntityUsingOrderPriceId
					, OrderItemPriceTrackingEntityUsingOrderPriceId
					, OrderEntityUsingOrderId
					, UserEntityUsingUserId
					};
		}
		
		/// <summary>Returns the relation object belonging to the relationship with the name 'CurrentTrackedOrderDetails'.</summary>
		/// <returns>PK: OrderPriceTracking.OrderPriceId</br>FK: CurrentTrackedOrderDetails.CurrentOrderPriceId</returns>
		public virtual OrmAbs::IEntityRelation CurrentTrackedOrderDetailsEntityUsingCurrentOrderPriceId
		{
			get
			{
				// OneToMany with the true flag puts this entity on the primary key side; many rows
				// elsewhere may reference one price record.
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.OneToMany, "CurrentTrackedOrderDetails", true);
				// This foreign key is named CurrentOrderPriceId, not OrderPriceId.
				// CurrentTrackedOrderDetailsRelations declares the reverse ManyToOne over the same
				// field pair, so the two must be kept in step.
				relation.AddEntityFieldPair(OrderPriceTrackingFields.OrderPriceId, CurrentTrackedOrderDetailsFields.CurrentOrderPriceId);
				// The true flag marks OrderPriceTracking as the side this class is describing.
				// Here that is the primary key side, so the flags are the reverse of those on the
				// many-to-one relations below.
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderPriceTrackingEntity", true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrentTrackedOrderDetailsEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relationship with the name 'OrderAdditionalPriceTracking'.</summary>
		/// <returns>PK: OrderPriceTracking.OrderPriceId</br>FK: OrderAdditionalPriceTracking.OrderPriceId</returns>
		public virtual OrmAbs::IEntityRelation OrderAdditionalPriceTrackingEntityUsingOrderPriceId
		{
			get
			{
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.OneToMany, "OrderAdditionalPriceTracking", true);
				relation.AddEntityFieldPair(OrderPriceTrackingFields.OrderPriceId, OrderAdditionalPriceTrackingFields.OrderPriceId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderPriceTrackingEntity", true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderAdditionalPriceTrackingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relationship with the name 'OrderItemPriceTracking'.</summary>
		/// <returns>PK: OrderPriceTracking.OrderPriceId</br>FK: OrderItemPriceTracking.OrderPriceId</returns>
		public virtual OrmAbs::IEntityRelation OrderItemPriceTrackingEntityUsingOrderPriceId
		{
			get
			{
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.OneToMany, "OrderItemPriceTracking", true);
				// The field names match on both ends, but the pair order still decides the
				// direction: the primary key field comes first.
				relation.AddEntityFieldPair(OrderPriceTrackingFields.OrderPriceId, OrderItemPriceTrackingFields.OrderPriceId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderPriceTrackingEntity", true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderItemPriceTrackingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relationship with the name 'Order'.</summary>
		/// <returns>PK: Order.OrderId</br>FK: OrderPriceTracking.OrderId</returns>
		public virtual OrmAbs::IEntityRelation OrderEntityUsingOrderId
		{
			get
			{
				// The Order relation and the User relation each use their own single foreign key
				// field. Fetching prefetches for both builds two separate joins from this table.
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.ManyToOne, "Order", false);
				relation.AddEntityFieldPair(OrderFields.OrderId, OrderPriceTrackingFields.OrderId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderPriceTrackingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relationship with the name 'User'.</summary>
		/// <returns>PK: User.UserId</br>FK: OrderPriceTracking.UserId</returns>
		public virtual OrmAbs::IEntityRelation UserEntityUsingUserId
		{
			get
			{
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(UserFields.UserId, OrderPriceTrackingFields.UserId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderPriceTrackingEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the subtype with the given name.</summary>
		/// <param name="subTypeEntityName">Subtype entity name to find relationship with for inheritance</param>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: OrderPriceTracking is not part of an inheritance hierarchy.
			return null;
		}
		
		/// <summary>Gets the relation to the supertype.</summary>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so fetches of this entity never join a parent table.
			return null;
		}
	}
}
