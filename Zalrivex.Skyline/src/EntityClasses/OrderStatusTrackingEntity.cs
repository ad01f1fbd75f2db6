using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderStatusTracking'.<br/><br/></summary>
	[Serializable()]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class OrderStatusTrackingEntity : CommonEntityBase, global::System.Runtime.Serialization.ISerializable
	{
		private global::Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity> _currentTrackedOrderDetails;
		private global::Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity> _jobTicketTrackingCollectionViaCurrentTrackedOrderDetails;
		private global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity> _orderCollectionViaCurrentTrackedOrderDetails;
		private global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity> _orderPriceTrackingCollectionViaCurrentTrackedOrderDetails;
		private OrderDetailEntity _orderDetail;
		private OrderDetailStatusEntity _orderDetailStatus;
		private PrintstationEntity _printstation;
		private UserEntity _user;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static OrderStatusTrackingEntity()
		{
			// This runs once per AppDomain, before any instance or static member access. The
			// dictionaries are therefore always non-null when read.
			SetupCustomPropertyHashtables();
		}
		

		/// <summary> CTor</summary>
		public OrderStatusTrackingEntity():base("OrderStatusTrackingEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OrderStatusTrackingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("OrderStatusTrackingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this OrderStatusTrackingEntity</param>
		public OrderStatusTrackingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("OrderStatusTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="orderStatusTrackingId">PK value for OrderStatusTracking which data should be fetched into this OrderStatusTracking object</param>
		public OrderStatusTrackingEntity(System.Int32 orderStatusTrackingId):base("OrderStatusTrackingEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The PK is set on an entity still marked new. This constructor fetches nothing
			// itself, so the data must be loaded by a later fetch.
			this.OrderStatusTrackingId = orderStatusTrackingId;
		}

		/// <summary> CTor</summary>
		/// <param name="orderStatusTrackingId">PK value for OrderStatusTracking which data should be fetched into this OrderStatusTracking object</param>
		/// <param name="validator">The custom validator object for this OrderStatusTrackingEntity</param>
		public OrderStatusTrackingEntity(System.Int32 orderStatusTrackingId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("OrderStatusTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.OrderStatusTrackingId = orderStatusTrackingId;
		}


		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderStatusTrackingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// Under Fast serialization only the base class state is read here. Related entities
			// and collections are rebuilt through the member-collection queue methods further
			// down, so the named values below are never looked up.
			if(SerializationHelper.Optimization == global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				return;
			}
			// Each key must match a name written in GetObjectData. A value stored there as null
			// (empty collection or entity marked for deletion) comes back as null, and the
			// property getter recreates the collection lazily on first use.
			_currentTrackedOrderDetails = (global::Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity>)info.GetValue("_currentTrackedOrderDetails", typeof(global::Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity>));
			_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails = (global::Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>)info.GetValue("_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails", typeof(global::Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>));
			_orderCollectionViaCurrentTrackedOrderDetails = (global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)info.GetValue("_orderCollectionViaCurrentTrackedOrderDetails", typeof(global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>));
			_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails = (global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>)info.GetValue("_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails", typeof(global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>));
			_orderDetail = (OrderDetailEntity)info.GetValue("_orderDetail", typeof(OrderDetailEntity));
			if(_orderDetail!=null)
			{
				// Event handlers are not serialized, so the AfterSave subscription on each
				// restored related entity must be attached again here. Without it this entity
				// would not react when the related entity is saved after a round trip.
				_orderDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_orderDetailStatus = (OrderDetailStatusEntity)info.GetValue("_orderDetailStatus", typeof(OrderDetailStatusEntity));
			if(_orderDetailStatus!=null)
			{
				_orderDetailStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_printstation = (PrintstationEntity)info.GetValue("_printstation", typeof(PrintstationEntity));
			if(_printstation!=null)
			{
				_printstation.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_user = (UserEntity)info.GetValue("_user", typeof(UserEntity));
			if(_user!=null)
			{
				_user.AfterSave+=new EventHandler(OnEntityAfterSave);
			}


			// This runs only after every member has been restored, so the fixup sees the complete
			// related-entity graph.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		#endregion
		

		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((OrderStatusTrackingFieldIndex)fieldIndex)
			{
				case OrderStatusTrackingFieldIndex.OrderDetailId:
					// The FK value has just been changed by the caller, so the FK is not reset
					// here. The other side is signalled so it drops this entity, because the
					// reference no longer matches the key.
					DesetupSyncOrderDetail(true, false);
					break;
				case OrderStatusTrackingFieldIndex.OrderDetailStatusId:
					DesetupSyncOrderDetailStatus(true, false);
					break;
				case OrderStatusTrackingFieldIndex.PrinstationId:
					DesetupSyncPrintstation(true, false);
					break;
				case OrderStatusTrackingFieldIndex.UserId:
					DesetupSyncUser(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			// All entities of the project share one inheritance provider instance.
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// Names that do not match a case are ignored silently, so a misspelled prefetch name
			// leaves the entity unset.
			switch(propertyName)
			{
				case "OrderDetail":
					this.OrderDetail = (OrderDetailEntity)entity;
					break;
				case "OrderDetailStatus":
					this.OrderDetailStatus = (OrderDetailStatusEntity)entity;
					break;
				case "Printstation":
					this.Printstation = (PrintstationEntity)entity;
					break;
				case "User":
					this.User = (UserEntity)entity;
					break;
				case "CurrentTrackedOrderDetails":
					this.CurrentTrackedOrderDetails.Add((CurrentTrackedOrderDetailsEntity)entity);
					break;
				case "JobTicketTrackingCollectionViaCurrentTrackedOrderDetails":
					// The m:n collections are created read-only because they are filled from the
					// intermediate table, not edited directly. Prefetch lifts the flag just for
					// the Add and sets it again afterwards.
					this.JobTicketTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly = false;
					this.JobTicketTrackingCollectionViaCurrentTrackedOrderDetails.Add((JobTicketTrackingEntity)entity);
					this.JobTicketTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly = true;
					break;
				case "OrderCollectionViaCurrentTrackedOrderDetails":
					this.OrderCollectionViaCurrentTrackedOrderDetails.IsReadOnly = false;
					this.OrderCollectionViaCurrentTrackedOrderDetails.Add((OrderEntity)entity);
					this.OrderCollectionViaCurrentTrackedOrderDetails.IsReadOnly = true;
					break;
				case "OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails":
					this.OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly = false;
					this.OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails.Add((OrderPriceTrackingEntity)entity);
					this.OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all relations for the field which is mapped onto the property with the name specified. This method is used by inheriting classes to get a filled list of relations.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <returns>Filled list of relations the field is mapped on.</returns>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets a list of all relations for the field which is mapped onto the property with the name specified. This method is used by inheriting classes to get a filled list of relations.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <returns>Filled list of relations the field is mapped on.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unrecognised field name yields an empty collection rather than an exception.
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "OrderDetail": 
					toReturn.Add(Relations.OrderDetailEntityUsingOrderDetailId);
					break;
				case "OrderDetailStatus": 
					toReturn.Add(Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
					break;
				case "Printstation": 
					toReturn.Add(Relations.PrintstationEntityUsingPrinstationId);
					break;
				case "User": 
					toReturn.Add(Relations.UserEntityUsingUserId);
					break;
				case "CurrentTrackedOrderDetails": 
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingCurrentOrderDetailStatusTrackingId);
					break;
				case "JobTicketTrackingCollectionViaCurrentTrackedOrderDetails":
					// The aliases here must match the alias used in the predicates of the
					// GetRelationInfo...Via methods ("OrderStatusTrackingEntity__"). Otherwise the
					// filter on this entity's PK refers to a table alias that is not in the join.
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingCurrentOrderDetailStatusTrackingId, "OrderStatusTrackingEntity__", "CurrentTrackedOrderDetails_", global::SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					// The second hop starts from the intermediate alias. It leaves the target side
					// unaliased so the fetched entities map onto the plain target table.
					toReturn.Add(CurrentTrackedOrderDetailsEntity.Relations.JobTicketTrackingEntityUsingCurrentTrackingId, "CurrentTrackedOrderDetails_", string.Empty, global::SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				case "OrderCollectionViaCurrentTrackedOrderDetails":
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingCurrentOrderDetailStatusTrackingId, "OrderStatusTrackingEntity__", "CurrentTrackedOrderDetails_", global::SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					toReturn.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderEntityUsingOrderId, "CurrentTrackedOrderDetails_", string.Empty, global::SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				case "OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails":
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingCurrentOrderDetailStatusTrackingId, "OrderStatusTrackingEntity__", "CurrentTrackedOrderDetails_", global::SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					toReturn.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderPriceTrackingEntityUsingCurrentOrderPriceId, "CurrentTrackedOrderDetails_", string.Empty, global::SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// will check if any of the relations is a one way relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		/// <remarks>Used by data-binding.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "OrderDetail":
					SetupSyncOrderDetail(relatedEntity);
					break;
				case "OrderDetailStatus":
					SetupSyncOrderDetailStatus(relatedEntity);
					break;
				case "Printstation":
					SetupSyncPrintstation(relatedEntity);
					break;
				case "User":
					SetupSyncUser(relatedEntity);
					break;
				case "CurrentTrackedOrderDetails":
					// Only the 1:n collection takes entities through data binding. The m:n
					// collections are not settable here.
					this.CurrentTrackedOrderDetails.Add((CurrentTrackedOrderDetailsEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which matches with the fieldname specified. If the property is a single entity reference, it will set it to null, otherwise it will remove the entity
		/// specified from the collection property.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">Set to false if the other entity shouldn't be told that the relatedEntity has been finished with this entity.</param>
		/// <remarks>Used by data-binding.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OrderDetail":
					// This call comes from the related entity itself, so it is not signalled back,
					// which avoids a loop. The FK fields are reset because the link is gone.
					DesetupSyncOrderDetail(false, true);
					break;
				case "OrderDetailStatus":
					DesetupSyncOrderDetailStatus(false, true);
					break;
				case "Printstation":
					DesetupSyncPrintstation(false, true);
					break;
				case "User":
					DesetupSyncUser(false, true);
					break;
				case "CurrentTrackedOrderDetails":
					// Only the 1:n collection can be edited this way. The m:n collections are
					// read-only and have no case here.
					base.PerformRelatedEntityRemoval(this.CurrentTrackedOrderDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities referenced by this entity as a 'depending on' entity (so entities this entity depends on. This set differs from the set obtained by 
		/// GetDependingRelatedEntities() as it can contain duplicates</summary>
		/// <returns>List with all entities referenced by this entity as a 'depending on' entity</returns>
		public override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This is always empty for this entity.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all directly dependent entities. A directly dependent entity is an entity which directly uses the current entity (so has a relation with the current entity as the opposite
		/// of a one-way relation)</summary>
		/// <returns>List with all entities referenced by this entity as a 'dependent on' entity</returns>
		public override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The m:1 entities (order detail, status, print station, user) are listed here, each
			// only when loaded. Null references are skipped, so the list may be empty.
			if(_orderDetail!=null)
			{
				toReturn.Add(_orderDetail);
			}
			if(_orderDetailStatus!=null)
			{
				toReturn.Add(_orderDetailStatus);
			}
			if(_printstation!=null)
			{
				toReturn.Add(_printstation);
			}
			if(_user!=null)
			{
				toReturn.Add(_user);
			}
			return toReturn;
		}
		
		/// <summary>Gets a collection with the member entity collections which are directly coupled to this entity.</summary>
		/// <returns>
		/// CollectionWithRelations instance with all the 1:n related collections for this entity.
		/// The concrete CollectionBase specific classes stored inside the collection are: 
		/// - CurrentTrackedOrderDetailsCollection
		/// </returns>
		public override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>() {
				 this.CurrentTrackedOrderDetails
			};
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to 
		/// serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// This must mirror the check in the deserialization constructor. If one side writes
			// the named values and the other does not read them, the stream no longer lines up.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. This keeps the payload small and stops a deleted entity from
				// carrying its graph along.
				info.AddValue("_currentTrackedOrderDetails", ((_currentTrackedOrderDetails!=null) && (_currentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion ? _currentTrackedOrderDetails : null));
				info.AddValue("_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails", ((_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails!=null) && (_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion ? _jobTicketTrackingCollectionViaCurrentTrackedOrderDetails : null));
				info.AddValue("_orderCollectionViaCurrentTrackedOrderDetails", ((_orderCollectionViaCurrentTrackedOrderDetails!=null) && (_orderCollectionViaCurrentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion ? _orderCollectionViaCurrentTrackedOrderDetails : null));
				info.AddValue("_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails", ((_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails!=null) && (_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion ? _orderPriceTrackingCollectionViaCurrentTrackedOrderDetails : null));
				// Related single entities of an entity marked for deletion are dropped from the
				// stream for the same reason.
				info.AddValue("_orderDetail", (!this.MarkedForDeletion?_orderDetail:null));
				info.AddValue("_orderDetailStatus", (!this.MarkedForDeletion?_orderDetailStatus:null));
				info.AddValue("_printstation", (!this.MarkedForDeletion?_printstation:null));
				info.AddValue("_user", (!this.MarkedForDeletion?_user:null));
			}
			// The base state is always written, in Fast mode and otherwise, after this class's own
			// values.
			base.GetObjectData(info, context);
		}

		/// <summary> Determines whether the object state we're in represents the specified state.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the checked value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(OrderStatusTrackingFieldIndex fieldIndex)
		{
			return (base.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary> Determines whether the current object state we're in represents the specified state.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the checked value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(OrderStatusTrackingFieldIndex fieldIndex)
		{
			// This checks the current value, which can differ from the value in Fields once the
			// field has been changed.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets the relations of this entity with other entities. Also takes into account inheritance relations, as well
		///  relations defined in derived classes.</summary>
		/// <returns>a list of all relations for this entity.</returns>
		public override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The relations list is built fresh on each call.
			return new global::Zalrivex.Skyline.RelationClasses.OrderStatusTrackingRelations().GetAllRelations();
		}

		#region Custom Relation code
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity/entities as well.</summary>
		/// <returns>IRelationPredicateBucket ready to use with a data access call</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCurrentTrackedOrderDetails()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The child's FK is compared directly with this entity's PK, so no join is needed.
			// With a new, unsaved entity the PK is still its default value.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::Zalrivex.Skyline.HelperClasses.CurrentTrackedOrderDetailsFields.CurrentOrderDetailStatusTrackingId), null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderStatusTrackingId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity/entities as well.</summary>
		/// <returns>IRelationPredicateBucket ready to use with a data access call</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoJobTicketTrackingCollectionViaCurrentTrackedOrderDetails()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("JobTicketTrackingCollectionViaCurrentTrackedOrderDetails"));
			// The filter targets this entity's PK through the alias set in GetRelationsForField.
			// The rows returned are the far-side entities reached over CurrentTrackedOrderDetails.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::Zalrivex.Skyline.HelperClasses.OrderStatusTrackingFields.OrderStatusTrackingId), null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderStatusTrackingId, "OrderStatusTrackingEntity__"));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity/entities as well.</summary>
		/// <returns>IRelationPredicateBucket ready to use with a data access call</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderCollectionViaCurrentTrackedOrderDetails()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderCollectionViaCurrentTrackedOrderDetails"));
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::Zalrivex.Skyline.HelperClasses.OrderStatusTrackingFields.OrderStatusTrackingId), null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderStatusTrackingId, "OrderStatusTrackingEntity__"));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity/entities as well.</summary>
		/// <returns>IRelationPredicateBucket ready to use with a data access call</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderPriceTrackingCollectionViaCurrentTrackedOrderDetails()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails"));
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::Zalrivex.Skyline.HelperClasses.OrderStatusTrackingFields.OrderStatusTrackingId), null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderStatusTrackingId, "OrderStatusTrackingEntity__"));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity/entities as well.</summary>
		/// <returns>IRelationPredicateBucket ready to use with a data access call</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderDetail()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The FK value of this entity selects the single related row. The FK is not nullable,
			// so the predicate always has a value.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::Zalrivex.Skyline.HelperClasses.OrderDetailFields.OrderDetailId), null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderDetailId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity/entities as well.</summary>
		/// <returns>IRelationPredicateBucket ready to use with a data access call</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderDetailStatus()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::Zalrivex.Skyline.HelperClasses.OrderDetailStatusFields.OrderDetailStatusId), null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderDetailStatusId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity/entities as well.</summary>
		/// <returns>IRelationPredicateBucket ready to use with a data access call</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPrintstation()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// PrinstationId is nullable. When it is null, the predicate compares with a null
			// value.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::Zalrivex.Skyline.HelperClasses.PrintstationFields.PrintstationId), null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PrinstationId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity/entities as well.</summary>
		/// <returns>IRelationPredicateBucket ready to use with a data access call</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUser()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::Zalrivex.Skyline.HelperClasses.UserFields.UserId), null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.UserId));
			return bucket;
		}
		#endregion

		/// <summary>Creates the Fields collection for this entity. It will contain up-to-date IEntityFieldCore objects. Used by the constructor which accepts an IEntityFields2 implementation.</summary>
		/// <returns>A new EntityFields object with all field objects of this entity.</returns>
		protected virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// A new fields object is built for each instance, so entities never share field state.
			return global::Zalrivex.Skyline.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(global::Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity);
		}
		
		/// <summary>Creates a new instance of the TypeDefaultValue class, which is used during entity construction.</summary>
		/// <returns>TypeDefaultValue implementation.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new global::Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of an EntityFactory object, which is responsible for the actual creation of one or
		/// more instances of its related entity, whenever one is required by its consumer.</summary>
		/// <returns>New factory instance for this entity</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, not a new instance per call.
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.OrderStatusTrackingEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
		 	base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base collections are enqueued first and these four follow in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// dequeue in exactly this order, or collections are cast to the wrong type.
			collectionsQueue.Enqueue(_currentTrackedOrderDetails);
			collectionsQueue.Enqueue(_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails);
			collectionsQueue.Enqueue(_orderCollectionViaCurrentTrackedOrderDetails);
			collectionsQueue.Enqueue(_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails);
		}

		/// <summary>Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
		 	base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match AddToMemberEntityCollectionsQueue: base first, then current
			// tracked details, job ticket tracking, orders, order price tracking.
			_currentTrackedOrderDetails = (global::Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity>)collectionsQueue.Dequeue();
			_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails = (global::Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>)collectionsQueue.Dequeue();
			_orderCollectionViaCurrentTrackedOrderDetails = (global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)collectionsQueue.Dequeue();
			_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails = (global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member collections</summary>
		/// <returns>true if this entity has populated member collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This checks only that a collection was created, not that it holds entities. A
			// collection touched through its getter counts as populated even when empty.
			if(_currentTrackedOrderDetails != null)
			{
				return true;
			}
			if(_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails != null)
			{
				return true;
			}
			if(_orderCollectionViaCurrentTrackedOrderDetails != null)
			{
				return true;
			}
			if(_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails != null)
			{
				return true;
			}
		 	return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates member collections used in this entity and adds them to the collectionQueue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">The queue with booleans which indicate which collections should be created.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required queue holds one flag per collection, in the same order as the member
			// queue. False enqueues a null placeholder so that later positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.CurrentTrackedOrderDetailsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.JobTicketTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.OrderPriceTrackingEntityFactory))) : null);
		}

		/// <summary>Returns a dictionary containing all the related data objects, stored per field by name, for the related data specified.</summary>
		/// <returns>Dictionary containing the related data object stored per fieldname.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Every key is always present, and members not loaded map to null.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("OrderDetail", _orderDetail);
			toReturn.Add("OrderDetailStatus", _orderDetailStatus);
			toReturn.Add("Printstation", _printstation);
			toReturn.Add("User", _user);
			toReturn.Add("CurrentTrackedOrderDetails", _currentTrackedOrderDetails);
			toReturn.Add("JobTicketTrackingCollectionViaCurrentTrackedOrderDetails", _jobTicketTrackingCollectionViaCurrentTrackedOrderDetails);
			toReturn.Add("OrderCollectionViaCurrentTrackedOrderDetails", _orderCollectionViaCurrentTrackedOrderDetails);
			toReturn.Add("OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails", _orderPriceTrackingCollectionViaCurrentTrackedOrderDetails);
			return toReturn;
		}

		/// <summary>Initializes by context the members of this entity class and all its related members including subtypes</summary>
		protected override void AddInternalsToContext()
		{
			// Every loaded member is moved into this entity's active context. Members not yet
			// created are skipped and pick up nothing.
			if(_currentTrackedOrderDetails != null)
			{
				_currentTrackedOrderDetails.ActiveContext = base.ActiveContext;
			}
			if(_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails != null)
			{
				_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails.ActiveContext = base.ActiveContext;
			}
			if(_orderCollectionViaCurrentTrackedOrderDetails != null)
			{
				_orderCollectionViaCurrentTrackedOrderDetails.ActiveContext = base.ActiveContext;
			}
			if(_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails != null)
			{
				_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails.ActiveContext = base.ActiveContext;
			}
			if(_orderDetail != null)
			{
				_orderDetail.ActiveContext = base.ActiveContext;
			}
			if(_orderDetailStatus != null)
			{
				_orderDetailStatus.ActiveContext = base.ActiveContext;
			}
			if(_printstation != null)
			{
				_printstation.ActiveContext = base.ActiveContext;
			}
			if(_user != null)
			{
				_user.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_currentTrackedOrderDetails = null;
			_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails = null;
			_orderCollectionViaCurrentTrackedOrderDetails = null;
			_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails = null;
			_orderDetail = null;
			_orderDetailStatus = null;
			_printstation = null;
			_user = null;
			// Injection runs after all references are nulled, so injected values are not
			// overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. The keys must match the entity's field
			// names exactly.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderStatusTrackingId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDetailId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDetailStatusId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrinstationId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Date", fieldHashtable);
		}
		#endregion	

		#region Sync methods
		/// <summary>Desynchronize the related entity OrderDetailEntity with this entity, which also causes a 'reverse' desync if needed.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncOrderDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_orderDetail, new PropertyChangedEventHandler(OnOrderDetailPropertyChanged), "OrderDetail", Relations.OrderDetailEntityUsingOrderDetailId, true, signalRelatedEntity, "OrderStatusTracking", resetFKFields, new int[] { (int)OrderStatusTrackingFieldIndex.OrderDetailId } );		
			_orderDetail = null;
		}
		
		/// <summary>setups the sync logic for member _orderDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderDetail(IEntity2 relatedEntity)
		{
			// The identity check keeps a re-assignment of the same instance from desyncing it,
			// which would otherwise reset the FK field.
			if(_orderDetail!=relatedEntity)
			{		
				// The old entity is detached first, with signalling and FK reset, before the new
				// one is stored. That way the old side never keeps pointing at this entity.
				DesetupSyncOrderDetail(true, true);
				_orderDetail = (OrderDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_orderDetail, new PropertyChangedEventHandler(OnOrderDetailPropertyChanged), "OrderDetail", Relations.OrderDetailEntityUsingOrderDetailId, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which flow up from a related entity.</summary>
		/// <param name="sender">the related entity which property changed</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnOrderDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyname = e.PropertyName;
		}
		
		/// <summary>Desynchronize the related entity OrderDetailStatusEntity with this entity, which also causes a 'reverse' desync if needed.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncOrderDetailStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_orderDetailStatus, new PropertyChangedEventHandler(OnOrderDetailStatusPropertyChanged), "OrderDetailStatus", Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, true, signalRelatedEntity, "OrderStatusTracking", resetFKFields, new int[] { (int)OrderStatusTrackingFieldIndex.OrderDetailStatusId } );		
			_orderDetailStatus = null;
		}
		
		/// <summary>setups the sync logic for member _orderDetailStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderDetailStatus(IEntity2 relatedEntity)
		{
			if(_orderDetailStatus!=relatedEntity)
			{		
				DesetupSyncOrderDetailStatus(true, true);
				_orderDetailStatus = (OrderDetailStatusEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_orderDetailStatus, new PropertyChangedEventHandler(OnOrderDetailStatusPropertyChanged), "OrderDetailStatus", Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which flow up from a related entity.</summary>
		/// <param name="sender">the related entity which property changed</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnOrderDetailStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyname = e.PropertyName;
		}
		
		/// <summary>Desynchronize the related entity PrintstationEntity with this entity, which also causes a 'reverse' desync if needed.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncPrintstation(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_printstation, new PropertyChangedEventHandler(OnPrintstationPropertyChanged), "Printstation", Relations.PrintstationEntityUsingPrinstationId, true, signalRelatedEntity, "OrderStatusTracking", resetFKFields, new int[] { (int)OrderStatusTrackingFieldIndex.PrinstationId } );		
			_printstation = null;
		}
		
		/// <summary>setups the sync logic for member _printstation</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrintstation(IEntity2 relatedEntity)
		{
			if(_printstation!=relatedEntity)
			{		
				DesetupSyncPrintstation(true, true);
				_printstation = (PrintstationEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_printstation, new PropertyChangedEventHandler(OnPrintstationPropertyChanged), "Printstation", Relations.PrintstationEntityUsingPrinstationId, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which flow up from a related entity.</summary>
		/// <param name="sender">the related entity which property changed</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPrintstationPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyname = e.PropertyName;
		}
 		
		/// <summary>Desynchronize the related entity UserEntity with this entity, which also causes a 'reverse' desync if needed.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncUser(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_user, new PropertyChangedEventHandler(OnUserPropertyChanged), "User", Relations.UserEntityUsingUserId, true, signalRelatedEntity, "OrderStatusTracking", resetFKFields, new int[] { (int)OrderStatusTrackingFieldIndex.UserId } );		
			_user = null;
		}
		
		/// <summary>setups the sync logic for member _user</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUser(IEntity2 relatedEntity)
		{
			if(_user!=relatedEntity)
			{		
				DesetupSyncUser(true, true);
				_user = (UserEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_user, new PropertyChangedEventHandler(OnUserPropertyChanged), "User", Relations.UserEntityUsingUserId, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which flow up from a related entity.</summary>
		/// <param name="sender">the related entity which property changed</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyname = e.PropertyName;
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderStatusTrackingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// Every constructor path marks the entity as new, so saving it without a fetch inserts
			// a row.
			this.IsNew = true;
			this.Validator = validator;

			// The members are reset after Fields and Validator are assigned, so the dependency
			// injection and the completion hook see a fully set entity.
			InitClassMembers();
			OnInitialized();
		}
		#endregion


		/// <summary>Gets the relations factory for the relations this entity has.</summary>
		public static global::Zalrivex.Skyline.RelationClasses.OrderStatusTrackingRelations Relations
		{
			// A new relations object is built on every access, so callers can alias relations from
			// it without side effects.
			get	{ return new global::Zalrivex.Skyline.RelationClasses.OrderStatusTrackingRelations(); }
		}

		/// <summary>Gets all custom properties</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a reference to the prefetch path element list for the relation this entity type has with target entity type CurrentTrackedOrderDetailsEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderStatusTracking.OrderStatusTrackingId - CurrentTrackedOrderDetails.CurrentOrderDetailStatusTrackingId
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCurrentTrackedOrderDetails
		{
			get
			{
				// Index 0 is valid because GetRelationsForField adds exactly one relation for each
				// single-hop name.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.CurrentTrackedOrderDetailsEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CurrentTrackedOrderDetails")[0], (int)global::Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, (int)global::Zalrivex.Skyline.EntityType.CurrentTrackedOrderDetailsEntity, 0, null, null, null, null, "CurrentTrackedOrderDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets a reference to the prefetch path element list for the m:n relation this entity type has with target entity type JobTicketTrackingEntity over the m:n relation, using the relations:
		/// OrderStatusTracking.OrderStatusTrackingId - CurrentTrackedOrderDetails.CurrentOrderDetailStatusTrackingId
		/// CurrentTrackedOrderDetails.CurrentTrackingId - JobTicketTracking.JobTicketTrackingId
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathJobTicketTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = Relations.CurrentTrackedOrderDetailsEntityUsingCurrentOrderDetailStatusTrackingId;
				// Relations creates a new relations object on every get, so aliasing this relation
				// instance does not affect any other caller.
				intermediateRelation.SetAliases(string.Empty, "CurrentTrackedOrderDetails_");
				// The element starts from the aliased intermediate relation. The full two-hop list
				// from GetRelationsForField supplies the join to the target.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.JobTicketTrackingEntityFactory))), intermediateRelation, (int)global::Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, (int)global::Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, 0, null, null, GetRelationsForField("JobTicketTrackingCollectionViaCurrentTrackedOrderDetails"), null, "JobTicketTrackingCollectionViaCurrentTrackedOrderDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets a reference to the prefetch path element list for the m:n relation this entity type has with target entity type OrderEntity over the m:n relation, using the relations:
		/// OrderStatusTracking.OrderStatusTrackingId - CurrentTrackedOrderDetails.CurrentOrderDetailStatusTrackingId
		/// CurrentTrackedOrderDetails.OrderId - Order.OrderId
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathOrderCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = Relations.CurrentTrackedOrderDetailsEntityUsingCurrentOrderDetailStatusTrackingId;
				intermediateRelation.SetAliases(string.Empty, "CurrentTrackedOrderDetails_");
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))), intermediateRelation, (int)global::Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, (int)global::Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, GetRelationsForField("OrderCollectionViaCurrentTrackedOrderDetails"), null, "OrderCollectionViaCurrentTrackedOrderDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets a reference to the prefetch path element list for the m:n relation this entity type has with target entity type OrderPriceTrackingEntity over the m:n relation, using the relations:
		/// OrderStatusTracking.OrderStatusTrackingId - CurrentTrackedOrderDetails.CurrentOrderDetailStatusTrackingId
		/// CurrentTrackedOrderDetails.CurrentOrderPriceId - OrderPriceTracking.OrderPriceTrackingId
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathOrderPriceTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = Relations.CurrentTrackedOrderDetailsEntityUsingCurrentOrderDetailStatusTrackingId;
				intermediateRelation.SetAliases(string.Empty, "CurrentTrackedOrderDetails_");
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.OrderPriceTrackingEntityFactory))), intermediateRelation, (int)global::Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, (int)global::Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, 0, null, null, GetRelationsForField("OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails"), null, "OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets a reference to the prefetch path element list for the relation this entity type has with target entity type OrderDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderStatusTracking.OrderDetailId - OrderDetail.OrderDetailId
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathOrderDetail
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::Zalrivex.Skyline.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("OrderDetail")[0], (int)global::Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, (int)global::Zalrivex.Skyline.EntityType.OrderDetailEntity, 0, null, null, null, null, "OrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets a reference to the prefetch path element list for the relation this entity type has with target entity type OrderDetailStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderStatusTracking.OrderDetailStatusId - OrderDetailStatus.OrderDetailStatusId
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathOrderDetailStatus
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::Zalrivex.Skyline.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.OrderDetailStatusEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("OrderDetailStatus")[0], (int)global::Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, (int)global::Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, 0, null, null, null, null, "OrderDetailStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets a reference to the prefetch path element list for the relation this entity type has with target entity type PrintstationEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderStatusTracking.PrinstationId - Printstation.PrintstationId
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPrintstation
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::Zalrivex.Skyline.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.PrintstationEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Printstation")[0], (int)global::Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, (int)global::Zalrivex.Skyline.EntityType.PrintstationEntity, 0, null, null, null, null, "Printstation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets a reference to the prefetch path element list for the relation this entity type has with target entity type UserEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderStatusTracking.UserId - User.UserId
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUser
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::Zalrivex.Skyline.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.UserEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("User")[0], (int)global::Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, (int)global::Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, null, null, "User", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		[global::System.ComponentModel.Browsable(false), XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return OrderStatusTrackingEntity.CustomProperties;}
		}

		/// <summary>Gets all field custom properties</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		[global::System.ComponentModel.Browsable(false), XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return OrderStatusTrackingEntity.FieldsCustomProperties;}
		}

		/// <summary>The OrderStatusTrackingId property of the Entity OrderStatusTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderStatusTracking"."OrderStatusTrackingId".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 OrderStatusTrackingId
		{
			// The PK and the non-nullable fields are cast directly to their value types.
			get { return (System.Int32)GetValue((int)OrderStatusTrackingFieldIndex.OrderStatusTrackingId, true); }
			set	{ SetValue((int)OrderStatusTrackingFieldIndex.OrderStatusTrackingId, value); }
		}

		/// <summary>The OrderDetailId property of the Entity OrderStatusTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderStatusTracking"."OrderDetailId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Description: OrderDetail ID from other Table as FK . U can also track individual entity form here.</remarks>
		/// <remarks>In this version FK fields values can be changed and the related entity will correctly be refetched bases on the new value.</remarks>
		public virtual System.Guid OrderDetailId
		{
			get { return (System.Guid)GetValue((int)OrderStatusTrackingFieldIndex.OrderDetailId, true); }
			set	{ SetValue((int)OrderStatusTrackingFieldIndex.OrderDetailId, value); }
		}

		/// <summary>The OrderDetailStatusId property of the Entity OrderStatusTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderStatusTracking"."OrderDetailStatusId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Description: OrderDetailStatusId FK from other Table</remarks>
		/// <remarks>In this version FK fields values can be changed and the related entity will correctly be refetched bases on the new value.</remarks>
		public virtual System.Guid OrderDetailStatusId
		{
			get { return (System.Guid)GetValue((int)OrderStatusTrackingFieldIndex.OrderDetailStatusId, true); }
			set	{ SetValue((int)OrderStatusTrackingFieldIndex.OrderDetailStatusId, value); }
		}

		/// <summary>The PrinstationId property of the Entity OrderStatusTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderStatusTracking"."PrinstationId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Description: Primary ID of Printstation which captured this order</remarks>
		/// <remarks>In this version FK fields values can be changed and the related entity will correctly be refetched bases on the new value.</remarks>
		public virtual System.Nullable<System.Guid> PrinstationId
		{
			// PrinstationId and UserId are nullable in the table, so they are read as
			// Nullable<Guid>.
			get { return (System.Nullable<System.Guid>)GetValue((int)OrderStatusTrackingFieldIndex.PrinstationId, false); }
			set	{ SetValue((int)OrderStatusTrackingFieldIndex.PrinstationId, value); }
		}

		/// <summary>The UserId property of the Entity OrderStatusTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderStatusTracking"."UserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Description: Primary ID of User Who Captures Order</remarks>
		/// <remarks>In this version FK fields values can be changed and the related entity will correctly be refetched bases on the new value.</remarks>
		public virtual System.Nullable<System.Guid> UserId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)OrderStatusTrackingFieldIndex.UserId, false); }
			set	{ SetValue((int)OrderStatusTrackingFieldIndex.UserId, value); }
		}

		/// <summary>The Date property of the Entity OrderStatusTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderStatusTracking"."Date".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime Date
		{
			get { return (System.DateTime)GetValue((int)OrderStatusTrackingFieldIndex.Date, true); }
			set	{ SetValue((int)OrderStatusTrackingFieldIndex.Date, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CurrentTrackedOrderDetailsEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::Zalrivex.Skyline.EntityClasses.CurrentTrackedOrderDetailsEntity))]
		public virtual global::Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity> CurrentTrackedOrderDetails
		{
			get	
			{
				// The collection is created on first access and bound to this entity as
				// "OrderStatusTracking". Entities added through it get linked back to this entity.
				if(_currentTrackedOrderDetails == null)
				{
					_currentTrackedOrderDetails = new global::Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.CurrentTrackedOrderDetailsEntityFactory)));
					_currentTrackedOrderDetails.SetContainingEntityInfo(this, "OrderStatusTracking");
				}
				return _currentTrackedOrderDetails;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'JobTicketTrackingEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::Zalrivex.Skyline.EntityClasses.JobTicketTrackingEntity))]
		public virtual global::Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity> JobTicketTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				if(_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails == null)
				{
					_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails = new global::Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.JobTicketTrackingEntityFactory)));
					// The m:n collections get no containing entity and are read-only. They can be
					// filled only through the prefetch path in SetRelatedEntityProperty.
					_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly = true;
				}
				return _jobTicketTrackingCollectionViaCurrentTrackedOrderDetails;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::Zalrivex.Skyline.EntityClasses.OrderEntity))]
		public virtual global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity> OrderCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				if(_orderCollectionViaCurrentTrackedOrderDetails == null)
				{
					_orderCollectionViaCurrentTrackedOrderDetails = new global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.OrderEntityFactory)));
					_orderCollectionViaCurrentTrackedOrderDetails.IsReadOnly = true;
				}
				return _orderCollectionViaCurrentTrackedOrderDetails;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderPriceTrackingEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::Zalrivex.Skyline.EntityClasses.OrderPriceTrackingEntity))]
		public virtual global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity> OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				if(_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails == null)
				{
					_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails = new global::Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.OrderPriceTrackingEntityFactory)));
					_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly = true;
				}
				return _orderPriceTrackingCollectionViaCurrentTrackedOrderDetails;
			}
		}

		/// <summary>Gets / sets related entity of type 'OrderDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual OrderDetailEntity OrderDetail
		{
			get
			{
				return _orderDetail;
			}
			set
			{
				// While deserializing, the link is only wired up locally. The other side is being
				// restored by the same process and must not be asked to update.
				if(this.IsDeserializing)
				{
					SetupSyncOrderDetail(value);
				}
				else
				{
					// Clearing the property asks the current related entity to drop this one. A
					// null value when nothing is set does nothing.
					if(value==null)
					{
						if(_orderDetail != null)
						{
							_orderDetail.UnsetRelatedEntity(this, "OrderStatusTracking");
						}
					}
					else
					{
						// Assigning the instance already held does nothing. Any other value is
						// handed to the new related entity, which drives the link from its side.
						if(_orderDetail!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "OrderStatusTracking");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'OrderDetailStatusEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual OrderDetailStatusEntity OrderDetailStatus
		{
			get
			{
				return _orderDetailStatus;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOrderDetailStatus(value);
				}
				else
				{
					if(value==null)
					{
						if(_orderDetailStatus != null)
						{
							_orderDetailStatus.UnsetRelatedEntity(this, "OrderStatusTracking");
						}
					}
					else
					{
						if(_orderDetailStatus!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "OrderStatusTracking");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PrintstationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PrintstationEntity Printstation
		{
			get
			{
				return _printstation;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPrintstation(value);
				}
				else
				{
					if(value==null)
					{
						if(_printstation != null)
						{
							_printstation.UnsetRelatedEntity(this, "OrderStatusTracking");
						}
					}
					else
					{
						if(_printstation!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "OrderStatusTracking");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual UserEntity User
		{
			get
			{
				return _user;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUser(value);
				}
				else
				{
					if(value==null)
					{
						if(_user != null)
						{
							_user.UnsetRelatedEntity(this, "OrderStatusTracking");
						}
					}
					else
					{
						if(_user!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "OrderStatusTracking");
						}
					}
				}
			}
		}
		
		/// <summary>Gets the type of inheritance hierarchy this entity is in</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
		
		/// <summary>Returns true if the current object is a subtype of another object</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>returns the value the Entity Framework has to persist to db</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Int32 LLBLGenProEntityTypeValue { get { return (int)global::Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity; } }

		
		/// <summary>Gets the xml schema for this entity type. </summary>
		/// <param name="schemaSet">Required by the framework. Not used.</param>
		/// <returns>the xml schema</returns>
		public static global::System.Xml.XmlQualifiedName GetEntitySchema(global::System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			// The schema allows any content in the entity element, so XML serialization is not
			// held to a fixed field layout.
			string xsdForSerialization = @"<xs:schema id=""OrderStatusTrackingEntitySchema"" targetNamespace=""http://Zalrivex.Skyline/xml/serialization"" elementFormDefault=""qualified"" xmlns=""http://Zalrivex.Skyline/xml/serialization"" xmlns:mstns=""http://Zalrivex.Skyline/xml/serialization"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""><xs:complexType name=""OrderStatusTrackingEntity""><xs:sequence><xs:any minOccurs=""0""/></xs:sequence></xs:complexType></xs:schema>";
			global::System.Xml.Schema.XmlSchema entitySchema = global::System.Xml.Schema.XmlSchema.Read(new global::System.IO.StringReader(xsdForSerialization), null);
			// A resolver is set on the set before Add in case the schema needs external references
			// resolved.
			schemaSet.XmlResolver = new global::System.Xml.XmlUrlResolver();
			schemaSet.Add(entitySchema);
			// The name and namespace must match the complexType and targetNamespace in the schema
			// string above.
			return new global::System.Xml.XmlQualifiedName("OrderStatusTrackingEntity", "http://Zalrivex.Skyline/xml/serialization");
		}

		#region Class MemberNames
		/// <summary>Declares member names which can be used by data-binding mechanisms.</summary>
		public static class MemberNames
		{
			/// <summary>Member name OrderDetail.</summary>
			public static readonly string OrderDetail = "OrderDetail";
			/// <summary>Member name OrderDetailStatus.</summary>
			public static readonly string OrderDetailStatus = "OrderDetailStatus";
			/// <summary>Member name Printstation.</summary>
			public static readonly string Printstation = "Printstation";
			/// <summary>Member name User.</summary>
			public static readonly string User = "User";
			/// <summary>Member name CurrentTrackedOrderDetails.</summary>
			public static readonly string CurrentTrackedOrderDetails = "CurrentTrackedOrderDetails";
			/// <summary>Member name JobTicketTrackingCollectionViaCurrentTrackedOrderDetails.</summary>
			public static readonly string JobTicketTrackingCollectionViaCurrentTrackedOrderDetails = "JobTicketTrackingCollectionViaCurrentTrackedOrderDetails";
			/// <summary>Member name OrderCollectionViaCurrentTrackedOrderDetails.</summary>
			public static readonly string OrderCollectionViaCurrentTrackedOrderDetails = "OrderCollectionViaCurrentTrackedOrderDetails";
			/// <summary>Member name OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails.</summary>
			public static readonly string OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails = "OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails";
		}
		#endregion
	}
}
