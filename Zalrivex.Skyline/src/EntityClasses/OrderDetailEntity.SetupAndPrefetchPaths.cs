using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'OrderDetail'.<br/><br/>
	/// 
	/// </summary>
	public partial class OrderDetailEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable	{
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This replaces both static dictionaries outright. It is meant to run once, before
			// CustomProperties is read. Running it again would drop anything added since.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. Field names must be unique, because
			// Dictionary.Add throws on a duplicate key.
			_fieldsCustomProperties.Add("OrderDetailId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShortOrderDetailId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDetailStatusId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JobticketId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Jdf", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Price", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductXml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrintstationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaperCopies", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The key is spelled "Cancellled" to match the field name exactly. Lookups must use
			// the same spelling.
			_fieldsCustomProperties.Add("Cancellled", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _document</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			// Teardown for the Document relation. It detaches OnDocumentPropertyChanged,
			// optionally tells the document to drop "OrderDetail", and optionally resets
			// DocumentId. The field is nulled only after the base call, because that call still
			// needs the old reference.
			base.PerformDesetupSyncRelatedEntity( _document, new PropertyChangedEventHandler( OnDocumentPropertyChanged ), "Document", Relations.DocumentEntityUsingDocumentId, true, signalRelatedEntity, "OrderDetail", resetFKFields, new int[] { (int)OrderDetailFieldIndex.DocumentId } );
			_document = null;
		}
		

		/// <summary>setups the sync logic for member _document</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDocument(IEntity2 relatedEntity)
		{
			// This is a reference comparison. Passing the instance that is already linked does
			// nothing, so the handler is never attached twice. Passing null unlinks the old
			// document and leaves _document null.
			if(_document!=relatedEntity)
			{		
				// The old document must be unlinked before the field is overwritten. Otherwise its
				// PropertyChanged handler would stay attached and keep this entity alive. Passing
				// true for resetFKFields clears DocumentId, and PerformSetupSyncRelatedEntity is
				// then expected to set it again from the new document.
				DesetupSyncDocument(true, true);
				// This cast throws InvalidCastException if the argument is an IEntity2 of another
				// type. A null argument passes through as null.
				_document = (DocumentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _document, new PropertyChangedEventHandler( OnDocumentPropertyChanged ), "Document", Relations.DocumentEntityUsingDocumentId, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property changed events of the related entity of type 'Document'</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event arguments</param>
		private void OnDocumentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// The property name is read but not acted on, so changes on the linked document cause
			// no update here.
			string fieldName = e.PropertyName;
		}
		/// <summary>Removes the sync logic for member _order</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// Teardown for the Order relation. The int[] names OrderId as the only FK field reset
			// when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _order, new PropertyChangedEventHandler( OnOrderPropertyChanged ), "Order", Relations.OrderEntityUsingOrderId, true, signalRelatedEntity, "OrderDetail", resetFKFields, new int[] { (int)OrderDetailFieldIndex.OrderId } );
			_order = null;
		}
		

		/// <summary>setups the sync logic for member _order</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrder(IEntity2 relatedEntity)
		{
			// Same identity guard as for the document. Relinking the same order is a no-op, and
			// null only unlinks.
			if(_order!=relatedEntity)
			{		
				// Unlinking first keeps at most one order handler attached. With resetFKFields
				// true, OrderId is cleared before the new order is linked.
				DesetupSyncOrder(true, true);
				_order = (OrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _order, new PropertyChangedEventHandler( OnOrderPropertyChanged ), "Order", Relations.OrderEntityUsingOrderId, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property changed events of the related entity of type 'Order'</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event arguments</param>
		private void OnOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string fieldName = e.PropertyName;
		}
		/// <summary>Removes the sync logic for member _orderDetailStatus</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrderDetailStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			// Teardown for the OrderDetailStatus relation. Only OrderDetailStatusId is reset.
			base.PerformDesetupSyncRelatedEntity( _orderDetailStatus, new PropertyChangedEventHandler( OnOrderDetailStatusPropertyChanged ), "OrderDetailStatus", Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, true, signalRelatedEntity, "OrderDetail", resetFKFields, new int[] { (int)OrderDetailFieldIndex.OrderDetailStatusId } );
			_orderDetailStatus = null;
		}
		

		/// <summary>setups the sync logic for member _orderDetailStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderDetailStatus(IEntity2 relatedEntity)
		{
			// The identity guard keeps repeated assignment of the same status from resetting
			// OrderDetailStatusId.
			if(_orderDetailStatus!=relatedEntity)
			{		
				// The previous status is unlinked and signalled before the new one is stored.
				// Reversing this order would detach the wrong instance.
				DesetupSyncOrderDetailStatus(true, true);
				_orderDetailStatus = (OrderDetailStatusEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _orderDetailStatus, new PropertyChangedEventHandler( OnOrderDetailStatusPropertyChanged ), "OrderDetailStatus", Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property changed events of the related entity of type 'OrderDetailStatus'</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event arguments</param>
		private void OnOrderDetailStatusPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string fieldName = e.PropertyName;
		}
		/// <summary>Removes the sync logic for member _printstation</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrintstation(bool signalRelatedEntity, bool resetFKFields)
		{
			// Teardown for the Printstation relation. Only PrintstationId is reset.
			base.PerformDesetupSyncRelatedEntity( _printstation, new PropertyChangedEventHandler( OnPrintstationPropertyChanged ), "Printstation", Relations.PrintstationEntityUsingPrintstationId, true, signalRelatedEntity, "OrderDetail", resetFKFields, new int[] { (int)OrderDetailFieldIndex.PrintstationId } );
			_printstation = null;
		}
		

		/// <summary>setups the sync logic for member _printstation</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrintstation(IEntity2 relatedEntity)
		{
			// Same guard as the other singular relations. A null argument leaves the entity with
			// no print station.
			if(_printstation!=relatedEntity)
			{		
				// Unlinking must come before the assignment below, or the old print station would
				// keep its change handler.
				DesetupSyncPrintstation(true, true);
				_printstation = (PrintstationEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _printstation, new PropertyChangedEventHandler( OnPrintstationPropertyChanged ), "Printstation", Relations.PrintstationEntityUsingPrintstationId, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property changed events of the related entity of type 'Printstation'</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event arguments</param>
		private void OnPrintstationPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string fieldName = e.PropertyName;
		}
		/// <summary>Removes the sync logic for member _product</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProduct(bool signalRelatedEntity, bool resetFKFields)
		{
			// Teardown for the Product relation. Only ProductId is reset.
			base.PerformDesetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", Relations.ProductEntityUsingProductId, true, signalRelatedEntity, "OrderDetail", resetFKFields, new int[] { (int)OrderDetailFieldIndex.ProductId } );
			_product = null;
		}
		

		/// <summary>setups the sync logic for member _product</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProduct(IEntity2 relatedEntity)
		{
			// A repeated assignment of the current product is a no-op.
			if(_product!=relatedEntity)
			{		
				// The old product is unlinked and ProductId is reset before the new product takes
				// over.
				DesetupSyncProduct(true, true);
				_product = (ProductEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", Relations.ProductEntityUsingProductId, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property changed events of the related entity of type 'Product'</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event arguments</param>
		private void OnProductPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string fieldName = e.PropertyName;
		}
		/// <summary>Removes the sync logic for member _currentTrackedOrderDetails</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">ignored; the FK fields are never reset for this relation</param>
		private void DesetupSyncCurrentTrackedOrderDetails(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlike the other relations, this one passes false for the FK-side flag and false for
			// the FK reset, so the resetFKFields argument has no effect here. OrderDetailId is
			// this entity's own key, and unlinking a tracked record never clears it.
			base.PerformDesetupSyncRelatedEntity( _currentTrackedOrderDetails, new PropertyChangedEventHandler( OnCurrentTrackedOrderDetailsPropertyChanged ), "CurrentTrackedOrderDetails", Relations.CurrentTrackedOrderDetailsEntityUsingOrderDetailId, false, signalRelatedEntity, "OrderDetail", false, new int[] { (int)OrderDetailFieldIndex.OrderDetailId } );
			_currentTrackedOrderDetails = null;
		}
		

		/// <summary>setups the sync logic for member _currentTrackedOrderDetails</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrentTrackedOrderDetails(IEntity2 relatedEntity)
		{
			if(_currentTrackedOrderDetails!=relatedEntity)
			{		
				// Unlinking with signalRelatedEntity true also tells the previous tracked record
				// to drop its link back to this entity. It is called even when that record is
				// null, so the base method has to cope with a null related entity.
				DesetupSyncCurrentTrackedOrderDetails(true, true);
				_currentTrackedOrderDetails = (CurrentTrackedOrderDetailsEntity)relatedEntity;
				// The false flag matches the one in DesetupSyncCurrentTrackedOrderDetails. Setup
				// and teardown must agree on which side holds the foreign key, or unlinking would
				// act on the wrong fields.
				base.PerformSetupSyncRelatedEntity( _currentTrackedOrderDetails, new PropertyChangedEventHandler( OnCurrentTrackedOrderDetailsPropertyChanged ), "CurrentTrackedOrderDetails", Relations.CurrentTrackedOrderDetailsEntityUsingOrderDetailId, false, new string[] {  } );
			}
		}
		

		/// <summary>Handles property changed events of the related entity of type 'CurrentTrackedOrderDetails'</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event arguments</param>
		private void OnCurrentTrackedOrderDetailsPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string fieldName = e.PropertyName;
		}

		/// <summary>Performs the populating for this entity with an empty default values set, it uses the passed validator to initialize the entity within the currently focused transaction.</summary>
		/// <param name="validator">The validator to use for this entity.</param>
		/// <param name="fields">Fields object to set as the Fields property</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before any field is set, so partial-class hooks see an empty
			// entity.
			OnInitializing();
			base.Fields = fields;
			// IsNew is set to true, so a later save is an insert rather than an update.
			base.IsNew=true;
			base.Validator = validator;

			// Members are initialized after Fields and Validator are set, because member setup may
			// depend on both.
			InitClassMembers();



			// OnInitialized runs last, once the entity is fully populated.
			OnInitialized();
		}

		/// <summary>Creates the relations factory needed by the framework to quickly fetch relations</summary>
		public static new Zalrivex.Skyline.RelationClasses.OrderDetailRelations Relations { get { return new Zalrivex.Skyline.RelationClasses.OrderDetailRelations(); } }
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		#region Prefetch Path Methods
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities which are directly related to the entity of type 'OrderDetail', using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathJobTicketTracking { get { return new PrefetchPathElement2(new EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("JobTicketTracking")[0], (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, 0, null, null, null, null, "JobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities which are directly related to the entity of type 'OrderDetail', using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderItemPriceTracking { get { return new PrefetchPathElement2(new EntityCollection<OrderItemPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderItemPriceTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("OrderItemPriceTracking")[0], (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.OrderItemPriceTrackingEntity, 0, null, null, null, null, "OrderItemPriceTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities which are directly related to the entity of type 'OrderDetail', using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderStatusTracking { get { return new PrefetchPathElement2(new EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderStatusTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("OrderStatusTracking")[0], (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, 0, null, null, null, null, "OrderStatusTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities which are directly related to the entity of type 'OrderDetail', using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathPriceQuote { get { return new PrefetchPathElement2(new EntityCollection<PriceQuoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PriceQuoteEntityFactory))), (IEntityRelation)GetRelationsForField("PriceQuote")[0], (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.PriceQuoteEntity, 0, null, null, null, null, "PriceQuote", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities which are directly related to the entity of type 'OrderDetail', using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathPrintedTracking { get { return new PrefetchPathElement2(new EntityCollection<PrintedTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrintedTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("PrintedTracking")[0], (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.PrintedTrackingEntity, 0, null, null, null, null, "PrintedTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities referenced by the property which returns this path element, using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderCollectionViaJobTicketTracking { get { IEntityRelation relation = Relations.JobTicketTrackingEntityUsingOrderDetailId;relation.SetAliases(string.Empty, "JobTicketTracking_");return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, GetRelationsForField("OrderCollectionViaJobTicketTracking"), null, "OrderCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);} }
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities referenced by the property which returns this path element, using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailStatusCollectionViaOrderStatusTracking { get { IEntityRelation relation = Relations.OrderStatusTrackingEntityUsingOrderDetailId;relation.SetAliases(string.Empty, "OrderStatusTracking_");return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, 0, null, null, GetRelationsForField("OrderDetailStatusCollectionViaOrderStatusTracking"), null, "OrderDetailStatusCollectionViaOrderStatusTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);} }
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities referenced by the property which returns this path element, using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailStatusCollectionViaJobTicketTracking { get { IEntityRelation relation = Relations.JobTicketTrackingEntityUsingOrderDetailId;relation.SetAliases(string.Empty, "JobTicketTracking_");return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, 0, null, null, GetRelationsForField("OrderDetailStatusCollectionViaJobTicketTracking"), null, "OrderDetailStatusCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);} }
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities referenced by the property which returns this path element, using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderPriceTrackingCollectionViaOrderItemPriceTracking { get { IEntityRelation relation = Relations.OrderItemPriceTrackingEntityUsingOrderDetailId;relation.SetAliases(string.Empty, "OrderItemPriceTracking_");return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderPriceTrackingEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, 0, null, null, GetRelationsForField("OrderPriceTrackingCollectionViaOrderItemPriceTracking"), null, "OrderPriceTrackingCollectionViaOrderItemPriceTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);} }
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities referenced by the property which returns this path element, using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathPortalCollectionViaJobTicketTracking { get { IEntityRelation relation = Relations.JobTicketTrackingEntityUsingOrderDetailId;relation.SetAliases(string.Empty, "JobTicketTracking_");return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, GetRelationsForField("PortalCollectionViaJobTicketTracking"), null, "PortalCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);} }
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities referenced by the property which returns this path element, using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathPrintstationCollectionViaOrderStatusTracking { get { IEntityRelation relation = Relations.OrderStatusTrackingEntityUsingOrderDetailId;relation.SetAliases(string.Empty, "OrderStatusTracking_");return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrintstationEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, 0, null, null, GetRelationsForField("PrintstationCollectionViaOrderStatusTracking"), null, "PrintstationCollectionViaOrderStatusTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);} }
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities referenced by the property which returns this path element, using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathUserCollectionViaOrderStatusTracking { get { IEntityRelation relation = Relations.OrderStatusTrackingEntityUsingOrderDetailId;relation.SetAliases(string.Empty, "OrderStatusTracking_");return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, GetRelationsForField("UserCollectionViaOrderStatusTracking"), null, "UserCollectionViaOrderStatusTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);} }
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities referenced by the property which returns this path element, using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathUserCollectionViaJobTicketTracking { get { IEntityRelation relation = Relations.JobTicketTrackingEntityUsingOrderDetailId;relation.SetAliases(string.Empty, "JobTicketTracking_");return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, GetRelationsForField("UserCollectionViaJobTicketTracking"), null, "UserCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);} }
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities referenced by the property which returns this path element, using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathDocument { get { return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory))), (IEntityRelation)GetRelationsForField("Document")[0], (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.DocumentEntity, 0, null, null, null, null, "Document", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities referenced by the property which returns this path element, using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathOrder { get { return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))), (IEntityRelation)GetRelationsForField("Order")[0], (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, null, null, "Order", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }
		/// <summary>Creates a PrefetchPath object which can be used by the Framework to prefetch the Related entities referenced by the property which returns this path element, using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailStatus { get { return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory))), (IEntityRelation)GetRelationsForField("OrderDetailStatus")[0], (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, 0, null, null, null, null, "OrderDetailStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }

		#endregion
	}
}
