/////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
/////////////////////////////////////////////////////////////
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.Xml.XPath;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;


namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DeliveryType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[XmlSchemaProvider("GetEntitySchema")]
	public class DeliveryTypeEntity : CommonEntityBase
		, ISerializable
	{
		#region Class Member Declarations
		private EntityCollection<PortalDeliveryTypeEntity> _portalDeliveryType;
		private EntityCollection<PortalEntity> _portalCollectionViaPortalDeliveryType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Returns the schema of this entity by emitting the inline xml schema file</summary>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string typeNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema allows any content in the element, so XML serializers accept the entity
			// without describing its fields.
			XmlSchema entitySchema = XmlSchema.Read(new StringReader(string.Format("<xs:schema id='DeliveryTypeEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='DeliveryTypeEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", typeNamespace)), null);
			// A resolver is set so the schema set can resolve the XML Schema namespace while
			// adding the schema.
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(entitySchema);
			return new XmlQualifiedName("DeliveryTypeEntity", typeNamespace);
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class, is constructed. </summary>
		static DeliveryTypeEntity()
		{
			// The static constructor runs once per AppDomain, so the dictionaries are shared by
			// all instances and must not be altered at runtime.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public DeliveryTypeEntity():base("DeliveryTypeEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DeliveryTypeEntity(IEntityFields2 fields):base("DeliveryTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DeliveryTypeEntity</param>
		public DeliveryTypeEntity(IValidator validator):base("DeliveryTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="deliveryTypeId">PK value for DeliveryType which data should be fetched into this DeliveryType object</param>
		public DeliveryTypeEntity(System.Guid deliveryTypeId):base("DeliveryTypeEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the key marks only the primary key; the other fields keep their defaults
			// until a fetch fills them.
			this.DeliveryTypeId = deliveryTypeId;
		}

		/// <summary> CTor</summary>
		/// <param name="deliveryTypeId">PK value for DeliveryType which data should be fetched into this DeliveryType object</param>
		/// <param name="validator">The custom validator object for this DeliveryTypeEntity</param>
		public DeliveryTypeEntity(System.Guid deliveryTypeId, IValidator validator):base("DeliveryTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.DeliveryTypeId = deliveryTypeId;
		}
		
		/// <summary>CTor for deserialization</summary>
		#pragma warning disable 168
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DeliveryTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		#pragma warning restore 168
		{
			// Under Fast serialization the member collections are never written by GetObjectData,
			// so reading them here would fail; the two checks must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_portalDeliveryType = (EntityCollection<PortalDeliveryTypeEntity>)info.GetValue("_portalDeliveryType", typeof(EntityCollection<PortalDeliveryTypeEntity>));
				_portalCollectionViaPortalDeliveryType = (EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaPortalDeliveryType", typeof(EntityCollection<PortalEntity>));
				
				// Fixup runs only after both collections are restored, so it sees the full object
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field assigned a new PK value</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// no FKs which are PK as well.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Gets the inheritance info for this entity</summary>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "PortalDeliveryType":
					this.PortalDeliveryType.Add((PortalDeliveryTypeEntity)entity);
					break;
				case "PortalCollectionViaPortalDeliveryType":
					// The many-to-many collection is kept read-only for callers; it is opened only
					// for this single Add and then closed again, so the read-only state is
					// restored after every add.
					this.PortalCollectionViaPortalDeliveryType.IsReadOnly = false;
					this.PortalCollectionViaPortalDeliveryType.Add((PortalEntity)entity);
					this.PortalCollectionViaPortalDeliveryType.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity which are of the type passed. The actual fieldname of the contained field is passed as fieldName (e.g. 'Customer'). 
		/// The relation object which represents this (one-sided) relation to a customer is returned. </summary>
		/// <param name="fieldName">The fieldname in FieldOfType relations.</param>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DeliveryTypeEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>static method which gets the relations of this entity which are of the FieldOfType class for the fieldname passed.</summary>
		/// <param name="fieldName">The fieldname in FieldUsedByFactory relations.</param>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PortalDeliveryType":
					toReturn.Add(DeliveryTypeEntity.Relations.PortalDeliveryTypeEntityUsingDeliveryTypeId);
					break;
				case "PortalCollectionViaPortalDeliveryType":
					// The aliases chain the two joins: "PortalDeliveryType_" is the right side of
					// the first relation and the left side of the second, so both hops join
					// through the same intermediate table instance.
					toReturn.Add(DeliveryTypeEntity.Relations.PortalDeliveryTypeEntityUsingDeliveryTypeId, "DeliveryTypeEntity__", "PortalDeliveryType_", JoinHint.None);
					toReturn.Add(PortalDeliveryTypeEntity.Relations.PortalEntityUsingPortalId, "PortalDeliveryType_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if this entity has custom relations defined as a one-way relation on the passed property.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if custom code is available in GetCustomRelations(), false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var base_found_fields = 0;
			// No one-way relations are defined here, so the counter stays zero and the answer
			// always comes from the base class.
			return (base_found_fields > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Name of the field which maps to the property to set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PortalDeliveryType":
					this.PortalDeliveryType.Add((PortalDeliveryTypeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field which maps to the property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, the method will also perform a manual SignalRelatedEntityManyToOne() for the field specified on the entity passed.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PortalDeliveryType":
					// The removal helper also resets the related entity's back reference when
					// signalRelatedEntityManyToOne is true.
					this.PerformRelatedEntityRemoval(this.PortalDeliveryType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where this entity has a relation to, but without actually having the entity referenced in the fields of this entity. For example,
		/// this method will return a <see cref="AddressEntity">AddressEntity</see> if this entity has an Id to that entity but doesn't have a field containing the reference to an instance of that entity.
		/// </summary>
		/// <returns>List with all related entities which are referenced as an entity, but aren't stored in the entity instance itself</returns>
		/// <remarks>So if the Id's stored in this entity point to an instance of another entity, but the actual instance of that other entity isn't referenced in a member held by this entity, this method
		/// will return that other entity. This is useful when you want to clone an instance of this entity. This method is used in Self_Servicing based cloning.
		/// </remarks>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities where this entity has a relation to, but without actually having the entity referenced in the fields of this entity, or a fields in this entity pointing to the related entity</summary>
		/// <returns>List with all related entities which aren't referenced as an entity and aren't directly specified through related fields</returns>
		/// <remarks>So if the Id's stored in this entity point to an instance of another entity, but the actual instance of that other entity isn't referenced in a member held by this entity, this method
		/// will return that other entity. This is useful when you want to clone an instance of this entity. This method is used in Self_Servicing based cloning. In contrary to the GetDependingRelatedEntities() method, this method doesn't by-pass
		/// fields in this entity representing the (foreign key) Id of the entity to return.
		/// </remarks>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with all entity collections which stored as member variables in this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the 1:n collection is listed; the many-to-many collection is read-only and not
			// persisted directly.
			toReturn.Add(this.PortalDeliveryType);
			return toReturn;
		}

		#region Custom ISerializable code
		/// <summary>Method called from ISerializable.GetObjectData, populates the serialization info object with the data of this entity instance.</summary>
		/// <param name="info">Serialization data holding object.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null, so after deserialization the field is null and the property
				// getter creates a fresh empty collection on first use.
				info.AddValue("_portalDeliveryType", ((_portalDeliveryType!=null) && (_portalDeliveryType.Count>0) && !this.MarkedForDeletion)?_portalDeliveryType:null);
				info.AddValue("_portalCollectionViaPortalDeliveryType", ((_portalCollectionViaPortalDeliveryType!=null) && (_portalCollectionViaPortalDeliveryType.Count>0) && !this.MarkedForDeletion)?_portalCollectionViaPortalDeliveryType:null);
			}
				
			// Base data is added after the member collections; the deserialization constructor
			// reads the same two keys, so names must match exactly.
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Tests if the original value of the field with the fieldIndex passed is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if its original value is NULL</param>
		/// <returns>true if the original value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(DeliveryTypeFieldIndex fieldIndex)
		{
			// Fields[..].IsNull reflects the value as read from the store, not later edits;
			// TestCurrentFieldValueForNull covers the current value.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests if the current value of the field with the fieldIndex passed is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if its current value is NULL</param>
		/// <returns>true if the current value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(DeliveryTypeFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Returns all relations of this entity, whether they are pointing to this entity or from this entity, also recursive</summary>
		/// <returns>IEntityRelation objects, each representing a relation of this entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new DeliveryTypeRelations().GetAllRelations();
		}

		/// <summary> Gets the related entity of type 'PortalDeliveryTypeEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPortalDeliveryType()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalDeliveryTypeFields.DeliveryTypeId, null, ComparisonOperator.Equal, this.DeliveryTypeId));

			return bucket;
		}
		/// <summary> Gets the related entity of type 'PortalEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPortalCollectionViaPortalDeliveryType()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PortalCollectionViaPortalDeliveryType"));
			// The filter is aliased "DeliveryTypeEntity__" to match the left alias set for the
			// first hop in GetRelationsForField, otherwise the predicate would not bind to the
			// joined table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DeliveryTypeFields.DeliveryTypeId, null, ComparisonOperator.Equal, this.DeliveryTypeId, "DeliveryTypeEntity__"));
			
			return bucket;
		}
		
		/// <summary>Creates the entity fields object for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.DeliveryTypeEntity);
		}

		/// <summary>Creates a new TypeDefaultValue instance </summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance reprenting</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DeliveryTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue for recursive saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue:
			// PortalDeliveryType first, then the via-collection.
			collectionsQueue.Enqueue(_portalDeliveryType);
			collectionsQueue.Enqueue(_portalCollectionViaPortalDeliveryType);
		}

		/// <summary>Gets the member collections from the collections queue for recursive fetches. Only member collections which were required have been enqueued.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order mirrors the enqueue order; swapping the two lines would cast the wrong
			// collection and throw.
			_portalDeliveryType = (EntityCollection<PortalDeliveryTypeEntity>)collectionsQueue.Dequeue();
			_portalCollectionViaPortalDeliveryType = (EntityCollection<PortalEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if there is at least one populated member entity collection, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated once it exists, even when empty, since the getters
			// create them lazily.
			if(_portalDeliveryType!=null) return true;
			if(_portalCollectionViaPortalDeliveryType!=null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for recursive entity fetches using prefetch paths.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue, which indicates for every collection in the collections queue if it should be fetched or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued per collection in the same order; a false flag enqueues null so
			// positions stay aligned with the collections queue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalDeliveryTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalDeliveryTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))) : null);
		}

		/// <summary>Gets a collection of all related objects objects used when serializing this entity for self servicing. All object contained in the returned Dictionary are added
		/// to the serialization information as objects which aren't explicitly serialized, but required to retrieve the object graph.</summary>
		/// <returns>A collection object with all the entity's related entities so these will be serialized as well</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PortalDeliveryType", _portalDeliveryType);
			toReturn.Add("PortalCollectionViaPortalDeliveryType", _portalCollectionViaPortalDeliveryType);
			return toReturn;
		}
		
		/// <summary>Adds all internal created objects to the context, used when fetching entity and related data.</summary>
		protected override void AddInternalsToContext()
		{
			if(_portalDeliveryType!=null)
			{
				// Collections share the entity's context so fetched related entities resolve to
				// the same cached instances.
				_portalDeliveryType.ActiveContext = this.ActiveContext;
			}
			if(_portalCollectionViaPortalDeliveryType!=null)
			{
				_portalCollectionViaPortalDeliveryType.ActiveContext = this.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		protected virtual void InitClassMembers()
		{
			_portalDeliveryType = null;
			_portalCollectionViaPortalDeliveryType = null;

			// Dependency injection runs after the member collections are reset, so injected values
			// are not overwritten.
			PerformDependencyInjection();
		
			OnInitClassMembersComplete();
		}

		/// <summary>Creates the hashtables for the custom properties and field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary; the key names must match the field names
			// exactly, since lookups use these strings.
			_fieldsCustomProperties.Add("DeliveryTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductXml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Default", fieldHashtable);
		}

		/// <summary>Initializes the class for entity creation / materialization</summary>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// The entity starts as new; a fetch or deserialization changes this state afterwards.
			this.IsNew = true;
			Validator=validator;
		
			// Initialize member variables
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Returns an instance of the class with all relations of this entity</summary>
		public static DeliveryTypeRelations Relations
		{
			get	{ return new DeliveryTypeRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'DeliveryType.PortalDeliveryType (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathPortalDeliveryType
		{
			get
			{
				// Index 0 is the only relation GetRelationsForField adds for "PortalDeliveryType".
				return new PrefetchPathElement2(new EntityCollection<PortalDeliveryTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalDeliveryTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PortalDeliveryType")[0], (int)Zalrivex.Skyline.EntityType.DeliveryTypeEntity, (int)Zalrivex.Skyline.EntityType.PortalDeliveryTypeEntity, 0, null, null, null, null, "PortalDeliveryType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'DeliveryType.PortalDeliveryType (0:1) - PortalDeliveryType.Portal (n:1)' which targets to a collection</summary>
		public static IPrefetchPathElement2 PrefetchPathPortalCollectionViaPortalDeliveryType
		{
			get
			{
				// Relations returns a new DeliveryTypeRelations on every access, so setting
				// aliases here changes only this instance and not other callers' relations.
				IEntityRelation intermediateRelation = DeliveryTypeEntity.Relations.PortalDeliveryTypeEntityUsingDeliveryTypeId;
				// The intermediate table alias must equal the one used in
				// GetRelationsForField("PortalCollectionViaPortalDeliveryType") so the prefetch
				// joins line up.
				intermediateRelation.SetAliases(string.Empty, "PortalDeliveryType_");
				return new PrefetchPathElement2(new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.DeliveryTypeEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, GetRelationsForField("PortalCollectionViaPortalDeliveryType"), null, "PortalCollectionViaPortalDeliveryType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return DeliveryTypeEntity.CustomProperties;}	}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The data returned should be considered read-only: it is not thread safe to alter this data at runtime.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return DeliveryTypeEntity.FieldsCustomProperties;}
		}
		#endregion


		/// <summary> The DeliveryTypeId property of the Entity DeliveryType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DeliveryType"."DeliveryTypeId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.Guid DeliveryTypeId
		{
			// Passing true returns the type default instead of null when the field is unset, so
			// the cast to Guid does not throw.
			get { return (System.Guid)GetValue((int)DeliveryTypeFieldIndex.DeliveryTypeId, true); }
			set	{ SetValue((int)DeliveryTypeFieldIndex.DeliveryTypeId, value); }
		}

		/// <summary> The Name property of the Entity DeliveryType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DeliveryType"."Name"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)DeliveryTypeFieldIndex.Name, true); }
			set	{ SetValue((int)DeliveryTypeFieldIndex.Name, value); }
		}

		/// <summary> The Description property of the Entity DeliveryType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DeliveryType"."Description"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)DeliveryTypeFieldIndex.Description, true); }
			set	{ SetValue((int)DeliveryTypeFieldIndex.Description, value); }
		}

		/// <summary> The ProductXml property of the Entity DeliveryType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DeliveryType"."ProductXml"<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 8388608<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String ProductXml
		{
			get { return (System.String)GetValue((int)DeliveryTypeFieldIndex.ProductXml, true); }
			set	{ SetValue((int)DeliveryTypeFieldIndex.ProductXml, value); }
		}

		/// <summary> The PortalId property of the Entity DeliveryType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DeliveryType"."PortalId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Guid> PortalId
		{
			// Passed false, unlike the others, because PortalId is a nullable column and a null
			// value must come back as null, not a type default.
			get { return (System.Nullable<System.Guid>)GetValue((int)DeliveryTypeFieldIndex.PortalId, false); }
			set	{ SetValue((int)DeliveryTypeFieldIndex.PortalId, value); }
		}

		/// <summary> The Default property of the Entity DeliveryType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DeliveryType"."Default"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean Default
		{
			get { return (bool)GetValue((int)DeliveryTypeFieldIndex.Default, true); }
			set	{ SetValue((int)DeliveryTypeFieldIndex.Default, value); }
		}

		/// <summary> Represents the collection of related entities of type 'PortalDeliveryTypeEntity' over the 1:n relation: 'DeliveryType.PortalDeliveryType (1:n)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(PortalDeliveryTypeEntity))]
		public virtual EntityCollection<PortalDeliveryTypeEntity> PortalDeliveryType
		{
			get
			{
				if(_portalDeliveryType==null)
				{
					// Created on first access; SetContainingEntityInfo ties added entities back to
					// this entity through the "DeliveryType" navigator, so their foreign key can
					// sync.
					_portalDeliveryType = new EntityCollection<PortalDeliveryTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalDeliveryTypeEntityFactory)));
					_portalDeliveryType.SetContainingEntityInfo(this, "DeliveryType");
				}
				return _portalDeliveryType;
			}
		}

		/// <summary> Represents the collection of related entities of type 'PortalEntity' over the 0:1 relation 'DeliveryType.PortalDeliveryType (0:1) - PortalDeliveryType.Portal (n:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(PortalEntity))]
		public virtual EntityCollection<PortalEntity> PortalCollectionViaPortalDeliveryType
		{
			get
			{
				if(_portalCollectionViaPortalDeliveryType==null)
				{
					_portalCollectionViaPortalDeliveryType = new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory)));
					// Read-only because members of this collection come through the intermediate
					// table; adding here would not create link rows.
					_portalCollectionViaPortalDeliveryType.IsReadOnly = true;
				}
				return _portalCollectionViaPortalDeliveryType;
			}
		}

		/// <summary>The hierarchytype of this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		/// <summary>Property for the IsSubType characteristic. Is true when this class is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false; }
		}

		/// <summary>Gets or sets the LLBLGenProEntityType attribute of this instance which indicates its entity type. This is used during the persistence process of inheritance hierarchies</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)Zalrivex.Skyline.EntityType.DeliveryTypeEntity; } 
		}
		
		/// <summary>Contains the names of the navigator properties available in this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PortalDeliveryType</summary>
			public static readonly string PortalDeliveryType = "PortalDeliveryType";
			/// <summary>Member name PortalCollectionViaPortalDeliveryType</summary>
			public static readonly string PortalCollectionViaPortalDeliveryType = "PortalCollectionViaPortalDeliveryType";
		}
	}
}
