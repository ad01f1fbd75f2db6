/*
 * Tracks the related-entity collection fields of the User entity for the LLBLGen Pro base class,
 * which moves them through queues and checks them. AddToMemberEntityCollectionsQueue pushes the
 * collections into a queue in one fixed order. CreateMemberEntityCollectionsQueue turns one
 * boolean flag per collection into either a new empty collection or null.
 * GetFromMemberEntityCollectionsQueue then pops the results back into the fields in that same
 * order. Each queue override calls its base first, so the base class's entries sit at the front of
 * every queue and are consumed first. HasPopulatedMemberEntityCollections and GetRelatedData only
 * read the same fields, one as a non-null test and one as a name-keyed dictionary.
 */
namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'User'.
	/// </summary>
	public partial class UserEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
	{
		#region Member related code

		/// <summary>Adds the member collections to the collections queue, base class collections first.</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base call comes first so the base class's collections take the head of the
			// queue. GetFromMemberEntityCollectionsQueue also calls its base first, so both sides
			// line up at the first collection of this class.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The 29 enqueues below set a purely positional layout, and nothing in the queue
			// records which field a slot belongs to. Adding, removing or reordering a line here
			// needs the same change in GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, or every later field receives its neighbour's
			// collection. A null field is still enqueued, as a null entry, so the slot count never
			// changes.
			collectionsQueue.Enqueue(_document);
			collectionsQueue.Enqueue(_jobTicketTracking);
			collectionsQueue.Enqueue(_library);
			// _order_ and _order both hold OrderEntity collections. If their order here and in
			// GetFromMemberEntityCollectionsQueue ever differed, no cast would fail and the two
			// fields would silently trade contents.
			collectionsQueue.Enqueue(_order_);
			collectionsQueue.Enqueue(_order);
			collectionsQueue.Enqueue(_orderPriceTracking);
			collectionsQueue.Enqueue(_orderStatusTracking);
			collectionsQueue.Enqueue(_printStationStaffPortal);
			collectionsQueue.Enqueue(_userLibrary);
			collectionsQueue.Enqueue(_userMediaTemplate);
			collectionsQueue.Enqueue(_userTemplateLibrary);
			collectionsQueue.Enqueue(_documentStatusCollectionViaDocument);
			collectionsQueue.Enqueue(_fileTypeCollectionViaDocument);
			collectionsQueue.Enqueue(_libraryCollectionViaUserLibrary);
			collectionsQueue.Enqueue(_libraryCollectionViaDocument);
			collectionsQueue.Enqueue(_mediaTemplateCollectionViaUserMediaTemplate);
			collectionsQueue.Enqueue(_orderCollectionViaOrderPriceTracking);
			collectionsQueue.Enqueue(_orderCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_orderDetailCollectionViaOrderStatusTracking);
			collectionsQueue.Enqueue(_orderDetailCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_orderDetailStatusCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_orderDetailStatusCollectionViaOrderStatusTracking);
			// These four slots are all PortalEntity collections, so a mismatch among them is just
			// as invisible as the _order_/_order case.
			collectionsQueue.Enqueue(_portalCollectionViaPrintStationStaffPortal);
			collectionsQueue.Enqueue(_portalCollectionViaOrder);
			collectionsQueue.Enqueue(_portalCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_portalCollectionViaOrder_);
			collectionsQueue.Enqueue(_printstationCollectionViaOrderStatusTracking);
			collectionsQueue.Enqueue(_productCollectionViaDocument);
			collectionsQueue.Enqueue(_templateLibraryCollectionViaUserTemplateLibrary);
		}

		/// <summary>Called as part of the deserialization process, to initialize the class with the values found in the queue</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base dequeues exactly the entries its own Add override enqueued. When it
			// returns, the head of the queue is the entry this class enqueued for _document.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each cast names the element type enqueued at the same position. A null entry casts
			// to null without error. A non-null collection with a different element type raises
			// InvalidCastException. If fewer than 29 entries remain after the base call, Dequeue
			// throws InvalidOperationException partway through, leaving earlier fields already
			// reassigned.
			_document = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>)collectionsQueue.Dequeue();
			_jobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>)collectionsQueue.Dequeue();
			_library = (Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity>)collectionsQueue.Dequeue();
			_order_ = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)collectionsQueue.Dequeue();
			_order = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)collectionsQueue.Dequeue();
			_orderPriceTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>)collectionsQueue.Dequeue();
			_orderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>)collectionsQueue.Dequeue();
			_printStationStaffPortal = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationStaffPortalEntity>)collectionsQueue.Dequeue();
			_userLibrary = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserLibraryEntity>)collectionsQueue.Dequeue();
			_userMediaTemplate = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserMediaTemplateEntity>)collectionsQueue.Dequeue();
			_userTemplateLibrary = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserTemplateLibraryEntity>)collectionsQueue.Dequeue();
			_documentStatusCollectionViaDocument = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentStatusEntity>)collectionsQueue.Dequeue();
			_fileTypeCollectionViaDocument = (Zalrivex.Skyline.HelperClasses.EntityCollection<FileTypeEntity>)collectionsQueue.Dequeue();
			// Two LibraryEntity slots in a row, so the casts cannot detect these two being
			// swapped.
			_libraryCollectionViaUserLibrary = (Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity>)collectionsQueue.Dequeue();
			_libraryCollectionViaDocument = (Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity>)collectionsQueue.Dequeue();
			_mediaTemplateCollectionViaUserMediaTemplate = (Zalrivex.Skyline.HelperClasses.EntityCollection<MediaTemplateEntity>)collectionsQueue.Dequeue();
			// Two OrderEntity slots follow, as do OrderDetailEntity and OrderDetailStatusEntity
			// pairs below. Only the shared order with AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue keeps them apart.
			_orderCollectionViaOrderPriceTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)collectionsQueue.Dequeue();
			_orderCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)collectionsQueue.Dequeue();
			_orderDetailCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>)collectionsQueue.Dequeue();
			_orderDetailCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>)collectionsQueue.Dequeue();
			_orderDetailStatusCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>)collectionsQueue.Dequeue();
			_orderDetailStatusCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>)collectionsQueue.Dequeue();
			_portalCollectionViaPrintStationStaffPortal = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>)collectionsQueue.Dequeue();
			_portalCollectionViaOrder = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>)collectionsQueue.Dequeue();
			_portalCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>)collectionsQueue.Dequeue();
			_portalCollectionViaOrder_ = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>)collectionsQueue.Dequeue();
			_printstationCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>)collectionsQueue.Dequeue();
			_productCollectionViaDocument = (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
			_templateLibraryCollectionViaUserTemplateLibrary = (Zalrivex.Skyline.HelperClasses.EntityCollection<TemplateLibraryEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>
		/// Determines whether this entity has at least one member collection which is populated</summary>
		/// <returns>True if a member collection is present, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Only null is tested, so a collection that exists but holds zero entities still makes
			// this return true. Here "populated" means created, not non-empty. The method returns
			// on the first non-null field, so the order of the checks changes only how soon it
			// stops, never the result.
			if(_document != null)
			{
				return true;
			}
			if(_jobTicketTracking != null)
			{
				return true;
			}
			if(_library != null)
			{
				return true;
			}
			if(_order_ != null)
			{
				return true;
			}
			if(_order != null)
			{
				return true;
			}
			if(_orderPriceTracking != null)
			{
				return true;
			}
			if(_orderStatusTracking != null)
			{
				return true;
			}
			if(_printStationStaffPortal != null)
			{
				return true;
			}
			if(_userLibrary != null)
			{
				return true;
			}
			if(_userMediaTemplate != null)
			{
				return true;
			}
			if(_userTemplateLibrary != null)
			{
				return true;
			}
			if(_documentStatusCollectionViaDocument != null)
			{
				return true;
			}
			if(_fileTypeCollectionViaDocument != null)
			{
				return true;
			}
			if(_libraryCollectionViaUserLibrary != null)
			{
				return true;
			}
			if(_libraryCollectionViaDocument != null)
			{
				return true;
			}
			if(_mediaTemplateCollectionViaUserMediaTemplate != null)
			{
				return true;
			}
			if(_orderCollectionViaOrderPriceTracking != null)
			{
				return true;
			}
			if(_orderCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			if(_orderDetailCollectionViaOrderStatusTracking != null)
			{
				return true;
			}
			if(_orderDetailCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			if(_orderDetailStatusCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			if(_orderDetailStatusCollectionViaOrderStatusTracking != null)
			{
				return true;
			}
			if(_portalCollectionViaPrintStationStaffPortal != null)
			{
				return true;
			}
			if(_portalCollectionViaOrder != null)
			{
				return true;
			}
			if(_portalCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			if(_portalCollectionViaOrder_ != null)
			{
				return true;
			}
			if(_printstationCollectionViaOrderStatusTracking != null)
			{
				return true;
			}
			if(_productCollectionViaDocument != null)
			{
				return true;
			}
			if(_templateLibraryCollectionViaUserTemplateLibrary != null)
			{
				return true;
			}

			// Reached only when all 29 fields of this class are null. The answer then depends
			// entirely on the base class's own collections.
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Called as part of the deserialization process, to initialize the collections which were not serialized.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// The base takes its own flags from requiredQueue and enqueues its own collections
			// first. That leaves requiredQueue at this class's first flag and collectionsQueue
			// ready for this class's first slot. Both queues must have been filled in that
			// base-then-derived order.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection, in the same order as
			// AddToMemberEntityCollectionsQueue. Example: flags true, false give slot one a new
			// empty DocumentEntity collection and slot two null. After
			// GetFromMemberEntityCollectionsQueue, _document is non-null but empty and
			// _jobTicketTracking is null, and HasPopulatedMemberEntityCollections then returns
			// true. If fewer than 29 flags remain, Dequeue throws InvalidOperationException.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentEntityFactory))) : null);
			// Each new collection gets the factory that EntityFactoryCache2 returns for the
			// factory type named in the same line. The factory type must match the collection's
			// element type when a line is copied or edited.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.JobTicketTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.LibraryEntityFactory))) : null);
			// Both OrderEntity slots are built the same way. Which field ends up with which
			// collection depends only on position.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderPriceTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderStatusTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationStaffPortalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintStationStaffPortalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<UserLibraryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserLibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<UserMediaTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserMediaTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<UserTemplateLibraryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserTemplateLibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentStatusEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<FileTypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.FileTypeEntityFactory))) : null);
			// The two LibraryEntity slots use the same factory. Only their position separates
			// _libraryCollectionViaUserLibrary from _libraryCollectionViaDocument.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.LibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.LibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<MediaTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.MediaTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailStatusEntityFactory))) : null);
			// Four PortalEntity collections in a row, built identically and told apart only by
			// position.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintstationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductEntityFactory))) : null);
			// The last flag and slot belong to _templateLibraryCollectionViaUserTemplateLibrary.
			// After this line, exactly 29 flags have been consumed and 29 entries enqueued beyond
			// the base's.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<TemplateLibraryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.TemplateLibraryEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, by type name</summary>
		/// <returns>Dictionary with per Type name (string) the related data</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// A new dictionary is built on each call. Keys must be unique, because Dictionary.Add
			// throws ArgumentException on a duplicate key. For example, "Order_" and "Order"
			// differ only by the trailing underscore, and both are needed.
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// DeliveryTemplate and the Basket entry at the end come from fields that none of the
			// queue methods or HasPopulatedMemberEntityCollections touch. They are reported here
			// but never enqueued, dequeued, created from flags or counted as populated.
			toReturn.Add("DeliveryTemplate", _deliveryTemplate);
			// Values are the current field values, null included. A null value means that
			// collection has not been created, and an empty collection shows up as a non-null
			// value.
			toReturn.Add("Document", _document);
			toReturn.Add("JobTicketTracking", _jobTicketTracking);
			toReturn.Add("Library", _library);
			// The key keeps the trailing underscore of the _order_ field, so callers looking up
			// related data must use "Order_" to reach that collection rather than "Order".
			toReturn.Add("Order_", _order_);
			toReturn.Add("Order", _order);
			toReturn.Add("OrderPriceTracking", _orderPriceTracking);
			toReturn.Add("OrderStatusTracking", _orderStatusTracking);
			toReturn.Add("PrintStationStaffPortal", _printStationStaffPortal);
			toReturn.Add("UserLibrary", _userLibrary);
			toReturn.Add("UserMediaTemplate", _userMediaTemplate);
			toReturn.Add("UserTemplateLibrary", _userTemplateLibrary);
			// The entries from here on follow the same sequence as the queue methods, but the
			// dictionary is keyed by name. Its insertion order has no effect on the positional
			// queue layout.
			toReturn.Add("DocumentStatusCollectionViaDocument", _documentStatusCollectionViaDocument);
			toReturn.Add("FileTypeCollectionViaDocument", _fileTypeCollectionViaDocument);
			toReturn.Add("LibraryCollectionViaUserLibrary", _libraryCollectionViaUserLibrary);
			toReturn.Add("LibraryCollectionViaDocument", _libraryCollectionViaDocument);
			toReturn.Add("MediaTemplateCollectionViaUserMediaTemplate", _mediaTemplateCollectionViaUserMediaTemplate);
			toReturn.Add("OrderCollectionViaOrderPriceTracking", _orderCollectionViaOrderPriceTracking);
			toReturn.Add("OrderCollectionViaJobTicketTracking", _orderCollectionViaJobTicketTracking);
			toReturn.Add("OrderDetailCollectionViaOrderStatusTracking", _orderDetailCollectionViaOrderStatusTracking);
			toReturn.Add("OrderDetailCollectionViaJobTicketTracking", _orderDetailCollectionViaJobTicketTracking);
			toReturn.Add("OrderDetailStatusCollectionViaJobTicketTracking", _orderDetailStatusCollectionViaJobTicketTracking);
			toReturn.Add("OrderDetailStatusCollectionViaOrderStatusTracking", _orderDetailStatusCollectionViaOrderStatusTracking);
			toReturn.Add("PortalCollectionViaPrintStationStaffPortal", _portalCollectionViaPrintStationStaffPortal);
			toReturn.Add("PortalCollectionViaOrder", _portalCollectionViaOrder);
			toReturn.Add("PortalCollectionViaJobTicketTracking", _portalCollectionViaJobTicketTracking);
			toReturn.Add("PortalCollectionViaOrder_", _portalCollectionViaOrder_);
			toReturn.Add("PrintstationCollectionViaOrderStatusTracking", _printstationCollectionViaOrderStatusTracking);
			toReturn.Add("ProductCollectionViaDocument", _productCollectionViaDocument);
			toReturn.Add("TemplateLibraryCollectionViaUserTemplateLibrary", _templateLibraryCollectionViaUserTemplateLibrary);
			// Basket is added last. Its value comes from a field outside the queue layout, so
			// adding or removing it here needs no change in the other methods.
			toReturn.Add("Basket", _basket);
			
			// The caller receives the entity's own collection objects, because the element type is
			// a reference type, as the null branches in CreateMemberEntityCollectionsQueue
			// require. Adding or removing dictionary entries does not change the fields, but
			// changing a collection inside does change the entity's data.
			return toReturn;
		}

		#endregion
		
	}
}
