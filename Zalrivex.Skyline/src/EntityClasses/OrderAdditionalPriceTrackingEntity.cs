using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderAdditionalPriceTracking'.<br /><br /></summary>
	[Serializable()]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class OrderAdditionalPriceTrackingEntity : CommonEntityBase
		/*  ISerializable is here to make sure the GetObjectData below is used during serialization. */ , ISerializable
				
	{
		#region Class Member Declarations
		private OrderPriceTrackingEntity _orderPriceTracking;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion
		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static OrderAdditionalPriceTrackingEntity()
		{
			// The static dictionaries must exist before any instance reads CustomPropertiesOfType
			// or FieldsCustomPropertiesOfType.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public OrderAdditionalPriceTrackingEntity() : base("OrderAdditionalPriceTrackingEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OrderAdditionalPriceTrackingEntity(IEntityFields2 fields) : base("OrderAdditionalPriceTrackingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this OrderAdditionalPriceTrackingEntity</param>
		public OrderAdditionalPriceTrackingEntity(IValidator validator) : base("OrderAdditionalPriceTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="additionalTrackingId">PK value for OrderAdditionalPriceTracking which data should be fetched into this OrderAdditionalPriceTracking object</param>
		public OrderAdditionalPriceTrackingEntity(System.Guid additionalTrackingId) : base("OrderAdditionalPriceTrackingEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is only assigned to a new entity here; the row is not fetched, that is left
			// to an adapter using this PK.
			this.AdditionalTrackingId = additionalTrackingId;
		}

		/// <summary> CTor</summary>
		/// <param name="additionalTrackingId">PK value for OrderAdditionalPriceTracking which data should be fetched into this OrderAdditionalPriceTracking object</param>
		/// <param name="validator">The custom validator object for this OrderAdditionalPriceTrackingEntity</param>
		public OrderAdditionalPriceTrackingEntity(System.Guid additionalTrackingId, IValidator validator) : base("OrderAdditionalPriceTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.AdditionalTrackingId = additionalTrackingId;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderAdditionalPriceTrackingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related entity was never written by GetObjectData, so
			// there is nothing to read back here and fixup is left to the base.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			this._orderPriceTracking = (OrderPriceTrackingEntity)info.GetValue("_orderPriceTracking", typeof(OrderPriceTrackingEntity));
			if(this._orderPriceTracking!=null)
			{
				// The after-save handler is rewired because event subscriptions are not carried
				// across serialization; without it this entity would not react when the
				// deserialized parent is saved.
				this._orderPriceTracking.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			// Fixup runs only after the related reference is restored, so field info is resolved
			// against the complete object graph.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field component of the PK field has been set.<br/><br/></summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			OrderAdditionalPriceTrackingFieldIndex fieldIndexEnum = (OrderAdditionalPriceTrackingFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				// Changing the FK value makes the cached parent reference stale, so it is detached
				// without resetting the FK fields, since that would overwrite the value just set.
				case OrderAdditionalPriceTrackingFieldIndex.OrderPriceId:
					// The parent is signalled but FK fields are kept, because the new OrderPriceId
					// is what the caller assigned.
					DesetupSyncOrderPriceTracking(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Gets the InheritanceInfoProvider instance which is used by the entity factory to create entity instances. Is only used for entities which are in inheritance hierarchies</summary>
		/// <returns>Inheritance info provider instance</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "OrderPriceTracking":
					// Prefetch assignment uses the property setter so the two-way sync with the
					// parent is performed as for a normal assignment.
					this.OrderPriceTracking = (OrderPriceTrackingEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particual fieldname. Used for recursive persistence for example, but also for other algorithms it's sometimes
		/// usefull to quicky get the related fields.</summary>
		/// <param name="fieldName">Fieldname which relations to return.</param>
		/// <returns>Collection of relation objects which together make up the relation between this field's entity and the related field's entity</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particual fieldname. Used by entity fields to get the relation required to traverse to a related entity via that field.</summary>
		/// <param name="fieldName">Fieldname which relations to return.</param>
		/// <returns>Collection of relation objects which together make up the relation between this field's entity and the related field's entity</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "OrderPriceTracking":
					// Unknown field names fall through and return an empty collection rather than
					// throwing.
					toReturn.Add(Relations.OrderPriceTrackingEntityUsingOrderPriceId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Check whether the entity has any related entities in a certain direction. Uses the property name</summary>
		/// <remarks>Used by LLBLGen Pro runtime library.</remarks>
		/// <param name="propertyName">Name of the property which is used as the collection to test. If null, all relations with this entity will be tested.</param>
		/// <returns>True if there are one or more related entities in the collection indicated, otherwise false</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the count stays zero and
					// the answer comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related property to the entity passed in, using the passed in fieldname, which is used to specify which direction to create the relation in.</summary>
		/// <remarks>Called from the generated relation code in the entity itself. PerformSetupSyncRelatedEntity is called in the property setter itself, always the last method in the entity.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field to use to set the relation, which also indicates which entity has to be persisted first in a recursive save.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "OrderPriceTracking":
					SetupSyncOrderPriceTracking(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related field using the name of the field. Reference to the mapped instance variable is obtained within the method (using a case statement).</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field which performs the relation.</param>
		/// <remarks>Called from the generated relation code in the entity itself. PerformDesetupSyncRelatedEntity is called in the property setter itself, always the last method in the entity.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OrderPriceTracking":
					// When the parent itself unsets the link, it is not signalled back (avoiding a
					// round trip into its own UnsetRelatedEntity) but the OrderPriceId field is
					// reset so it no longer points at the old parent.
					DesetupSyncOrderPriceTracking(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns all related entities which are depending (PK side _is_ related to this side). Will return them in a typed List.</summary>
		/// <remarks>Used by LLBLGen Pro runtime library</remarks>
		/// <returns>List with entity objects which are his depending related entities, or null</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns all related entities which are dependent (the FK side is the 'many' or 'child' side and it's
		/// related to this side). Will return them in a typed List.</summary>
		/// <remarks>Used by LLBLGen Pro runtime library</remarks>
		/// <returns>List with entity objects which are his dependent related entities, or null</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent is returned as a dependent-side entity because in a recursive save it
			// must be persisted before this row, whose OrderPriceId refers to it.
			if(this._orderPriceTracking!=null)
			{
				toReturn.Add(this._orderPriceTracking);
			}
			return toReturn;
		}
		
		/// <summary>Returns all related EntityCollections for member variables. Will return them in a typed List.</summary>
		/// <remarks>Used by LLBLGen Pro runtime library</remarks>
		/// <returns>List with EntityCollection objects, or null</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data instance, used for serialization</summary>
		/// <remarks>LLBLGen Pro.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A parent of an entity marked for deletion is written as null, so the deleted
				// child does not drag its parent graph into the stream or reattach to it on the
				// other side.
				info.AddValue("_orderPriceTracking", (!this.MarkedForDeletion?_orderPriceTracking:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Tests if an original/current value for a field is NULL (VB: Nothing)</summary>
		/// <param name="fieldIndex">Field to test</param>
		/// <returns>True is the original value is null for this entity.</returns>
		public bool TestOriginalFieldValueForNull(OrderAdditionalPriceTrackingFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests if a current is NULL (VB: Nothing)</summary>
		/// <param name="fieldIndex">Field to test</param>
		/// <returns>True is the current value is null for this entity.</returns>
		public bool TestCurrentFieldValueForNull(OrderAdditionalPriceTrackingFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the OrderAdditionalPriceTrackingEntity.</summary>
		/// <returns>List of all relations of this entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new OrderAdditionalPriceTrackingRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		/// to fetch the related entity of type 'OrderPriceTracking' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderPriceTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket filters on this entity's current OrderPriceId; if that is still the
			// default empty Guid on a new entity, the fetch matches on that value as is.
			bucket.PredicateExpression.Add(OrderPriceTrackingFields.OrderPriceId == OrderPriceId);
			return bucket;
			
		}


		/// <summary>Creates the fields object for this entity</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.OrderAdditionalPriceTrackingEntity);
		}

		/// <summary>Creates a new instance of the typedefaultvalue provider related to this entity</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates new entityFactory instance used to obtain a reference to an entity factory. </summary>
		/// <returns>An entity factory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderAdditionalPriceTrackingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">Queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member-collections from the queue specified and sets them to the member variables of this instance.</summary>
		/// <param name="collectionsQueue">collectionQueue to get the next batch of collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member collections or parent entities, used by the DAO when persisting recursively</summary>
		/// <returns>true if there are dependent objects which have to be persisted</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}
		
		/// <summary>Creates required member Entity Collections and adds them to the passed in queue</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
						
		/// <summary> Gathers all the related data objects, when stored in the contained objects created by this instance.</summary>
		/// <returns>A Dictionary with relations and related objects (as IEntity instances), for all the relations this entity has. Can be used during development to get insight into what an object exactly contains.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("OrderPriceTracking", _orderPriceTracking);
			return toReturn;
		}

		/// <summary>Passes the active context of this entity on to the related entity.</summary>
		protected override void AddInternalsToContext()
		{
			if(_orderPriceTracking!=null)
			{
				_orderPriceTracking.ActiveContext = base.ActiveContext;
			}
		}
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary; sharing one instance would make custom
			// properties set on one field show up on all of them.
			_fieldsCustomProperties.Add("OrderPriceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdditionalTrackingId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdditionalPriceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdditionalDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdditionalPrice", fieldHashtable);
		}
		#endregion
		/// <summary> Removes the sync logic for member _orderPriceTracking</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrderPriceTracking(bool signalRelatedEntity, bool resetFKFields)
		{
			// The index array names OrderPriceId as the FK field to clear when resetFKFields is
			// true; the handler passed must match the one attached in SetupSyncOrderPriceTracking
			// for the unsubscription to find it.
			base.PerformDesetupSyncRelatedEntity( _orderPriceTracking, new PropertyChangedEventHandler( OnOrderPriceTrackingPropertyChanged ), "OrderPriceTracking", Zalrivex.Skyline.RelationClasses.StaticOrderAdditionalPriceTrackingRelations.OrderPriceTrackingEntityUsingOrderPriceIdStatic, true, signalRelatedEntity, "OrderAdditionalPriceTracking", resetFKFields, new int[] { (int)OrderAdditionalPriceTrackingFieldIndex.OrderPriceId } );		
			// The reference is cleared after the framework call because that call still needs the
			// old instance to unhook events and notify it.
			_orderPriceTracking = null;
		}
		
		/// <summary> setups the sync logic for member _orderPriceTracking</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderPriceTracking(IEntity2 relatedEntity)
		{
			// Reassigning the same instance is a no-op, so events are not unhooked and rehooked
			// and the FK is not needlessly reset.
			if(_orderPriceTracking!=relatedEntity)
			{		
				// The previous parent is fully detached first, including resetting OrderPriceId;
				// the setup call below then syncs the FK from the new parent.
				DesetupSyncOrderPriceTracking(true, true);
				_orderPriceTracking = (OrderPriceTrackingEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _orderPriceTracking, new PropertyChangedEventHandler( OnOrderPriceTrackingPropertyChanged ), "OrderPriceTracking", Zalrivex.Skyline.RelationClasses.StaticOrderAdditionalPriceTrackingRelations.OrderPriceTrackingEntityUsingOrderPriceIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are sent from the related entity OrderPriceTracking via the PropertyChanged event.</summary>
		private void OnOrderPriceTrackingPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Member references are cleared before injection so injected services never observe a
			// stale parent from an earlier state.
			this._orderPriceTracking = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderAdditionalPriceTrackingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields and IsNew are set before InitClassMembers so dependency injection and the
			// completion hook see a fully shaped new entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Returns false, as this entity is not a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		#region Custom Entity code

		#endregion

        #region Class Property Declarations
		/// <summary>Returns a new RelationCollection instance with related entities of type 'OrderPriceTracking' which are related to this entity.</summary>
		public static Zalrivex.Skyline.RelationClasses.OrderAdditionalPriceTrackingRelations Relations
		{
			get	{ return new Zalrivex.Skyline.RelationClasses.OrderAdditionalPriceTrackingRelations(); }
		}
		
		/// <summary>string Type->GUI Value mappings collection, on a per property name base</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns a prefetch path element which can be used by a new query object to fetch the related entity of type 'OrderPriceTracking'</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderPriceTracking
		{
			// The relation is taken as element 0 of GetRelationsForField, which for
			// "OrderPriceTracking" always holds exactly one relation; renaming that case breaks
			// this property with an index error.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderPriceTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("OrderPriceTracking")[0], (int)Zalrivex.Skyline.EntityType.OrderAdditionalPriceTrackingEntity, (int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, 0, null, null, null, null, "OrderPriceTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}



		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return OrderAdditionalPriceTrackingEntity.CustomProperties;}
		}

		/// <summary>string Type->GUI Value mappings collection, on a per field base</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return OrderAdditionalPriceTrackingEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the field 'OrderPriceId'.</summary>
		public virtual System.Guid OrderPriceId
		{
			// Non-nullable Guid and Decimal fields are cast directly, so the field's type default
			// value provider is what stands in when the stored value is null.
			get { return (System.Guid)GetValue((int)OrderAdditionalPriceTrackingFieldIndex.OrderPriceId, true); }
			set	{ SetValue((int)OrderAdditionalPriceTrackingFieldIndex.OrderPriceId, value); }
		}

		/// <summary>Gets / sets the value of the PK Field 'AdditionalTrackingId'. <br/><br/> .<br/>Mapped on view field: 'OrderAdditionalPriceTracking'.AdditionalTrackingId. <br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</summary>
		public virtual System.Guid AdditionalTrackingId
		{
			get { return (System.Guid)GetValue((int)OrderAdditionalPriceTrackingFieldIndex.AdditionalTrackingId, true); }
			set	{ SetValue((int)OrderAdditionalPriceTrackingFieldIndex.AdditionalTrackingId, value); }
		}

		/// <summary>Gets / sets the value of the field 'AdditionalPriceId'. <br/><br/> .<br/>Mapped on view field: 'OrderAdditionalPriceTracking'.AdditionalPriceId. <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</summary>
		public virtual System.String AdditionalPriceId
		{
			get { return (System.String)GetValue((int)OrderAdditionalPriceTrackingFieldIndex.AdditionalPriceId, true); }
			set	{ SetValue((int)OrderAdditionalPriceTrackingFieldIndex.AdditionalPriceId, value); }
		}

		/// <summary>Gets / sets the value of the field 'AdditionalDescription'. <br/><br/> .<br/>Mapped on view field: 'OrderAdditionalPriceTracking'.AdditionalDescription. <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</summary>
		public virtual System.String AdditionalDescription
		{
			get { return (System.String)GetValue((int)OrderAdditionalPriceTrackingFieldIndex.AdditionalDescription, true); }
			set	{ SetValue((int)OrderAdditionalPriceTrackingFieldIndex.AdditionalDescription, value); }
		}

		/// <summary>Gets / sets the value of the field 'AdditionalPrice'. <br/><br/> .<br/>Mapped on view field: 'OrderAdditionalPriceTracking'.AdditionalPrice. <br/>Table field type characteristics (type, precision, scale, length): Decimal, 14, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</summary>
		public virtual System.Decimal AdditionalPrice
		{
			get { return (System.Decimal)GetValue((int)OrderAdditionalPriceTrackingFieldIndex.AdditionalPrice, true); }
			set	{ SetValue((int)OrderAdditionalPriceTrackingFieldIndex.AdditionalPrice, value); }
		}

		/// <summary>Gets / sets related entity of type 'OrderPriceTrackingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual OrderPriceTrackingEntity OrderPriceTracking
		{
			get { return _orderPriceTracking; }
			set
			{
				// During deserialization the parent is not notified, as its side of the link is
				// restored by its own deserialization; only the local sync is set up.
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
							// Detaching goes through the parent so that both sides of the relation
							// are updated and the parent calls back into UnsetRelatedEntity here.
							_orderPriceTracking.UnsetRelatedEntity(this, "OrderAdditionalPriceTracking");
						}
					}
					else
					{
						if(_orderPriceTracking!=value)
						{
							// Attaching is routed through the new parent, which calls back into
							// SetRelatedEntity and so into SetupSyncOrderPriceTracking; assigning
							// the field directly would leave the parent unaware of this child.
							value.SetRelatedEntity(this, "OrderAdditionalPriceTracking");
						}
					}
				}
			}
		}

		/// <summary>Gets hierarchy type this instance is in. If this type is neither TargetPerEntity or TargetPerEntityHierarchy, this property returns
		/// InheritanceHierarchyType.None. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Returns the integer indicating the entity is in which mapping on the server side.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{						
			get { return (int)Zalrivex.Skyline.EntityType.OrderAdditionalPriceTrackingEntity; }
		}
		#endregion
		
		#region Included code

		#endregion
		#region Framework member names for properties with prefetch properties of the same name

		/// <summary>Member names used in the EntityClasses code</summary>
		public static class MemberNames
		{
			public static readonly string OrderPriceTracking = "OrderPriceTracking";
		}
		#endregion	

		/// <summary>Returns the XmlSchema representation of this entity.</summary>
		/// <param name="schemaSet">Schema Set to add additional required schema's to.</param>
		/// <returns>Qualified name of Schema</returns>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet) 
		{
			string targetNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema accepts any content in the entity element, leaving the XML layout to the
			// entity's own serializer; the namespace must match the one returned below.
			System.Xml.Schema.XmlSchema entitySchema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(@"<xs:schema id=""OrderAdditionalPriceTrackingEntitySchema"" targetNamespace=""" + targetNamespace + @""" elementFormDefault=""qualified"" xmlns=""" + targetNamespace + @""" xmlns:mstns=""" + targetNamespace + @""" xmlns:xs=""http://www.w3.org/2001/XMLSchema""><xs:complexType name=""OrderAdditionalPriceTrackingEntity""><xs:sequence><xs:any minOccurs=""0""/></xs:sequence></xs:complexType></xs:schema>"), null);
			System.Xml.XmlUrlResolver urlResolver = new System.Xml.XmlUrlResolver();
			// The resolver is set on the schema set before adding, so that any external references
			// in the added schema can be resolved.
			schemaSet.XmlResolver = urlResolver;
			schemaSet.Add(entitySchema);
			return new System.Xml.XmlQualifiedName("OrderAdditionalPriceTrackingEntity", targetNamespace);
		}
	}
}
