///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: User. </summary>
	public class UserRelations
	{
		/// <summary>CTor</summary>
		public UserRelations()
		{
		}

		/// <summary>Gets all relations of the UserEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BasketEntityUsingUserId);
			toReturn.Add(this.DeliveryTemplateEntityUsingDeliveryTemplateId);
			toReturn.Add(this.DocumentEntityUsingUploadedBy);
			toReturn.Add(this.JobTicketTrackingEntityUsingUserId);
			toReturn.Add(this.LibraryEntityUsingOwnerId);
			toReturn.Add(this.OrderEntityUsingApprovedBy);
			toReturn.Add(this.OrderEntityUsingUserId);
			toReturn.Add(this.OrderPriceTrackingEntityUsingUserId);
			toReturn.Add(this.OrderStatusTrackingEntityUsingUserId);
			toReturn.Add(this.PrintStationStaffPortalEntityUsingUserId);
			toReturn.Add(this.UserLibraryEntityUsingUserId);
			toReturn.Add(this.UserMediaTemplateEntityUsingUserId);
			toReturn.Add(this.UserTemplateLibraryEntityUsingUserId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between UserEntity and BasketEntity over the 1:n relation they have, using the relation between the fields:
		/// User.UserId - Basket.UserId
		/// </summary>
		public virtual IEntityRelation BasketEntityUsingUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Basket", true);
				relation.AddEntityFieldPair(UserFields.UserId, BasketFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BasketEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between UserEntity and DeliveryTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// DeliveryTemplate.DeliveryTemplateId - User.DeliveryTemplateId
		/// </summary>
		public virtual IEntityRelation DeliveryTemplateEntityUsingDeliveryTemplateId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "DeliveryTemplate", false);
				relation.AddEntityFieldPair(DeliveryTemplateFields.DeliveryTemplateId, UserFields.DeliveryTemplateId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between UserEntity and DocumentEntity over the 1:n relation they have, using the relation between the fields:
		/// User.UserId - Document.UploadedBy
		/// </summary>
		public virtual IEntityRelation DocumentEntityUsingUploadedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Document", true);
				relation.AddEntityFieldPair(UserFields.UserId, DocumentFields.UploadedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between UserEntity and JobTicketTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// User.UserId - JobTicketTracking.UserId
		/// </summary>
		public virtual IEntityRelation JobTicketTrackingEntityUsingUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JobTicketTracking", true);
				relation.AddEntityFieldPair(UserFields.UserId, JobTicketTrackingFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between UserEntity and LibraryEntity over the 1:n relation they have, using the relation between the fields:
		/// User.UserId - Library.OwnerId
		/// </summary>
		public virtual IEntityRelation LibraryEntityUsingOwnerId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Library", true);
				relation.AddEntityFieldPair(UserFields.UserId, LibraryFields.OwnerId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LibraryEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between UserEntity and OrderEntity over the 1:n relation they have, using the relation between the fields:
		/// User.UserId - Order.ApprovedBy
		/// </summary>
		public virtual IEntityRelation OrderEntityUsingApprovedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Order_", true);
				relation.AddEntityFieldPair(UserFields.UserId, OrderFields.ApprovedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between UserEntity and OrderEntity over the 1:n relation they have, using the relation between the fields:
		/// User.UserId - Order.UserId
		/// </summary>
		public virtual IEntityRelation OrderEntityUsingUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Order", true);
				relation.AddEntityFieldPair(UserFields.UserId, OrderFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between UserEntity and OrderPriceTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// User.UserId - OrderPriceTracking.UserId
		/// </summary>
		public virtual IEntityRelation OrderPriceTrackingEntityUsingUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderPriceTracking", true);
				relation.AddEntityFieldPair(UserFields.UserId, OrderPriceTrackingFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderPriceTrackingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between UserEntity and OrderStatusTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// User.UserId - OrderStatusTracking.UserId
		/// </summary>
		public virtual IEntityRelation OrderStatusTrackingEntityUsingUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderStatusTracking", true);
				relation.AddEntityFieldPair(UserFields.UserId, OrderStatusTrackingFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderStatusTrackingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between UserEntity and PrintStationStaffPortalEntity over the 1:n relation they have, using the relation between the fields:
		/// User.UserId - PrintStationStaffPortal.UserId
		/// </summary>
		public virtual IEntityRelation PrintStationStaffPortalEntityUsingUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrintStationStaffPortal", true);
				relation.AddEntityFieldPair(UserFields.UserId, PrintStationStaffPortalFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintStationStaffPortalEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between UserEntity and UserLibraryEntity over the 1:n relation they have, using the relation between the fields:
		/// User.UserId - UserLibrary.UserId
		/// </summary>
		public virtual IEntityRelation UserLibraryEntityUsingUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "UserLibrary", true);
				relation.AddEntityFieldPair(UserFields.UserId, UserLibraryFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserLibraryEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between UserEntity and UserMediaTemplateEntity over the 1:n relation they have, using the relation between the fields:
		/// User.UserId - UserMediaTemplate.UserId
		/// </summary>
		public virtual IEntityRelation UserMediaTemplateEntityUsingUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "UserMediaTemplate", true);
				relation.AddEntityFieldPair(UserFields.UserId, UserMediaTemplateFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserMediaTemplateEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between UserEntity and UserTemplateLibraryEntity over the 1:n relation they have, using the relation between the fields:
		/// User.UserId - UserTemplateLibrary.UserId
		/// </summary>
		public virtual IEntityRelation UserTemplateLibraryEntityUsingUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "UserTemplateLibrary", true);
				relation.AddEntityFieldPair(UserFields.UserId, UserTemplateLibraryFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTemplateLibraryEntity", true);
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
