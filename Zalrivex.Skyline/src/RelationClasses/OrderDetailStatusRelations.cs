namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderDetailStatus. </summary>
	public class OrderDetailStatusRelations
	{
		/// <summary>CTor</summary>
		public OrderDetailStatusRelations()
		{
		}
		
		/// <summary>Gets all relations of the OrderDetailStatusEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is built from the getters below, so each call returns fresh relation
			// objects that a caller may alter without affecting other callers. Its order matches
			// the order of the getters.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()					{ JobTicketTrackingEntityUsingOrderDetailStatusId, OrderDetailEntityUsingOrderDetailStatusId, OrderStatusTrackingEntityUsingOrderDetailStatusId, PortalEntityUsingPortalId};
		}



		/// <summary>Returns a new IEntityRelation object, between OrderDetailStatusEntity and JobTicketTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderDetailStatus.OrderDetailStatusId - JobTicketTracking.OrderDetailStatusId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JobTicketTrackingEntityUsingOrderDetailStatusId
		{
			get
			{
				// The third argument marks the start entity, OrderDetailStatus, as the primary key
				// side of this 1:n link. It is true here and false in the m:1 getters further
				// down.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JobTicketTracking", true);
				// The pair is always added as primary key field first and foreign key field
				// second. Swapping the two would reverse the direction of the join.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(Zalrivex.Skyline.HelperClasses.OrderDetailStatusFields.OrderDetailStatusId, Zalrivex.Skyline.HelperClasses.JobTicketTrackingFields.OrderDetailStatusId);
				// For the PK side the flag passed is true, matching the start entity. In m:1
				// getters the flag moves to the FK side because the start entity is the foreign
				// key holder there.
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between OrderDetailStatusEntity and OrderDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderDetailStatus.OrderDetailStatusId - OrderDetail.OrderDetailStatusId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderDetailEntityUsingOrderDetailStatusId
		{
			get
			{
				// "OrderDetail" names the field on OrderDetailStatusEntity that this relation maps
				// to. Renaming that field means changing this string too.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderDetail", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(Zalrivex.Skyline.HelperClasses.OrderDetailStatusFields.OrderDetailStatusId, Zalrivex.Skyline.HelperClasses.OrderDetailFields.OrderDetailStatusId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between OrderDetailStatusEntity and OrderStatusTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderDetailStatus.OrderDetailStatusId - OrderStatusTracking.OrderDetailStatusId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderStatusTrackingEntityUsingOrderDetailStatusId
		{
			get
			{
				// Each getter builds a new EntityRelation, so no state is shared between calls or
				// threads.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderStatusTracking", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(Zalrivex.Skyline.HelperClasses.OrderDetailStatusFields.OrderDetailStatusId, Zalrivex.Skyline.HelperClasses.OrderStatusTrackingFields.OrderDetailStatusId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderStatusTrackingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderDetailStatusEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderDetailStatus.PortalId - Portal.PortalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// This is m:1, so the start entity, OrderDetailStatus, holds the foreign key. The
				// flag is false because Portal is on the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Portal", false);
				// PortalFields.PortalId comes first as the primary key side, although
				// OrderDetailStatus is the start entity.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, Zalrivex.Skyline.HelperClasses.OrderDetailStatusFields.PortalId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailStatusEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderDetailStatusEntity and SubTypeEntity</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity in this inheritance hierarchy to get the relation object for</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype names are listed, so every input, including null, falls through to the
			// default and yields null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between OrderDetailStatusEntity and the SuperType of this inheritance hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Returns null, because this entity has no supertype in an inheritance hierarchy.
			return null;
		}
	}
}
