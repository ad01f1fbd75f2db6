using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderDetail'.<br/><br/></summary>
	public partial class OrderDetailEntity : Zalrivex.Skyline.EntityClasses.CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		/// <summary>Returns a new instance of <see cref="SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection"/> which contains all relations for the field with the specified name</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call, so callers may add to or alter the result
			// without affecting other callers.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Document":
					toReturn.Add(Relations.DocumentEntityUsingDocumentId);
					break;
				case "Order":
					toReturn.Add(Relations.OrderEntityUsingOrderId);
					break;
				case "OrderDetailStatus":
					toReturn.Add(Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
					break;
				case "Printstation":
					toReturn.Add(Relations.PrintstationEntityUsingPrintstationId);
					break;
				case "Product":
					toReturn.Add(Relations.ProductEntityUsingProductId);
					break;
				case "JobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingOrderDetailId);
					break;
				case "OrderItemPriceTracking":
					toReturn.Add(Relations.OrderItemPriceTrackingEntityUsingOrderDetailId);
					break;
				case "OrderStatusTracking":
					toReturn.Add(Relations.OrderStatusTrackingEntityUsingOrderDetailId);
					break;
				case "PriceQuote":
					toReturn.Add(Relations.PriceQuoteEntityUsingOrderDetailId);
					break;
				case "PrintedTracking":
					toReturn.Add(Relations.PrintedTrackingEntityUsingOrderDetailId);
					break;
				case "OrderCollectionViaJobTicketTracking":
					// The alias "OrderDetailEntity__" must match the alias used in the filters of
					// the GetRelationInfo...Via... methods, or the predicate on OrderDetailId will
					// not bind to this side of the join.
					toReturn.Add(Relations.JobTicketTrackingEntityUsingOrderDetailId, "OrderDetailEntity__", "JobTicketTracking_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					// The second hop starts from the "JobTicketTracking_" alias set on the first
					// hop and leaves the target side unaliased, so this join chains through the
					// same linking row.
					toReturn.Add(JobTicketTrackingEntity.Relations.OrderEntityUsingOrderId, "JobTicketTracking_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				// Same two-hop pattern through OrderStatusTracking; the linking alias here is
				// "OrderStatusTracking_", distinct from the JobTicketTracking one.
				case "OrderDetailStatusCollectionViaOrderStatusTracking":
					toReturn.Add(Relations.OrderStatusTrackingEntityUsingOrderDetailId, "OrderDetailEntity__", "OrderStatusTracking_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					toReturn.Add(OrderStatusTrackingEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, "OrderStatusTracking_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				case "OrderDetailStatusCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingOrderDetailId, "OrderDetailEntity__", "JobTicketTracking_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, "JobTicketTracking_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				case "OrderPriceTrackingCollectionViaOrderItemPriceTracking":
					toReturn.Add(Relations.OrderItemPriceTrackingEntityUsingOrderDetailId, "OrderDetailEntity__", "OrderItemPriceTracking_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					toReturn.Add(OrderItemPriceTrackingEntity.Relations.OrderPriceTrackingEntityUsingOrderPriceId, "OrderItemPriceTracking_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				case "PortalCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingOrderDetailId, "OrderDetailEntity__", "JobTicketTracking_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.PortalEntityUsingPortalId, "JobTicketTracking_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				case "PrintstationCollectionViaOrderStatusTracking":
					toReturn.Add(Relations.OrderStatusTrackingEntityUsingOrderDetailId, "OrderDetailEntity__", "OrderStatusTracking_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					// The relation name as spelled here is the one defined on
					// OrderStatusTrackingEntity; renaming it in one place only breaks this lookup.
					toReturn.Add(OrderStatusTrackingEntity.Relations.PrintstationEntityUsingPrinstationId, "OrderStatusTracking_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				case "UserCollectionViaOrderStatusTracking":
					toReturn.Add(Relations.OrderStatusTrackingEntityUsingOrderDetailId, "OrderDetailEntity__", "OrderStatusTracking_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					toReturn.Add(OrderStatusTrackingEntity.Relations.UserEntityUsingUserId, "OrderStatusTracking_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				case "UserCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingOrderDetailId, "OrderDetailEntity__", "JobTicketTracking_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.UserEntityUsingUserId, "JobTicketTracking_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				// Single relation keyed on OrderDetailId; this is the 1:1 relation whose entity is
				// reported by GetDependingRelatedEntities.
				case "CurrentTrackedOrderDetails":
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingOrderDetailId);
					break;
				// An unknown field name yields an empty collection rather than an error, so a
				// misspelled name silently adds no joins.
				default:
					break;
			}
			return toReturn;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero here, so for a null property name the result depends only on the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
				
		/// <summary>	
		/// Follows the relation of type 'Many:1' named 'Document'.
		/// </summary>
		/// <param name="relatedEntity">This is the reference to the Entity on the other side of the relation which will be linked with 'this'. If it's null, the FK fields associated with the relation will be reset to null, but 'this' will not be associated with any instance on the other side of the relation. In that case the related Entity will be fetched from the database if fetching is required.</param>
		/// <param name="fieldName">The fieldname in the relation of which 'relatedEntity' has to be a part of. </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			// Many-to-one and one-to-one fields go through the SetupSync helpers so the foreign
			// key and back reference stay in step; one-to-many fields just add to the collection.
			switch(fieldName)
			{
				case "Document":
					SetupSyncDocument(relatedEntity);
					break;
				case "Order":
					SetupSyncOrder(relatedEntity);
					break;
				case "OrderDetailStatus":
					SetupSyncOrderDetailStatus(relatedEntity);
					break;
				case "Printstation":
					SetupSyncPrintstation(relatedEntity);
					break;
				case "Product":
					SetupSyncProduct(relatedEntity);
					break;
				case "JobTicketTracking":
					// The cast throws InvalidCastException when relatedEntity is not of the
					// collection's entity type.
					this.JobTicketTracking.Add((JobTicketTrackingEntity)relatedEntity);
					break;
				case "OrderItemPriceTracking":
					this.OrderItemPriceTracking.Add((OrderItemPriceTrackingEntity)relatedEntity);
					break;
				case "OrderStatusTracking":
					this.OrderStatusTracking.Add((OrderStatusTrackingEntity)relatedEntity);
					break;
				case "PriceQuote":
					this.PriceQuote.Add((PriceQuoteEntity)relatedEntity);
					break;
				case "PrintedTracking":
					this.PrintedTracking.Add((PrintedTrackingEntity)relatedEntity);
					break;
				case "CurrentTrackedOrderDetails":
					SetupSyncCurrentTrackedOrderDetails(relatedEntity);
					break;
				// Field names with no case, including the many-to-many "Via" names, are ignored
				// without error.
				default:
					break;
			}
		}
		
		/// <summary>	
		/// Unsets a relation between this entity and the passed in entity, using the relation which was mapped onto the passed in fieldName.
		/// If fieldname equals _virtualEntityName then the relation is deleted from this entity's meta-data. This means no relation is used for the follow up actions needed for this relation removal.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset the relation with</param>
		/// <param name="fieldName">Fieldname in relation to other entity to unset the relation with </param>
		/// <param name="signalRelatedEntityManyToOne">Defaults to false, however when called from a (sub) persistence action it will be set to true as the action will delete that entity, hence the M:1 back reference has to be cleared without further action.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The many-to-one and one-to-one cases ignore relatedEntity and
			// signalRelatedEntityManyToOne and always pass the same flags to the DesetupSync
			// helpers.
			switch(fieldName)
			{
				case "Document":
					DesetupSyncDocument(false, true);
					break;
				case "Order":
					DesetupSyncOrder(false, true);
					break;
				case "OrderDetailStatus":
					DesetupSyncOrderDetailStatus(false, true);
					break;
				case "Printstation":
					DesetupSyncPrintstation(false, true);
					break;
				case "Product":
					DesetupSyncProduct(false, true);
					break;
				case "JobTicketTracking":
					// Only the one-to-many collections honour signalRelatedEntityManyToOne,
					// passing it on to the base removal.
					base.PerformRelatedEntityRemoval(this.JobTicketTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderItemPriceTracking":
					base.PerformRelatedEntityRemoval(this.OrderItemPriceTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderStatusTracking":
					base.PerformRelatedEntityRemoval(this.OrderStatusTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PriceQuote":
					base.PerformRelatedEntityRemoval(this.PriceQuote, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrintedTracking":
					base.PerformRelatedEntityRemoval(this.PrintedTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CurrentTrackedOrderDetails":
					DesetupSyncCurrentTrackedOrderDetails(false, true);
					break;
				// Unknown field names, including the "Via" collections, leave the entity
				// unchanged.
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities which depend on this entity (1:1 relations where this entity is on the PK side).</summary>
		/// <returns>List of the related entities which are set</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Only the one-to-one CurrentTrackedOrderDetails entity depends on this one; an unset
			// reference is left out, so the list may be empty.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_currentTrackedOrderDetails!=null)
			{
				toReturn.Add(_currentTrackedOrderDetails);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities this entity depends on (m:1 relations where this entity is on the FK side).</summary>
		/// <returns>List of the related entities which are set</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Entities this one references by foreign key, in a fixed order: document, order,
			// status, print station, product. Unset references are left out, so the list may be
			// empty.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_document!=null)
			{
				toReturn.Add(_document);
			}
			if(_order!=null)
			{
				toReturn.Add(_order);
			}
			if(_orderDetailStatus!=null)
			{
				toReturn.Add(_orderDetailStatus);
			}
			if(_printstation!=null)
			{
				toReturn.Add(_printstation);
			}
			if(_product!=null)
			{
				toReturn.Add(_product);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of the 1:n related entity collections</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// Only the five 1:n collections are listed; the many-to-many "Via" collections are not
			// member collections for this purpose.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>()
			{
				this.JobTicketTracking,
				this.OrderItemPriceTracking,
				this.OrderStatusTracking,
				this.PriceQuote,
				this.PrintedTracking,
			};
		}
		
		/// <summary>
		/// Gets the object data for serialization.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Under fast serialization none of the related entities or collections are written
			// here, so a receiver must not expect them. Under any other mode a collection is
			// written only when it is non-null, non-empty and this entity is not marked for
			// deletion, otherwise null is written; an empty collection therefore arrives as null.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				 info.AddValue("_jobTicketTracking", ((_jobTicketTracking!=null) && (_jobTicketTracking.Count>0) && !this.MarkedForDeletion)?_jobTicketTracking:null);
				 info.AddValue("_orderItemPriceTracking", ((_orderItemPriceTracking!=null) && (_orderItemPriceTracking.Count>0) && !this.MarkedForDeletion)?_orderItemPriceTracking:null);
				 info.AddValue("_orderStatusTracking", ((_orderStatusTracking!=null) && (_orderStatusTracking.Count>0) && !this.MarkedForDeletion)?_orderStatusTracking:null);
				 info.AddValue("_priceQuote", ((_priceQuote!=null) && (_priceQuote.Count>0) && !this.MarkedForDeletion)?_priceQuote:null);
				 info.AddValue("_printedTracking", ((_printedTracking!=null) && (_printedTracking.Count>0) && !this.MarkedForDeletion)?_printedTracking:null);
				 info.AddValue("_orderCollectionViaJobTicketTracking", ((_orderCollectionViaJobTicketTracking!=null) && (_orderCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion)?_orderCollectionViaJobTicketTracking:null);
				 info.AddValue("_orderDetailStatusCollectionViaOrderStatusTracking", ((_orderDetailStatusCollectionViaOrderStatusTracking!=null) && (_orderDetailStatusCollectionViaOrderStatusTracking.Count>0) && !this.MarkedForDeletion)?_orderDetailStatusCollectionViaOrderStatusTracking:null);
				 info.AddValue("_orderDetailStatusCollectionViaJobTicketTracking", ((_orderDetailStatusCollectionViaJobTicketTracking!=null) && (_orderDetailStatusCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion)?_orderDetailStatusCollectionViaJobTicketTracking:null);
				 info.AddValue("_orderPriceTrackingCollectionViaOrderItemPriceTracking", ((_orderPriceTrackingCollectionViaOrderItemPriceTracking!=null) && (_orderPriceTrackingCollectionViaOrderItemPriceTracking.Count>0) && !this.MarkedForDeletion)?_orderPriceTrackingCollectionViaOrderItemPriceTracking:null);
				 info.AddValue("_portalCollectionViaJobTicketTracking", ((_portalCollectionViaJobTicketTracking!=null) && (_portalCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion)?_portalCollectionViaJobTicketTracking:null);
				 info.AddValue("_printstationCollectionViaOrderStatusTracking", ((_printstationCollectionViaOrderStatusTracking!=null) && (_printstationCollectionViaOrderStatusTracking.Count>0) && !this.MarkedForDeletion)?_printstationCollectionViaOrderStatusTracking:null);
				 info.AddValue("_userCollectionViaOrderStatusTracking", ((_userCollectionViaOrderStatusTracking!=null) && (_userCollectionViaOrderStatusTracking.Count>0) && !this.MarkedForDeletion)?_userCollectionViaOrderStatusTracking:null);
				 info.AddValue("_userCollectionViaJobTicketTracking", ((_userCollectionViaJobTicketTracking!=null) && (_userCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion)?_userCollectionViaJobTicketTracking:null);
				 // Single related entities are written whenever this entity is not marked for
				 // deletion, even when the reference itself is null. Once marked for deletion,
				 // every related reference is sent as null so the deleted entity carries no graph
				 // with it.
				 info.AddValue("_document", (!this.MarkedForDeletion?_document:null));
				 info.AddValue("_order", (!this.MarkedForDeletion?_order:null));
				 info.AddValue("_orderDetailStatus", (!this.MarkedForDeletion?_orderDetailStatus:null));
				 info.AddValue("_printstation", (!this.MarkedForDeletion?_printstation:null));
				 info.AddValue("_product", (!this.MarkedForDeletion?_product:null));
				 info.AddValue("_currentTrackedOrderDetails", (!this.MarkedForDeletion?_currentTrackedOrderDetails:null));
			}
			// The base call runs after the related data so its own field data follows the entries
			// above; it runs in every serialization mode.
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets a value indicating whether the field with the specified index was Null (not set) when it was fetched from the database. Only usable when the entity was fetched from the database. 
		/// This can be used to determine which field(s) should be specified in the 'selectList' argument for the FetchUsingPK methods, to create a list of fields with specific eager fetches logic when
		/// the entity has to be refetched.
		/// After a save action, this flag will reflect the same info, with the exclusion of fields which are set and saved with a value. If a field isn't updated because it wasn't changed, the original 
		/// IsNull() value will be left intact. If the field was updated, the updated value is not null, it will actually hold the Null value meta-data.
		/// So: this flag will reflect the Null value state of the field as last known in the database situation.
		/// </summary>
		/// <remarks>Not available for persistence-ignorant entities, as these entities don't have any knowledge of their Null fields.</remarks>
		/// <param name="fieldIndex">Index of field to get it's original 'is null' value</param>
		/// <returns>true if field was fetched as Null by the last fetch operation, or reset to Null by the last save, false if the field was fetched with a value or was set
		/// with a value and was updated to the database with that value. If the persistence-ignorant entity doesn't know but the value is null anyway, it returns true. </returns>
		public bool TestOriginalFieldValueForNull(OrderDetailFieldIndex fieldIndex)
		{
			// This reads the field's stored null state, not the current value; see the summary for
			// how saves affect it.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Gets a value indicating whether the field with the specified index is Null (not set).
		/// </summary>
		/// <remarks>Not available for persistence-ignorant entities, as these entities don't have any knowledge about the state of fields. When called for a persistence-ignorant entity, it will
		/// always return false.</remarks>
		/// <param name="fieldIndex">Index of field to get 'is null' value for</param>
		/// <returns>true if field is not set, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(OrderDetailFieldIndex fieldIndex)
		{
			// The enum value is cast straight to an int field index, so it must match the field
			// order of this entity.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the OrderDetailEntity.</summary>
		/// <returns>List of all relations of this entity</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new Zalrivex.Skyline.RelationClasses.OrderDetailRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'JobTicketTrackingEntity' using a relation of type '1:n'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoJobTicketTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters the related rows on this entity's OrderDetailId as currently held; for a new
			// entity not yet saved, the filter uses whatever value the field holds at call time.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.JobTicketTrackingFields.OrderDetailId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderDetailId));
			return toReturn;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'OrderItemPriceTrackingEntity' using a relation of type '1:n'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderItemPriceTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.OrderItemPriceTrackingFields.OrderDetailId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderDetailId));
			return toReturn;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'OrderStatusTrackingEntity' using a relation of type '1:n'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderStatusTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.OrderStatusTrackingFields.OrderDetailId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderDetailId));
			return toReturn;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'PriceQuoteEntity' using a relation of type '1:n'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPriceQuote()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.PriceQuoteFields.OrderDetailId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderDetailId));
			return toReturn;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'PrintedTrackingEntity' using a relation of type '1:n'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPrintedTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.PrintedTrackingFields.OrderDetailId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderDetailId));
			return toReturn;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'OrderEntity' using a many-to-many relation via a linking table.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderCollectionViaJobTicketTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Joins come from the shared relation lookup for this field name, so the aliases match
			// the one used in the predicate below.
			toReturn.Relations.AddRange(GetRelationsForFieldOfType("OrderCollectionViaJobTicketTracking"));
			// The predicate targets the "OrderDetailEntity__" alias rather than the plain
			// OrderDetail table, restricting the linked rows to this order line. For example, with
			// OrderDetailId 42 only orders reached through job ticket rows of line 42 are
			// returned.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((Zalrivex.Skyline.HelperClasses.OrderDetailFields.OrderDetailId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderDetailId, "OrderDetailEntity__"));
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'OrderDetailStatusEntity' using a many-to-many relation via a linking table.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderDetailStatusCollectionViaOrderStatusTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Same pattern through OrderStatusTracking: joins first, then the aliased
			// OrderDetailId filter.
			toReturn.Relations.AddRange(GetRelationsForFieldOfType("OrderDetailStatusCollectionViaOrderStatusTracking"));
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((Zalrivex.Skyline.HelperClasses.OrderDetailFields.OrderDetailId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderDetailId, "OrderDetailEntity__"));
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'OrderDetailStatusEntity' using a many-to-many relation via a linking table.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderDetailStatusCollectionViaJobTicketTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The same target type as the previous method, but reached through JobTicketTracking,
			// so the two may return different status sets.
			toReturn.Relations.AddRange(GetRelationsForFieldOfType("OrderDetailStatusCollectionViaJobTicketTracking"));
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((Zalrivex.Skyline.HelperClasses.OrderDetailFields.OrderDetailId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderDetailId, "OrderDetailEntity__"));
			return toReturn;
		}
	}
}
