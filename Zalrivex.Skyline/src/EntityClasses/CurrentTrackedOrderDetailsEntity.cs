using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using System.Data.Common;
using SD.LLBLGen.Pro.LinqSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CurrentTrackedOrderDetails', mapped on view 'CurrentTrackedOrderDetails'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class CurrentTrackedOrderDetailsEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		private JobTicketTrackingEntity _jobTicketTracking;
		private OrderEntity _order;
		private OrderPriceTrackingEntity _orderPriceTracking;
		private OrderStatusTrackingEntity _orderStatusTracking;
		private OrderDetailEntity _orderDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name JobTicketTracking</summary>
			public static readonly string JobTicketTracking = "JobTicketTracking";
			/// <summary>Member name Order</summary>
			public static readonly string Order = "Order";
			/// <summary>Member name OrderPriceTracking</summary>
			public static readonly string OrderPriceTracking = "OrderPriceTracking";
			/// <summary>Member name OrderStatusTracking</summary>
			public static readonly string OrderStatusTracking = "OrderStatusTracking";
			/// <summary>Member name OrderDetail</summary>
			public static readonly string OrderDetail = "OrderDetail";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CurrentTrackedOrderDetailsEntity()
		{
			// Every field's custom-property dictionary is created once per type, before any
			// instance exists, and is shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CurrentTrackedOrderDetailsEntity():base("CurrentTrackedOrderDetailsEntity")
		{
			// The validator is null here, so no custom validation runs unless a validator is
			// assigned later.
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CurrentTrackedOrderDetailsEntity(IEntityFields2 fields):base("CurrentTrackedOrderDetailsEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CurrentTrackedOrderDetailsEntity</param>
		public CurrentTrackedOrderDetailsEntity(IValidator validator):base("CurrentTrackedOrderDetailsEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="orderDetailId">PK value for CurrentTrackedOrderDetails which data should be fetched into this CurrentTrackedOrderDetails object</param>
		public CurrentTrackedOrderDetailsEntity(System.Guid orderDetailId):base("CurrentTrackedOrderDetailsEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The PK is set after InitClassEmpty has created the fields. Setting it earlier would
			// write into fields that do not exist yet.
			this.OrderDetailId = orderDetailId;
		}

		/// <summary> CTor</summary>
		/// <param name="orderDetailId">PK value for CurrentTrackedOrderDetails which data should be fetched into this CurrentTrackedOrderDetails object</param>
		/// <param name="validator">The custom validator object for this CurrentTrackedOrderDetailsEntity</param>
		public CurrentTrackedOrderDetailsEntity(System.Guid orderDetailId, IValidator validator):base("CurrentTrackedOrderDetailsEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.OrderDetailId = orderDetailId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CurrentTrackedOrderDetailsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With the Fast optimization, the related entities were never written by
			// GetObjectData, so they must not be read back here either. Both methods must keep the
			// same five names in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jobTicketTracking = (JobTicketTrackingEntity)info.GetValue("_jobTicketTracking", typeof(JobTicketTrackingEntity));
				if(_jobTicketTracking!=null)
				{
					// Re-subscribes AfterSave on each restored related entity, because event
					// handlers are not part of the serialized data. Without it, saves of a related
					// entity would no longer reach this entity after a round trip.
					_jobTicketTracking.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_order = (OrderEntity)info.GetValue("_order", typeof(OrderEntity));
				if(_order!=null)
				{
					_order.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_orderPriceTracking = (OrderPriceTrackingEntity)info.GetValue("_orderPriceTracking", typeof(OrderPriceTrackingEntity));
				if(_orderPriceTracking!=null)
				{
					_orderPriceTracking.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_orderStatusTracking = (OrderStatusTrackingEntity)info.GetValue("_orderStatusTracking", typeof(OrderStatusTrackingEntity));
				if(_orderStatusTracking!=null)
				{
					_orderStatusTracking.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_orderDetail = (OrderDetailEntity)info.GetValue("_orderDetail", typeof(OrderDetailEntity));
				if(_orderDetail!=null)
				{
					_orderDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
			
				// Runs only after all five references are restored, so the fix-up sees the
				// complete graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity is unset or marked for deletion, depending on cascade deletion rules</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CurrentTrackedOrderDetailsFieldIndex)fieldIndex)
			{
				case CurrentTrackedOrderDetailsFieldIndex.OrderDetailId:
					// A change to OrderDetailId unlinks the related OrderDetail but leaves the
					// changed value in place (reset false). The related entity is told about the
					// change (signal true).
					DesetupSyncOrderDetail(true, false);
					break;
				// Each FK field maps to exactly one relation. A field that is not an FK falls
				// through to the base class.
				case CurrentTrackedOrderDetailsFieldIndex.OrderId:
					DesetupSyncOrder(true, false);
					break;
				case CurrentTrackedOrderDetailsFieldIndex.CurrentTrackingId:
					DesetupSyncJobTicketTracking(true, false);
					break;
				case CurrentTrackedOrderDetailsFieldIndex.CurrentOrderPriceId:
					DesetupSyncOrderPriceTracking(true, false);
					break;
				case CurrentTrackedOrderDetailsFieldIndex.CurrentOrderDetailStatusTrackingId:
					DesetupSyncOrderStatusTracking(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <inheritdoc/>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider() { return Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "JobTicketTracking":
					// The cast throws an InvalidCastException when the entity is of another type.
					// An unknown property name is ignored.
					this.JobTicketTracking = (JobTicketTrackingEntity)entity;
					break;
				case "Order":
					this.Order = (OrderEntity)entity;
					break;
				case "OrderPriceTracking":
					this.OrderPriceTracking = (OrderPriceTrackingEntity)entity;
					break;
				case "OrderStatusTracking":
					this.OrderStatusTracking = (OrderStatusTrackingEntity)entity;
					break;
				case "OrderDetail":
					this.OrderDetail = (OrderDetailEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Returns the relations of this entity to other entities. Needed for recursive saves/deletions.</summary>
		/// <param name="fieldName">Name of the field which will be used for return type resolvement.</param>
		/// <returns>RelationCollection with the relations which describe the relations to other entities.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static version, so instance and static lookups always give the same
			// result.
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns the relations of this entity to other entities. Needed for recursive saves/deletions.</summary>
		/// <param name="fieldName">Name of the field which will be used for return type resolvement.</param>
		/// <returns>RelationCollection with the relations which describe the relations to other entities.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "JobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingCurrentTrackingId);
					break;
				case "Order":
					toReturn.Add(Relations.OrderEntityUsingOrderId);
					break;
				case "OrderPriceTracking":
					toReturn.Add(Relations.OrderPriceTrackingEntityUsingCurrentOrderPriceId);
					break;
				case "OrderStatusTracking":
					toReturn.Add(Relations.OrderStatusTrackingEntityUsingCurrentOrderDetailStatusTrackingId);
					break;
				case "OrderDetail":
					toReturn.Add(Relations.OrderDetailEntityUsingOrderDetailId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if a particular one-way relation has a related entity or not. This only applies to a few relations.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationIndex = 0;
			switch(propertyName)
			{
				case null:
					// relationIndex is always 0 here, so this returns whatever the base reports
					// for null.
					return relationIndex>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JobTicketTracking":
					// Goes straight to the setup sync, skipping the property setter logic. No
					// signal goes back to the related entity.
					SetupSyncJobTicketTracking(relatedEntity);
					break;
				case "Order":
					SetupSyncOrder(relatedEntity);
					break;
				case "OrderPriceTracking":
					SetupSyncOrderPriceTracking(relatedEntity);
					break;
				case "OrderStatusTracking":
					SetupSyncOrderStatusTracking(relatedEntity);
					break;
				case "OrderDetail":
					SetupSyncOrderDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity, if any, which is related to this entity through the referenced relation.</summary>
		/// <remarks>Used by cascading delete logic</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JobTicketTracking":
					// FK fields are reset and the related entity is not signalled, since that
					// entity started the unset.
					DesetupSyncJobTicketTracking(false, true);
					break;
				case "Order":
					DesetupSyncOrder(false, true);
					break;
				case "OrderPriceTracking":
					DesetupSyncOrderPriceTracking(false, true);
					break;
				case "OrderStatusTracking":
					DesetupSyncOrderStatusTracking(false, true);
					break;
				case "OrderDetail":
					DesetupSyncOrderDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of all entities which depend on the current instance of this entity. This entity has none.</summary>
		/// <returns>Empty list.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// The view holds no collections and nothing depends on it, so this list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of all entities referenced by the current instance of this entity (1:1 or M:1) which are set.
		/// <br/><br/>
		/// IMPORTANT NOTE: Caller owns the returned collection. It is advised to call Clear() on the returned collection object when it's no longer needed. </summary>
		/// <returns>Collection with all related entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Each referenced entity is added only when set, in a fixed order: job ticket
			// tracking, order, price, status, detail. An unloaded entity yields an empty list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._jobTicketTracking!=null)
			{
				toReturn.Add(this._jobTicketTracking);
			}
			if(this._order!=null)
			{
				toReturn.Add(this._order);
			}
			if(this._orderPriceTracking!=null)
			{
				toReturn.Add(this._orderPriceTracking);
			}
			if(this._orderStatusTracking!=null)
			{
				toReturn.Add(this._orderStatusTracking);
			}
			if(this._orderDetail!=null)
			{
				toReturn.Add(this._orderDetail);
			}
			return toReturn;
		}
		
		/// <summary>Gets a collection of all entity-collections this entity contains. This entity has none.</summary>
		/// <returns>Empty list.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Retrieves the data of this entity into the passed in info object. Used by entity serialization logic</summary>
		/// <param name="info">SerializationInfo object to write to</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When this entity is marked for deletion, null is written in place of each
				// related entity, so a deleted entity does not carry its graph along. The
				// deserializing constructor then finds null and skips the AfterSave subscription.
				info.AddValue("_jobTicketTracking", (!this.MarkedForDeletion?_jobTicketTracking:null));
				info.AddValue("_order", (!this.MarkedForDeletion?_order:null));
				info.AddValue("_orderPriceTracking", (!this.MarkedForDeletion?_orderPriceTracking:null));
				info.AddValue("_orderStatusTracking", (!this.MarkedForDeletion?_orderStatusTracking:null));
				info.AddValue("_orderDetail", (!this.MarkedForDeletion?_orderDetail:null));
			}
			
			// The base data is written after the related entities in both branches. In Fast mode
			// only the base data is written.
			base.GetObjectData(info, context);
		}

		/// <summary>Tests if the value of the entityfield at the passed in index is considered NULL.</summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(CurrentTrackedOrderDetailsFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}
	
		/// <summary>Tests if the current value in the entityfield at the passed in index is considered NULL, according to the value definition in the entityfield.</summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(CurrentTrackedOrderDetailsFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}	
	
		/// <summary>Returns all relations of this entity</summary>
		/// <returns></returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new Zalrivex.Skyline.RelationClasses.CurrentTrackedOrderDetailsRelations().GetAllRelations();
		}
		
		/// <summary>Returns a new relation predicate bucket which filters on the related entity of type 'JobTicketTracking'.</summary>
		/// <returns>Predicate bucket with the filter on the foreign key value of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJobTicketTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on TrackingId of JobTicketTracking equal to this entity's CurrentTrackingId.
			// Reading CurrentTrackingId on an unset field returns the type default.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JobTicketTrackingFields.TrackingId, null, ComparisonOperator.Equal, this.CurrentTrackingId));
			return bucket;
		}
	
		/// <summary>Returns a new relation predicate bucket which filters on the related entity of type 'Order'.</summary>
		/// <returns>Predicate bucket with the filter on the foreign key value of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrder()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId));
			return bucket;
		}
	
		/// <summary>Returns a new relation predicate bucket which filters on the related entity of type 'OrderPriceTracking'.</summary>
		/// <returns>Predicate bucket with the filter on the foreign key value of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderPriceTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// CurrentOrderPriceId is nullable, so when it is unset the predicate compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderPriceTrackingFields.OrderPriceId, null, ComparisonOperator.Equal, this.CurrentOrderPriceId));
			return bucket;
		}
	
		/// <summary>Returns a new relation predicate bucket which filters on the related entity of type 'OrderStatusTracking'.</summary>
		/// <returns>Predicate bucket with the filter on the foreign key value of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderStatusTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// Here the key is an Int32, not a Guid. The nullable value goes into the predicate as
			// is.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderStatusTrackingFields.OrderStatusTrackingId, null, ComparisonOperator.Equal, this.CurrentOrderDetailStatusTrackingId));
			return bucket;
		}
	
		/// <summary>Returns a new relation predicate bucket which filters on the related entity of type 'OrderDetail'.</summary>
		/// <returns>Predicate bucket with the filter on the foreign key value of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailFields.OrderDetailId, null, ComparisonOperator.Equal, this.OrderDetailId));
			return bucket;
		}
		
		
		/// <summary>Creates a new IEntityFields2 object which is set up fitting for this entity.</summary>
		/// <returns>ready to use IEntityFields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.CurrentTrackedOrderDetailsEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue object which will provide the default values for all fields in this entity. Used for populating temporarily created entities, when an empty entity is required (no data)</summary>
		/// <returns>ready to use ITypeDefaultValue implementation.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates new factory instance. Used by base clone logic.</summary>
		/// <returns>ready to use IEntityFactory2 implementation</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CurrentTrackedOrderDetailsEntityFactory));
		}

		
		/// <summary>Adds the member entity collections for FillMemberEntityCollectionsPool call to the queue passed in.</summary>
		/// <param name="collectionsQueue">queue to add the subordinated entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from the queue passed in and sets it to the internal member entity collections hashtable.</summary>
		/// <param name="collectionsQueue">queue to retrieve the subordinate entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines if the member entity collections hashtable has any subordinate entity collections.</summary>
		/// <returns>true if the member entity collections hashtable has any subordinate entity collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates queue from required members to fill member entity collections pool if required</summary>
		/// <param name="collectionsQueue">Queue with collections to fill</param>
		/// <param name="requiredQueue">Collection of flags if member collection is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Obtains related data of this instance by calling GetRelatedData for each member entity and creating an hashtable for the returned results.</summary>
		/// <returns>Hashtable with related data.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// All five keys are always present, even when the related entity is null, so a caller
			// can look up any key without checking.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("JobTicketTracking", _jobTicketTracking);
			toReturn.Add("Order", _order);
			toReturn.Add("OrderPriceTracking", _orderPriceTracking);
			toReturn.Add("OrderStatusTracking", _orderStatusTracking);
			toReturn.Add("OrderDetail", _orderDetail);
			return toReturn;
		}
		/// <summary>Adds the internals to the context passed in.</summary>
		/// <remarks>This method is used by outside sources, not by this framework, but is required public yet very low visibility.</remarks>
		protected override void AddInternalsToContext()
		{
			// Each loaded related entity is moved into this entity's context. Unset ones are
			// skipped.
			if(_jobTicketTracking != null)
			{
				_jobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_order != null)
			{
				_order.ActiveContext = base.ActiveContext;
			}
			if(_orderPriceTracking != null)
			{
				_orderPriceTracking.ActiveContext = base.ActiveContext;
			}
			if(_orderStatusTracking != null)
			{
				_orderStatusTracking.ActiveContext = base.ActiveContext;
			}
			if(_orderDetail != null)
			{
				_orderDetail.ActiveContext = base.ActiveContext;
			}
		}

		
	
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each of the five fields gets an empty dictionary, so a lookup by field name never
			// misses for these names, though the value holds no entries.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDetailId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurrentTrackingId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurrentOrderPriceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurrentOrderDetailStatusTrackingId", fieldHashtable);
		}
		#endregion
		
		#region Entity Tracking

		/// <summary> removes the sync logic for member _jobTicketTracking</summary>
		private void DesetupSyncJobTicketTracking(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_jobTicketTracking, new PropertyChangedEventHandler( OnJobTicketTrackingPropertyChanged ), "JobTicketTracking", Relations.JobTicketTrackingEntityUsingCurrentTrackingId, true, signalRelatedEntity, "CurrentTrackedOrderDetails", resetFKFields, new int[] { (int)CurrentTrackedOrderDetailsFieldIndex.CurrentTrackingId } );		
			// The field is cleared only after the base call, since that call needs the old
			// reference to detach the handler.
			_jobTicketTracking = null;
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		private void SetupSyncJobTicketTracking(IEntity2 relatedEntity)
		{
			// Reference comparison: assigning the instance already held skips the unlink and
			// relink, so handlers are not attached twice.
			if(_jobTicketTracking != relatedEntity)
			{		
				// The old entity is unlinked with FK reset before the new one is stored. Passing
				// null therefore clears the link and resets CurrentTrackingId.
				DesetupSyncJobTicketTracking(true, true);
				_jobTicketTracking = (JobTicketTrackingEntity)relatedEntity;
				// The empty string array means no fields are copied from the related entity into
				// this one on sync.
				this.PerformSetupSyncRelatedEntity(_jobTicketTracking, new PropertyChangedEventHandler( OnJobTicketTrackingPropertyChanged ), "JobTicketTracking", Relations.JobTicketTrackingEntityUsingCurrentTrackingId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on the referenced entity ("JobTicketTracking").</summary>
		private void OnJobTicketTrackingPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is handled, so changes there never alter this
			// entity's fields.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> removes the sync logic for member _order</summary>
		private void DesetupSyncOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_order, new PropertyChangedEventHandler( OnOrderPropertyChanged ), "Order", Relations.OrderEntityUsingOrderId, true, signalRelatedEntity, "CurrentTrackedOrderDetails", resetFKFields, new int[] { (int)CurrentTrackedOrderDetailsFieldIndex.OrderId } );		
			_order = null;
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		private void SetupSyncOrder(IEntity2 relatedEntity)
		{
			if(_order != relatedEntity)
			{		
				DesetupSyncOrder(true, true);
				_order = (OrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_order, new PropertyChangedEventHandler( OnOrderPropertyChanged ), "Order", Relations.OrderEntityUsingOrderId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on the referenced entity ("Order").</summary>
		private void OnOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> removes the sync logic for member _orderPriceTracking</summary>
		private void DesetupSyncOrderPriceTracking(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_orderPriceTracking, new PropertyChangedEventHandler( OnOrderPriceTrackingPropertyChanged ), "OrderPriceTracking", Relations.OrderPriceTrackingEntityUsingCurrentOrderPriceId, true, signalRelatedEntity, "CurrentTrackedOrderDetails", resetFKFields, new int[] { (int)CurrentTrackedOrderDetailsFieldIndex.CurrentOrderPriceId } );		
			_orderPriceTracking = null;
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		private void SetupSyncOrderPriceTracking(IEntity2 relatedEntity)
		{
			if(_orderPriceTracking != relatedEntity)
			{		
				DesetupSyncOrderPriceTracking(true, true);
				_orderPriceTracking = (OrderPriceTrackingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_orderPriceTracking, new PropertyChangedEventHandler( OnOrderPriceTrackingPropertyChanged ), "OrderPriceTracking", Relations.OrderPriceTrackingEntityUsingCurrentOrderPriceId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on the referenced entity ("OrderPriceTracking").</summary>
		private void OnOrderPriceTrackingPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> removes the sync logic for member _orderStatusTracking</summary>
		private void DesetupSyncOrderStatusTracking(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_orderStatusTracking, new PropertyChangedEventHandler( OnOrderStatusTrackingPropertyChanged ), "OrderStatusTracking", Relations.OrderStatusTrackingEntityUsingCurrentOrderDetailStatusTrackingId, true, signalRelatedEntity, "CurrentTrackedOrderDetails", resetFKFields, new int[] { (int)CurrentTrackedOrderDetailsFieldIndex.CurrentOrderDetailStatusTrackingId } );		
			_orderStatusTracking = null;
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		private void SetupSyncOrderStatusTracking(IEntity2 relatedEntity)
		{
			if(_orderStatusTracking != relatedEntity)
			{		
				DesetupSyncOrderStatusTracking(true, true);
				_orderStatusTracking = (OrderStatusTrackingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_orderStatusTracking, new PropertyChangedEventHandler( OnOrderStatusTrackingPropertyChanged ), "OrderStatusTracking", Relations.OrderStatusTrackingEntityUsingCurrentOrderDetailStatusTrackingId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on the referenced entity ("OrderStatusTracking").</summary>
		private void OnOrderStatusTrackingPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> removes the sync logic for member _orderDetail</summary>
		private void DesetupSyncOrderDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK reset flag is hard-coded to false, so resetFKFields from the caller is
			// ignored for this relation. OrderDetailId is this view's PK, and clearing the related
			// OrderDetail must not wipe it.
			this.PerformDesetupSyncRelatedEntity(_orderDetail, new PropertyChangedEventHandler( OnOrderDetailPropertyChanged ), "OrderDetail", Relations.OrderDetailEntityUsingOrderDetailId, true, signalRelatedEntity, "CurrentTrackedOrderDetails", false, new int[] { (int)CurrentTrackedOrderDetailsFieldIndex.OrderDetailId } );		
			_orderDetail = null;
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		private void SetupSyncOrderDetail(IEntity2 relatedEntity)
		{
			if(_orderDetail != relatedEntity)
			{		
				DesetupSyncOrderDetail(true, true);
				_orderDetail = (OrderDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_orderDetail, new PropertyChangedEventHandler( OnOrderDetailPropertyChanged ), "OrderDetail", Relations.OrderDetailEntityUsingOrderDetailId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on the referenced entity ("OrderDetail").</summary>
		private void OnOrderDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CurrentTrackedOrderDetailsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned and the entity is marked new before members are initialized,
			// because the hooks run in InitClassMembers may read them.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>
		/// Initializes the internal member variables
		/// </summary>
		protected virtual void InitClassMembers()
		{
			// All five references start out null. Related data appears only through fetch,
			// prefetch or setters.
			_jobTicketTracking = null;
			_order = null;
			_orderPriceTracking = null;
			_orderStatusTracking = null;
			_orderDetail = null;
			// Dependency injection runs after the references are cleared, so anything it injects
			// is not wiped afterwards.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Gets a new instance of CurrentTrackedOrderDetailsRelations, which contains Meta Data about the relations of this entity.</summary>
		public static Zalrivex.Skyline.RelationClasses.CurrentTrackedOrderDetailsRelations Relations { get { return new Zalrivex.Skyline.RelationClasses.CurrentTrackedOrderDetailsRelations(); } }

		/// <summary>Property which returns a dictionary of custom properties which are defined for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Gets a predefined prefetch path which defines how to prefetch the relations of this entity when fetching this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathJobTicketTracking { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("JobTicketTracking")[0], (int)Zalrivex.Skyline.EntityType.CurrentTrackedOrderDetailsEntity, (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, 0, null, null, null, null, "JobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Gets a predefined prefetch path which defines how to prefetch the relations of this entity when fetching this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrder { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))), (IEntityRelation)GetRelationsForField("Order")[0], (int)Zalrivex.Skyline.EntityType.CurrentTrackedOrderDetailsEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, null, null, "Order", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Gets a predefined prefetch path which defines how to prefetch the relations of this entity when fetching this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderPriceTracking { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderPriceTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("OrderPriceTracking")[0], (int)Zalrivex.Skyline.EntityType.CurrentTrackedOrderDetailsEntity, (int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, 0, null, null, null, null, "OrderPriceTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Gets a predefined prefetch path which defines how to prefetch the relations of this entity when fetching this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderStatusTracking { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderStatusTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("OrderStatusTracking")[0], (int)Zalrivex.Skyline.EntityType.CurrentTrackedOrderDetailsEntity, (int)Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, 0, null, null, null, null, "OrderStatusTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Gets a predefined prefetch path which defines how to prefetch the relations of this entity when fetching this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetail { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory))), (IEntityRelation)GetRelationsForField("OrderDetail")[0], (int)Zalrivex.Skyline.EntityType.CurrentTrackedOrderDetailsEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, 0, null, null, null, null, "OrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Property which returns a dictionary of custom properties which are defined for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Property which returns a dictionary of custom properties which are defined for each of the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Property which returns a dictionary of custom properties which are defined for each of the fields of this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The OrderDetailId property of the Entity CurrentTrackedOrderDetails<br/><br/></summary>
		/// <remarks>Mapped on  view field: "CurrentTrackedOrderDetails.OrderDetailId"<br/>View field characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 36<br/>Table field characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid OrderDetailId
		{
			// Passing true as the second argument returns a default for a null value, which is
			// safe for the non-nullable Guid cast. The nullable properties below pass false.
			get { return (System.Guid)GetValue((int)CurrentTrackedOrderDetailsFieldIndex.OrderDetailId, true); }
			set	{ SetValue((int)CurrentTrackedOrderDetailsFieldIndex.OrderDetailId, value); }
		}
		/// <summary>The OrderId property of the Entity CurrentTrackedOrderDetails<br/><br/></summary>
		/// <remarks>Mapped on  view field: "CurrentTrackedOrderDetails.OrderId"<br/>View field characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 36<br/>Table field characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid OrderId
		{
			get { return (System.Guid)GetValue((int)CurrentTrackedOrderDetailsFieldIndex.OrderId, true); }
			set	{ SetValue((int)CurrentTrackedOrderDetailsFieldIndex.OrderId, value); }
		}
		/// <summary>The CurrentTrackingId property of the Entity CurrentTrackedOrderDetails<br/><br/></summary>
		/// <remarks>Mapped on  view field: "CurrentTrackedOrderDetails.CurrentTrackingId"<br/>View field characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 36<br/>Table field characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid CurrentTrackingId
		{
			get { return (System.Guid)GetValue((int)CurrentTrackedOrderDetailsFieldIndex.CurrentTrackingId, true); }
			set	{ SetValue((int)CurrentTrackedOrderDetailsFieldIndex.CurrentTrackingId, value); }
		}
		/// <summary>The CurrentOrderPriceId property of the Entity CurrentTrackedOrderDetails<br/><br/></summary>
		/// <remarks>Mapped on  view field: "CurrentTrackedOrderDetails.CurrentOrderPriceId"<br/>View field characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 36<br/>Table field characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Nullable<System.Guid> CurrentOrderPriceId
		{
			// Passing false lets null come through, which the nullable Guid cast accepts.
			get { return (System.Nullable<System.Guid>)GetValue((int)CurrentTrackedOrderDetailsFieldIndex.CurrentOrderPriceId, false); }
			set	{ SetValue((int)CurrentTrackedOrderDetailsFieldIndex.CurrentOrderPriceId, value); }
		}
		/// <summary>The CurrentOrderDetailStatusTrackingId property of the Entity CurrentTrackedOrderDetails<br/><br/></summary>
		/// <remarks>Mapped on  view field: "CurrentTrackedOrderDetails.CurrentOrderDetailStatusTrackingId"<br/>View field characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public virtual Nullable<System.Int32> CurrentOrderDetailStatusTrackingId
		{
			get { return (Nullable<System.Int32>)GetValue((int)CurrentTrackedOrderDetailsFieldIndex.CurrentOrderDetailStatusTrackingId, false); }
			set	{ SetValue((int)CurrentTrackedOrderDetailsFieldIndex.CurrentOrderDetailStatusTrackingId, value); }
		}

		/// <summary>Gets / sets related entity of type 'JobTicketTrackingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual JobTicketTrackingEntity JobTicketTracking
		{
			get { return _jobTicketTracking; }
			set
			{
				// While deserializing, the related entity may not be fully rebuilt yet. The link
				// is only recorded on this side, without signalling the other entity.
				if(this.IsDeserializing)
				{
					SetupSyncJobTicketTracking(value);
				}
				else
				{
					if(value==null)
					{
						if(_jobTicketTracking != null)
						{
							// When null is assigned, the old related entity is asked to drop this
							// entity. That path is expected to come back through
							// UnsetRelatedEntity, which clears _jobTicketTracking. If nothing was
							// set, assigning null does nothing.
							_jobTicketTracking.UnsetRelatedEntity(this, "CurrentTrackedOrderDetails");
						}
					}
					else
					{
						// When value is already the current related entity, nothing is signalled.
						// Assigning the same instance twice is therefore a no-op.
						if(_jobTicketTracking!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "CurrentTrackedOrderDetails");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'OrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual OrderEntity Order
		{
			get { return _order; }
			set
			{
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
							_order.UnsetRelatedEntity(this, "CurrentTrackedOrderDetails");
						}
					}
					else
					{
						if(_order!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "CurrentTrackedOrderDetails");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'OrderPriceTrackingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual OrderPriceTrackingEntity OrderPriceTracking
		{
			get { return _orderPriceTracking; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOrderPriceTracking(value);
				}
				else
				{
					if(value==null)
					{
						if(_orderPriceTracking != null)
						{
							_orderPriceTracking.UnsetRelatedEntity(this, "CurrentTrackedOrderDetails");
						}
					}
					else
					{
						if(_orderPriceTracking!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "CurrentTrackedOrderDetails");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'OrderStatusTrackingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual OrderStatusTrackingEntity OrderStatusTracking
		{
			get { return _orderStatusTracking; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOrderStatusTracking(value);
				}
				else
				{
					if(value==null)
					{
						if(_orderStatusTracking != null)
						{
							_orderStatusTracking.UnsetRelatedEntity(this, "CurrentTrackedOrderDetails");
						}
					}
					else
					{
						if(_orderStatusTracking!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "CurrentTrackedOrderDetails");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'OrderDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual OrderDetailEntity OrderDetail
		{
			get { return _orderDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOrderDetail(value);
					// During deserialization with the Fast optimization, the related entities are
					// not written to the SerializationInfo, so the back-reference from the
					// OrderDetail side is re-established here explicitly. The other four
					// related-entity setters do no such step.
					if((SerializationHelper.Optimization == SerializationOptimization.Fast) && (value!=null))
					{
						value.SetRelatedEntity(this, "CurrentTrackedOrderDetails");
					}
				}
				else
				{
					if(value==null)
					{
						// Unlike the other four setters, setting OrderDetail to null clears the
						// link directly on this side rather than asking the related entity to
						// unset it. DesetupSyncOrderDetail always passes false for FK reset, so
						// OrderDetailId keeps its value.
						DesetupSyncOrderDetail(true, true);
					}
					else
					{
						if(_orderDetail!=value)
						{
							// The related entity is signalled first and this side is synced
							// second. If SetRelatedEntity has already routed back through
							// SetRelatedEntity on this object, _orderDetail equals value and
							// SetupSyncOrderDetail does nothing.
							IEntity2 relatedEntity = (IEntity2)value;
							relatedEntity.SetRelatedEntity(this, "CurrentTrackedOrderDetails");
							SetupSyncOrderDetail(relatedEntity);
						}
					}
				}
			}
		}

		/// <summary>Returns the inheritance information for an instance of this type inside an hierarchy. </summary>
		/// <remarks>Only usefull for entities which are actually in a hierarchy, e.g. for the field list provider which uses this information</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity instance is a subtype in an hierarchy inside its instance.</summary>
		/// <remarks>Only usefull for entities which are actually in a hierarchy, e.g. to base subclass checks of an fetch call upon.</remarks>
		protected override bool LLBLGenProIsSubType { get {return false; } }
		/// <summary>Returns the integer value of the enum value for the entity type of this instance. Necessary for TargetPerEntity mappings detection.</summary>
		/// <remarks>Only usefull for entities which are actually in a hierarchy, e.g. for the field list provider which uses this information</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)Zalrivex.Skyline.EntityType.CurrentTrackedOrderDetailsEntity; } }

		/// <summary>Provides the XML schema for this entity type, used by the XmlSerializer.</summary>
		/// <param name="schemaSet">Schema set to add the schema of this entity to.</param>
		/// <returns>Qualified name of the complex type of this entity.</returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string schemaNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The complex type holds one optional xs:any, so any element content validates against
			// it. The namespace is substituted into both the targetNamespace and the default
			// xmlns.
			XmlSchema schema = XmlSchema.Read(new StringReader(string.Format("<xs:schema id='CurrentTrackedOrderDetailsEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='CurrentTrackedOrderDetailsEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", schemaNamespace)), null);
			// A resolver is set on the shared schema set before the schema is added.
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(schema);
			// The name and namespace returned must match the complexType name and targetNamespace
			// in the schema text above.
			return new XmlQualifiedName("CurrentTrackedOrderDetailsEntity", schemaNamespace);
		}
	}
}
