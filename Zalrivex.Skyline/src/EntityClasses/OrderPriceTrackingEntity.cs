///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using Zalrivex.Skyline;
using System.Collections.Generic;
using System.ComponentModel;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END	
	/// <summary>Entity class which represents the entity 'OrderPriceTracking'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class OrderPriceTrackingEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		private EntityCollection<CurrentTrackedOrderDetailsEntity> _currentTrackedOrderDetails;
		private EntityCollection<OrderAdditionalPriceTrackingEntity> _orderAdditionalPriceTracking;
		private EntityCollection<OrderItemPriceTrackingEntity> _orderItemPriceTracking;
		private EntityCollection<JobTicketTrackingEntity> _jobTicketTrackingCollectionViaCurrentTrackedOrderDetails;
		private EntityCollection<OrderEntity> _orderCollectionViaCurrentTrackedOrderDetails;
		private EntityCollection<OrderDetailEntity> _orderDetailCollectionViaOrderItemPriceTracking;
		private EntityCollection<OrderStatusTrackingEntity> _orderStatusTrackingCollectionViaCurrentTrackedOrderDetails;
		private OrderEntity _order;
		private UserEntity _user;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Order.</summary>
			public static readonly string Order = "Order";
			/// <summary>Member name User.</summary>
			public static readonly string User = "User";
			/// <summary>Member name CurrentTrackedOrderDetails.</summary>
			public static readonly string CurrentTrackedOrderDetails = "CurrentTrackedOrderDetails";
			/// <summary>Member name OrderAdditionalPriceTracking.</summary>
			public static readonly string OrderAdditionalPriceTracking = "OrderAdditionalPriceTracking";
			/// <summary>Member name OrderItemPriceTracking.</summary>
			public static readonly string OrderItemPriceTracking = "OrderItemPriceTracking";
			/// <summary>Member name JobTicketTrackingCollectionViaCurrentTrackedOrderDetails.</summary>
			public static readonly string JobTicketTrackingCollectionViaCurrentTrackedOrderDetails = "JobTicketTrackingCollectionViaCurrentTrackedOrderDetails";
			/// <summary>Member name OrderCollectionViaCurrentTrackedOrderDetails.</summary>
			public static readonly string OrderCollectionViaCurrentTrackedOrderDetails = "OrderCollectionViaCurrentTrackedOrderDetails";
			/// <summary>Member name OrderDetailCollectionViaOrderItemPriceTracking.</summary>
			public static readonly string OrderDetailCollectionViaOrderItemPriceTracking = "OrderDetailCollectionViaOrderItemPriceTracking";
			/// <summary>Member name OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails.</summary>
			public static readonly string OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails = "OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails";
		}

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static OrderPriceTrackingEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>CTor</summary>
		public OrderPriceTrackingEntity() : base("OrderPriceTrackingEntity")
		{
			InitClassEmpty(null, CreateFields());
		}


		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OrderPriceTrackingEntity(IEntityFields2 fields) : base("OrderPriceTrackingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this OrderPriceTrackingEntity</param>
		public OrderPriceTrackingEntity(IValidator validator) : base("OrderPriceTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}


		/// <summary>CTor</summary>
		/// <param name="orderPriceId">PK value for OrderPriceTracking which data should be fetched into this OrderPriceTracking object</param>
		public OrderPriceTrackingEntity(System.Guid orderPriceId) : base("OrderPriceTrackingEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.OrderPriceId = orderPriceId;
		}


		/// <summary>CTor</summary>
		/// <param name="orderPriceId">PK value for OrderPriceTracking which data should be fetched into this OrderPriceTracking object</param>
		/// <param name="validator">The custom validator object for this OrderPriceTrackingEntity</param>
		public OrderPriceTrackingEntity(System.Guid orderPriceId, IValidator validator) : base("OrderPriceTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.OrderPriceId = orderPriceId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderPriceTrackingEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related collections and entities are never written by
			// GetObjectData, so this block must mirror that condition exactly; reading keys that
			// were not written would throw.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key here must match the name used in GetObjectData; a collection that was
				// empty or belonged to an entity marked for deletion comes back as null and is
				// recreated lazily by its property getter.
				this._currentTrackedOrderDetails = (EntityCollection<CurrentTrackedOrderDetailsEntity>)info.GetValue("_currentTrackedOrderDetails", typeof(EntityCollection<CurrentTrackedOrderDetailsEntity>));
				this._orderAdditionalPriceTracking = (EntityCollection<OrderAdditionalPriceTrackingEntity>)info.GetValue("_orderAdditionalPriceTracking", typeof(EntityCollection<OrderAdditionalPriceTrackingEntity>));
				this._orderItemPriceTracking = (EntityCollection<OrderItemPriceTrackingEntity>)info.GetValue("_orderItemPriceTracking", typeof(EntityCollection<OrderItemPriceTrackingEntity>));
				this._jobTicketTrackingCollectionViaCurrentTrackedOrderDetails = (EntityCollection<JobTicketTrackingEntity>)info.GetValue("_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails", typeof(EntityCollection<JobTicketTrackingEntity>));
				this._orderCollectionViaCurrentTrackedOrderDetails = (EntityCollection<OrderEntity>)info.GetValue("_orderCollectionViaCurrentTrackedOrderDetails", typeof(EntityCollection<OrderEntity>));
				this._orderDetailCollectionViaOrderItemPriceTracking = (EntityCollection<OrderDetailEntity>)info.GetValue("_orderDetailCollectionViaOrderItemPriceTracking", typeof(EntityCollection<OrderDetailEntity>));
				this._orderStatusTrackingCollectionViaCurrentTrackedOrderDetails = (EntityCollection<OrderStatusTrackingEntity>)info.GetValue("_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails", typeof(EntityCollection<OrderStatusTrackingEntity>));
				// The related Order is restored directly into the field rather than through the
				// Order property, so the sync setup is not run here; only the AfterSave handler is
				// rewired.
				this._order = (OrderEntity)info.GetValue("_order", typeof(OrderEntity));
				if(this._order!=null)
				{
					// Rehooks AfterSave, which does not survive serialization, so a save of the
					// deserialized Order still notifies this entity through OnEntityAfterSave.
					this._order.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._user = (UserEntity)info.GetValue("_user", typeof(UserEntity));
				if(this._user!=null)
				{
					this._user.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all related members are restored, so the base fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

				
		#endregion
		

		/// <summary>Performs the desync setup when a FK field has been changed. This function will desync the current related entity and will change a related field ID so it will point to a new entity once
		/// the related entity is fetched.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field means the in-memory related entity no longer matches;
			// it is detached without resetting the FK, so the new key value stays and the new
			// related entity loads on the next fetch.
			switch((OrderPriceTrackingFieldIndex)fieldIndex)
			{
				case OrderPriceTrackingFieldIndex.OrderId:
					// signalRelatedEntity is true so the old Order also drops this entity from its
					// side; resetFKFields is false so the value just set is kept.
					DesetupSyncOrder(true, false);
					break;
				case OrderPriceTrackingFieldIndex.UserId:
					DesetupSyncUser(true, false);
					break;

				default:
					// Fields that are not foreign keys, such as Delivery or FullOrderCost, go to
					// the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. Is overrideable so inheriting entity
		/// classes can provide their own inheritance info provider.</summary>
		/// <returns></returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Called by the framework with the names listed in MemberNames; an unknown name is
			// ignored without error.
			switch(propertyName)
			{
				case "Order":
					this.Order = (OrderEntity)entity;
					break;
				case "User":
					this.User = (UserEntity)entity;
					break;
				case "CurrentTrackedOrderDetails":
					this.CurrentTrackedOrderDetails.Add((CurrentTrackedOrderDetailsEntity)entity);
					break;
				case "OrderAdditionalPriceTracking":
					this.OrderAdditionalPriceTracking.Add((OrderAdditionalPriceTrackingEntity)entity);
					break;
				case "OrderItemPriceTracking":
					this.OrderItemPriceTracking.Add((OrderItemPriceTrackingEntity)entity);
					break;
				case "JobTicketTrackingCollectionViaCurrentTrackedOrderDetails":
					// The m:n collections are read-only to callers, so the flag is lifted only for
					// the framework's own add and restored at once; leaving it false would let
					// user code edit a collection that is never saved.
					this.JobTicketTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly = false;
					this.JobTicketTrackingCollectionViaCurrentTrackedOrderDetails.Add((JobTicketTrackingEntity)entity);
					this.JobTicketTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly = true;
					break;
				case "OrderCollectionViaCurrentTrackedOrderDetails":
					this.OrderCollectionViaCurrentTrackedOrderDetails.IsReadOnly = false;
					this.OrderCollectionViaCurrentTrackedOrderDetails.Add((OrderEntity)entity);
					this.OrderCollectionViaCurrentTrackedOrderDetails.IsReadOnly = true;
					break;
				case "OrderDetailCollectionViaOrderItemPriceTracking":
					this.OrderDetailCollectionViaOrderItemPriceTracking.IsReadOnly = false;
					this.OrderDetailCollectionViaOrderItemPriceTracking.Add((OrderDetailEntity)entity);
					this.OrderDetailCollectionViaOrderItemPriceTracking.IsReadOnly = true;
					break;
				case "OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails":
					this.OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly = false;
					this.OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails.Add((OrderStatusTrackingEntity)entity);
					this.OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance overload just forwards to the static table so both paths return the
			// same relations.
			return OrderPriceTrackingEntity.GetRelationsForField(fieldName);
		}

		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new RelationCollection is built on every call, so callers may change it without
			// affecting other calls; an unknown field name yields an empty collection.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Order":
					toReturn.Add(Relations.OrderEntityUsingOrderId);
					break;
				case "User":
					toReturn.Add(Relations.UserEntityUsingUserId);
					break;
				case "CurrentTrackedOrderDetails":
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingCurrentOrderPriceId);
					break;
				case "OrderAdditionalPriceTracking":
					toReturn.Add(Relations.OrderAdditionalPriceTrackingEntityUsingOrderPriceId);
					break;
				case "OrderItemPriceTracking":
					toReturn.Add(Relations.OrderItemPriceTrackingEntityUsingOrderPriceId);
					break;
				case "JobTicketTrackingCollectionViaCurrentTrackedOrderDetails":
					// The m:n paths join through the intermediate table using fixed aliases; the
					// filter in the GetRelationInfo...Via... methods uses the same
					// "OrderPriceTrackingEntity__" alias, so the two must change together.
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingCurrentOrderPriceId, "OrderPriceTrackingEntity__", "CurrentTrackedOrderDetails_", JoinHint.None);
					toReturn.Add(CurrentTrackedOrderDetailsEntity.Relations.JobTicketTrackingEntityUsingCurrentTrackingId, "CurrentTrackedOrderDetails_", string.Empty, JoinHint.None);
					break;
				case "OrderCollectionViaCurrentTrackedOrderDetails":
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingCurrentOrderPriceId, "OrderPriceTrackingEntity__", "CurrentTrackedOrderDetails_", JoinHint.None);
					toReturn.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderEntityUsingOrderId, "CurrentTrackedOrderDetails_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailCollectionViaOrderItemPriceTracking":
					// The OrderDetail path goes through OrderItemPriceTracking rather than
					// CurrentTrackedOrderDetails, so it uses a different intermediate alias.
					toReturn.Add(Relations.OrderItemPriceTrackingEntityUsingOrderPriceId, "OrderPriceTrackingEntity__", "OrderItemPriceTracking_", JoinHint.None);
					toReturn.Add(OrderItemPriceTrackingEntity.Relations.OrderDetailEntityUsingOrderDetailId, "OrderItemPriceTracking_", string.Empty, JoinHint.None);
					break;
				case "OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails":
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingCurrentOrderPriceId, "OrderPriceTrackingEntity__", "CurrentTrackedOrderDetails_", JoinHint.None);
					toReturn.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderStatusTrackingEntityUsingCurrentOrderDetailStatusTrackingId, "CurrentTrackedOrderDetails_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the property with the name specified is a one-way set entity property. In all other cases it returns true (two-way set/no set)</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property is a one-way only set operation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation of this entity is one-way, so the count stays zero and the answer falls
			// to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
			case null:
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			default:
				return base.CheckOneWayRelations(propertyName);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, this is the framework's reverse callback: for Order
			// and User it wires up event syncing, and the m:n collections are left out because
			// they are only filled by fetches.
			switch(fieldName)
			{
				case "Order":
					SetupSyncOrder(relatedEntity);
					break;
				case "User":
					SetupSyncUser(relatedEntity);
					break;
				case "CurrentTrackedOrderDetails":
					this.CurrentTrackedOrderDetails.Add((CurrentTrackedOrderDetailsEntity)relatedEntity);
					break;
				case "OrderAdditionalPriceTracking":
					this.OrderAdditionalPriceTracking.Add((OrderAdditionalPriceTrackingEntity)relatedEntity);
					break;
				case "OrderItemPriceTracking":
					this.OrderItemPriceTracking.Add((OrderItemPriceTrackingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Order":
					// On removal the FK fields are reset (resetFKFields true) but the other side
					// is not signalled again, since it is the side that started the call.
					DesetupSyncOrder(false, true);
					break;
				case "User":
					DesetupSyncUser(false, true);
					break;
				case "CurrentTrackedOrderDetails":
					// The base removal handles whether the removed child is told to drop its
					// many-to-one link, according to signalRelatedEntityManyToOne.
					base.PerformRelatedEntityRemoval(this.CurrentTrackedOrderDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderAdditionalPriceTracking":
					base.PerformRelatedEntityRemoval(this.OrderAdditionalPriceTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderItemPriceTracking":
					base.PerformRelatedEntityRemoval(this.OrderItemPriceTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects the depending entities of this entity. Doesn't collect any other entities.</summary>
		/// <returns>List with entities the current entity instance depends on</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{ 
			// This entity is always returned empty here: nothing must be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		
		/// <summary>Collects the dependent entities of this entity. Doesn't collect any other entities.</summary>
		/// <returns>List with entities the current entity instance depends on</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Order and User are the entities this one points to by foreign key, so they are
			// returned for saving before this entity; null members are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._order!=null)
			{
				toReturn.Add(this._order);
			}
			if(this._user!=null)
			{
				toReturn.Add(this._user);
			}
			return toReturn;
		}
		

		/// <summary>Collects all the member entity collections this entity instance has. Doesn't recurse.</summary>
		/// <returns>List of entity collections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Only the three direct 1:n collections are listed; the read-only m:n collections are
			// not saved through this entity. Reading these properties creates empty collections if
			// none exist yet.
			return new List<IEntityCollection2> { 
				this.CurrentTrackedOrderDetails,
				this.OrderAdditionalPriceTracking,
				this.OrderItemPriceTracking};
		}


		/// <summary>ISerializable member. Adds the related entities to the serialization info, then calls the base implementation.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and everything on an entity marked for deletion are written as
				// null to keep the payload small and to avoid carrying a deleted graph; the
				// deserialization constructor tolerates the nulls.
				info.AddValue("_currentTrackedOrderDetails", ((this._currentTrackedOrderDetails!=null) && (this._currentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion)?this._currentTrackedOrderDetails:null);
				info.AddValue("_orderAdditionalPriceTracking", ((this._orderAdditionalPriceTracking!=null) && (this._orderAdditionalPriceTracking.Count>0) && !this.MarkedForDeletion)?this._orderAdditionalPriceTracking:null);
				info.AddValue("_orderItemPriceTracking", ((this._orderItemPriceTracking!=null) && (this._orderItemPriceTracking.Count>0) && !this.MarkedForDeletion)?this._orderItemPriceTracking:null);
				info.AddValue("_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails", ((this._jobTicketTrackingCollectionViaCurrentTrackedOrderDetails!=null) && (this._jobTicketTrackingCollectionViaCurrentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion)?this._jobTicketTrackingCollectionViaCurrentTrackedOrderDetails:null);
				info.AddValue("_orderCollectionViaCurrentTrackedOrderDetails", ((this._orderCollectionViaCurrentTrackedOrderDetails!=null) && (this._orderCollectionViaCurrentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion)?this._orderCollectionViaCurrentTrackedOrderDetails:null);
				info.AddValue("_orderDetailCollectionViaOrderItemPriceTracking", ((this._orderDetailCollectionViaOrderItemPriceTracking!=null) && (this._orderDetailCollectionViaOrderItemPriceTracking.Count>0) && !this.MarkedForDeletion)?this._orderDetailCollectionViaOrderItemPriceTracking:null);
				info.AddValue("_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails", ((this._orderStatusTrackingCollectionViaCurrentTrackedOrderDetails!=null) && (this._orderStatusTrackingCollectionViaCurrentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion)?this._orderStatusTrackingCollectionViaCurrentTrackedOrderDetails:null);
				// Order and User are written even when null, because the deserialization
				// constructor reads every key unconditionally.
				info.AddValue("_order", (!this.MarkedForDeletion?_order:null));
				info.AddValue("_user", (!this.MarkedForDeletion?_user:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// The base call is made in both modes and writes the field values themselves.
			base.GetObjectData(info, context);
		}


		/// <summary>Determines whether the field with the index specified is null in the entity's fields.</summary>
		/// <param name="fieldIndex">Index of the field to check.</param>
		/// <returns>true if the field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(OrderPriceTrackingFieldIndex fieldIndex)
		{
			// Despite the name, this checks the field object's IsNull flag rather than a stored
			// original value.
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Determines whether the current value in field fieldIndex is Null.</summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if the field's value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(OrderPriceTrackingFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Gets a list of all EntityRelation objects that this entity needs to be able to build the full graph of related entities</summary>
		/// <returns></returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A fresh relations object is created per call; nothing is cached.
			return new OrderPriceTrackingRelations().GetAllRelations();
		}

		/// <summary>Creates a RelationPredicateBucket to fetch the related entities of type 'CurrentTrackedOrderDetailsEntity' of this entity.</summary>
		/// <returns>The bucket with the filter on this entity's PK</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrentTrackedOrderDetails()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters child rows by this entity's primary key; on a new entity that key is
			// whatever OrderPriceId currently holds.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrentTrackedOrderDetailsFields.CurrentOrderPriceId, null, ComparisonOperator.Equal, this.OrderPriceId));

			return bucket;
		}
	
		/// <summary>Creates a RelationPredicateBucket to fetch the related entities of type 'OrderAdditionalPriceTrackingEntity' of this entity.</summary>
		/// <returns>The bucket with the filter on this entity's PK</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderAdditionalPriceTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderAdditionalPriceTrackingFields.OrderPriceId, null, ComparisonOperator.Equal, this.OrderPriceId));

			return bucket;
		}
	
		/// <summary>Creates a RelationPredicateBucket to fetch the related entities of type 'OrderItemPriceTrackingEntity' of this entity.</summary>
		/// <returns>The bucket with the filter on this entity's PK</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderItemPriceTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderItemPriceTrackingFields.OrderPriceId, null, ComparisonOperator.Equal, this.OrderPriceId));

			return bucket;
		}
	
		/// <summary>Creates a RelationPredicateBucket to fetch the related entities of type 'JobTicketTrackingEntity' of this entity via a relation of type 'm:n'.</summary>
		/// <returns>The bucket with the relations and the filter on this entity's PK</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJobTicketTrackingCollectionViaCurrentTrackedOrderDetails()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("JobTicketTrackingCollectionViaCurrentTrackedOrderDetails"));
			// The predicate names the "OrderPriceTrackingEntity__" alias so it binds to the
			// aliased start of the join chain built by GetRelationsForField.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderPriceTrackingFields.OrderPriceId, null, ComparisonOperator.Equal, this.OrderPriceId, "OrderPriceTrackingEntity__"));
			return bucket;
		}
	
		/// <summary>Creates a RelationPredicateBucket to fetch the related entities of type 'OrderEntity' of this entity via a relation of type 'm:n'.</summary>
		/// <returns>The bucket with the relations and the filter on this entity's PK</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderCollectionViaCurrentTrackedOrderDetails()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("OrderCollectionViaCurrentTrackedOrderDetails"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderPriceTrackingFields.OrderPriceId, null, ComparisonOperator.Equal, this.OrderPriceId, "OrderPriceTrackingEntity__"));
			return bucket;
		}
	
		/// <summary>Creates a RelationPredicateBucket to fetch the related entities of type 'OrderDetailEntity' of this entity via a relation of type 'm:n'.</summary>
		/// <returns>The bucket with the relations and the filter on this entity's PK</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetailCollectionViaOrderItemPriceTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("OrderDetailCollectionViaOrderItemPriceTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderPriceTrackingFields.OrderPriceId, null, ComparisonOperator.Equal, this.OrderPriceId, "OrderPriceTrackingEntity__"));
			return bucket;
		}
	
		/// <summary>Creates a RelationPredicateBucket to fetch the related entities of type 'OrderStatusTrackingEntity' of this entity via a relation of type 'm:n'.</summary>
		/// <returns>The bucket with the relations and the filter on this entity's PK</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderStatusTrackingCollectionViaCurrentTrackedOrderDetails()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderPriceTrackingFields.OrderPriceId, null, ComparisonOperator.Equal, this.OrderPriceId, "OrderPriceTrackingEntity__"));
			return bucket;
		}
	
		/// <summary>Creates a RelationPredicateBucket to fetch the related entity of type 'OrderEntity' of this entity via a relation of type 'n:1'.</summary>
		/// <returns>The bucket with the filter on the FK value</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrder()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current OrderId value, so changing OrderId before fetching points the fetch
			// at the new order.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId));

			return bucket;
		}
		/// <summary>Creates a RelationPredicateBucket to fetch the related entity of type 'UserEntity' of this entity via a relation of type 'n:1'.</summary>
		/// <returns>The bucket with the filter on the FK value</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUser()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// UserId is nullable; when it has no value the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserFields.UserId, null, ComparisonOperator.Equal, this.UserId));

			return bucket;
		}

		/// <summary>Creates new fields object. Is called from the Entity's CTor. Override this method to create your own fields object derived from EntityFields.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity);
		}
		

		/// <summary>Creates a new TypeDefaultValue instance. By default it returns a TypeDefaultValueDefaultsOnly instance, which only represents defaults for primitive types and enums. This is required for query results where not all fields for the entity are fetched, but the IsNull method
		/// is called for these fields. Override this method in derived classes to implement typed defaults for other types, for example DateTime/types for .net 2.0 or string.empty for string, or Guid.Empty for Guids.</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}


		/// <summary>Gets a new instance of the factory with the name "OrderPriceTrackingEntityFactory". The factory instance is a singleton per Type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderPriceTrackingEntityFactory));
		}


		/// <summary>Adds the member entity collections queues to the collectionQueue, so it's collected for the recursive save/refresh/etc. methods./// 
		/// Mainly used for prefetch path and entity fabric fetches.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are queued first and the seven collections below follow in a
			// fixed order; GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must use the same order or the casts fail or the
			// wrong collections are swapped in.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Fields are queued directly, not through the properties, so uncreated collections
			// enter the queue as null instead of being created.
			collectionsQueue.Enqueue(_currentTrackedOrderDetails);
			collectionsQueue.Enqueue(_orderAdditionalPriceTracking);
			collectionsQueue.Enqueue(_orderItemPriceTracking);
			collectionsQueue.Enqueue(_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails);
			collectionsQueue.Enqueue(_orderCollectionViaCurrentTrackedOrderDetails);
			collectionsQueue.Enqueue(_orderDetailCollectionViaOrderItemPriceTracking);
			collectionsQueue.Enqueue(_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails);
		}

		/// <summary>Gets from the queue the next available entity collection. Mainly used for prefetch path and entity fabric fetches.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order mirrors AddToMemberEntityCollectionsQueue; the base class takes its
			// share first.
			_currentTrackedOrderDetails = (EntityCollection<CurrentTrackedOrderDetailsEntity>)collectionsQueue.Dequeue();
			_orderAdditionalPriceTracking = (EntityCollection<OrderAdditionalPriceTrackingEntity>)collectionsQueue.Dequeue();
			_orderItemPriceTracking = (EntityCollection<OrderItemPriceTrackingEntity>)collectionsQueue.Dequeue();
			_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails = (EntityCollection<JobTicketTrackingEntity>)collectionsQueue.Dequeue();
			_orderCollectionViaCurrentTrackedOrderDetails = (EntityCollection<OrderEntity>)collectionsQueue.Dequeue();
			_orderDetailCollectionViaOrderItemPriceTracking = (EntityCollection<OrderDetailEntity>)collectionsQueue.Dequeue();
			_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails = (EntityCollection<OrderStatusTrackingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has a non-default related entity collection which is populated. </summary>
		/// <returns>true if there is a related entity collection which is populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even an empty one.
			if(_currentTrackedOrderDetails != null)
			{
				return true;
			}
			if(_orderAdditionalPriceTracking != null)
			{
				return true;
			}
			if(_orderItemPriceTracking != null)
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
			if(_orderDetailCollectionViaOrderItemPriceTracking != null)
			{
				return true;
			}
			if(_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Populates the queue with all the required collections based on the requiredQueue which indicates per collection in the member entity collections
		/// queue if it's required or not.</summary>
		/// <param name="collectionsQueue">The queue filled with the member entity collections.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is consumed in the same order as the collections are queued; a
			// false flag queues null so later positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CurrentTrackedOrderDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CurrentTrackedOrderDetailsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderAdditionalPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderAdditionalPriceTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderItemPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderItemPriceTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderStatusTrackingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Values may be null where a collection or related entity was never created or set.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Order", _order);
			toReturn.Add("User", _user);
			toReturn.Add("CurrentTrackedOrderDetails", _currentTrackedOrderDetails);
			toReturn.Add("OrderAdditionalPriceTracking", _orderAdditionalPriceTracking);
			toReturn.Add("OrderItemPriceTracking", _orderItemPriceTracking);
			toReturn.Add("JobTicketTrackingCollectionViaCurrentTrackedOrderDetails", _jobTicketTrackingCollectionViaCurrentTrackedOrderDetails);
			toReturn.Add("OrderCollectionViaCurrentTrackedOrderDetails", _orderCollectionViaCurrentTrackedOrderDetails);
			toReturn.Add("OrderDetailCollectionViaOrderItemPriceTracking", _orderDetailCollectionViaOrderItemPriceTracking);
			toReturn.Add("OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails", _orderStatusTrackingCollectionViaCurrentTrackedOrderDetails);
			return toReturn;
		}

		/// <summary>Removes the sync logic for member _order</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler passed here must match the one passed at setup for the base class to
			// detach it; afterwards the field is cleared even if it was already null.
			base.PerformDesetupSyncRelatedEntity( _order, new PropertyChangedEventHandler( OnOrderPropertyChanged ), "Order", Relations.OrderEntityUsingOrderId, true, signalRelatedEntity, "OrderPriceTracking", resetFKFields, new int[] { (int)OrderPriceTrackingFieldIndex.OrderId } );		
			_order = null;
		}

		/// <summary>setups the sync logic for member _order</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrder(IEntity2 relatedEntity)
		{
			// Reassigning the same instance is a no-op, which avoids detaching and reattaching its
			// handlers.
			if(_order!=relatedEntity)
			{		
				// The previous Order is detached and told to drop this entity, and the FK is
				// reset, before the new one is attached.
				DesetupSyncOrder(true, true);
				_order = (OrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _order, new PropertyChangedEventHandler( OnOrderPropertyChanged ), "Order", Relations.OrderEntityUsingOrderId, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent by directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contains the PropertyChangedEventArgs instance.</param>		
		private void OnOrderPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			// No Order property changes are acted on; the switch only holds the place for handling
			// them.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _user</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUser(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", Relations.UserEntityUsingUserId, true, signalRelatedEntity, "OrderPriceTracking", resetFKFields, new int[] { (int)OrderPriceTrackingFieldIndex.UserId } );		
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
				base.PerformSetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", Relations.UserEntityUsingUserId, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent by directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contains the PropertyChangedEventArgs instance.</param>		
		private void OnUserPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Adds any internal variables from this object to the context when the context was just set to the object. Multi-entity implementations use this 
		/// to cascade context setting throughout the graph, controllers can use this to set the context but relay the context setting. Override this method when the 
		/// object has obj to add. </summary>
		protected override void AddInternalsToContext()
		{
			// The context is pushed only to members that already exist; collections created later
			// through the getters do not get it here.
			if(_currentTrackedOrderDetails!=null)
			{
				_currentTrackedOrderDetails.ActiveContext = this.ActiveContext;
			}
			if(_orderAdditionalPriceTracking!=null)
			{
				_orderAdditionalPriceTracking.ActiveContext = this.ActiveContext;
			}
			if(_orderItemPriceTracking!=null)
			{
				_orderItemPriceTracking.ActiveContext = this.ActiveContext;
			}
			if(_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails!=null)
			{
				_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails.ActiveContext = this.ActiveContext;
			}
			if(_orderCollectionViaCurrentTrackedOrderDetails!=null)
			{
				_orderCollectionViaCurrentTrackedOrderDetails.ActiveContext = this.ActiveContext;
			}
			if(_orderDetailCollectionViaOrderItemPriceTracking!=null)
			{
				_orderDetailCollectionViaOrderItemPriceTracking.ActiveContext = this.ActiveContext;
			}
			if(_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails!=null)
			{
				_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails.ActiveContext = this.ActiveContext;
			}
			if(_order!=null)
			{
				_order.ActiveContext = this.ActiveContext;
			}
			if(_user!=null)
			{
				_user.ActiveContext = this.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END	
			_currentTrackedOrderDetails = null;
			_orderAdditionalPriceTracking = null;
			_orderItemPriceTracking = null;
			_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails = null;
			_orderCollectionViaCurrentTrackedOrderDetails = null;
			_orderDetailCollectionViaOrderItemPriceTracking = null;
			_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails = null;
			_order = null;
			_user = null;

			// Runs after all members are reset, and OnInitClassMembersComplete runs last.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembersComplete
			// __LLBLGENPRO_USER_CODE_REGION_END	

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderPriceTrackingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields and IsNew are set before InitClassMembers so its hooks see a new entity with
			// fields in place.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}


		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary so lookups by field name find an entry; the
			// names must match the entity's field names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderPriceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Delivery", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Priority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeliveryTax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FullOrderCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateChanged", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
		}
		#endregion

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static OrderPriceTrackingRelations Relations
		{
			// Returns a new relations object on each access; the prefetch getters below rely on
			// this because they call SetAliases on the returned relation.
			get	{ return new OrderPriceTrackingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CurrentTrackedOrderDetails' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCurrentTrackedOrderDetails
		{
			// Index 0 is safe because GetRelationsForField returns exactly one relation for this
			// name.
			get	{ return new PrefetchPathElement2( new EntityCollection<CurrentTrackedOrderDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CurrentTrackedOrderDetailsEntityFactory))), (IEntityRelation)GetRelationsForField("CurrentTrackedOrderDetails")[0], (int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, (int)Zalrivex.Skyline.EntityType.CurrentTrackedOrderDetailsEntity, 0, null, null, null, null, "CurrentTrackedOrderDetails", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderAdditionalPriceTracking' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderAdditionalPriceTracking
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<OrderAdditionalPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderAdditionalPriceTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("OrderAdditionalPriceTracking")[0], (int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, (int)Zalrivex.Skyline.EntityType.OrderAdditionalPriceTrackingEntity, 0, null, null, null, null, "OrderAdditionalPriceTracking", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderItemPriceTracking' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderItemPriceTracking
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<OrderItemPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderItemPriceTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("OrderItemPriceTracking")[0], (int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, (int)Zalrivex.Skyline.EntityType.OrderItemPriceTrackingEntity, 0, null, null, null, null, "OrderItemPriceTracking", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JobTicketTracking' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathJobTicketTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.CurrentTrackedOrderDetailsEntityUsingCurrentOrderPriceId;
				// SetAliases changes the relation object, which is safe only because Relations
				// hands out a new instance each time.
				intermediateRelation.SetAliases(string.Empty, "CurrentTrackedOrderDetails_");
				// For m:n paths the intermediate relation links this entity to the middle table
				// and the full join chain is passed separately.
				return new PrefetchPathElement2(new EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory))), intermediateRelation,
					(int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, 0, null, null, GetRelationsForField("JobTicketTrackingCollectionViaCurrentTrackedOrderDetails"), null, "JobTicketTrackingCollectionViaCurrentTrackedOrderDetails", RelationType.ManyToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Order' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.CurrentTrackedOrderDetailsEntityUsingCurrentOrderPriceId;
				intermediateRelation.SetAliases(string.Empty, "CurrentTrackedOrderDetails_");
				return new PrefetchPathElement2(new EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))), intermediateRelation,
					(int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, GetRelationsForField("OrderCollectionViaCurrentTrackedOrderDetails"), null, "OrderCollectionViaCurrentTrackedOrderDetails", RelationType.ManyToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailCollectionViaOrderItemPriceTracking
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.OrderItemPriceTrackingEntityUsingOrderPriceId;
				intermediateRelation.SetAliases(string.Empty, "OrderItemPriceTracking_");
				return new PrefetchPathElement2(new EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory))), intermediateRelation,
					(int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, 0, null, null, GetRelationsForField("OrderDetailCollectionViaOrderItemPriceTracking"), null, "OrderDetailCollectionViaOrderItemPriceTracking", RelationType.ManyToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderStatusTracking' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderStatusTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.CurrentTrackedOrderDetailsEntityUsingCurrentOrderPriceId;
				intermediateRelation.SetAliases(string.Empty, "CurrentTrackedOrderDetails_");
				return new PrefetchPathElement2(new EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderStatusTrackingEntityFactory))), intermediateRelation,
					(int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, (int)Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, 0, null, null, GetRelationsForField("OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails"), null, "OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails", RelationType.ManyToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Order' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrder
		{
			// A many-to-one prefetch still fetches into a collection; the framework assigns the
			// single result to Order.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))), (IEntityRelation)GetRelationsForField("Order")[0], (int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, null, null, "Order", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'User' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUser
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), (IEntityRelation)GetRelationsForField("User")[0], (int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, null, null, "User", RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The OrderPriceId property of the Entity OrderPriceTracking</summary>
		public virtual System.Guid OrderPriceId
		{
			// Passing true asks for a type default instead of null, so an unset primary key reads
			// as a default Guid.
			get { return (System.Guid)GetValue((int)OrderPriceTrackingFieldIndex.OrderPriceId, true); }
			set	{ SetValue((int)OrderPriceTrackingFieldIndex.OrderPriceId, value); }
		}

		/// <summary>The OrderId property of the Entity OrderPriceTracking</summary>
		public virtual System.Guid OrderId
		{
			get { return (System.Guid)GetValue((int)OrderPriceTrackingFieldIndex.OrderId, true); }
			set	{ SetValue((int)OrderPriceTrackingFieldIndex.OrderId, value); }
		}

		/// <summary>The Delivery property of the Entity OrderPriceTracking</summary>
		public virtual System.Decimal Delivery
		{
			get { return (System.Decimal)GetValue((int)OrderPriceTrackingFieldIndex.Delivery, true); }
			set	{ SetValue((int)OrderPriceTrackingFieldIndex.Delivery, value); }
		}

		/// <summary>The Priority property of the Entity OrderPriceTracking</summary>
		public virtual System.Decimal Priority
		{
			get { return (System.Decimal)GetValue((int)OrderPriceTrackingFieldIndex.Priority, true); }
			set	{ SetValue((int)OrderPriceTrackingFieldIndex.Priority, value); }
		}

		/// <summary>The DeliveryTax property of the Entity OrderPriceTracking</summary>
		public virtual System.Decimal DeliveryTax
		{
			get { return (System.Decimal)GetValue((int)OrderPriceTrackingFieldIndex.DeliveryTax, true); }
			set	{ SetValue((int)OrderPriceTrackingFieldIndex.DeliveryTax, value); }
		}

		/// <summary>The FullOrderCost property of the Entity OrderPriceTracking</summary>
		public virtual System.Decimal FullOrderCost
		{
			get { return (System.Decimal)GetValue((int)OrderPriceTrackingFieldIndex.FullOrderCost, true); }
			set	{ SetValue((int)OrderPriceTrackingFieldIndex.FullOrderCost, value); }
		}

		/// <summary>The DateChanged property of the Entity OrderPriceTracking</summary>
		public virtual System.DateTime DateChanged
		{
			get { return (System.DateTime)GetValue((int)OrderPriceTrackingFieldIndex.DateChanged, true); }
			set	{ SetValue((int)OrderPriceTrackingFieldIndex.DateChanged, value); }
		}

		/// <summary>The UserId property of the Entity OrderPriceTracking</summary>
		public virtual Nullable<System.Guid> UserId
		{
			// false lets a database null come through as a null Nullable<Guid>, since UserId is
			// optional.
			get { return (Nullable<System.Guid>)GetValue((int)OrderPriceTrackingFieldIndex.UserId, false); }
			set	{ SetValue((int)OrderPriceTrackingFieldIndex.UserId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CurrentTrackedOrderDetailsEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(CurrentTrackedOrderDetailsEntity))]
		public virtual EntityCollection<CurrentTrackedOrderDetailsEntity> CurrentTrackedOrderDetails
		{
			get
			{
				// Created on first access and linked to this entity so added children get their
				// foreign key set to it.
				if(_currentTrackedOrderDetails==null)
				{
					_currentTrackedOrderDetails = new EntityCollection<CurrentTrackedOrderDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CurrentTrackedOrderDetailsEntityFactory)));
					_currentTrackedOrderDetails.SetContainingEntityInfo(this, "OrderPriceTracking");
				}
				return _currentTrackedOrderDetails;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderAdditionalPriceTrackingEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(OrderAdditionalPriceTrackingEntity))]
		public virtual EntityCollection<OrderAdditionalPriceTrackingEntity> OrderAdditionalPriceTracking
		{
			get
			{
				if(_orderAdditionalPriceTracking==null)
				{
					_orderAdditionalPriceTracking = new EntityCollection<OrderAdditionalPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderAdditionalPriceTrackingEntityFactory)));
					_orderAdditionalPriceTracking.SetContainingEntityInfo(this, "OrderPriceTracking");
				}
				return _orderAdditionalPriceTracking;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderItemPriceTrackingEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(OrderItemPriceTrackingEntity))]
		public virtual EntityCollection<OrderItemPriceTrackingEntity> OrderItemPriceTracking
		{
			get
			{
				if(_orderItemPriceTracking==null)
				{
					_orderItemPriceTracking = new EntityCollection<OrderItemPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderItemPriceTrackingEntityFactory)));
					_orderItemPriceTracking.SetContainingEntityInfo(this, "OrderPriceTracking");
				}
				return _orderItemPriceTracking;
			}
		}

		/// <summary>Gets the read-only EntityCollection with the related entities of type 'JobTicketTrackingEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(JobTicketTrackingEntity))]
		public virtual EntityCollection<JobTicketTrackingEntity> JobTicketTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				if(_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails==null)
				{
					_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails = new EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory)));
					// Marked read-only as soon as it is created; SetRelatedEntityProperty lifts
					// the flag only for the length of a framework add.
					_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly=true;
				}
				return _jobTicketTrackingCollectionViaCurrentTrackedOrderDetails;
			}
		}

		/// <summary>Gets the read-only EntityCollection with the related entities of type 'OrderEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(OrderEntity))]
		public virtual EntityCollection<OrderEntity> OrderCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				if(_orderCollectionViaCurrentTrackedOrderDetails==null)
				{
					_orderCollectionViaCurrentTrackedOrderDetails = new EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory)));
					_orderCollectionViaCurrentTrackedOrderDetails.IsReadOnly=true;
				}
				return _orderCollectionViaCurrentTrackedOrderDetails;
			}
		}

		/// <summary>Gets the read-only EntityCollection with the related entities of type 'OrderDetailEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(OrderDetailEntity))]
		public virtual EntityCollection<OrderDetailEntity> OrderDetailCollectionViaOrderItemPriceTracking
		{
			get
			{
				if(_orderDetailCollectionViaOrderItemPriceTracking==null)
				{
					_orderDetailCollectionViaOrderItemPriceTracking = new EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory)));
					_orderDetailCollectionViaOrderItemPriceTracking.IsReadOnly=true;
				}
				return _orderDetailCollectionViaOrderItemPriceTracking;
			}
		}

		/// <summary>Gets the read-only EntityCollection with the related entities of type 'OrderStatusTrackingEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(OrderStatusTrackingEntity))]
		public virtual EntityCollection<OrderStatusTrackingEntity> OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				if(_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails==null)
				{
					_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails = new EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderStatusTrackingEntityFactory)));
					_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly=true;
				}
				return _orderStatusTrackingCollectionViaCurrentTrackedOrderDetails;
			}
		}

		/// <summary>Gets / sets related entity of type 'OrderEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual OrderEntity Order
		{
			get { return _order; }
			set
			{
				// While deserializing, the link is set up directly because the other side is being
				// restored at the same time and must not be signalled.
				if(this.IsDeserializing)
				{
					SetupSyncOrder(value);
				}
				else
				{
					if(value==null)
					{
						if(_order != null)
						{
							// Setting null asks the current Order to remove this entity; the call
							// back through UnsetRelatedEntity clears the field and FK.
							_order.UnsetRelatedEntity(this, "OrderPriceTracking");
						}
					}
					else
					{
						if(_order!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "OrderPriceTracking");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual UserEntity User
		{
			get { return _user; }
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
							// Same pattern as Order: the User side drives the unlink through its
							// callback.
							_user.UnsetRelatedEntity(this, "OrderPriceTracking");
						}
					}
					else
					{
						if(_user!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "OrderPriceTracking");
						}
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the Zalrivex.Skyline.EntityType enum value for this entity.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity; }
		}

		#endregion

		#region XSD Schema Generation

		/// <summary>Gets the schema of the current entity</summary>
		/// <remarks>Used by XML Serialization.</remarks>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			const string targetNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema is an open complex type that accepts any content, so XML serialization
			// does not check the entity's elements against a fixed structure.
			System.Xml.Schema.XmlSchema uberSchema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(String.Format("<xs:schema id='OrderPriceTrackingEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='OrderPriceTrackingEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", targetNamespace)), null);
			System.Xml.XmlUrlResolver resolver = new System.Xml.XmlUrlResolver();
			// A resolver is set on the shared schema set before the schema is added to it.
			schemaSet.XmlResolver = resolver;
			schemaSet.Add(uberSchema);
			return new System.Xml.XmlQualifiedName("OrderPriceTrackingEntity", targetNamespace);
		}

		#endregion

		#region Included code

		#endregion
	}
}
