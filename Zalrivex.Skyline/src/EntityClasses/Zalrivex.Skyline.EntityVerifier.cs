using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Configuration'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class ConfigurationEntity : CommonEntityBase, ISerializable
	{
		private ConfigurationDataTypeEntity _configurationDataType;
		private PortalEntity _portal;

	
		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for MemberChanged event subscription</summary>
		public static class MemberNames
		{
			/// <summary>Member name ConfigurationDataType</summary>
			public static readonly string ConfigurationDataType = "ConfigurationDataType";
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static ConfigurationEntity()
		{
			// The dictionaries must exist before any instance is built, since
			// CustomPropertiesOfType and FieldsCustomPropertiesOfType return them directly.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an empty dictionary, so a lookup by any of these field names finds
			// an entry rather than a missing key.
			_fieldsCustomProperties.Add("ConfigurationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Key", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Value", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvailableValues", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HostCanView", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalCanView", fieldHashtable);
		}
		#endregion
		
		/// <summary>CTor</summary>
		public ConfigurationEntity() : base("ConfigurationEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>For framework usage.</remarks>
		public ConfigurationEntity(IEntityFields2 fields) : base("ConfigurationEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ConfigurationEntity</param> 
		public ConfigurationEntity(IValidator validator) : base("ConfigurationEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <param name="configurationId">PK value for Configuration which data should be fetched into this Configuration object</param>
		public ConfigurationEntity(System.Guid configurationId) : base("ConfigurationEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is set after initialization, because InitClassEmpty replaces the field set.
			this.ConfigurationId = configurationId;
		}

		/// <summary>CTor</summary>
		/// <param name="configurationId">PK value for Configuration which data should be fetched into this Configuration object</param>
		/// <param name="validator">The custom validator object for this ConfigurationEntity</param>
		public ConfigurationEntity(System.Guid configurationId, IValidator validator) : base("ConfigurationEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ConfigurationId = configurationId;
		}

		/// <summary>CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ConfigurationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are read back only when they were written, that is when the
			// optimization is not Fast; this test must match the one in GetObjectData or the keys
			// will be missing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_configurationDataType = (ConfigurationDataTypeEntity)info.GetValue("_configurationDataType", typeof(ConfigurationDataTypeEntity));
				if(_configurationDataType!=null)
				{
					// Re-subscribes to AfterSave because event handlers are not carried across
					// serialization; without it a save of the related entity would no longer reach
					// this one.
					_configurationDataType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(_portal!=null)
				{
					_portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only after both related entities are restored, so the fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The related entity is unset / disconnected if it's loaded / set, but not when it wasn't loaded. It will set AddToTransactions to true, so when the entity is saved, unset/disconnected entities will be saved</summary>
		/// <param name="fieldIndex">FieldIndex which value is changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)	
		{
			// A change to a foreign key field detaches the loaded related entity, since it no
			// longer matches the key; signalRelatedEntity is true and resetFKFields false so the
			// new key value stays.
			switch((ConfigurationFieldIndex)fieldIndex)
			{
				case ConfigurationFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
					break;
				case ConfigurationFieldIndex.DataType:
					DesetupSyncConfigurationDataType(true, false);
					break;
				default:
					// Any other field is handed to the base class, which handles the default case.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in. </summary>
		/// <returns>Inheritance info provider</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity passed in. Looks up which entity has to be set and in what property, depending on the fieldname. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ConfigurationDataType":
					this.ConfigurationDataType = (ConfigurationDataTypeEntity)entity;
					break;
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets the relations collection associated with the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field of which the referenced relation collection has to be returned. If not found, the method returns an empty RelationCollection</param>
		/// <returns>Relationcollection with relations for this field. It can be empty (no relations for field or field not found)</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection associated with the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field of which the referenced relation collection has to be returned. If not found, the method returns an empty RelationCollection</param>
		/// <returns>Relationcollection with relations for this field. It can be empty (no relations for field or field not found)</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ConfigurationDataType":
					toReturn.Add(Relations.ConfigurationDataTypeEntityUsingDataType);
					break;
				case "Portal":
					toReturn.Add(Relations.PortalEntityUsingPortalId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Checks whether any of the entities it references with the given PropertyName is still new, which means it wasn't saved to the database yet. In that case,
		/// saving this entity will fail because there are properties which have to be set but can't because the referenced entity isn't saved yet.
		/// </summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>True if one of the references returned is new, otherwise false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No property of this entity has one-way relations, so every call falls through to the
			// base check.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified by the property propertyname. Looks up which entity has to be set and in what property (depending on the fieldname specified)</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param> 
		/// <param name="fieldName">Name of the field for which the related entity has to be set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ConfigurationDataType":
					SetupSyncConfigurationDataType(relatedEntity);
					break;
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which has for name the value in the parameter propertyName. Uses the parameter relatedEntity to find which property has to be resetted when matching multiple contenders (e.g. for typed views with multiple key values)</summary>
		/// <param name="relatedEntity">Entity which has to be unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the property of which the related entity has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// signalRelatedEntityManyToOne is ignored here; the sync is always torn down with the
			// foreign key field reset and the other side left unsignalled, because the call comes
			// from that side.
			switch(fieldName)
			{
				case "ConfigurationDataType":
					DesetupSyncConfigurationDataType(false, true);
					break;
				case "Portal":
					DesetupSyncPortal(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list with all directly depending entities, that is entities which depend on this entity.</summary>
		/// <returns></returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list with all directly dependent entities, that is entities this entity depends on.</summary>
		/// <returns></returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only loaded related entities are listed; an unset data type or portal is left out
			// and not added as null.
			if(_configurationDataType!=null)
			{
				toReturn.Add(_configurationDataType);
			}
			if(_portal!=null)
			{
				toReturn.Add(_portal);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the instance of the Relations class which returns the relations for this entity.</summary>
		public static ConfigurationRelations Relations
		{
			// Each read returns a new relations object, so callers should not count on getting the
			// same instance twice.
			get	{ return new ConfigurationRelations(); }
		}

		/// <summary>Gets all relations of the ConfigurationEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ConfigurationRelations().GetAllRelations();
		}


		/// <summary>Gets a predicate expression which filters on 'ConfigurationDataType' relation for one-on-one relations</summary>
		public virtual IRelationPredicateBucket GetRelationInfoConfigurationDataType()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the DataType string, so the bucket matches the data type row whose
			// ConfigurationDataType equals this entity's DataType; a null DataType compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ConfigurationDataTypeFields.ConfigurationDataType,null, ComparisonOperator.Equal, this.DataType));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on 'Portal' relation for one-on-one relations</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// PortalId is nullable, so for a setting with no portal the predicate compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId,null, ComparisonOperator.Equal, this.PortalId));
			return bucket;
		}

		/// <summary>Creates a new instance of the EntityFields object this entity uses to access field information.</summary>
		/// <returns>Fully initialized IEntityFields2 object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ConfigurationEntity);
		}

		/// <summary>Creates a new instance of the type default value provider.</summary>
		/// <returns>Fully initialized ITypeDefaultValue object.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the entity factory this entity uses to create new entity instance objects.</summary>
		/// <returns>Fully initialized IEntityFactory2 object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ConfigurationEntityFactory));
		}
		
		/// <summary> Adds member entity collections to the collections queue which are referenced by this entity. Used by DAO classes for recursive saves. </summary>
		/// <param name="collectionsQueue">Queue with IEntityCollection2 objects to save after the save for this entity has been completed. </param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> gets the instance of the member entity collection collection which points to entities of type entityType. Used by DAO classes for recursive saves </summary> 
		/// <param name="collectionsQueue">Queue with IEntityCollection2 objects to save after the save for this entity has been completed. </param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if one or more member entity collections have been populated; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the queue of member entity collections to save. Only collections which are required are put into the list.</summary>
		/// <param name="collectionsQueue">Queue with collections to save.</param>
		/// <param name="requiredQueue">Queue with booleans which describe for each collection in collection queue, whether it's required to save this collection. Boolean only applies to collections to save directly after the save of this object.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets all related data objects, hierarchically. This means that all objects of types which directly or indirectly depend on the object returned are included as well. Only actually fetched objects are returned.</summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always added, even when the related entity is not loaded, in which
			// case the value is null.
			toReturn.Add("ConfigurationDataType", _configurationDataType);
			toReturn.Add("Portal", _portal);
			return toReturn;
		}
		
		/// <summary>Adds the internal objects a context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_configurationDataType!=null)
			{
				_configurationDataType.ActiveContext = this.ActiveContext;
			}
			if(_portal!=null)
			{
				_portal.ActiveContext = this.ActiveContext;
			}
		}
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Related entities start unset; they are attached later by SetRelatedEntity, by
			// prefetch or by deserialization.
			_configurationDataType =	null;
			_portal =	null;
			// Dependency injection runs after the members are reset, so injected values are not
			// overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Gets the xml schema which describes the structure of the entity</summary>
		/// <param name="schemaSet">The XmlSchemaSet instance.</param>
		/// <returns>An XmlQualified name which describes the type name of the schema, according the xs:complexType tag</returns>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string typeName = "ConfigurationEntity";
			List<System.IO.TextReader> schemaReaders = new List<System.IO.TextReader>();
			System.Xml.Schema.XmlSchema schema;

			// The schema declares a single complex type whose content is any element, so the XML
			// layout of the entity is not constrained by it.
			schemaReaders.Add(new System.IO.StringReader(string.Format(@"<xs:schema id='ConfigurationEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='ConfigurationEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", "http://Zalrivex.Skyline/xml/serialization")));
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			// Only the single reader added above is read and added to the set.
			schema = System.Xml.Schema.XmlSchema.Read(schemaReaders[0], null);
			schemaSet.Add(schema);
			return new System.Xml.XmlQualifiedName(typeName, "http://Zalrivex.Skyline/xml/serialization");
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ConfigurationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields are assigned before InitClassMembers so that code run from the injection and
			// completion hooks can read field values.
			this.Fields = fields;
			// Every constructor that goes through here produces a new entity, even when a primary
			// key is passed in; the key only prepares a later fetch.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		

		private void DesetupSyncConfigurationDataType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array names the foreign key field DataType, which is reset when
			// resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _configurationDataType, new PropertyChangedEventHandler( OnConfigurationDataTypePropertyChanged ), "ConfigurationDataType", Relations.ConfigurationDataTypeEntityUsingDataType, true, signalRelatedEntity, "Configuration", resetFKFields, new int[] { (int)ConfigurationFieldIndex.DataType } );
			// The field is cleared after the base call, because the base call needs the current
			// instance to unsubscribe its handler.
			_configurationDataType = null;
		}
		
		private void SetupSyncConfigurationDataType(IEntity2 relatedEntity)
		{
			// A reference comparison, so passing the entity already set skips teardown and
			// resubscription.
			if(_configurationDataType!=relatedEntity)
			{		
				// The old relation is torn down before the field is replaced, so the handler is
				// removed from the previous instance and not the new one.
				DesetupSyncConfigurationDataType(true, true);
				// The cast throws when relatedEntity is not a ConfigurationDataTypeEntity; null is
				// allowed and leaves the relation unset.
				_configurationDataType = (ConfigurationDataTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _configurationDataType, new PropertyChangedEventHandler( OnConfigurationDataTypePropertyChanged ), "ConfigurationDataType", Relations.ConfigurationDataTypeEntityUsingDataType, true, new string[] {  } );
			}
		}
		
		private void OnConfigurationDataTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array names PortalId, the foreign key reset when resetFKFields is
			// true.
			base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "Configuration", resetFKFields, new int[] { (int)ConfigurationFieldIndex.PortalId } );
			_portal = null;
		}
		
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			// A reference comparison, so setting the same portal again is a no-op.
			if(_portal!=relatedEntity)
			{		
				// Tear down first so the property-changed handler is removed from the old portal
				// before the field is replaced.
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}
		
		private void OnPortalPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Tests whether the original field value is NULL and requires persistence</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if a DB null insert is required, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(ConfigurationFieldIndex fieldIndex)
		{
			return (base.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary> Tests whether the current field value is NULL and requires persistence</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if a DB null insert is required, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(ConfigurationFieldIndex fieldIndex)
		{
			return (base.CheckIfCurrentFieldValueIsNull((int)fieldIndex));
		}
		
		/// <summary> Method called from the serializer to store the data of this entity</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted configuration does not carry its data type or portal across.
				info.AddValue("_configurationDataType", (!this.MarkedForDeletion?_configurationDataType:null));
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
			}
			// The base data is written after the related entities, matching the deserialization
			// constructor, which reads them after the base constructor has run.
			base.GetObjectData(info, context);
		}

		#region Class Property Declarations
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ConfigurationDataType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathConfigurationDataType
		{
			get
			{
				// The element is built from the first relation GetRelationsForField returns for
				// this name; the string must match a case there or indexing an empty collection
				// throws.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ConfigurationDataTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("ConfigurationDataType")[0], 4, 5, 0, null, null, null, null, "ConfigurationDataType", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Portal' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			get
			{
				// Same rule as the data type path: "Portal" must stay a case in
				// GetRelationsForField.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))),	(IEntityRelation)GetRelationsForField("Portal")[0], 4, 38, 0, null, null, null, null, "Portal", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ConfigurationId property of the Entity Configuration</summary>
		public virtual System.Guid ConfigurationId
		{
			get { return (System.Guid)GetValue((int)ConfigurationFieldIndex.ConfigurationId, true); }
			set	{ SetValue((int)ConfigurationFieldIndex.ConfigurationId, value); }
		}

		/// <summary> The Key property of the Entity Configuration</summary>
		public virtual System.String Key
		{
			get { return (System.String)GetValue((int)ConfigurationFieldIndex.Key, true); }
			set	{ SetValue((int)ConfigurationFieldIndex.Key, value); }
		}

		/// <summary> The Value property of the Entity Configuration</summary>
		public virtual System.String Value
		{
			get { return (System.String)GetValue((int)ConfigurationFieldIndex.Value, true); }
			set	{ SetValue((int)ConfigurationFieldIndex.Value, value); }
		}

		/// <summary> The PortalId property of the Entity Configuration</summary>
		public virtual Nullable<System.Guid> PortalId
		{
			// Unlike the other fields, PortalId is read with false as the second argument, and its
			// type is nullable so a missing portal reads as null.
			get { return (Nullable<System.Guid>)GetValue((int)ConfigurationFieldIndex.PortalId, false); }
			set	{ SetValue((int)ConfigurationFieldIndex.PortalId, value); }
		}

		/// <summary> The DataType property of the Entity Configuration</summary>
		public virtual System.String DataType
		{
			get { return (System.String)GetValue((int)ConfigurationFieldIndex.DataType, true); }
			set	{ SetValue((int)ConfigurationFieldIndex.DataType, value); }
		}

		/// <summary> The AvailableValues property of the Entity Configuration</summary>
		public virtual System.String AvailableValues
		{
			get { return (System.String)GetValue((int)ConfigurationFieldIndex.AvailableValues, true); }
			set	{ SetValue((int)ConfigurationFieldIndex.AvailableValues, value); }
		}

		/// <summary> The HostCanView property of the Entity Configuration</summary>
		public virtual System.Boolean HostCanView
		{
			get { return (System.Boolean)GetValue((int)ConfigurationFieldIndex.HostCanView, true); }
			set	{ SetValue((int)ConfigurationFieldIndex.HostCanView, value); }
		}

		/// <summary> The PortalCanView property of the Entity Configuration</summary>
		public virtual System.Boolean PortalCanView
		{
			get { return (System.Boolean)GetValue((int)ConfigurationFieldIndex.PortalCanView, true); }
			set	{ SetValue((int)ConfigurationFieldIndex.PortalCanView, value); }
		}

		/// <summary> Gets / sets related entity of type 'ConfigurationDataTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ConfigurationDataTypeEntity ConfigurationDataType
		{
			get { return _configurationDataType; }
			set
			{
				// During deserialization the relation is wired directly so the back-reference is
				// not signalled again; the other side is being rebuilt by the same serializer
				// pass.
				if(this.IsDeserializing)
				{
					SetupSyncConfigurationDataType(value);
				}
				else
				{
					// Outside deserialization the change is routed through the related entity,
					// which calls back into SetRelatedEntity or UnsetRelatedEntity here; this
					// keeps both sides of the relation in step.
					if(value==null)
					{
						if(_configurationDataType != null)
						{
							_configurationDataType.UnsetRelatedEntity(this, "Configuration");
						}
					}
					else
					{
						// Assigning the entity already held does nothing, so no sync is torn down
						// and rebuilt and no change events fire.
						if(_configurationDataType!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "Configuration");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PortalEntity Portal
		{
			get { return _portal; }
			set
			{
				// During deserialization the relation is wired directly so the back-reference is
				// not signalled again; the other side is being rebuilt by the same serializer
				// pass.
				if(this.IsDeserializing)
				{
					SetupSyncPortal(value);
				}
				else
				{
					// Setting null with nothing loaded is a no-op; otherwise the portal is asked
					// to drop this entity, which leads back to UnsetRelatedEntity here.
					if(value==null)
					{
						if(_portal != null)
						{
							_portal.UnsetRelatedEntity(this, "Configuration");
						}
					}
					else
					{
						if(_portal!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "Configuration");
						}
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// This must match the value of EntityType.ConfigurationEntity used in CreateFields and
			// the 4 passed to the prefetch elements.
			get { return 4; }
		}
		#endregion
	}
}
