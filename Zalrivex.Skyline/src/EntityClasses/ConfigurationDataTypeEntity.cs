using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ConfigurationDataType'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public partial class ConfigurationDataTypeEntity : CommonEntityBase, ISerializable
		
	{
		/// <summary>
		/// Created lazily by the Configuration getter; stays null until first read or until
		/// deserialization or a fetch fills it.
		/// </summary>
		private EntityCollection<ConfigurationEntity> _configuration;
		/// <summary>
		/// Read-only view of portals reached through Configuration rows; only the framework unlocks
		/// it briefly to add fetched portals.
		/// </summary>
		private EntityCollection<PortalEntity> _portalCollectionViaConfiguration;
		/// <summary>
		/// Static and shared by every instance; filled once by the static constructor and empty,
		/// because no custom properties are defined.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for HierarchyField predicates.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Configuration</summary>
			public static readonly string Configuration = "Configuration";
			/// <summary>Member name PortalCollectionViaConfiguration</summary>
			public static readonly string PortalCollectionViaConfiguration = "PortalCollectionViaConfiguration";
		}


		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ConfigurationDataTypeEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null when read.
			SetupCustomPropertyHashtables();
		}


		/// <summary>CTor</summary>
		public ConfigurationDataTypeEntity()
			: base("ConfigurationDataTypeEntity")
		{
			// A new, unsaved entity with no validator; IsNew is set to true inside InitClassEmpty.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ConfigurationDataTypeEntity(IEntityFields2 fields)
			: base("ConfigurationDataTypeEntity")
		{
			InitClassEmpty(null, fields);
		}		
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ConfigurationDataTypeEntity</param>
		public ConfigurationDataTypeEntity(IValidator validator)
			: base("ConfigurationDataTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="configurationDataType">PK value for ConfigurationDataType which data should be fetched into this ConfigurationDataType object</param>
		public ConfigurationDataTypeEntity(System.String configurationDataType) : base("ConfigurationDataTypeEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Sets the key after the fields exist; setting it before InitClassEmpty would have no
			// Fields object to write to. This does not fetch anything; the entity stays marked as
			// new.
			this.ConfigurationDataType = configurationDataType;
		}

		/// <summary> CTor</summary>
		/// <param name="configurationDataType">PK value for ConfigurationDataType which data should be fetched into this ConfigurationDataType object</param>
		/// <param name="validator">The custom validator object for this ConfigurationDataTypeEntity</param>
		public ConfigurationDataTypeEntity(System.String configurationDataType, IValidator validator) : base("ConfigurationDataTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ConfigurationDataType = configurationDataType;
		}

		/// <summary>Private CTor, for (UN)Serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ConfigurationDataTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the base class handles member collections itself, so these
			// values are only read when the matching GetObjectData wrote them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Keys must match the names written in GetObjectData; a collection that was empty
				// or belonged to an entity marked for deletion comes back as null.
				_configuration = (EntityCollection<ConfigurationEntity>)info.GetValue("_configuration", typeof(EntityCollection<ConfigurationEntity>));
				_portalCollectionViaConfiguration = (EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaConfiguration", typeof(EntityCollection<PortalEntity>));

				// Restores framework links in the deserialized graph, so it must run after both
				// collections are assigned.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs setup actions when the setup is de-synchronized, e.g. when PK value(s) which form the current FK value(s) are changed</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in. </summary>
		/// <returns>Inheritance information provider instance of the project this entity instance is located in.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Unknown property names are ignored without error.
			switch(propertyName)
			{
				case "Configuration":
					this.Configuration.Add((ConfigurationEntity)entity);
					break;
				case "PortalCollectionViaConfiguration":
					// The collection is kept read-only, so it is unlocked only for this add and
					// locked again right after; an exception in Add would leave it writable.
					this.PortalCollectionViaConfiguration.IsReadOnly = false;
					this.PortalCollectionViaConfiguration.Add((PortalEntity)entity);
					this.PortalCollectionViaConfiguration.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>IEntityRelations for the field or null if not supported</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Instance wrapper so callers holding an entity reference get the same result as the
			// static lookup.
			return ConfigurationDataTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>IEntityRelations for the field or null if not supported</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Configuration":
					toReturn.Add(Relations.ConfigurationEntityUsingDataType);
					break;
				case "PortalCollectionViaConfiguration":
					// The Portal path joins through Configuration under the aliases
					// "ConfigurationDataTypeEntity__" and "Configuration_"; the second relation
					// reuses "Configuration_" so both joins meet on the same Configuration row.
					toReturn.Add(Relations.ConfigurationEntityUsingDataType, "ConfigurationDataTypeEntity__", "Configuration_", JoinHint.None);
					toReturn.Add(ConfigurationEntity.Relations.PortalEntityUsingPortalId, "Configuration_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether the relations collection contains the one way relation for the property passed and the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property name is a one-way relation name which is in the relations collection.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			// Stays 0 because this entity has no one-way relations, so the null case simply defers
			// to the base result.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto a property to set the related entity to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Only Configuration is handled; the many-to-many Portal collection is filled only
			// through SetRelatedEntityProperty.
			switch(fieldName)
			{
				case "Configuration":
					this.Configuration.Add((ConfigurationEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto a property to set the related entity to.</param>
		/// <param name="signalRelatedEntityManyToOne">when true, signals the related entity it has to remove a reference to this entity (the one set in the related entity's property (specified through fieldName param)).</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Configuration":
					base.PerformRelatedEntityRemoval(this.Configuration, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references held by this entity instance to other entities</summary>
		/// <returns>List containing all references</returns>
		public override List<IEntity2> GetDependingRelatedEntities() 
		{
			// Empty because this entity holds no references to other entities; it is only
			// referenced by Configuration rows.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity, e.g. which have a reference to this entity</summary>
		/// <returns>List containing all referrers</returns>
		public override List<IEntity2> GetDependentRelatedEntities() 
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections in this entity, which reference this entity. List doesn't contain duplicates.</summary>
		/// <returns>Member EntityCollections which reference this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property creates the collection if it is still null, so the list always
			// has exactly one element. The read-only Portal collection is left out.
			toReturn.Add(this.Configuration);
			return toReturn;
		}
		
		/// <summary>Gets the data of this entity and puts it in the serialization data object. Also sets version info</summary>
		/// <param name="info">SerializationInfo object to add the data to.</param>
		/// <param name="context">Serialization content info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all collections of an entity marked for deletion, are
				// stored as null to keep the payload small; the deserializing constructor accepts
				// null.
				info.AddValue("_configuration", ((this._configuration!=null) && (this._configuration.Count>0) && !this.MarkedForDeletion)?this._configuration:null);
				info.AddValue("_portalCollectionViaConfiguration", ((this._portalCollectionViaConfiguration!=null) && (this._portalCollectionViaConfiguration.Count>0) && !this.MarkedForDeletion)?this._portalCollectionViaConfiguration:null);
			}

			// The base writes the fields last; the deserializing constructor calls base(info,
			// context) first, and the order of named values does not matter.
			base.GetObjectData(info, context);
		}

		#region Custom Methods
		/// <summary>Tests the original value for the field ConfigurationDataTypeFieldIndex.ConfigurationDataType for null</summary>
		public bool TestOriginalFieldValueForNull(ConfigurationDataTypeFieldIndex fieldIndex)
		{
			// Reads the field's IsNull flag directly; unlike the current-value test, it runs no
			// broken-rule checks.
			return Fields[(int)fieldIndex].IsNull;
		}
		/// <summary>
		/// Tests the current field value of field ConfigurationDataTypeFieldIndex.ConfigurationDataType. Performs the broken rule checks as well. Primarily called from within the Val.xyzVal() methods.
		/// </summary>
		public bool TestCurrentFieldValueForNull(ConfigurationDataTypeFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Returns a list of all relations of this entity</summary>
		/// <returns>a list of all relations of this entity, and of subtypes of this entity</returns>
		public override List<IEntityRelation> GetAllRelations() 
		{
			var toReturn = new RelationClasses.ConfigurationDataTypeRelations().GetAllRelations();
			return toReturn;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so it can be used
		/// in a FetchPersistenceInfo object with a relation predicate bucket. </summary>
		/// <returns>A filled bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoConfiguration()
		{
			var bucket = new RelationPredicateBucket();
			// Selects Configuration rows whose DataType equals this key; no join is needed because
			// the foreign key sits on Configuration.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ConfigurationFields.DataType, null, ComparisonOperator.Equal, ConfigurationDataType));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so it can be used
		/// in a FetchPersistenceInfo object with a relation predicate bucket. </summary>
		/// <returns>A filled bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalCollectionViaConfiguration()
		{
			var bucket = new RelationPredicateBucket();
			// Reuses the aliased joins from GetRelationsForField, so the predicate below must use
			// the same "ConfigurationDataTypeEntity__" alias or it would not bind to the join.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PortalCollectionViaConfiguration"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ConfigurationDataTypeFields.ConfigurationDataType, null, ComparisonOperator.Equal, ConfigurationDataType, "ConfigurationDataTypeEntity__"));
			return bucket;
		}
		

		/// <summary>Creates the fields for this entity</summary>
		/// <returns>fields</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ConfigurationDataTypeEntity);
		}

		/// <summary>Creates a new TypeDefaultValue object.</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new HelperClasses.TypeDefaultValue();
		}

		/// <summary> Creates a new entity collection factory which creates new EntityCollection objects of the type this current entity is a factory for.</summary>
		/// <returns>A new factory which creates new EntityCollection objects this entity is a factory for.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ConfigurationDataTypeEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue for recursive fetch action.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the Dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue: Configuration first, then Portal. Null
			// collections are enqueued as well so positions stay aligned.
			collectionsQueue.Enqueue(this._configuration);
			collectionsQueue.Enqueue(this._portalCollectionViaConfiguration);
		}
		
		/// <summary>Gets from related entities queue.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_configuration = (EntityCollection<ConfigurationEntity>)collectionsQueue.Dequeue();
			_portalCollectionViaConfiguration = (EntityCollection<PortalEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member collections</summary>
		/// <returns>true if there are populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// True as soon as a collection object exists, even an empty one.
			if(_configuration != null)
			{
				return true;
			}
			if(_portalCollectionViaConfiguration != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue for recursive save action.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Reads one flag per collection, in the same order as the enqueue; a false flag queues
			// null so later positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ConfigurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ConfigurationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary of all the related entities which are directly coupled to this entity, which are currently in memory</summary>
		/// <returns>Dictionary with per member variable name a reference</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Configuration", _configuration);
			toReturn.Add("PortalCollectionViaConfiguration", _portalCollectionViaConfiguration);
			return toReturn;
		}

		/// <summary>Adds the collection (member) fields of this entity to the passed in Context, if the context doesn't already have the fields</summary>
		/// <returns>Nothing</returns>
		protected override void AddInternalsToContext()
		{
			if(_configuration != null)
			{
				// Only existing collections join the context; one created later is not attached
				// here.
				_configuration.ActiveContext = base.ActiveContext;
			}
			if(_portalCollectionViaConfiguration != null)
			{
				_portalCollectionViaConfiguration.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_configuration = null;
			_portalCollectionViaConfiguration = null;
			// Both collections are reset to null before dependency injection and the completion
			// hook run, so those steps see an entity with nothing loaded.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Adds one empty entry for the only field, so a lookup by "ConfigurationDataType"
			// finds an empty dictionary rather than failing.
			_fieldsCustomProperties.Add("ConfigurationDataType", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ConfigurationDataTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before InitClassMembers and the hooks, which may read field
			// values.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.ConfigurationDataTypeRelations Relations
		{
			// Returns a new instance on each read, so a caller that changes aliases on a relation
			// does not affect other callers.
			get { return new RelationClasses.ConfigurationDataTypeRelations(); }
		}

		/// <summary> Dictionary with custom properties for this entity class. Available custom properties: none</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Configuration' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathConfiguration
		{
			get
			{
				// Index [0] depends on GetRelationsForField("Configuration") returning exactly one
				// relation.
				return new PrefetchPathElement2(new EntityCollection<ConfigurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ConfigurationEntityFactory))), (IEntityRelation)GetRelationsForField("Configuration")[0], (int)EntityType.ConfigurationDataTypeEntity, 4, 0, null, null, null, null, "Configuration", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Portal' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortalCollectionViaConfiguration
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.ConfigurationEntityUsingDataType;
				// Sets aliases on a fresh relation object; without them the prefetch would not
				// match the "Configuration_" alias used by the join path passed below.
				intermediateRelation.SetAliases(string.Empty, "Configuration_");
				return new PrefetchPathElement2(new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), intermediateRelation, (int)EntityType.ConfigurationDataTypeEntity, 38, 0, null, null, GetRelationsForField("PortalCollectionViaConfiguration"), null, "PortalCollectionViaConfiguration", RelationType.ManyToMany);
			}
		}

		#endregion

		#region Included Code

		#endregion
	}
}
