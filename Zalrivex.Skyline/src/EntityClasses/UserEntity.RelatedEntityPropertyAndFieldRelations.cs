/*
 * Connects the User entity's related-entity property names to the LLBLGen Pro adapter framework.
 * SetRelatedEntityProperty takes a property name and an entity, casts the entity, and either
 * assigns it as the single related entity or adds it to the matching collection. The read-only
 * "Via" collections are made writable only for the moment of the add. GetRelationsForField maps
 * the same names to a RelationCollection: one relation for a direct link, or a two-step aliased
 * join path through an intermediate entity for a "Via" collection. GetRelationsForFieldOfType is
 * the instance route to that static lookup, and CheckOneWayRelations leaves the answer to the base
 * class.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;


using System.Runtime;
using System.Xml.Serialization;
using System.Xml.Schema;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Entity class which represents the entity 'User'.<br/><br/></summary>
	public partial class UserEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		#endregion

		#region Statics

			/// <summary>Gets the relations of the field requested, if the field is a relation field (in mapping).</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations.</param>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Forwards to the static lookup, so the instance and static calls give the same
			// relations for a name; each call builds a new collection.
			return UserEntity.GetRelationsForField(fieldName);
		}
		
		#endregion
		
		#region Custom Relation constants
		
		#endregion

		#region Custom Entity code
		
		/// <summary>Sets a related entity property to a predefined value. Can be used to set related entities in
		/// non-databound scenarios, for example to prevent database lookups</summary>
		/// <param name="propertyName">Name of the property which contains the related entity.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// The switch compares strings exactly, so the name must match the property name
			// including case and any trailing underscore. The cast in each case throws
			// InvalidCastException if the entity is not of the type that property holds.
			switch(propertyName)
			{
				// DeliveryTemplate holds one entity, so the value replaces the current reference
				// instead of being added to a collection.
				case "DeliveryTemplate":
					this.DeliveryTemplate = (DeliveryTemplateEntity)entity;
					break;
				// Collection-valued property: the entity is added to the existing collection, so
				// earlier entries stay in place.
				case "Document":
					this.Document.Add((DocumentEntity)entity);
					break;
				case "JobTicketTracking":
					this.JobTicketTracking.Add((JobTicketTrackingEntity)entity);
					break;
				case "Library":
					this.Library.Add((LibraryEntity)entity);
					break;
				// "Order_" and "Order" are two different properties on the same entity type.
				// GetRelationsForField links "Order_" through the ApprovedBy relation and "Order"
				// through UserId.
				case "Order_":
					this.Order_.Add((OrderEntity)entity);
					break;
				case "Order":
					this.Order.Add((OrderEntity)entity);
					break;
				case "OrderPriceTracking":
					this.OrderPriceTracking.Add((OrderPriceTrackingEntity)entity);
					break;
				case "OrderStatusTracking":
					this.OrderStatusTracking.Add((OrderStatusTrackingEntity)entity);
					break;
				case "PrintStationStaffPortal":
					this.PrintStationStaffPortal.Add((PrintStationStaffPortalEntity)entity);
					break;
				case "UserLibrary":
					this.UserLibrary.Add((UserLibraryEntity)entity);
					break;
				case "UserMediaTemplate":
					this.UserMediaTemplate.Add((UserMediaTemplateEntity)entity);
					break;
				case "UserTemplateLibrary":
					this.UserTemplateLibrary.Add((UserTemplateLibraryEntity)entity);
					break;
				// Each "...CollectionVia..." property is a many-to-many view reached through an
				// intermediate entity and is kept read-only. The flag is cleared just before the
				// add and set again right after, so the collection is only writable during this
				// single call.
				case "DocumentStatusCollectionViaDocument":
					this.DocumentStatusCollectionViaDocument.IsReadOnly = false;
					this.DocumentStatusCollectionViaDocument.Add((DocumentStatusEntity)entity);
					this.DocumentStatusCollectionViaDocument.IsReadOnly = true;
					break;
				case "FileTypeCollectionViaDocument":
					this.FileTypeCollectionViaDocument.IsReadOnly = false;
					this.FileTypeCollectionViaDocument.Add((FileTypeEntity)entity);
					this.FileTypeCollectionViaDocument.IsReadOnly = true;
					break;
				// This library view is reached through UserLibrary. LibraryCollectionViaDocument
				// below holds the same entity type reached through Document, and the two stay
				// separate collections.
				case "LibraryCollectionViaUserLibrary":
					this.LibraryCollectionViaUserLibrary.IsReadOnly = false;
					this.LibraryCollectionViaUserLibrary.Add((LibraryEntity)entity);
					this.LibraryCollectionViaUserLibrary.IsReadOnly = true;
					break;
				case "LibraryCollectionViaDocument":
					this.LibraryCollectionViaDocument.IsReadOnly = false;
					this.LibraryCollectionViaDocument.Add((LibraryEntity)entity);
					this.LibraryCollectionViaDocument.IsReadOnly = true;
					break;
				case "MediaTemplateCollectionViaUserMediaTemplate":
					this.MediaTemplateCollectionViaUserMediaTemplate.IsReadOnly = false;
					this.MediaTemplateCollectionViaUserMediaTemplate.Add((MediaTemplateEntity)entity);
					this.MediaTemplateCollectionViaUserMediaTemplate.IsReadOnly = true;
					break;
				case "OrderCollectionViaOrderPriceTracking":
					this.OrderCollectionViaOrderPriceTracking.IsReadOnly = false;
					this.OrderCollectionViaOrderPriceTracking.Add((OrderEntity)entity);
					this.OrderCollectionViaOrderPriceTracking.IsReadOnly = true;
					break;
				case "OrderCollectionViaJobTicketTracking":
					this.OrderCollectionViaJobTicketTracking.IsReadOnly = false;
					this.OrderCollectionViaJobTicketTracking.Add((OrderEntity)entity);
					this.OrderCollectionViaJobTicketTracking.IsReadOnly = true;
					break;
				case "OrderDetailCollectionViaOrderStatusTracking":
					this.OrderDetailCollectionViaOrderStatusTracking.IsReadOnly = false;
					this.OrderDetailCollectionViaOrderStatusTracking.Add((OrderDetailEntity)entity);
					this.OrderDetailCollectionViaOrderStatusTracking.IsReadOnly = true;
					break;
				case "OrderDetailCollectionViaJobTicketTracking":
					this.OrderDetailCollectionViaJobTicketTracking.IsReadOnly = false;
					this.OrderDetailCollectionViaJobTicketTracking.Add((OrderDetailEntity)entity);
					this.OrderDetailCollectionViaJobTicketTracking.IsReadOnly = true;
					break;
				case "OrderDetailStatusCollectionViaJobTicketTracking":
					this.OrderDetailStatusCollectionViaJobTicketTracking.IsReadOnly = false;
					this.OrderDetailStatusCollectionViaJobTicketTracking.Add((OrderDetailStatusEntity)entity);
					this.OrderDetailStatusCollectionViaJobTicketTracking.IsReadOnly = true;
					break;
				case "OrderDetailStatusCollectionViaOrderStatusTracking":
					this.OrderDetailStatusCollectionViaOrderStatusTracking.IsReadOnly = false;
					this.OrderDetailStatusCollectionViaOrderStatusTracking.Add((OrderDetailStatusEntity)entity);
					this.OrderDetailStatusCollectionViaOrderStatusTracking.IsReadOnly = true;
					break;
				case "PortalCollectionViaPrintStationStaffPortal":
					this.PortalCollectionViaPrintStationStaffPortal.IsReadOnly = false;
					this.PortalCollectionViaPrintStationStaffPortal.Add((PortalEntity)entity);
					this.PortalCollectionViaPrintStationStaffPortal.IsReadOnly = true;
					break;
				// Both PortalCollectionViaOrder and PortalCollectionViaOrder_ hold PortalEntity;
				// which one the entity goes into depends only on the exact name passed.
				case "PortalCollectionViaOrder":
					this.PortalCollectionViaOrder.IsReadOnly = false;
					this.PortalCollectionViaOrder.Add((PortalEntity)entity);
					this.PortalCollectionViaOrder.IsReadOnly = true;
					break;
				case "PortalCollectionViaJobTicketTracking":
					this.PortalCollectionViaJobTicketTracking.IsReadOnly = false;
					this.PortalCollectionViaJobTicketTracking.Add((PortalEntity)entity);
					this.PortalCollectionViaJobTicketTracking.IsReadOnly = true;
					break;
				case "PortalCollectionViaOrder_":
					this.PortalCollectionViaOrder_.IsReadOnly = false;
					this.PortalCollectionViaOrder_.Add((PortalEntity)entity);
					this.PortalCollectionViaOrder_.IsReadOnly = true;
					break;
				case "PrintstationCollectionViaOrderStatusTracking":
					this.PrintstationCollectionViaOrderStatusTracking.IsReadOnly = false;
					this.PrintstationCollectionViaOrderStatusTracking.Add((PrintstationEntity)entity);
					this.PrintstationCollectionViaOrderStatusTracking.IsReadOnly = true;
					break;
				case "ProductCollectionViaDocument":
					this.ProductCollectionViaDocument.IsReadOnly = false;
					this.ProductCollectionViaDocument.Add((ProductEntity)entity);
					this.ProductCollectionViaDocument.IsReadOnly = true;
					break;
				case "TemplateLibraryCollectionViaUserTemplateLibrary":
					this.TemplateLibraryCollectionViaUserTemplateLibrary.IsReadOnly = false;
					this.TemplateLibraryCollectionViaUserTemplateLibrary.Add((TemplateLibraryEntity)entity);
					this.TemplateLibraryCollectionViaUserTemplateLibrary.IsReadOnly = true;
					break;
				// Basket is another single reference, assigned directly like DeliveryTemplate.
				case "Basket":
					this.Basket = (BasketEntity)entity;
					break;
				// An unrecognised name is ignored: nothing is thrown and the entity is not
				// attached anywhere.
				default:
					break;
			}
		}
		
		/// <summary>Gets the relations of the field requested, if the field is a relation field (in mapping).</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations.</param>
		/// <remarks>Used by DataAccessAdapter, when constructing related entities inside entity factories.</remarks>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is created on every call, so a caller can change the result without
			// affecting later lookups.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				// Direct relations are added on their own, with no aliases, because they need only
				// one join from User.
				case "DeliveryTemplate":
					toReturn.Add(Relations.DeliveryTemplateEntityUsingDeliveryTemplateId);
					break;
				case "Document":
					toReturn.Add(Relations.DocumentEntityUsingUploadedBy);
					break;
				case "JobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingUserId);
					break;
				case "Library":
					toReturn.Add(Relations.LibraryEntityUsingOwnerId);
					break;
				// "Order_" follows the ApprovedBy foreign key, so it covers orders approved by
				// this user. "Order", next, follows UserId.
				case "Order_":
					toReturn.Add(Relations.OrderEntityUsingApprovedBy);
					break;
				case "Order":
					toReturn.Add(Relations.OrderEntityUsingUserId);
					break;
				case "OrderPriceTracking":
					toReturn.Add(Relations.OrderPriceTrackingEntityUsingUserId);
					break;
				case "OrderStatusTracking":
					toReturn.Add(Relations.OrderStatusTrackingEntityUsingUserId);
					break;
				case "PrintStationStaffPortal":
					toReturn.Add(Relations.PrintStationStaffPortalEntityUsingUserId);
					break;
				case "UserLibrary":
					toReturn.Add(Relations.UserLibraryEntityUsingUserId);
					break;
				case "UserMediaTemplate":
					toReturn.Add(Relations.UserMediaTemplateEntityUsingUserId);
					break;
				case "UserTemplateLibrary":
					toReturn.Add(Relations.UserTemplateLibraryEntityUsingUserId);
					break;
				// A "Via" name gives a two-step path. The first relation joins User, aliased
				// "UserEntity__", to the intermediate entity aliased "Document_". The second joins
				// from that same alias to the target, whose alias is left empty. For example,
				// DocumentStatusCollectionViaDocument gives User → Document on UploadedBy, then
				// Document → DocumentStatus on StatusId. The second step starts from "Document_",
				// so the two alias strings must stay in step.
				case "DocumentStatusCollectionViaDocument":
					toReturn.Add(Relations.DocumentEntityUsingUploadedBy, "UserEntity__", "Document_", JoinHint.None);
					toReturn.Add(DocumentEntity.Relations.DocumentStatusEntityUsingStatusId, "Document_", string.Empty, JoinHint.None);
					break;
				case "FileTypeCollectionViaDocument":
					toReturn.Add(Relations.DocumentEntityUsingUploadedBy, "UserEntity__", "Document_", JoinHint.None);
					toReturn.Add(DocumentEntity.Relations.FileTypeEntityUsingFileTypeId, "Document_", string.Empty, JoinHint.None);
					break;
				// The intermediate alias is always the intermediate entity name plus an
				// underscore, here "UserLibrary_", and the second relation must start from that
				// alias.
				case "LibraryCollectionViaUserLibrary":
					toReturn.Add(Relations.UserLibraryEntityUsingUserId, "UserEntity__", "UserLibrary_", JoinHint.None);
					toReturn.Add(UserLibraryEntity.Relations.LibraryEntityUsingLibraryId, "UserLibrary_", string.Empty, JoinHint.None);
					break;
				case "LibraryCollectionViaDocument":
					toReturn.Add(Relations.DocumentEntityUsingUploadedBy, "UserEntity__", "Document_", JoinHint.None);
					toReturn.Add(DocumentEntity.Relations.LibraryEntityUsingLibraryId, "Document_", string.Empty, JoinHint.None);
					break;
				case "MediaTemplateCollectionViaUserMediaTemplate":
					toReturn.Add(Relations.UserMediaTemplateEntityUsingUserId, "UserEntity__", "UserMediaTemplate_", JoinHint.None);
					toReturn.Add(UserMediaTemplateEntity.Relations.MediaTemplateEntityUsingMediaTemplateId, "UserMediaTemplate_", string.Empty, JoinHint.None);
					break;
				case "OrderCollectionViaOrderPriceTracking":
					toReturn.Add(Relations.OrderPriceTrackingEntityUsingUserId, "UserEntity__", "OrderPriceTracking_", JoinHint.None);
					toReturn.Add(OrderPriceTrackingEntity.Relations.OrderEntityUsingOrderId, "OrderPriceTracking_", string.Empty, JoinHint.None);
					break;
				case "OrderCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingUserId, "UserEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.OrderEntityUsingOrderId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailCollectionViaOrderStatusTracking":
					toReturn.Add(Relations.OrderStatusTrackingEntityUsingUserId, "UserEntity__", "OrderStatusTracking_", JoinHint.None);
					toReturn.Add(OrderStatusTrackingEntity.Relations.OrderDetailEntityUsingOrderDetailId, "OrderStatusTracking_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingUserId, "UserEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.OrderDetailEntityUsingOrderDetailId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailStatusCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingUserId, "UserEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailStatusCollectionViaOrderStatusTracking":
					toReturn.Add(Relations.OrderStatusTrackingEntityUsingUserId, "UserEntity__", "OrderStatusTracking_", JoinHint.None);
					toReturn.Add(OrderStatusTrackingEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, "OrderStatusTracking_", string.Empty, JoinHint.None);
					break;
				case "PortalCollectionViaPrintStationStaffPortal":
					toReturn.Add(Relations.PrintStationStaffPortalEntityUsingUserId, "UserEntity__", "PrintStationStaffPortal_", JoinHint.None);
					toReturn.Add(PrintStationStaffPortalEntity.Relations.PortalEntityUsingPortalId, "PrintStationStaffPortal_", string.Empty, JoinHint.None);
					break;
				// The intermediate alias "Order_" names the joined Order entity, not the "Order_"
				// property. This path joins on UserId, so it reaches the portals of orders the
				// user owns.
				case "PortalCollectionViaOrder":
					toReturn.Add(Relations.OrderEntityUsingUserId, "UserEntity__", "Order_", JoinHint.None);
					toReturn.Add(OrderEntity.Relations.PortalEntityUsingPortalId, "Order_", string.Empty, JoinHint.None);
					break;
				case "PortalCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingUserId, "UserEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.PortalEntityUsingPortalId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				// Same intermediate alias and the same second step as PortalCollectionViaOrder,
				// but the first relation is OrderEntityUsingApprovedBy. It therefore reaches the
				// portals of orders this user approved.
				case "PortalCollectionViaOrder_":
					toReturn.Add(Relations.OrderEntityUsingApprovedBy, "UserEntity__", "Order_", JoinHint.None);
					toReturn.Add(OrderEntity.Relations.PortalEntityUsingPortalId, "Order_", string.Empty, JoinHint.None);
					break;
				// The second step uses the relation named PrintstationEntityUsingPrinstationId on
				// OrderStatusTracking; the name must match that member exactly.
				case "PrintstationCollectionViaOrderStatusTracking":
					toReturn.Add(Relations.OrderStatusTrackingEntityUsingUserId, "UserEntity__", "OrderStatusTracking_", JoinHint.None);
					toReturn.Add(OrderStatusTrackingEntity.Relations.PrintstationEntityUsingPrinstationId, "OrderStatusTracking_", string.Empty, JoinHint.None);
					break;
				case "ProductCollectionViaDocument":
					toReturn.Add(Relations.DocumentEntityUsingUploadedBy, "UserEntity__", "Document_", JoinHint.None);
					toReturn.Add(DocumentEntity.Relations.ProductEntityUsingProductId, "Document_", string.Empty, JoinHint.None);
					break;
				case "TemplateLibraryCollectionViaUserTemplateLibrary":
					toReturn.Add(Relations.UserTemplateLibraryEntityUsingUserId, "UserEntity__", "UserTemplateLibrary_", JoinHint.None);
					toReturn.Add(UserTemplateLibraryEntity.Relations.TemplateLibraryEntityUsingTemplateLibraryId, "UserTemplateLibrary_", string.Empty, JoinHint.None);
					break;
				// Basket is a single relation on UserId, added without aliases like the other
				// direct links.
				case "Basket":
					toReturn.Add(Relations.BasketEntityUsingUserId);
					break;

				// An unknown name returns an empty collection, not null, so callers can iterate
				// the result without checking.
				default:
					break;
			}
			// The result holds one relation for a direct field, two for a "Via" field, or none.
			return toReturn;
		}
		#endregion

		#region Custom Methods
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation isn't a relation supported by the entity (so not a real relation) or if the name is null and the entity
		/// has single sided relations, otherwise false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared on this entity, so the count stays at zero and
			// adds nothing to the result.
			int numberOfOneWayRelations = 0;
			// A null name asks whether the entity has any single-sided relation at all. Since the
			// local count is zero, the answer comes only from base.CheckOneWayRelations(null).
			if(propertyName == null)
			{
				return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			else
			{
				// A specific property name is passed to the base class unchanged; this entity adds
				// no checks of its own for named relations.
				return base.CheckOneWayRelations(propertyName);
			}
		}
		#endregion
	}
}
