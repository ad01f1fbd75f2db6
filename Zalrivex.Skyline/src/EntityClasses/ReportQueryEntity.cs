using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ReportQuery'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class ReportQueryEntity : CommonEntityBase
		, ISerializable
		
	{
		#region Class Member Declarations
		private PortalEntity _portal;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is processed.</summary>
		static ReportQueryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ReportQueryEntity()
			: base("ReportQueryEntity")
		{
			InitClassEmpty(null, CreateFields());

			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ReportQueryEntity(IEntityFields2 fields) : base("ReportQueryEntity")
		{
			InitClassEmpty(null, fields);

			// __LLBLGENPRO_USER_CODE_REGION_START CTOR
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ReportQueryEntity</param>
		public ReportQueryEntity(IValidator validator) : base("ReportQueryEntity")
		{
			InitClassEmpty(validator, CreateFields());

			// __LLBLGENPRO_USER_CODE_REGION_START CTOR
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="reportQueryId">PK value for ReportQuery which data should be fetched into this ReportQuery object</param>
		public ReportQueryEntity(System.Guid reportQueryId) : base("ReportQueryEntity")
		{
			InitClassEmpty(null, CreateFields());
			
			this.ReportQueryId = reportQueryId;
			// __LLBLGENPRO_USER_CODE_REGION_START CTOR
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="reportQueryId">PK value for ReportQuery which data should be fetched into this ReportQuery object</param>
		/// <param name="validator">The custom validator object for this ReportQueryEntity</param>
		public ReportQueryEntity(System.Guid reportQueryId, IValidator validator) : base("ReportQueryEntity")
		{
			InitClassEmpty(validator, CreateFields());
			
			this.ReportQueryId = reportQueryId;
			// __LLBLGENPRO_USER_CODE_REGION_START CTOR
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected ReportQueryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
    		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(_portal!=null)
				{
					_portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ReportQueryFieldIndex)fieldIndex)
			{
				case ReportQueryFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					return;
			}
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by prefetch path code.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path code.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relations with fieldnames.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations object.</returns>
		/// <remarks>Only use for relations which involve field names (which is only the case in self-joins)</remarks>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ReportQueryEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity with a particular fieldname.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations object.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "Portal":
					toReturn.Add(ReportQueryEntity.Relations.PortalEntityUsingPortalId);
					break;
				default:
					break;
			}

			return toReturn;
		}

		/// <summary>Determines whether this entity has a one way relationship with the entity referenced by the propertyname specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if this entity has a one way relation with the entity referenced through the property with the name specified, otherwise false</returns>
		/// <remarks>Used by Dependency injection code to prevent deletes of entities referenced by other entities. Used by Linq2ORMMapping code.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// determine whether any other entity has a one way relationship with the passed in entity.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as a related entity in this entity</param>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property which relates to the field name specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset as a related entity in this entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity, otherwise it will not.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Portal":
					DesetupSyncPortal(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by entity fields of this entity. Due to the fact that the referenced entity can be a subtype of the entity targeted, all entities returned are of type <see cref="CommonEntityBase"/>. Used by Linq2ORMMapping code.</summary>
		/// <returns>List with all referenced entities by this entity through its fields.</returns>
		/// <remarks> Used by Linq2ORMMapping code to retrieve all entities referenced by this entity through its entity fields.</remarks>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all related entities referenced by this entity, which depend on this entity for the retrieval of their data (these entities have a dependency on this entity). Used by Linq2ORMMapping code.</summary>
		/// <returns>List with all referenced entities related entities which depend on this entity.</returns>
		/// <remarks> Used by Linq2ORMMapping code to retrieve all 1:1 / m:1 related entities which depend on this entity for the retrieval.</remarks>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_portal!=null)
			{
				toReturn.Add(_portal);
			}
			return toReturn;
		}

		/// <summary>Gets an empty list of all related entity collections referenced by this entity, which depend on this entity for the retrieval of their data.  (these entities have a dependency on this entity). Used by Linq2ORMMapping code.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Determines whether the original value of the field represented by the field index specified is null.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field's original value is null, otherwise false</returns>
		public bool TestOriginalFieldValueForNull(ReportQueryFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether the value for the field represented by the field index specified is null (or DBNull.Value)</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field's value is null, otherwise false</returns>
		/// <remarks> Is equal to TestCurrentFieldValue(fieldIndex, null, ComparisonOperator.Equal)</remarks>
		public bool TestCurrentFieldValueForNull(ReportQueryFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of the ReportQuery entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ReportQueryRelations().GetAllRelations();
		}

		/// <summary>Retrieves all related entities of type 'PortalEntity' using a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to retrieve the related entity or entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
			return bucket;
		}
		


		
		/// <summary>
		/// Creates the entity fields object for this type.
		/// </summary>
		/// <returns>A valid IEntityFields2 object to be used in the Fields property</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ReportQueryEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue instance which is capable of supplying default values for .NET types for use inside this object</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of the ReportQuery entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ReportQueryEntityFactory));
		}

		/// <summary>Adds the member entity collections queue to the queue passed in, for deeper fetch. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">the queue to add the member entity collections queue to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{

			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue from the queue passed in, for deeper fetch processing. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">the queue to get the member entity collections queue from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{

			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Checks if any of the fields / queues have been modified from their original value (when they were fetched from the persistent storage).</summary>
		/// <returns>True if this object's fields or a member entity collection queue was changed, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{

			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Recreates the member entity collections queues based on the collection and require info in the passed in queues.</summary>
		/// <param name="collectionsQueue">queue with all entity collections</param>
		/// <param name="requiredQueue">queue with per entity collection a boolean when true -> required, when false not required</param>
		/// <remarks>Creates an object graph after a graph has been prefetched. </remarks>
		protected override void  CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{

			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCollectionMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		
		/// <summary> Gets the related data for all related entity properties (1:1 and m:1 only) The name of the property is used as the key</summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Portal", _portal);
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
        
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Initiates all associated contexts.</summary>
		/// <remarks>Is called from within the constructors of this entity after the entity has been fully initialized.</remarks>
		protected override void AddInternalsToContext()
		{
			if(_portal!=null)
			{
				_portal.ActiveContext = base.ActiveContext;

			}
		}
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_portal = null;
			PerformDependencyInjection();
	
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the static custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
		    _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReportQueryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Query", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QueryName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QueryDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _portal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", ReportQueryEntity.Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "ReportQuery", resetFKFields, new int[] {(int)ReportQueryFieldIndex.PortalId } );		
			_portal = null;
		}
		
		/// <summary>Sync the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			if(_portal==relatedEntity)
			{
				return;
			}
			DesetupSyncPortal(true, true);
			_portal = (PortalEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", ReportQueryEntity.Relations.PortalEntityUsingPortalId, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of related entity of type 'PortalEntity'. These events are propagated to the sync logic of this entity and event handlers in this entity</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args instance</param>
		private void OnPortalPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ReportQueryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			base.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>Gets the relations collection with all possible relations this entity type has (so also relations of possible sub types)</summary>
		public static ReportQueryRelations Relations
		{
			get	{ return new ReportQueryRelations(); }
		}

		/// <summary>Gets the custom properties hashtable, containing field name - value pairs of the custom properties with key 'name of the entity type'.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the Prefetch Path for the Referenced PortalEntity.<br/><br/></summary>
		/// <returns>Prefetch path element, which can be used in the PrefetchPath system</returns>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory)))), (IEntityRelation)GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.ReportQueryEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available for Non ClassHiearchies</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ReportQueryEntity.CustomProperties;}
		}

		/// <summary>Gets the dictionary of field-custom properties hashtables, containing per field name (key) a table with custom properties (value)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// /// <remarks>Only available for Non ClassHierachy types.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ReportQueryEntity.FieldsCustomProperties;}
		}

		/// <summary>The ReportQueryId property of the Entity ReportQuery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportQuery.ReportQueryId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ReportQueryId
		{
			get { return (System.Guid)GetValue((int)ReportQueryFieldIndex.ReportQueryId, true); }
			set	{ SetValue((int)ReportQueryFieldIndex.ReportQueryId, value); }
		}

		/// <summary>The Query property of the Entity ReportQuery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportQuery.Query".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual string Query
		{
			get { return (string)GetValue((int)ReportQueryFieldIndex.Query, true); }
			set	{ SetValue((int)ReportQueryFieldIndex.Query, value); }
		}

		/// <summary>The QueryName property of the Entity ReportQuery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportQuery.QueryName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual string QueryName
		{
			get { return (string)GetValue((int)ReportQueryFieldIndex.QueryName, true); }
			set	{ SetValue((int)ReportQueryFieldIndex.QueryName, value); }
		}

		/// <summary>The QueryDescription property of the Entity ReportQuery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportQuery.QueryDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual string QueryDescription
		{
			get { return (string)GetValue((int)ReportQueryFieldIndex.QueryDescription, true); }
			set	{ SetValue((int)ReportQueryFieldIndex.QueryDescription, value); }
		}

		/// <summary>The PortalId property of the Entity ReportQuery<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportQuery.PortalId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Guid> PortalId
		{
			get { return (Nullable<System.Guid>)GetValue((int)ReportQueryFieldIndex.PortalId, false); }
			set	{ SetValue((int)ReportQueryFieldIndex.PortalId, value); }
		}

		/// <summary>Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortalEntity Portal
		{
			get { return _portal; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPortal(value);
				}
				else
				{
					if(value==null)
					{
						if(_portal != null)
						{
							_portal.UnsetRelatedEntity(this, "ReportQuery");
						}
					}
					else
					{
						if(_portal!=value)
						{
							value.SetRelatedEntity(this, "ReportQuery");
						}
					}
				}
			}
		}


		/// <summary>Gets the hierarchy type of the instance</summary>
		/// <remarks>Used for entity construction factories to produce the proper entity objects for the fetched data (in projections or when fetching related entities)</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets a value indicating whether this instance is subtype, via an inheritance structure. (so is in a hierarchy)</summary>
		/// <remarks>Used for entity construction factories to produce the proper entity objects for the fetched data (in projections or when fetching related entities)</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the entity, as a number. Mainly used for construction of proper entity types when fetching using projections.</summary>
		/// <remarks>public because of use in factory classes. Shouldn't be used by designer code, but for internal purposes only. Is an int because that way we're
		/// able to include entities from different assemblies in the factory code (the factories have to switch on the value returned)</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)Zalrivex.Skyline.EntityType.ReportQueryEntity; } }


		#region XML Schema Generation for database type

		/// <summary>
		/// Used by xml serialization to serialize the schema of the object, database style.
		/// </summary>
		/// <param name="schemaSet">Current schema set</param>
		/// <returns>Schema of object in database style.</returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			const string entitySchemaTemplate = "<xs:schema id='ReportQueryEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' " + 
				"xmlns:xs='http://www.w3.org/2001/XMLSchema'>" +
				"<xs:complexType name='ReportQueryEntity'>" +
				"<xs:sequence>" +
				"<xs:any minOccurs='0'/>" +
				"</xs:sequence></xs:complexType></xs:schema>";
			const string xmlNameSpace = "http://Zalrivex.Skyline/xml/serialization";
			
			XmlSchema entitySchema = XmlSchema.Read(new System.IO.StringReader(string.Format(entitySchemaTemplate, xmlNameSpace)), null);
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(entitySchema);

			// __LLBLGENPRO_USER_CODE_REGION_START GetEntitySchema
			// __LLBLGENPRO_USER_CODE_REGION_END
			return new XmlQualifiedName("ReportQueryEntity", xmlNameSpace);
		}
		#endregion
#if !CF


		#region ISerializable Members

		/// <summary>Populates a SerializationInfo with the data needed to serialize the target object</summary>
		/// <param name="info">SerializationInfo to populate</param>
		/// <param name="context">Context for serialization</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
    		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_portal", ((!this.MarkedForDeletion)&&(_portal!=null)) ? _portal : null);

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.GetObjectData(info, context);
			}
			else
			{
				base.GetObjectData(info, context);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfoFast
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
#endif

        /// <summary>Member names class, which is nested in the entityclass, so it is accessible through the entity instances. Contains per field a member which contains the fieldname as a string.</summary>
        public static class MemberNames
        {
            /// <summary>Member name Portal</summary>
            public static readonly string Portal = "Portal";
        }
	}
}
