///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;



namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: JobTicketTracking. </summary>
	public class JobTicketTrackingRelations
	{
		/// <summary>
		/// Creates a collection containing all IEntityRelation objects this factory produces.</summary>
		/// <returns>List of IEntityRelations with all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// There are four 1:n relations where tracking is the parent and five m:1 relations
			// where tracking is the child, nine in all. Each getter builds a new object. If a
			// relation property is added and left out of this list, code that walks every relation
			// will miss it.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> { CurrentTrackedOrderDetailsEntityUsingCurrentTrackingId, DocumentBackCoverTrackingEntityUsingTrackingId, DocumentBodyTrackingEntityUsingTrackingId, DocumentFrontCoverTrackingEntityUsingTrackingId, OrderEntityUsingOrderId, OrderDetailEntityUsingOrderDetailId, OrderDetailStatusEntityUsingOrderDetailStatusId, PortalEntityUsingPortalId, UserEntityUsingUserId };
		}


		/// <summary>
		/// Returns an new IEntityRelation object, between JobTicketTrackingEntity and CurrentTrackedOrderDetailsEntity over the 1:n relation they have, using the relation between the fields:
		/// JobTicketTracking.TrackingId - CurrentTrackedOrderDetails.CurrentTrackingId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrentTrackedOrderDetailsEntityUsingCurrentTrackingId
		{
			get
			{
				// The child column is CurrentTrackingId, not TrackingId, so
				// CurrentTrackedOrderDetails points at a tracking row under a different field
				// name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CurrentTrackedOrderDetails", true);
				// JobTicketTracking.TrackingId is the primary key. It is paired with
				// CurrentTrackingId, the foreign key on the child.
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.JobTicketTrackingFields.TrackingId, Zalrivex.Skyline.HelperClasses.CurrentTrackedOrderDetailsFields.CurrentTrackingId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", true);
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrentTrackedOrderDetailsEntity", false);

				return entityRelation;
			}
		}
		
		/// <summary>
		/// Returns an new IEntityRelation object, between JobTicketTrackingEntity and DocumentBackCoverTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// JobTicketTracking.TrackingId - DocumentBackCoverTracking.TrackingId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentBackCoverTrackingEntityUsingTrackingId
		{
			get
			{
				// Back-cover, body and front-cover tracking each join on their own TrackingId
				// column to the same tracking primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DocumentBackCoverTracking", true);
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.JobTicketTrackingFields.TrackingId, Zalrivex.Skyline.HelperClasses.DocumentBackCoverTrackingFields.TrackingId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", true);
				// The child entity is the foreign-key side and gets false; the tracking entity is
				// the primary-key side and gets true.
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentBackCoverTrackingEntity", false);

				return entityRelation;
			}
		}
		
		/// <summary>
		/// Returns an new IEntityRelation object, between JobTicketTrackingEntity and DocumentBodyTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// JobTicketTracking.TrackingId - DocumentBodyTracking.TrackingId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentBodyTrackingEntityUsingTrackingId
		{
			get
			{
				// Only the child entity and the relation name differ from the back-cover relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DocumentBodyTracking", true);
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.JobTicketTrackingFields.TrackingId, Zalrivex.Skyline.HelperClasses.DocumentBodyTrackingFields.TrackingId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", true);
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentBodyTrackingEntity", false);

				return entityRelation;
			}
		}
		
		/// <summary>
		/// Returns an new IEntityRelation object, between JobTicketTrackingEntity and DocumentFrontCoverTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// JobTicketTracking.TrackingId - DocumentFrontCoverTracking.TrackingId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentFrontCoverTrackingEntityUsingTrackingId
		{
			get
			{
				// This follows the same pattern as the other document-part relations; the front
				// cover is kept in a separate entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DocumentFrontCoverTracking", true);
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.JobTicketTrackingFields.TrackingId, Zalrivex.Skyline.HelperClasses.DocumentFrontCoverTrackingFields.TrackingId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", true);
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentFrontCoverTrackingEntity", false);

				return entityRelation;
			}
		}
		
		/// <summary>
		/// Returns an new IEntityRelation object, between JobTicketTrackingEntity and OrderEntity over the m:1 relation they have, using the relation between the fields:
		/// JobTicketTracking.OrderId - Order.OrderId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingOrderId
		{
			get
			{
				// In this relation and the four after it, tracking holds the foreign key, so the
				// last argument is false. Many tracking rows can point at one Order.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Order", false);
				// OrderId on Order is the primary key; the tracking row's OrderId is the foreign
				// key.
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.OrderFields.OrderId, Zalrivex.Skyline.HelperClasses.JobTicketTrackingFields.OrderId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", false);
				// The flags are the reverse of the 1:n relations above, because tracking is now on
				// the foreign-key side.
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", true);

				return entityRelation;
			}
		}
		
		/// <summary>
		/// Returns an new IEntityRelation object, between JobTicketTrackingEntity and OrderDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// JobTicketTracking.OrderDetailId - OrderDetail.OrderDetailId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderDetailEntityUsingOrderDetailId
		{
			get
			{
				// Tracking links both to the whole order and to a single order line. The two links
				// are separate foreign keys, and this code does not check that they agree.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderDetail", false);
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.OrderDetailFields.OrderDetailId, Zalrivex.Skyline.HelperClasses.JobTicketTrackingFields.OrderDetailId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", false);
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", true);

				return entityRelation;
			}
		}
		
		/// <summary>
		/// Returns an new IEntityRelation object, between JobTicketTrackingEntity and OrderDetailStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// JobTicketTracking.OrderDetailStatusId - OrderDetailStatus.OrderDetailStatusId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderDetailStatusEntityUsingOrderDetailStatusId
		{
			get
			{
				// The status is referenced by OrderDetailStatusId. Each tracking row records one
				// status value.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderDetailStatus", false);
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.OrderDetailStatusFields.OrderDetailStatusId, Zalrivex.Skyline.HelperClasses.JobTicketTrackingFields.OrderDetailStatusId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailStatusEntity", false);
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", true);

				return entityRelation;
			}
		}
		
		/// <summary>
		/// Returns an new IEntityRelation object, between JobTicketTrackingEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// JobTicketTracking.PortalId - Portal.PortalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// Portal is linked directly as well, not only through the order.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Portal", false);
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, Zalrivex.Skyline.HelperClasses.JobTicketTrackingFields.PortalId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", true);

				return entityRelation;
			}
		}
		
		/// <summary>
		/// Returns an new IEntityRelation object, between JobTicketTrackingEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// JobTicketTracking.UserId - User.UserId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserEntityUsingUserId
		{
			get
			{
				// The user is joined on UserId. The relation name "User" is the key this relation
				// is reached by, so renaming it changes that key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "User", false);
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.UserFields.UserId, Zalrivex.Skyline.HelperClasses.JobTicketTrackingFields.UserId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", true);

				return entityRelation;
			}
		}
		/// <summary>
		/// Returns an IEntityRelation for getting a sub type relation with name subTypeEntityName. If subTypeEntityName is empty, 
		/// for every available sub type relation an IEntityRelation is returned. If the entity JobTicketTrackingEntity has no sub type relations, an empty collection is returned.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// JobTicketTracking has no subtypes, so this returns null for any name, including an
			// empty one.
			return null;
		}

		/// <summary>
		/// Returns an IEntityRelation for the super type relation, if present. Returns null if not present.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// JobTicketTracking has no supertype, so this returns null.
			return null;
		}
	}
}
