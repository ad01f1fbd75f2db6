using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DocumentBackCoverTracking'.<br/><br/>
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class DocumentBackCoverTrackingEntity : CommonEntityBase
		, ISerializable
	{
		private JobTicketTrackingEntity _jobTicketTracking;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static DocumentBackCoverTrackingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		

		/// <summary> CTor</summary>
		public DocumentBackCoverTrackingEntity():base("DocumentBackCoverTrackingEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DocumentBackCoverTrackingEntity(IEntityFields2 fields):base("DocumentBackCoverTrackingEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DocumentBackCoverTrackingEntity</param>
		public DocumentBackCoverTrackingEntity(IValidator validator):base("DocumentBackCoverTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="backCoverTrackingId">PK value for DocumentBackCoverTracking which data should be fetched into this DocumentBackCoverTracking object</param>
		/// <param name="trackingId">PK value for DocumentBackCoverTracking which data should be fetched into this DocumentBackCoverTracking object</param>
		public DocumentBackCoverTrackingEntity(System.Guid backCoverTrackingId, System.Guid trackingId):base("DocumentBackCoverTrackingEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.BackCoverTrackingId = backCoverTrackingId;
			this.TrackingId = trackingId;
		}

		/// <summary> CTor</summary>
		/// <param name="backCoverTrackingId">PK value for DocumentBackCoverTracking which data should be fetched into this DocumentBackCoverTracking object</param>
		/// <param name="trackingId">PK value for DocumentBackCoverTracking which data should be fetched into this DocumentBackCoverTracking object</param>
		/// <param name="validator">The custom validator object for this DocumentBackCoverTrackingEntity</param>
		public DocumentBackCoverTrackingEntity(System.Guid backCoverTrackingId, System.Guid trackingId, IValidator validator):base("DocumentBackCoverTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.BackCoverTrackingId = backCoverTrackingId;
			this.TrackingId = trackingId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected DocumentBackCoverTrackingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jobTicketTracking = (JobTicketTrackingEntity)info.GetValue("_jobTicketTracking", typeof(JobTicketTrackingEntity));
				if(_jobTicketTracking!=null)
				{
					_jobTicketTracking.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup when a FK field has been modified. Will desync related entity objects. </summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			DocumentBackCoverTrackingFieldIndex fieldIndexAsEnum = (DocumentBackCoverTrackingFieldIndex)fieldIndex;

			switch(fieldIndexAsEnum)
			{
				case DocumentBackCoverTrackingFieldIndex.TrackingId:
					DesetupSyncJobTicketTracking(true, false);
				    break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in. </summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "JobTicketTracking":
					this.JobTicketTracking = (JobTicketTrackingEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular entity. Recursive relations which exists in the entity as a relation to itself. </summary>
		/// <returns>Collection with the relation objects which relate this entity to the entity of the type specified with the parameter.<br/><br/>
		/// Example: Order.GetRelation(OrderFields.RecordId), with OrderField.RecordId "RecordId", where OrderField is an enum of type OrderFieldIndex, will return 
		/// the relations of OrderEntity with itself using the field DerivedFromOrder: OrderEntity.DerivedFromOrder &lt;- recursive- OrderEntity.OrderId. If you need
		/// a specific relation in the self relation, use the GetRelationsForField method.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a particular entity.</summary>
		/// <returns>Collection with the relation objects which relate this entity to a particular entity for the fieldname specified </returns>
		/// <remarks>In projects with self-referencing entities (recursive relations). To be able to get a specific relation, this method can be used. </remarks>
		/// <remarks>Example: Order.GetRelationsForField("DerivedFromOrder") will return the relation Order.DerivedFromOrder - OrderEntity.RecordId</remarks>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "JobTicketTracking":
					toReturn.Add(DocumentBackCoverTrackingEntity.Relations.JobTicketTrackingEntityUsingTrackingId);
					break;
				default:
					break;
			}
			return toReturn;
		}
				
		/// <summary>Checks if one-way relations are specified inbetween entities. If so, the relations between the entity being an instance of this class and a particular entity type
		/// are kept one way. As these relations are all FK's in this direction, an update on the PK of the other entity will not be updated in the related instances of this particular entity directly</summary>
		/// <returns>True if for the property called a one-way relation is specified between the current entity and the related entity, false otherwise</returns>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property</param>
		/// <remarks>Used by Linq only, not for general use! </remarks>
		#if !CF		
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JobTicketTracking":
					SetupSyncJobTicketTracking(relatedEntity);
					break;
				default:
					break;
			}
		}
			
		/// <summary>
		/// Unsets the related entity which maps to the passed in fieldName. How it is unset depends on the orphan behavior setting of this entity. If cascade, it will mark the
		/// entity for deletion, otherwise it will simply be removed from the relation. Throws an orm exception if the entity can't be unset or marked for deletion. 
		/// </summary>
		/// <param name="relatedEntity">Instance of the entity which has to be removed from the relation.</param>
		/// <param name="fieldName">Fieldname which identifies the relation in which the passed in entity takes part.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag that determines the setting of the IsDBNull property of the fields in the referential constraint of the relation which map to the PK of this entity</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JobTicketTracking":
					DesetupSyncJobTicketTracking(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entity references which point to other entities and are mapped onto a field in this entity. These fields are contained in the Fields collection. 
		/// The returned list is passive, so actions taken upon it will have no effect to the state of this entity's state. </summary>
		/// <returns>List with EntityRelation objects, which represent which references this entity has to other entities.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity references which point to this entity. The direction can be towards another entity or an entity pointing towards this entity.
		/// The list doesn't contain an entity reference when it isn't populated. 
		/// The returned list is passive, so actions taken upon it will have no effect to the state of this entity's state. </summary>
		/// <returns>List with EntityRelation objects, which represent which references other entities have towards this entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_jobTicketTracking!=null)
			{
				toReturn.Add(_jobTicketTracking);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all EntityCollections stored inside this instance (as member variables) and which have as type a subtype of EntityCollectionBase. 
		/// This method is used by the DataAccessAdapter objec to recursively save object graphs.</summary>
		/// <returns>List with all EntityCollection instances which are subTypes of EntityCollectionBase.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_jobTicketTracking", (!this.MarkedForDeletion?_jobTicketTracking:null));
			}
		
			base.GetObjectData (info, context);
		}

		/// <summary>Checks if the passed in fieldIndex is NULL</summary>
		/// <param name="fieldIndex">Index of the field to check</param>
		/// <returns>true if NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(DocumentBackCoverTrackingFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Checks if the current value of the field with the passed in fieldIndex is NULL</summary>
		/// <param name="fieldIndex">Index of the field to check</param>
		/// <returns>true if the field's value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(DocumentBackCoverTrackingFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns a collection containing all direct relations this entity type has, so not the ones referred to by inheritance</summary>
		/// <returns>A list of all the relations the DocumentBackCoverTracking.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new DocumentBackCoverTrackingRelations().GetAllRelations();
		}



		/// <summary> Returns the IRelationPredicateBucket object for the related entity which is related by means of the specified relation. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket for a subPath element which has to be added, based on the related entity. Will contain the predicate to filter the related entity based on the passed in relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJobTicketTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JobTicketTrackingFields.TrackingId, null, ComparisonOperator.Equal, this.TrackingId));
	
			return bucket;
		}

		/// <summary>Creates new fields collection object.</summary>
		/// <returns>Fresh IEntityFields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.DocumentBackCoverTrackingEntity);
		}

		/// <summary> Creates the ITypeDefaultValue object which takes care of supplying the default values of the fields of this entity.</summary>
		/// <returns>A new ITypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 object which is used when creating new entity objects.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DocumentBackCoverTrackingEntityFactory));
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Adds the member collections to the collections queue (detailedQueue). In the queue are only collections which use this instance
		/// as the parent entity of the collection. </summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{

			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets the member collections from the detailedQueue. In the queue are only collections which use this instance
		/// as the parent entity of the collection. </summary>
		/// <param name="collectionsQueue">The queue to get the member collections from.</param> 
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{

			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Determines whether this entity has valid member entity collections by checking whether the
		/// member collections has entities or are dirty. Override to specify your own logic whether there are valid member collections.</summary>
		/// <returns>true if the entity has valid member collections, false otherwise.</returns>
		/// <remarks>Used by the caching logic.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{

			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> CreateMemberEntityCollectionsQueue creates the detailed queue. This queue contains the collections referenced by this instance which are required for the logical
		/// consistency of this entity and are CascadeSave enabled. It also adds the collections as queues in the queues passed into this routine.</summary>
		/// <param name="collectionsQueue">The queue with collections containing collections which have to be saved after the save of this entity.</param>
		/// <param name="requiredQueue">The queue with required collections containing collections which have to be saved BEFORE the save of this entity.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
					
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		#endregion
	
		/// <summary>
		/// Retrieves all related data of this entity stored in other entities based on the passed in parameters.
		/// </summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("JobTicketTracking", _jobTicketTracking);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_jobTicketTracking != null)
			{
				_jobTicketTracking.ActiveContext = base.ActiveContext;
			}
		}
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_jobTicketTracking = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the value to projects with custom properties</summary> 
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoverTrackingId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrackingId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrontCoating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrintedSides", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrinterType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DescriptiveName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MediaName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MediaType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MediaColour", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MediaOpacity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MediaWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FinishedSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NumUp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Laminated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrePunchedHoles", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _jobTicketTracking</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJobTicketTracking(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jobTicketTracking, new PropertyChangedEventHandler( OnJobTicketTrackingPropertyChanged ), "JobTicketTracking", DocumentBackCoverTrackingEntity.Relations.JobTicketTrackingEntityUsingTrackingId, true, signalRelatedEntity, "DocumentBackCoverTracking", resetFKFields, new int[] { (int)DocumentBackCoverTrackingFieldIndex.TrackingId } );
			_jobTicketTracking = null;
		}
	
		/// <summary> sets the sync logic for member _jobTicketTracking</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJobTicketTracking(IEntity2 relatedEntity)
		{
			if(_jobTicketTracking!=relatedEntity)
			{
				DesetupSyncJobTicketTracking(true, true);
				_jobTicketTracking = (JobTicketTrackingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _jobTicketTracking, new PropertyChangedEventHandler( OnJobTicketTrackingPropertyChanged ), "JobTicketTracking", DocumentBackCoverTrackingEntity.Relations.JobTicketTrackingEntityUsingTrackingId, true, new string[] { } );
			}
		}
	
		/// <summary> Handles property changed events of related entity JobTicketTracking</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args object</param>
		private void OnJobTicketTrackingPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DocumentBackCoverTrackingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();


			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Creates a new DocumentBackCoverTrackingRelations instance.</summary>
		public static DocumentBackCoverTrackingRelations Relations
		{
			get	{ return new DocumentBackCoverTrackingRelations(); }
		}


		/// <summary> Returns the custom properties hashtable.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Returns a IPrefetchPathElement2 instance, representing an element of a PrefetchPath created through the FetchPathCreator class, which will be
		/// prefetched using spawned off a separate query with an InnerJoin relation between the PK and FK.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathJobTicketTracking
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("JobTicketTracking")[0], (int)Zalrivex.Skyline.EntityType.DocumentBackCoverTrackingEntity, (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, 0, null, null, null, null, "JobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}

		#region Custom DocumentBackCoverTrackingEntity code

		#endregion

			
		/// <summary>Returns the custom properties hashtable.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CustomProperties; }
		}


		/// <summary>Returns the custom properties hashtable per field. </summary>
		public static Dictionary<string, Dictionary<string, string>>  FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}


		/// <summary>Returns the custom properties hashtable, per field, for this instance or subtype</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The BackCoverTrackingId property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."BackCoverTrackingId"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.Guid BackCoverTrackingId
		{
			get { return (System.Guid)GetValue((int)DocumentBackCoverTrackingFieldIndex.BackCoverTrackingId, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.BackCoverTrackingId, value); }
		}

		/// <summary> The TrackingId property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."TrackingId"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.Guid TrackingId
		{
			get { return (System.Guid)GetValue((int)DocumentBackCoverTrackingFieldIndex.TrackingId, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.TrackingId, value); }
		}

		/// <summary> The FrontCoating property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."FrontCoating"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String FrontCoating
		{
			get { return (System.String)GetValue((int)DocumentBackCoverTrackingFieldIndex.FrontCoating, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.FrontCoating, value); }
		}

		/// <summary> The BackCoating property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."BackCoating"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String BackCoating
		{
			get { return (System.String)GetValue((int)DocumentBackCoverTrackingFieldIndex.BackCoating, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.BackCoating, value); }
		}

		/// <summary> The PrintedSides property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."PrintedSides"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String PrintedSides
		{
			get { return (System.String)GetValue((int)DocumentBackCoverTrackingFieldIndex.PrintedSides, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.PrintedSides, value); }
		}

		/// <summary> The PrinterType property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."PrinterType"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String PrinterType
		{
			get { return (System.String)GetValue((int)DocumentBackCoverTrackingFieldIndex.PrinterType, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.PrinterType, value); }
		}

		/// <summary> The DescriptiveName property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."DescriptiveName"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String DescriptiveName
		{
			get { return (System.String)GetValue((int)DocumentBackCoverTrackingFieldIndex.DescriptiveName, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.DescriptiveName, value); }
		}

		/// <summary> The MediaName property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."MediaName"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String MediaName
		{
			get { return (System.String)GetValue((int)DocumentBackCoverTrackingFieldIndex.MediaName, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.MediaName, value); }
		}

		/// <summary> The MediaType property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."MediaType"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String MediaType
		{
			get { return (System.String)GetValue((int)DocumentBackCoverTrackingFieldIndex.MediaType, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.MediaType, value); }
		}

		/// <summary> The MediaColour property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."MediaColour"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String MediaColour
		{
			get { return (System.String)GetValue((int)DocumentBackCoverTrackingFieldIndex.MediaColour, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.MediaColour, value); }
		}

		/// <summary> The MediaOpacity property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."MediaOpacity"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String MediaOpacity
		{
			get { return (System.String)GetValue((int)DocumentBackCoverTrackingFieldIndex.MediaOpacity, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.MediaOpacity, value); }
		}

		/// <summary> The MediaWeight property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."MediaWeight"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String MediaWeight
		{
			get { return (System.String)GetValue((int)DocumentBackCoverTrackingFieldIndex.MediaWeight, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.MediaWeight, value); }
		}

		/// <summary> The FinishedSize property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."FinishedSize"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String FinishedSize
		{
			get { return (System.String)GetValue((int)DocumentBackCoverTrackingFieldIndex.FinishedSize, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.FinishedSize, value); }
		}

		/// <summary> The NumUp property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."NumUp"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String NumUp
		{
			get { return (System.String)GetValue((int)DocumentBackCoverTrackingFieldIndex.NumUp, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.NumUp, value); }
		}

		/// <summary> The ProductionType property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."ProductionType"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String ProductionType
		{
			get { return (System.String)GetValue((int)DocumentBackCoverTrackingFieldIndex.ProductionType, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.ProductionType, value); }
		}

		/// <summary> The Laminated property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."Laminated"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String Laminated
		{
			get { return (System.String)GetValue((int)DocumentBackCoverTrackingFieldIndex.Laminated, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.Laminated, value); }
		}

		/// <summary> The PrePunchedHoles property of the Entity DocumentBackCoverTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentBackCoverTracking"."PrePunchedHoles"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String PrePunchedHoles
		{
			get { return (System.String)GetValue((int)DocumentBackCoverTrackingFieldIndex.PrePunchedHoles, true); }
			set	{ SetValue((int)DocumentBackCoverTrackingFieldIndex.PrePunchedHoles, value); }
		}

		/// <summary> Gets / sets related entity of type 'JobTicketTrackingEntity' which has to be handled as an entity required by this entity (hence is always fetched when this entity is fetched), stored in property: 'JobTicketTracking'. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]		
		public virtual JobTicketTrackingEntity JobTicketTracking
		{
			get { return _jobTicketTracking; }
			set
			{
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
							_jobTicketTracking.UnsetRelatedEntity(this, "DocumentBackCoverTracking");
						}
					}
					else
					{
						if(_jobTicketTracking!=value)
						{
							value.SetRelatedEntity(this, "DocumentBackCoverTracking");
						}
					}
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in. This property can only be used on the prototype instance of an entity, not on an ordinary entity instance. </summary>
		/// <remarks>Create a InheritanceInfoProvider using the ElementCreator.CreateInheritanceInfoProvider()</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;	}
		}
		
		/// <summary>Gets if this entity is a subtype of another entity which is in a TargetPerEntity, or TargetPerEntityHierarchy, inheritance hierarchy</summary>
		/// <remarks>Hierarchy info is available in the inheritanceinfoprovider instance</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;	}
		}

		/// <summary>
		/// Gets/sets a value indicating in what type of subtype of DocumentBackCoverTrackingEntity this entity is in.
		/// If the value is equal to the value of property LLBLGenProEntityTypeValue, this entity is not a subtype, otherwise it is in a subtype of this type.
		/// </summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)Zalrivex.Skyline.EntityType.DocumentBackCoverTrackingEntity; }
		}
		#region Included code

		#endregion
		
		/// <summary> Gets the xml schema of this entity, which is embedded in an XmlSchemaSet, which contains all XML schema information about
		/// the whole project this entity is located in. </summary>
		/// <param name="schemaSet">The XML schema set.</param>
		/// <returns>An XmlQualifiedName instance containing the schema data needed to construct a model of the same type as this instance
		/// is in when XmlSerializing instances.</returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string targetNamespace = @"http://Zalrivex.Skyline/xml/serialization";
			XmlSchema entitySchema = XmlSchema.Read(new System.IO.StringReader(string.Format(@"<xs:schema id=""DocumentBackCoverTrackingEntitySchema"" targetNamespace=""{0}"" elementFormDefault=""qualified"" xmlns=""{0}"" xmlns:mstns=""{0}"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""><xs:complexType name=""DocumentBackCoverTrackingEntity""><xs:sequence><xs:any minOccurs=""0""/></xs:sequence></xs:complexType></xs:schema>", targetNamespace)), null);
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(entitySchema);
			return new XmlQualifiedName("DocumentBackCoverTrackingEntity", targetNamespace);
		}

		#region Included Code

		#endregion
	
		/// <summary>
		/// Member names class, having a string field of each fieldname and releated members of this entity, ready for use with Linq and Linq prefetch paths
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name JobTicketTracking</summary>
			public static readonly string JobTicketTracking = "JobTicketTracking";
		}
	}
}
