using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.IO;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderItemPriceTracking'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class OrderItemPriceTrackingEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private OrderDetailEntity _orderDetail;
		private OrderPriceTrackingEntity _orderPriceTracking;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Initializes the <see cref="OrderItemPriceTrackingEntity"/> class.</summary>
		static OrderItemPriceTrackingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="OrderItemPriceTrackingEntity"/> class.</summary>
		public OrderItemPriceTrackingEntity() : base("OrderItemPriceTrackingEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="OrderItemPriceTrackingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks for super type. This ctor will result in an exception for HierarchyType.TargetPerEntity typed entities</remarks>
		public OrderItemPriceTrackingEntity(IEntityFields2 fields) : base("OrderItemPriceTrackingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="OrderItemPriceTrackingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this OrderItemPriceTrackingEntity</param>
		public OrderItemPriceTrackingEntity(IValidator validator) : base("OrderItemPriceTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
        
		/// <summary>Initializes a new instance of the <see cref="OrderItemPriceTrackingEntity"/> class.</summary>
		/// <param name="orderDetailPriceTrackingId">PK value for OrderItemPriceTracking which data should be fetched into this OrderItemPriceTracking object</param>
		public OrderItemPriceTrackingEntity(System.Guid orderDetailPriceTrackingId) : base("OrderItemPriceTrackingEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.OrderDetailPriceTrackingId = orderDetailPriceTrackingId;
		}

		/// <summary>Initializes a new instance of the <see cref="OrderItemPriceTrackingEntity"/> class.</summary>
		/// <param name="orderDetailPriceTrackingId">PK value for OrderItemPriceTracking which data should be fetched into this OrderItemPriceTracking object</param>
		/// <param name="validator">The custom validator object for this OrderItemPriceTrackingEntity</param>
		public OrderItemPriceTrackingEntity(System.Guid orderDetailPriceTrackingId, IValidator validator) : base("OrderItemPriceTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.OrderDetailPriceTrackingId = orderDetailPriceTrackingId;
		}
		
		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderItemPriceTrackingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast optimization mode the related entities are not read here, matching
			// GetObjectData, which only writes them when the mode is not Fast; the two checks must
			// stay in step or deserialization reads keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_orderDetail = (OrderDetailEntity)info.GetValue("_orderDetail", typeof(OrderDetailEntity));
				if(_orderDetail!=null)
				{
					// The AfterSave handler is attached again here because event subscriptions are
					// not restored by deserialization; without it this record would not react when
					// the related order line is saved.
					_orderDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_orderPriceTracking = (OrderPriceTrackingEntity)info.GetValue("_orderPriceTracking", typeof(OrderPriceTrackingEntity));
				if(_orderPriceTracking!=null)
				{
					_orderPriceTracking.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs after both related entities are read and hooked, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		/// <remarks>Is used from within the SetRelatedEntity and UnsetRelatedEntity methods to detect which objects have to be de-synced as a related entity was set. Base method checks if the fieldIndex specified is a property mapped onto a field which is a foreignkey field in an relation where the current entity is the one containing the PK, i.e. a target field in a m:1 or 1:1. If so, it de-syncs.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((OrderItemPriceTrackingFieldIndex)fieldIndex)
			{
				case OrderItemPriceTrackingFieldIndex.OrderPriceId:
					// Changing the OrderPriceId foreign key directly detaches the in-memory
					// OrderPriceTracking object; the field is not reset here because the caller
					// has just set it.
					DesetupSyncOrderPriceTracking(true, false);
					break;
				case OrderItemPriceTrackingFieldIndex.OrderDetailId:
					// Changing the OrderDetailId foreign key directly detaches the in-memory
					// OrderDetail object, passing false for resetting the FK so the new value is
					// kept.
					DesetupSyncOrderDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "OrderDetail":
					this.OrderDetail = (OrderDetailEntity)entity;
					break;
				case "OrderPriceTracking":
					this.OrderPriceTracking = (OrderPriceTrackingEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		/// <remarks>Only useful in inheritance scenario's</remarks>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "OrderDetail":
					relations.Add(OrderItemPriceTrackingEntity.Relations.OrderDetailEntityUsingOrderDetailId);
					break;
				case "OrderPriceTracking":
					relations.Add(OrderItemPriceTrackingEntity.Relations.OrderPriceTrackingEntityUsingOrderPriceId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		/// <remarks>Is used from SetRelatedEntity and UnsetRelatedEntity for those FK fields which are also target of a one-way relation, which is not defined in the models.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsFound=0;
			if(propertyName==null)
			{
				// This entity declares no one-way relations, so the count stays zero and the base
				// class always decides.
				return numberOfRelationsFound > 0 ? true : base.CheckOneWayRelations(propertyName);  
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "OrderDetail":
					SetupSyncOrderDetail(relatedEntity);
					break;
				case "OrderPriceTracking":
					SetupSyncOrderPriceTracking(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OrderDetail":
					// Unsetting resets the OrderDetailId field but does not signal back to the
					// order line, because the call comes from that side already.
					DesetupSyncOrderDetail(false, true);
					break;
				case "OrderPriceTracking":
					// Unsetting resets the OrderPriceId field without signalling back, since the
					// price tracking side started the call.
					DesetupSyncOrderPriceTracking(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets all related data objects, related to this entity, which should be persisted after this entity. I.e. entities which depend on this entity. </summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this record, so it is never a prerequisite when saving other
			// entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, related to this entity, which should be persisted before this entity. I.e. entities this entity depends on. </summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_orderDetail!=null)
			{
				toReturn.Add(_orderDetail);
			}
			if(_orderPriceTracking!=null)
			{
				toReturn.Add(_orderPriceTracking);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Stores the related entities of this entity into the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion serializes its related entities as null, so after a
				// round trip it no longer references the order line or price tracking it pointed
				// at.
				info.AddValue("_orderDetail", (!this.MarkedForDeletion?_orderDetail:null));
				info.AddValue("_orderPriceTracking", (!this.MarkedForDeletion?_orderPriceTracking:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Checks if the original value of the field with the passed in fieldIndex is null.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field's value is null</returns>
		public bool TestOriginalFieldValueForNull(OrderItemPriceTrackingFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag, which reflects the value as fetched rather than
			// any unsaved change.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>
		/// Tests if the current field value of the field with the passed in fieldIndex is null
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field's CurrentValue is null</returns>
		public bool TestCurrentFieldValueForNull(OrderItemPriceTrackingFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the OrderItemPriceTrackingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a List<IEntityRelation> with the relations for this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new OrderItemPriceTrackingRelations().GetAllRelations();
		}

		/// <summary>Gets a filter with a predicate expression which is to be used to fetch entities of type 'OrderDetailEntity' related to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetail()
		{
			RelationPredicateBucket filter = new RelationPredicateBucket();
			// The filter uses the current OrderDetailId field, so it works even when the
			// OrderDetail object is not loaded; on a new record it matches the default Guid.
			filter.PredicateExpression.Add(HelperClasses.OrderDetailFields.OrderDetailId == this.OrderDetailId);
			return filter;
		}

		/// <summary>Gets a filter with a predicate expression which is to be used to fetch entities of type 'OrderPriceTrackingEntity' related to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderPriceTracking()
		{
			RelationPredicateBucket filter = new RelationPredicateBucket();
			// The filter uses the current OrderPriceId field, not the loaded OrderPriceTracking
			// object.
			filter.PredicateExpression.Add(HelperClasses.OrderPriceTrackingFields.OrderPriceId == this.OrderPriceId);
			return filter;
		}

		/// <summary>Creates a new instance of the fields object for this entity.</summary>
		/// <returns>the fields object of this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.OrderItemPriceTrackingEntity);
		}

		/// <summary>Creates the ITypeDefaultValue instance used to provide default values for value types which aren't of type nullable(of T)</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderItemPriceTrackingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present; a value is null when that related entity has not been
			// set or fetched.
			toReturn.Add("OrderDetail", _orderDetail);
			toReturn.Add("OrderPriceTracking", _orderPriceTracking);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_orderDetail!=null)
			{
				// Related entities join the same context as this record so that fetches through it
				// return the same instances.
				_orderDetail.ActiveContext = this.ActiveContext;
			}
			if(_orderPriceTracking!=null)
			{
				_orderPriceTracking.ActiveContext = this.ActiveContext;
			}
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every field gets an empty custom-property table so lookups by field name never miss;
            // a field added to the entity needs a matching entry here.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDetailPriceTrackingId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderPriceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDetailId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalBodyCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalFrontCoverCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalBackCoverCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Binding", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductMarkUp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoverPrintingCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrontCoverPrintingCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BodyPrintingCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoverLaminating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrontCoverLaminating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BodyLaminating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoverLabour", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrontCoverLabour", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BodyLabour", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrontCoverMediaCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoverMediaCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BodyMediaCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdditionalFrontCoverCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdditionalBackCoverCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdditionalBodyCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdditionalFullDocCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdditionalProductCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Scaling", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductTax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalItemCost", fieldHashtable);
		}
        #endregion
		

		#region Related Entity De-Synchronize logic methods
		/// <summary>Removes the sync logic for member _orderDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrderDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last argument names the FK field that is cleared when resetFKFields is true; the
			// field reference is cleared afterwards regardless.
			base.PerformDesetupSyncRelatedEntity( _orderDetail, new PropertyChangedEventHandler( OnOrderDetailPropertyChanged ), "OrderDetail", OrderItemPriceTrackingEntity.Relations.OrderDetailEntityUsingOrderDetailId, true, signalRelatedEntity, "OrderItemPriceTracking", resetFKFields, new int[] { (int)OrderItemPriceTrackingFieldIndex.OrderDetailId } );		
			_orderDetail = null;
		}
		
		/// <summary> setups the sync logic for member _orderDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderDetail(IEntity2 relatedEntity)
		{
			// Setting the same instance again is a no-op, so its event handler is not hooked
			// twice.
			if(_orderDetail!=relatedEntity)
			{		
				// The previous order line is detached first, signalling it and resetting the FK,
				// before the new one is hooked up.
				DesetupSyncOrderDetail(true, true);
				_orderDetail = (OrderDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _orderDetail, new PropertyChangedEventHandler( OnOrderDetailPropertyChanged ), "OrderDetail", OrderItemPriceTrackingEntity.Relations.OrderDetailEntityUsingOrderDetailId, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity instance raised the PropertyChanged event. This method will forward the call to one of the default event handlers found in the base class.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">EventArgs instance.</param>
		private void OnOrderDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				// No property of OrderDetail is mirrored on this record, so change notifications
				// are ignored.
				default:
					break;
			}
		}
	
		/// <summary>Removes the sync logic for member _orderPriceTracking</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrderPriceTracking(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _orderPriceTracking, new PropertyChangedEventHandler( OnOrderPriceTrackingPropertyChanged ), "OrderPriceTracking", OrderItemPriceTrackingEntity.Relations.OrderPriceTrackingEntityUsingOrderPriceId, true, signalRelatedEntity, "OrderItemPriceTracking", resetFKFields, new int[] { (int)OrderItemPriceTrackingFieldIndex.OrderPriceId } );		
			_orderPriceTracking = null;
		}
		
		/// <summary> setups the sync logic for member _orderPriceTracking</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderPriceTracking(IEntity2 relatedEntity)
		{
			if(_orderPriceTracking!=relatedEntity)
			{		
				// The previous price tracking is detached, signalled and its FK reset before the
				// new one is hooked up.
				DesetupSyncOrderPriceTracking(true, true);
				_orderPriceTracking = (OrderPriceTrackingEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _orderPriceTracking, new PropertyChangedEventHandler( OnOrderPriceTrackingPropertyChanged ), "OrderPriceTracking", OrderItemPriceTrackingEntity.Relations.OrderPriceTrackingEntityUsingOrderPriceId, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity instance raised the PropertyChanged event. This method will forward the call to one of the default event handlers found in the base class.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">EventArgs instance.</param>
		private void OnOrderPriceTrackingPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				// No property of OrderPriceTracking is mirrored here, so its change notifications
				// are ignored.
				default:
					break;
			}
		}
	
		#endregion
		
					
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderItemPriceTrackingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields;
			// Every instance starts as new, including those built with a primary key; the key
			// alone does not load the record.
			this.IsNew=true;
			this.Validator = validator;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassMembers();	

			// __LLBLGENPRO_USER_CODE_REGION_START PostInitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>Initializes the members, after a clone or deserialization.</summary>
        protected virtual void InitClassMembers()
        {
			// Related references are cleared before dependency injection so injected code never
			// sees stale links from a clone.
			_orderDetail = null;
			_orderPriceTracking = null;


			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
	
		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static OrderItemPriceTrackingRelations Relations
		{
			// A new relations object is created on every access, so callers should not rely on
			// reference equality between reads.
			get	{ return new OrderItemPriceTrackingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderDetail
		{
			get
			{
				// The element is built on each access; the relation is the first and only one
				// GetRelationsForField returns for "OrderDetail", so renaming that case breaks
				// this index.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory))), (IEntityRelation)GetRelationsForField("OrderDetail")[0], (int)Zalrivex.Skyline.EntityType.OrderItemPriceTrackingEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, 0, null, null, null, null, "OrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderPriceTracking' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderPriceTracking
		{
			get
			{
				// As with OrderDetail, index 0 relies on GetRelationsForField returning exactly
				// one relation for "OrderPriceTracking".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderPriceTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("OrderPriceTracking")[0], (int)Zalrivex.Skyline.EntityType.OrderItemPriceTrackingEntity, (int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, 0, null, null, null, null, "OrderPriceTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The OrderDetailPriceTrackingId property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Guid OrderDetailPriceTrackingId
		{
			// The Guid cast assumes the field holds a value; the default-value provider supplies
			// one for non-nullable types when the field is null.
			get { return (System.Guid)GetValue((int)OrderItemPriceTrackingFieldIndex.OrderDetailPriceTrackingId, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.OrderDetailPriceTrackingId, value); }
		}

		/// <summary>The OrderPriceId property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Guid OrderPriceId
		{
			get { return (System.Guid)GetValue((int)OrderItemPriceTrackingFieldIndex.OrderPriceId, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.OrderPriceId, value); }
		}

		/// <summary>The OrderDetailId property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Guid OrderDetailId
		{
			get { return (System.Guid)GetValue((int)OrderItemPriceTrackingFieldIndex.OrderDetailId, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.OrderDetailId, value); }
		}

		/// <summary>The TotalBodyCost property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal TotalBodyCost
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.TotalBodyCost, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.TotalBodyCost, value); }
		}

		/// <summary>The TotalFrontCoverCost property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal TotalFrontCoverCost
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.TotalFrontCoverCost, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.TotalFrontCoverCost, value); }
		}

		/// <summary>The TotalBackCoverCost property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal TotalBackCoverCost
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.TotalBackCoverCost, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.TotalBackCoverCost, value); }
		}

		/// <summary>The Binding property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal Binding
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.Binding, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.Binding, value); }
		}

		/// <summary>The ProductMarkUp property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal ProductMarkUp
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.ProductMarkUp, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.ProductMarkUp, value); }
		}

		/// <summary>The BackCoverPrintingCost property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal BackCoverPrintingCost
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.BackCoverPrintingCost, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.BackCoverPrintingCost, value); }
		}

		/// <summary>The FrontCoverPrintingCost property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal FrontCoverPrintingCost
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.FrontCoverPrintingCost, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.FrontCoverPrintingCost, value); }
		}

		/// <summary>The BodyPrintingCost property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal BodyPrintingCost
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.BodyPrintingCost, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.BodyPrintingCost, value); }
		}

		/// <summary>The BackCoverLaminating property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal BackCoverLaminating
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.BackCoverLaminating, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.BackCoverLaminating, value); }
		}

		/// <summary>The FrontCoverLaminating property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal FrontCoverLaminating
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.FrontCoverLaminating, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.FrontCoverLaminating, value); }
		}

		/// <summary>The BodyLaminating property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal BodyLaminating
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.BodyLaminating, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.BodyLaminating, value); }
		}

		/// <summary>The ProductPrice property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal ProductPrice
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.ProductPrice, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.ProductPrice, value); }
		}

		/// <summary>The BackCoverLabour property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal BackCoverLabour
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.BackCoverLabour, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.BackCoverLabour, value); }
		}

		/// <summary>The FrontCoverLabour property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal FrontCoverLabour
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.FrontCoverLabour, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.FrontCoverLabour, value); }
		}

		/// <summary>The BodyLabour property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal BodyLabour
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.BodyLabour, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.BodyLabour, value); }
		}

		/// <summary>The FrontCoverMediaCost property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal FrontCoverMediaCost
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.FrontCoverMediaCost, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.FrontCoverMediaCost, value); }
		}

		/// <summary>The BackCoverMediaCost property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal BackCoverMediaCost
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.BackCoverMediaCost, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.BackCoverMediaCost, value); }
		}

		/// <summary>The BodyMediaCost property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal BodyMediaCost
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.BodyMediaCost, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.BodyMediaCost, value); }
		}

		/// <summary>The AdditionalFrontCoverCost property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal AdditionalFrontCoverCost
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.AdditionalFrontCoverCost, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.AdditionalFrontCoverCost, value); }
		}

		/// <summary>The AdditionalBackCoverCost property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal AdditionalBackCoverCost
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.AdditionalBackCoverCost, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.AdditionalBackCoverCost, value); }
		}

		/// <summary>The AdditionalBodyCost property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal AdditionalBodyCost
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.AdditionalBodyCost, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.AdditionalBodyCost, value); }
		}

		/// <summary>The AdditionalFullDocCost property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal AdditionalFullDocCost
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.AdditionalFullDocCost, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.AdditionalFullDocCost, value); }
		}

		/// <summary>The AdditionalProductCost property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal AdditionalProductCost
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.AdditionalProductCost, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.AdditionalProductCost, value); }
		}

		/// <summary>The Scaling property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal Scaling
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.Scaling, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.Scaling, value); }
		}

		/// <summary>The ProductTax property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal ProductTax
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.ProductTax, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.ProductTax, value); }
		}

		/// <summary>The TotalItemCost property of the Entity OrderItemPriceTracking</summary>
		public virtual System.Decimal TotalItemCost
		{
			get { return (System.Decimal)GetValue((int)OrderItemPriceTrackingFieldIndex.TotalItemCost, true); }
			set	{ SetValue((int)OrderItemPriceTrackingFieldIndex.TotalItemCost, value); }
		}

		/// <summary>Gets / sets the related entity of type 'OrderDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual OrderDetailEntity OrderDetail
		{
			get { return _orderDetail; }
			set
			{
				// During deserialization the link is wired directly, because the other side is
				// still being rebuilt and cannot be asked to set the relation.
				if(this.IsDeserializing)
				{
					SetupSyncOrderDetail(value);
				}
				else
				{
					if(value==null)
					{
						if(_orderDetail != null)
						{
							// Clearing is delegated to the order line, which calls back into
							// UnsetRelatedEntity here, so both sides change together.
							_orderDetail.UnsetRelatedEntity(this, "OrderItemPriceTracking");
						}
					}
					else
					{
						if(_orderDetail!=value)
						{
							// Setting is delegated to the new order line, which calls
							// SetRelatedEntity here and updates OrderDetailId through the sync
							// logic.
							value.SetRelatedEntity(this, "OrderItemPriceTracking");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'OrderPriceTrackingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual OrderPriceTrackingEntity OrderPriceTracking
		{
			get { return _orderPriceTracking; }
			set
			{
				if(this.IsDeserializing)
				{
					// During deserialization the link is wired directly rather than through the
					// other side.
					SetupSyncOrderPriceTracking(value);
				}
				else
				{
					if(value==null)
					{
						if(_orderPriceTracking != null)
						{
							// The price tracking side removes the link and calls back here,
							// keeping both ends consistent.
							_orderPriceTracking.UnsetRelatedEntity(this, "OrderItemPriceTracking");
						}
					}
					else
					{
						if(_orderPriceTracking!=value)
						{
							// The new price tracking sets the link and calls back, which updates
							// OrderPriceId.
							value.SetRelatedEntity(this, "OrderItemPriceTracking");
						}
					}
				}
			}
		}
		
		/// <summary>Returns whether or not this entity is a subtype of another entity, or is in a hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype or more specificly, is not the root entity of the hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{ 
			get { return false;}
		}

		/// <summary>returns the value of the entity's Discriminator field, if this entity is in a hierarchy. Otherwise it returns the value for this entity's type.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// This is the entity's type value within the project's type numbering; it must match
			// the generated EntityType value for this entity.
			get { return 33;}
		}

		#endregion

		#region Custom Property Declarations
		/// <summary>Represents the Entity's CustomProperties.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return OrderItemPriceTrackingEntity.CustomProperties;}}

		/// <summary>Represents the FieldCustomProperties per field. There is a hashtable per field with the same name as with this collection. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Represents the FieldCustomProperties per field. There is a hashtable per field with the same name as with this collection. </summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return OrderItemPriceTrackingEntity.FieldsCustomProperties;}}
			
		#endregion

		/// <summary>Gets the XML schema for this entity type.</summary>
		/// <param name="schemaSet">The schema set to add the schema to.</param>
		/// <returns>The qualified name of the entity's complex type.</returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string ns = "http://Zalrivex.Skyline/xml/serialization";
			// The schema is deliberately open, allowing any element in any order, so the XML
			// layout of fields is not constrained by it.
			XmlSchema schema = XmlSchema.Read(new StringReader(string.Format("<xs:schema id='OrderItemPriceTrackingEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='OrderItemPriceTrackingEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", ns)), null);
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(schema);
			return new XmlQualifiedName("OrderItemPriceTrackingEntity", ns);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name OrderDetail</summary>
			public static readonly string OrderDetail = "OrderDetail";
			/// <summary>Member name OrderPriceTracking</summary>
			public static readonly string OrderPriceTracking = "OrderPriceTracking";
		}
	}
}
