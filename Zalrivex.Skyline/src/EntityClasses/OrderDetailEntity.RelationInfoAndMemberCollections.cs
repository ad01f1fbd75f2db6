using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary> Entity class which represents the entity 'OrderDetail'.<br/><br/></summary>
	public partial class OrderDetailEntity : CommonEntityBase, ISerializable
	{
		/// <summary>Retrieves the related entity(ies) of type 'OrderPriceTrackingEntity' which are related to this entity via a relation of type 'm:n', using the recursive collection</summary>
		/// <returns>RelationPredicateBucket, which can be used with DataAccessAdapter.FetchEntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderPriceTrackingCollectionViaOrderItemPriceTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderPriceTrackingCollectionViaOrderItemPriceTracking"));
			// The alias must equal the alias that the m:n relations returned for this field place
			// on the OrderDetail side. Otherwise the filter field does not bind to any entity in
			// the join. A null OrderDetailId yields a compare against null, which matches no rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailFields.OrderDetailId, null, ComparisonOperator.Equal, OrderDetailId, "OrderDetailEntity__"));
			return bucket;
		}

		/// <summary>Retrieves the related entity(ies) of type 'PortalEntity' which are related to this entity via a relation of type 'm:n', using the recursive collection</summary>
		/// <returns>RelationPredicateBucket, which can be used with DataAccessAdapter.FetchEntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalCollectionViaJobTicketTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PortalCollectionViaJobTicketTracking"));
			// Same alias rule as the other m:n filters: the string must match the relations added
			// just above.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailFields.OrderDetailId, null, ComparisonOperator.Equal, OrderDetailId, "OrderDetailEntity__"));
			return bucket;
		}

		/// <summary>Retrieves the related entity(ies) of type 'PrintstationEntity' which are related to this entity via a relation of type 'm:n', using the recursive collection</summary>
		/// <returns>RelationPredicateBucket, which can be used with DataAccessAdapter.FetchEntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrintstationCollectionViaOrderStatusTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PrintstationCollectionViaOrderStatusTracking"));
			// Same alias rule: the filter targets the aliased OrderDetail in the
			// OrderStatusTracking join.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailFields.OrderDetailId, null, ComparisonOperator.Equal, OrderDetailId, "OrderDetailEntity__"));
			return bucket;
		}

		/// <summary>Retrieves the related entity(ies) of type 'UserEntity' which are related to this entity via a relation of type 'm:n', using the recursive collection</summary>
		/// <returns>RelationPredicateBucket, which can be used with DataAccessAdapter.FetchEntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaOrderStatusTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("UserCollectionViaOrderStatusTracking"));
			// Same alias rule: the filter targets the aliased OrderDetail in the
			// OrderStatusTracking join.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailFields.OrderDetailId, null, ComparisonOperator.Equal, OrderDetailId, "OrderDetailEntity__"));
			return bucket;
		}

		/// <summary>Retrieves the related entity(ies) of type 'UserEntity' which are related to this entity via a relation of type 'm:n', using the recursive collection</summary>
		/// <returns>RelationPredicateBucket, which can be used with DataAccessAdapter.FetchEntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaJobTicketTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("UserCollectionViaJobTicketTracking"));
			// Same alias rule: the filter targets the aliased OrderDetail in the JobTicketTracking
			// join.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailFields.OrderDetailId, null, ComparisonOperator.Equal, OrderDetailId, "OrderDetailEntity__"));
			return bucket;
		}

		/// <summary>Retrieves the related entity(ies) of type 'DocumentEntity' which has a PK - FK relation to this entity.</summary>
		/// <returns>RelationPredicateBucket, which can be used with DataAccessAdapter.FetchEntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// No relations are added here because the filter compares the related table's primary
			// key directly with this entity's foreign key value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocumentFields.DocumentId, null, ComparisonOperator.Equal, DocumentId));
			return bucket;
		}

		/// <summary>Retrieves the related entity(ies) of type 'OrderEntity' which has a PK - FK relation to this entity.</summary>
		/// <returns>RelationPredicateBucket, which can be used with DataAccessAdapter.FetchEntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrder()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, OrderId));
			return bucket;
		}

		/// <summary>Retrieves the related entity(ies) of type 'OrderDetailStatusEntity' which has a PK - FK relation to this entity. This relation is optional</summary>
		/// <returns>RelationPredicateBucket, which can be used with DataAccessAdapter.FetchEntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetailStatus()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// The relation is optional, so OrderDetailStatusId may be null. The predicate then
			// fetches nothing rather than throwing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailStatusFields.OrderDetailStatusId, null, ComparisonOperator.Equal, OrderDetailStatusId));
			return bucket;
		}

		/// <summary>Retrieves the related entity(ies) of type 'PrintstationEntity' which has a PK - FK relation to this entity. This relation is optional</summary>
		/// <returns>RelationPredicateBucket, which can be used with DataAccessAdapter.FetchEntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrintstation()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// Optional relation: a null PrintstationId gives an empty fetch.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintstationFields.PrintstationId, null, ComparisonOperator.Equal, PrintstationId));
			return bucket;
		}

		/// <summary>Retrieves the related entity(ies) of type 'ProductEntity' which has a PK - FK relation to this entity. This relation is optional</summary>
		/// <returns>RelationPredicateBucket, which can be used with DataAccessAdapter.FetchEntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// Optional relation: a null ProductId gives an empty fetch.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.ProductId, null, ComparisonOperator.Equal, ProductId));
			return bucket;
		}

		/// <summary>Retrieves the related entity(ies) of type 'CurrentTrackedOrderDetailsEntity' which has a PK - FK relation to this entity.</summary>
		/// <returns>RelationPredicateBucket, which can be used with DataAccessAdapter.FetchEntityCollection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrentTrackedOrderDetails()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter runs in the other direction from the ones above: it matches the related
			// row's OrderDetailId against this entity's key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrentTrackedOrderDetailsFields.OrderDetailId, null, ComparisonOperator.Equal, OrderDetailId));
			return bucket;
		}

		/// <summary>This method will be invoked from the constructor of this class. It will create the fields collection needed for this instance. </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// The fields set is built from the OrderDetailEntity type tag. Using a different tag
			// would give this instance another entity's fields.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.OrderDetailEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue instance to use for the TypeDefaultValue property</summary>
		/// <returns>ITypeDefaultValue implementation</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the IEntityFactory2 instance which is used for the entity factory property. </summary>
		/// <returns>An IEntityFactory implementation</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so every OrderDetailEntity uses the same
			// factory instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collectionsQueue, so they are saved as well.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of these thirteen enqueues is a contract shared with
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. Adding,
			// removing or reordering a collection here requires the same change in both. The base
			// call comes first so that base collections sit at the head of the queue.
			collectionsQueue.Enqueue(_jobTicketTracking);
			collectionsQueue.Enqueue(_orderItemPriceTracking);
			collectionsQueue.Enqueue(_orderStatusTracking);
			collectionsQueue.Enqueue(_priceQuote);
			collectionsQueue.Enqueue(_printedTracking);
			collectionsQueue.Enqueue(_orderCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_orderDetailStatusCollectionViaOrderStatusTracking);
			collectionsQueue.Enqueue(_orderDetailStatusCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_orderPriceTrackingCollectionViaOrderItemPriceTracking);
			collectionsQueue.Enqueue(_portalCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_printstationCollectionViaOrderStatusTracking);
			collectionsQueue.Enqueue(_userCollectionViaOrderStatusTracking);
			collectionsQueue.Enqueue(_userCollectionViaJobTicketTracking);
		}

		/// <summary>Gets the member entity collections from the collectionsQueue, so they are available for further usage.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue
			// exactly, because the queue carries no names. A mismatch either throws on the cast
			// or, for the two OrderDetailStatus and two User collections of the same type,
			// silently swaps them.
			_jobTicketTracking = (EntityCollection<JobTicketTrackingEntity>) collectionsQueue.Dequeue();
			_orderItemPriceTracking = (EntityCollection<OrderItemPriceTrackingEntity>) collectionsQueue.Dequeue();
			_orderStatusTracking = (EntityCollection<OrderStatusTrackingEntity>) collectionsQueue.Dequeue();
			_priceQuote = (EntityCollection<PriceQuoteEntity>) collectionsQueue.Dequeue();
			_printedTracking = (EntityCollection<PrintedTrackingEntity>) collectionsQueue.Dequeue();
			_orderCollectionViaJobTicketTracking = (EntityCollection<OrderEntity>) collectionsQueue.Dequeue();
			_orderDetailStatusCollectionViaOrderStatusTracking = (EntityCollection<OrderDetailStatusEntity>) collectionsQueue.Dequeue();
			_orderDetailStatusCollectionViaJobTicketTracking = (EntityCollection<OrderDetailStatusEntity>) collectionsQueue.Dequeue();
			_orderPriceTrackingCollectionViaOrderItemPriceTracking = (EntityCollection<OrderPriceTrackingEntity>) collectionsQueue.Dequeue();
			_portalCollectionViaJobTicketTracking = (EntityCollection<PortalEntity>) collectionsQueue.Dequeue();
			_printstationCollectionViaOrderStatusTracking = (EntityCollection<PrintstationEntity>) collectionsQueue.Dequeue();
			_userCollectionViaOrderStatusTracking = (EntityCollection<UserEntity>) collectionsQueue.Dequeue();
			_userCollectionViaJobTicketTracking = (EntityCollection<UserEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has any member entity collection filled</summary>
		/// <returns>true if at least one member entity collection is set, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it is non-null, even if it holds zero
			// entities. Only when all thirteen are null does the answer fall through to the base
			// class.
			if(_jobTicketTracking != null)
			{
				return true;
			}
			if(_orderItemPriceTracking != null)
			{
				return true;
			}
			if(_orderStatusTracking != null)
			{
				return true;
			}
			if(_priceQuote != null)
			{
				return true;
			}
			if(_printedTracking != null)
			{
				return true;
			}
			if(_orderCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			if(_orderDetailStatusCollectionViaOrderStatusTracking != null)
			{
				return true;
			}
			if(_orderDetailStatusCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			if(_orderPriceTrackingCollectionViaOrderItemPriceTracking != null)
			{
				return true;
			}
			if(_portalCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			if(_printstationCollectionViaOrderStatusTracking != null)
			{
				return true;
			}
			if(_userCollectionViaOrderStatusTracking != null)
			{
				return true;
			}
			if(_userCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			
			return base.HasPopulatedMemberEntityCollections();
		}

	
		/// <summary>Creates the member entity collections and add the ones which are marked as required to the queue passed in</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue consumes one required flag, in the same order as the collections
			// enqueued in AddToMemberEntityCollectionsQueue. A false flag enqueues null so that
			// positions stay aligned. Fewer than thirteen remaining flags makes Dequeue throw
			// InvalidOperationException.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderItemPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderItemPriceTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderStatusTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PriceQuoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PriceQuoteEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrintedTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrintedTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))) : null);
			// This line and the next both build OrderDetailStatus collections. They differ only by
			// position: the first is the one via OrderStatusTracking, the second the one via
			// JobTicketTracking.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderPriceTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrintstationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrintstationEntityFactory))) : null);
			// These two User collections are also told apart only by position: via
			// OrderStatusTracking first, then via JobTicketTracking.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored in instance variables, for this entity as a dictionary using the fieldname as the key the related data object as the value in the return Dictionary</summary>
		/// <returns>Dictionary with fieldname as key and the related data object as value</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Unloaded relations appear with a null value rather than being left out, so the key
			// set is always the same nineteen names. Adding a key twice would make Dictionary.Add
			// throw ArgumentException.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Document", _document);
			toReturn.Add("Order", _order);
			toReturn.Add("OrderDetailStatus", _orderDetailStatus);
			toReturn.Add("Printstation", _printstation);
			toReturn.Add("Product", _product);
			toReturn.Add("JobTicketTracking", _jobTicketTracking);
			toReturn.Add("OrderItemPriceTracking", _orderItemPriceTracking);
			toReturn.Add("OrderStatusTracking", _orderStatusTracking);
			toReturn.Add("PriceQuote", _priceQuote);
			toReturn.Add("PrintedTracking", _printedTracking);
			toReturn.Add("OrderCollectionViaJobTicketTracking", _orderCollectionViaJobTicketTracking);
			toReturn.Add("OrderDetailStatusCollectionViaOrderStatusTracking", _orderDetailStatusCollectionViaOrderStatusTracking);
			toReturn.Add("OrderDetailStatusCollectionViaJobTicketTracking", _orderDetailStatusCollectionViaJobTicketTracking);
			toReturn.Add("OrderPriceTrackingCollectionViaOrderItemPriceTracking", _orderPriceTrackingCollectionViaOrderItemPriceTracking);
			toReturn.Add("PortalCollectionViaJobTicketTracking", _portalCollectionViaJobTicketTracking);
			toReturn.Add("PrintstationCollectionViaOrderStatusTracking", _printstationCollectionViaOrderStatusTracking);
			toReturn.Add("UserCollectionViaOrderStatusTracking", _userCollectionViaOrderStatusTracking);
			toReturn.Add("UserCollectionViaJobTicketTracking", _userCollectionViaJobTicketTracking);
			// CurrentTrackedOrderDetails appears here and in AddInternalsToContext but is not part
			// of the save queue, so it is not saved with the member collections.
			toReturn.Add("CurrentTrackedOrderDetails", _currentTrackedOrderDetails);
			return toReturn;
		}

		
		/// <summary>Adds the internals to the context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections and entities already created are attached to the context. Ones
			// still null are left alone and get no context until they are created elsewhere.
			if(_jobTicketTracking!=null)
			{
				_jobTicketTracking.ActiveContext = this.ActiveContext;
			}

			if(_orderItemPriceTracking!=null)
			{
				_orderItemPriceTracking.ActiveContext = this.ActiveContext;
			}

			if(_orderStatusTracking!=null)
			{
				_orderStatusTracking.ActiveContext = this.ActiveContext;
			}

			if(_priceQuote!=null)
			{
				_priceQuote.ActiveContext = this.ActiveContext;
			}

			if(_printedTracking!=null)
			{
				_printedTracking.ActiveContext = this.ActiveContext;
			}

			if(_orderCollectionViaJobTicketTracking!=null)
			{
				_orderCollectionViaJobTicketTracking.ActiveContext = this.ActiveContext;
			}

			if(_orderDetailStatusCollectionViaOrderStatusTracking!=null)
			{
				_orderDetailStatusCollectionViaOrderStatusTracking.ActiveContext = this.ActiveContext;
			}

			if(_orderDetailStatusCollectionViaJobTicketTracking!=null)
			{
				_orderDetailStatusCollectionViaJobTicketTracking.ActiveContext = this.ActiveContext;
			}

			if(_orderPriceTrackingCollectionViaOrderItemPriceTracking!=null)
			{
				_orderPriceTrackingCollectionViaOrderItemPriceTracking.ActiveContext = this.ActiveContext;
			}

			if(_portalCollectionViaJobTicketTracking!=null)
			{
				_portalCollectionViaJobTicketTracking.ActiveContext = this.ActiveContext;
			}

			if(_printstationCollectionViaOrderStatusTracking!=null)
			{
				_printstationCollectionViaOrderStatusTracking.ActiveContext = this.ActiveContext;
			}

			if(_userCollectionViaOrderStatusTracking!=null)
			{
				_userCollectionViaOrderStatusTracking.ActiveContext = this.ActiveContext;
			}

			if(_userCollectionViaJobTicketTracking!=null)
			{
				_userCollectionViaJobTicketTracking.ActiveContext = this.ActiveContext;
			}

			// The single related entities come after the collections. Each one is null-checked on
			// its own, since any relation may be unloaded.
			if(_document!=null)
			{
				_document.ActiveContext = this.ActiveContext;
			}

			if(_order!=null)
			{
				_order.ActiveContext = this.ActiveContext;
			}

			if(_orderDetailStatus!=null)
			{
				_orderDetailStatus.ActiveContext = this.ActiveContext;
			}

			if(_printstation!=null)
			{
				_printstation.ActiveContext = this.ActiveContext;
			}

			if(_product!=null)
			{
				_product.ActiveContext = this.ActiveContext;
			}

			if(_currentTrackedOrderDetails!=null)
			{
				_currentTrackedOrderDetails.ActiveContext = this.ActiveContext;
			}

		}

		
		/// <summary>Initializes the Member Variables.</summary>
		protected virtual void InitClassMembers()
		{
			// Every relation starts out null. HasPopulatedMemberEntityCollections and
			// AddInternalsToContext rely on this to tell unloaded relations from loaded ones.
			_jobTicketTracking = null;
			_orderItemPriceTracking = null;
			_orderStatusTracking = null;
			_priceQuote = null;
			_printedTracking = null;
			_orderCollectionViaJobTicketTracking = null;
			_orderDetailStatusCollectionViaOrderStatusTracking = null;
			_orderDetailStatusCollectionViaJobTicketTracking = null;
			_orderPriceTrackingCollectionViaOrderItemPriceTracking = null;
			_portalCollectionViaJobTicketTracking = null;
			_printstationCollectionViaOrderStatusTracking = null;
			_userCollectionViaOrderStatusTracking = null;
			_userCollectionViaJobTicketTracking = null;
			_document = null;

			_order = null;

			_orderDetailStatus = null;

			_printstation = null;

			_product = null;

			_currentTrackedOrderDetails = null;

			// Dependency injection runs after all fields are nulled, so injected values are not
			// overwritten. The completion hook runs last so it sees the fully initialised state.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
	}
}
