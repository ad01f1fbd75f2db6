using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using Zalrivex.Skyline;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;


namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'User'.<br/><br/></summary>
	public partial class UserEntity : CommonEntityBase
		, ISerializable
	{
		/// <summary>
		/// Adds the internals to the active context. If the entity has e.g. an embedded many-to-one prefetch path entity
		/// and this entity is fetched using a live context and lazy loading is enabled, the entity would fail when a property is requested, because the live context
		/// is set after the property was set, which is causing the entity to it with the wrongly set context. This method is called when a live context is set so the
		/// embedded entities with this entity as a container can set the context correctly. Override this method to make sure internal embedded objects get their
		/// context correctly.
		/// </summary>
		protected override void AddInternalsToContext()
		{
			// Each related entity and collection field is set only when it has been fetched or
			// assigned, so null members are skipped and get the context when they are first
			// created instead.
			if(_document!=null)
			{
				_document.ActiveContext = base.ActiveContext;
			}
			if(_jobTicketTracking!=null)
			{
				_jobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_library!=null)
			{
				_library.ActiveContext = base.ActiveContext;
			}
			if(_order_!=null)
			{
				_order_.ActiveContext = base.ActiveContext;
			}
			if(_order!=null)
			{
				_order.ActiveContext = base.ActiveContext;
			}
			if(_orderPriceTracking!=null)
			{
				_orderPriceTracking.ActiveContext = base.ActiveContext;
			}
			if(_orderStatusTracking!=null)
			{
				_orderStatusTracking.ActiveContext = base.ActiveContext;
			}
			if(_printStationStaffPortal!=null)
			{
				_printStationStaffPortal.ActiveContext = base.ActiveContext;
			}
			if(_userLibrary!=null)
			{
				_userLibrary.ActiveContext = base.ActiveContext;
			}
			if(_userMediaTemplate!=null)
			{
				_userMediaTemplate.ActiveContext = base.ActiveContext;
			}
			if(_userTemplateLibrary!=null)
			{
				_userTemplateLibrary.ActiveContext = base.ActiveContext;
			}
			if(_documentStatusCollectionViaDocument!=null)
			{
				_documentStatusCollectionViaDocument.ActiveContext = base.ActiveContext;
			}
			if(_fileTypeCollectionViaDocument!=null)
			{
				_fileTypeCollectionViaDocument.ActiveContext = base.ActiveContext;
			}
			if(_libraryCollectionViaUserLibrary!=null)
			{
				_libraryCollectionViaUserLibrary.ActiveContext = base.ActiveContext;
			}
			if(_libraryCollectionViaDocument!=null)
			{
				_libraryCollectionViaDocument.ActiveContext = base.ActiveContext;
			}
			if(_mediaTemplateCollectionViaUserMediaTemplate!=null)
			{
				_mediaTemplateCollectionViaUserMediaTemplate.ActiveContext = base.ActiveContext;
			}
			if(_orderCollectionViaOrderPriceTracking!=null)
			{
				_orderCollectionViaOrderPriceTracking.ActiveContext = base.ActiveContext;
			}
			if(_orderCollectionViaJobTicketTracking!=null)
			{
				_orderCollectionViaJobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_orderDetailCollectionViaOrderStatusTracking!=null)
			{
				_orderDetailCollectionViaOrderStatusTracking.ActiveContext = base.ActiveContext;
			}
			if(_orderDetailCollectionViaJobTicketTracking!=null)
			{
				_orderDetailCollectionViaJobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_orderDetailStatusCollectionViaJobTicketTracking!=null)
			{
				_orderDetailStatusCollectionViaJobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_orderDetailStatusCollectionViaOrderStatusTracking!=null)
			{
				_orderDetailStatusCollectionViaOrderStatusTracking.ActiveContext = base.ActiveContext;
			}
			if(_portalCollectionViaPrintStationStaffPortal!=null)
			{
				_portalCollectionViaPrintStationStaffPortal.ActiveContext = base.ActiveContext;
			}
			if(_portalCollectionViaOrder!=null)
			{
				_portalCollectionViaOrder.ActiveContext = base.ActiveContext;
			}
			if(_portalCollectionViaJobTicketTracking!=null)
			{
				_portalCollectionViaJobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_portalCollectionViaOrder_!=null)
			{
				_portalCollectionViaOrder_.ActiveContext = base.ActiveContext;
			}
			if(_printstationCollectionViaOrderStatusTracking!=null)
			{
				_printstationCollectionViaOrderStatusTracking.ActiveContext = base.ActiveContext;
			}
			if(_productCollectionViaDocument!=null)
			{
				_productCollectionViaDocument.ActiveContext = base.ActiveContext;
			}
			if(_templateLibraryCollectionViaUserTemplateLibrary!=null)
			{
				_templateLibraryCollectionViaUserTemplateLibrary.ActiveContext = base.ActiveContext;
			}
			if(_deliveryTemplate!=null)
			{
				// The single related entities (delivery template and basket) need the context as
				// well as the collections, or lazy loading through them would run against the
				// wrong context.
				_deliveryTemplate.ActiveContext = base.ActiveContext;
			}
			if(_basket!=null)
			{
				_basket.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>
		/// Initializes the class members
		/// </summary>
		protected virtual void InitClassMembers()
		{
			// Every related member starts out null, so a new or deserialized entity lazily builds
			// its collections and single references on first access and does not share instances.
			_document = null;
			_jobTicketTracking = null;
			_library = null;
			_order_ = null;
			_order = null;
			_orderPriceTracking = null;
			_orderStatusTracking = null;
			_printStationStaffPortal = null;
			_userLibrary = null;
			_userMediaTemplate = null;
			_userTemplateLibrary = null;
			_documentStatusCollectionViaDocument = null;
			_fileTypeCollectionViaDocument = null;
			_libraryCollectionViaUserLibrary = null;
			_libraryCollectionViaDocument = null;
			_mediaTemplateCollectionViaUserMediaTemplate = null;
			_orderCollectionViaOrderPriceTracking = null;
			_orderCollectionViaJobTicketTracking = null;
			_orderDetailCollectionViaOrderStatusTracking = null;
			_orderDetailCollectionViaJobTicketTracking = null;
			_orderDetailStatusCollectionViaJobTicketTracking = null;
			_orderDetailStatusCollectionViaOrderStatusTracking = null;
			_portalCollectionViaPrintStationStaffPortal = null;
			_portalCollectionViaOrder = null;
			_portalCollectionViaJobTicketTracking = null;
			_portalCollectionViaOrder_ = null;
			_printstationCollectionViaOrderStatusTracking = null;
			_productCollectionViaDocument = null;
			_templateLibraryCollectionViaUserTemplateLibrary = null;
			_deliveryTemplate = null;
			_basket = null;

			// Dependency injection and the completion hook run only after all members are null, so
			// anything they assign is not overwritten by the reset above.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>
		/// Sets up the internal structure which controls state information about custom properties. Uses the associated static lookup tables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are static and rebuilt each time this runs, so it is meant to be called
			// once for the type; otherwise callers holding the old dictionaries would see stale
			// copies.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			// Each field gets its own empty dictionary so that custom properties added for one
			// field never show up on another.
			fieldHashtable = new Dictionary<string, string>();
			// The keys must match the field names exactly, because lookups are done by field name.
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplicationName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeliveryXml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeliveryTemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Inactive", fieldHashtable);
		}
				
		/// <summary>Removes the sync logic for member _deliveryTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDeliveryTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// The delivery template is on the many-to-one side, so the user holds the foreign key:
			// passing true here marks this side as owning the FK, and DeliveryTemplateId is the
			// field cleared when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _deliveryTemplate, new PropertyChangedEventHandler( OnDeliveryTemplatePropertyChanged ), "DeliveryTemplate", Relations.DeliveryTemplateEntityUsingDeliveryTemplateId, true, signalRelatedEntity, "User", resetFKFields, new int[] { (int)UserFieldIndex.DeliveryTemplateId } );		
			// The member is cleared only after the library has unhooked the change handler from
			// the old instance, since that call still needs the old reference.
			_deliveryTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _deliveryTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDeliveryTemplate(IEntity2 relatedEntity)
		{
			// Assigning the same instance again is a no-op, which keeps the handler from being
			// attached twice and avoids resetting DeliveryTemplateId to the same value.
			if(_deliveryTemplate!=relatedEntity)
			{		
				// Passing true for both flags tells the old template to drop this user and clears
				// DeliveryTemplateId before the new template is attached; the new template's key
				// then fills the field again through the relation.
				DesetupSyncDeliveryTemplate(true, true);
				_deliveryTemplate = (DeliveryTemplateEntity)relatedEntity;
				// The empty array means no property of the template is forwarded as a change of
				// this user.
				this.PerformSetupSyncRelatedEntity( _deliveryTemplate, new PropertyChangedEventHandler( OnDeliveryTemplatePropertyChanged ), "DeliveryTemplate", Relations.DeliveryTemplateEntityUsingDeliveryTemplateId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by the related entity DeliveryTemplate</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnDeliveryTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No template property names are handled, so a forwarded change has no effect here; a
			// case added for a name should match a property listed in the setup call.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				
		/// <summary>Removes the sync logic for member _basket</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBasket(bool signalRelatedEntity, bool resetFKFields)
		{
			// The basket relation is keyed on UserId, the user's own key, so this side does not
			// own the foreign key (false) and resetFKFields is forced to false; resetting would
			// clear the user's primary key.
			this.PerformDesetupSyncRelatedEntity( _basket, new PropertyChangedEventHandler( OnBasketPropertyChanged ), "Basket", Relations.BasketEntityUsingUserId, false, signalRelatedEntity, "User", false, new int[] { (int)UserFieldIndex.UserId } );		
			_basket = null;
		}
		
		/// <summary>setups the sync logic for member _basket</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBasket(IEntity2 relatedEntity)
		{
			if(_basket!=relatedEntity)
			{		
				// The first true only tells the old basket to let go of this user; the second has
				// no effect, because DesetupSyncBasket always passes false for the FK reset.
				DesetupSyncBasket(true, true);
				_basket = (BasketEntity)relatedEntity;
				// false marks the basket side as holding the foreign key, so the basket's UserId
				// is synced from this user rather than the other way round.
				this.PerformSetupSyncRelatedEntity( _basket, new PropertyChangedEventHandler( OnBasketPropertyChanged ), "Basket", Relations.BasketEntityUsingUserId, false, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by the related entity Basket</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnBasketPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No basket property is mapped to a property of this user; every notification falls
			// through to the default.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before the fields are assigned, so an override cannot read field
			// values yet.
			OnInitializing();
			this.Fields = fields;
			// IsNew set to true means saving this entity produces an insert, not an update.
			this.IsNew = true;
			this.Validator = validator;
			// Members are set up after the fields and validator, so dependency injection inside
			// InitClassMembers can already see both.
			InitClassMembers();


			OnInitialized();
		}


		/// <summary>Returns the relations object for this entity</summary>
		public static Zalrivex.Skyline.RelationClasses.UserRelations Relations
		{
			// A new relations object is returned on every call; the prefetch paths below change
			// aliases on the relations they get, so a shared instance would carry those aliases
			// into other queries.
			get	{ return new RelationClasses.UserRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'Document'</summary>
		public static IPrefetchPathElement2 PrefetchPathDocument
		{
			get
			{
				// Index 0 is the single relation that GetRelationsForField gives back for a
				// one-to-many field. The 0 after the entity type codes is the record limit, where
				// 0 means all related rows are fetched.
				return new PrefetchPathElement2(new EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory))), (IEntityRelation)GetRelationsForField("Document")[0], (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.DocumentEntity, 0, null, null, null, null, "Document", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'JobTicketTracking'</summary>
		public static IPrefetchPathElement2 PrefetchPathJobTicketTracking
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("JobTicketTracking")[0], (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, 0, null, null, null, null, "JobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'Library'</summary>
		public static IPrefetchPathElement2 PrefetchPathLibrary
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<LibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LibraryEntityFactory))), (IEntityRelation)GetRelationsForField("Library")[0], (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.LibraryEntity, 0, null, null, null, null, "Library", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'Order_'</summary>
		public static IPrefetchPathElement2 PrefetchPathOrder_
		{
			get
			{
				// Order_ and Order both fetch OrderEntity from this user, but each goes through
				// its own relation, so each maps to a separate foreign key on the order; the
				// property name decides which collection the results go into.
				return new PrefetchPathElement2(new EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))), (IEntityRelation)GetRelationsForField("Order_")[0], (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, null, null, "Order_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'Order'</summary>
		public static IPrefetchPathElement2 PrefetchPathOrder
		{
			get
			{
				// This path uses the "Order" relation, not the one behind Order_, so the two
				// prefetches fill different collections even though the entity type is the same.
				return new PrefetchPathElement2(new EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))), (IEntityRelation)GetRelationsForField("Order")[0], (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, null, null, "Order", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'OrderPriceTracking'</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderPriceTracking
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<OrderPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderPriceTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("OrderPriceTracking")[0], (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, 0, null, null, null, null, "OrderPriceTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'OrderStatusTracking'</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderStatusTracking
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderStatusTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("OrderStatusTracking")[0], (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, 0, null, null, null, null, "OrderStatusTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'PrintStationStaffPortal'</summary>
		public static IPrefetchPathElement2 PrefetchPathPrintStationStaffPortal
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PrintStationStaffPortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrintStationStaffPortalEntityFactory))), (IEntityRelation)GetRelationsForField("PrintStationStaffPortal")[0], (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.PrintStationStaffPortalEntity, 0, null, null, null, null, "PrintStationStaffPortal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'UserLibrary'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserLibrary
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<UserLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("UserLibrary")[0], (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.UserLibraryEntity, 0, null, null, null, null, "UserLibrary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'UserMediaTemplate'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserMediaTemplate
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<UserMediaTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserMediaTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("UserMediaTemplate")[0], (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.UserMediaTemplateEntity, 0, null, null, null, null, "UserMediaTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'UserTemplateLibrary'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTemplateLibrary
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<UserTemplateLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTemplateLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("UserTemplateLibrary")[0], (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.UserTemplateLibraryEntity, 0, null, null, null, null, "UserTemplateLibrary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'DocumentStatusCollectionViaDocument'</summary>
		public static IPrefetchPathElement2 PrefetchPathDocumentStatusCollectionViaDocument
		{
			get
			{
				// The many-to-many path reaches DocumentStatus through Document by way of the
				// UploadedBy relation, so only documents this user uploaded contribute statuses.
				IEntityRelation intermediateRelation = Relations.DocumentEntityUsingUploadedBy;
				// The intermediate Document table gets the "Document_" alias so that it does not
				// clash with other joins on Document in the same query; the start side keeps the
				// empty alias.
				intermediateRelation.SetAliases(string.Empty, "Document_");
				// The second set of relations, from GetRelationsForField, joins from Document on
				// to DocumentStatus. The intermediate relation passed earlier links the user to
				// Document.
				return new PrefetchPathElement2(new EntityCollection<DocumentStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentStatusEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.DocumentStatusEntity, 0, null, null, GetRelationsForField("DocumentStatusCollectionViaDocument"), null, "DocumentStatusCollectionViaDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'FileTypeCollectionViaDocument'</summary>
		public static IPrefetchPathElement2 PrefetchPathFileTypeCollectionViaDocument
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.DocumentEntityUsingUploadedBy;
				// A new relation object is aliased here too, as in the other via-Document paths,
				// so the alias never leaks out to other users of Relations.
				intermediateRelation.SetAliases(string.Empty, "Document_");
				return new PrefetchPathElement2(new EntityCollection<FileTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FileTypeEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.FileTypeEntity, 0, null, null, GetRelationsForField("FileTypeCollectionViaDocument"), null, "FileTypeCollectionViaDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'LibraryCollectionViaUserLibrary'</summary>
		public static IPrefetchPathElement2 PrefetchPathLibraryCollectionViaUserLibrary
		{
			get
			{
				// The library collection is reached through the UserLibrary link table on UserId,
				// which is separate from the Library one-to-many path defined earlier.
				IEntityRelation intermediateRelation = Relations.UserLibraryEntityUsingUserId;
				intermediateRelation.SetAliases(string.Empty, "UserLibrary_");
				return new PrefetchPathElement2(new EntityCollection<LibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LibraryEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.LibraryEntity, 0, null, null, GetRelationsForField("LibraryCollectionViaUserLibrary"), null, "LibraryCollectionViaUserLibrary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'LibraryCollectionViaDocument'</summary>
		public static IPrefetchPathElement2 PrefetchPathLibraryCollectionViaDocument
		{
			get
			{
				// LibraryCollectionViaDocument and LibraryCollectionViaUserLibrary both hold
				// LibraryEntity objects. This one covers libraries of documents the user uploaded,
				// the other covers libraries linked through UserLibrary, so the two sets can
				// differ.
				IEntityRelation intermediateRelation = Relations.DocumentEntityUsingUploadedBy;
				intermediateRelation.SetAliases(string.Empty, "Document_");
				return new PrefetchPathElement2(new EntityCollection<LibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LibraryEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.LibraryEntity, 0, null, null, GetRelationsForField("LibraryCollectionViaDocument"), null, "LibraryCollectionViaDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'MediaTemplateCollectionViaUserMediaTemplate'</summary>
		public static IPrefetchPathElement2 PrefetchPathMediaTemplateCollectionViaUserMediaTemplate
		{
			get
			{
				// The intermediate alias "UserMediaTemplate_" follows the link-table name with an
				// underscore, the same pattern the other many-to-many paths use.
				IEntityRelation intermediateRelation = Relations.UserMediaTemplateEntityUsingUserId;
				intermediateRelation.SetAliases(string.Empty, "UserMediaTemplate_");
				return new PrefetchPathElement2(new EntityCollection<MediaTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MediaTemplateEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.MediaTemplateEntity, 0, null, null, GetRelationsForField("MediaTemplateCollectionViaUserMediaTemplate"), null, "MediaTemplateCollectionViaUserMediaTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as object and are related to 'OrderCollectionViaOrderPriceTracking'</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderCollectionViaOrderPriceTracking
		{
			get
			{
				// Orders come from the price-tracking rows this user wrote, so an order appears
				// once for each distinct tracking join unless the library removes duplicates.
				IEntityRelation intermediateRelation = Relations.OrderPriceTrackingEntityUsingUserId;
				intermediateRelation.SetAliases(string.Empty, "OrderPriceTracking_");
				return new PrefetchPathElement2(new EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.UserEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, GetRelationsForField("OrderCollectionViaOrderPriceTracking"), null, "OrderCollectionViaOrderPriceTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
	}
}
