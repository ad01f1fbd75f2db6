using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;


namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PrinstationGroup'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class PrinstationGroupEntity : CommonEntityBase, ISerializable
		
	{
	    /// <summary>Member for the GroupEntity object which is related to this entity through a m:1 relation for the field(s) : GroupId</summary> 
		private GroupEntity _group;
		/// <summary>Member for the PrintstationEntity object which is related to this entity through a m:1 relation for the field(s) : PrinstationId</summary> 
		private PrintstationEntity _printstation;

        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;



		#region Class Constructor

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static PrinstationGroupEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public PrinstationGroupEntity():base("PrinstationGroupEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Deep Cloning</remarks>
		public PrinstationGroupEntity(IEntityFields2 fields):base("PrinstationGroupEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrinstationGroupEntity</param>
		public PrinstationGroupEntity(IValidator validator):base("PrinstationGroupEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="groupId">PK value for PrinstationGroup which data should be fetched into this PrinstationGroup object</param>
		/// <param name="prinstationId">PK value for PrinstationGroup which data should be fetched into this PrinstationGroup object</param>
		public PrinstationGroupEntity(System.Guid groupId, System.Guid prinstationId):base("PrinstationGroupEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.GroupId = groupId;
			this.PrinstationId = prinstationId;
		}

		/// <summary> CTor</summary>
		/// <param name="groupId">PK value for PrinstationGroup which data should be fetched into this PrinstationGroup object</param>
		/// <param name="prinstationId">PK value for PrinstationGroup which data should be fetched into this PrinstationGroup object</param>
		/// <param name="validator">The custom validator object for this PrinstationGroupEntity</param>
		public PrinstationGroupEntity(System.Guid groupId, System.Guid prinstationId, IValidator validator):base("PrinstationGroupEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.GroupId = groupId;
			this.PrinstationId = prinstationId;
		}
		
		/// <summary>Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrinstationGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				_group = (GroupEntity)info.GetValue("_group", typeof(GroupEntity));
				if(_group!=null)
				{
					_group.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_printstation = (PrintstationEntity)info.GetValue("_printstation", typeof(PrintstationEntity));
				if(_printstation!=null)
				{
					_printstation.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary> Protected method which resets the FK fields pointing to an EntityC instance pointed to by fieldIndex.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PrinstationGroupFieldIndex)fieldIndex)
			{
				case PrinstationGroupFieldIndex.GroupId:
					DesetupSyncGroup(true, false);
					break;
				case PrinstationGroupFieldIndex.PrinstationId:
					DesetupSyncPrintstation(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> returns the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>inheritance info provider singleton instance.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
 			return InheritanceInfoProviderSingleton.GetInstance();
		}
		

#if !CF
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>The 'entity' parameter should contain either an EntityCollection which has to be set, or a IEntity2 instance which has to be added to the collection referenced by the property.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity which is to be set or added.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Group":
					this.Group = (GroupEntity)entity;
					break;
				case "Printstation":
					this.Printstation = (PrintstationEntity)entity;
					break;

					default:
					break;
			}
		}
		/// <summary> Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PrinstationGroupEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Group":
					toReturn.Add(PrinstationGroupEntity.Relations.GroupEntityUsingGroupId);
					break;
				case "Printstation":
					toReturn.Add(PrinstationGroupEntity.Relations.PrintstationEntityUsingPrinstationId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		


		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check in this entity, or null for 'any relation'</param>
		/// <returns>true if the relation is single sided (so the opposite relation is not present in the object model), false otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
#endif


	
#if !CF
		/// <summary> Sets the internal member for the property Group and sets the related entity's member holding the referenced entity using the relation map between them.</summary>
		/// <param name="relatedEntity">GroupEntity to which the related entity of this entity must be set in the property Group.</param>
		/// <param name="fieldName">Name of the field in this entity which should contain the reference to the related entity (so not the name of the field in this entity to which the relation maps, but the opposite). If the related entity is of type 1:1, the name is irrelevant.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
			case "Group":
				SetupSyncGroup(relatedEntity);
				break;
			case "Printstation":
				SetupSyncPrintstation(relatedEntity);
				break;
			default:
				break;
			}
		}

		/// <summary>Unsets the internal member for the property Group and sets the related entity's member holding the referenced entity using the relation map between them.</summary>
		/// <param name="relatedEntity">GroupEntity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field in this entity which contains the reference to the related entity (so not the name of the field in this entity to which the relation maps, but the opposite). If the related entity is of a 1:1 relation, the name is irrelevant as it won't be used.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notifiy the manytoone side of the relation between the related entity and this entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
			case "Group":
				DesetupSyncGroup(false, true);
				break;
			case "Printstation":
				DesetupSyncPrintstation(false, true);
				break;
			default:
				break;
			}
		}
		/// <summary> Determines dependencies that are to be save before this entity is saved.</summary>
		/// <returns>List with entity dependencies.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Determines which entities are dependent on this entity and are to be saved after this entity is saved.</summary>
		/// <returns>List with entity dependencies.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_group!=null)
			{
				toReturn.Add(_group);
			}
			if(_printstation!=null)
			{
				toReturn.Add(_printstation);
			}
			return toReturn;
		}
	
		/// <summary> Determines which entity collections are to be saved after this entity level is saved.</summary>
		/// <returns>List with related entity collections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

#endif


		#region Serialization Code
		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				info.AddValue("_group", (!this.MarkedForDeletion?_group:null));
				info.AddValue("_printstation", (!this.MarkedForDeletion?_printstation:null));
			}
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary> Method which tests if the value stored in the field indicated by the passed in index, is NULL, based on the original data retrieved from the persistent storage.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the value in the field of the original retrieve data is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(PrinstationGroupFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary> Method which tests if the value stored in the field indicated by the passed in index, is NULL</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the value in the field indicated by the index is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PrinstationGroupFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all relations of this entity.</summary>
		/// <returns>List of relations.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PrinstationGroupRelations().GetAllRelations();
		}
		
		/// <summary> Gets a predicate expression which filters on this entity its foreign keys</summary>
		/// <returns>full make-up to filter on this entity's foreign keys</returns>
		/// <remarks>For internal use only</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoGroup()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GroupFields.GroupId, null, ComparisonOperator.Equal, this.GroupId));
			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on this entity its foreign keys</summary>
		/// <returns>full make-up to filter on this entity's foreign keys</returns>
		/// <remarks>For internal use only</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPrintstation()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintstationFields.PrintstationId, null, ComparisonOperator.Equal, this.PrinstationId));
			return bucket;
		}
		
		/// <summary> Returns an IEntityFields2 object with all the fields of this entity type, mapped onto the persistent storage.</summary>
		/// <returns>IEntityFields2 object with all the field mappings, which should represent this entity in an IPredicateExpression.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.PrinstationGroupEntity);
		}
	
		/// <summary>Creates a new TypeDefaultValue instance which is used by this instance to initialize new fields.</summary>
		/// <returns>the TypeDefaultValue instance for this instance.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entityfactory to create new entity objects through reflection from an entity factory, which is stored in the internal cache.
		/// By overriding this method in a deeper entity object or different entity factory creation can be done,
		/// like creating entity factories in memory and creating instances based on interfaces instead of concrete classes</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrinstationGroupEntityFactory));
		}

		/// <summary>Adds the member collections of this level to the queue specified, which contains the EntityCollections which should not yet be fetched.
		/// These member collections will then be fetched then from the persistent storage.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections of this level from the queue specified, which contains the EntityCollections which were fetched.></summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has any member collection with populated entity collection fields.</summary>
		/// <returns>true if there is at least one member collection with populated entity collection fields, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Indicator queue which indicates whether the collection is required or only as optimization hint defined.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Creates a dictionary which contains as Key all the relations this entity has and as value in the HasMany side: an emtpy 
		/// IEntityCollection object ready to use and in the HasOne relation: a NULL value, also ready to use. ' the objects inside the dictionary are thread-clones
		/// of the introspection objects stored in the datasource, ready for direct usage</summary>
		/// <returns>Dictionary with above mentioned information as content</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			return new Dictionary<string, object>()
			{
				{ "Group", _group },
				{ "Printstation", _printstation }
			};
		}
		


		/// <summary> Adds the internals to the context</summary>
		protected override void AddInternalsToContext()
		{
			if(_group!=null)
			{
				_group.ActiveContext = this.ActiveContext;
			}
			if(_printstation!=null)
			{
				_printstation.ActiveContext = this.ActiveContext;
			}
		}


		/// <summary> Initializes the class members.</summary>
		protected virtual void InitClassMembers()
		{
			this._group = null;
			this._printstation = null;

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrinstationId", fieldHashtable);
		}

		#endregion
		
		#region Entity Relation functions


		/// <summary> Removes the sync logic for member _group</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGroup(bool signalRelatedEntity, bool resetFKFields)
		{
            PerformDesetupSyncRelatedEntity(_group, new PropertyChangedEventHandler(OnGroupPropertyChanged), "Group", PrinstationGroupEntity.Relations.GroupEntityUsingGroupId, true, signalRelatedEntity, "PrinstationGroup", resetFKFields, new int[] { (int)PrinstationGroupFieldIndex.GroupId } );		
			_group = null;
		}
		
		/// <summary>setups the sync logic for member _group</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGroup(IEntity2 relatedEntity)
		{
			if(_group!=relatedEntity)
			{		
				DesetupSyncGroup(true, true);
				_group = (GroupEntity)relatedEntity;
                PerformSetupSyncRelatedEntity(_group, new PropertyChangedEventHandler(OnGroupPropertyChanged), "Group", PrinstationGroupEntity.Relations.GroupEntityUsingGroupId, true, new string[] { } );
			}
		}
		

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnGroupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _printstation</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrintstation(bool signalRelatedEntity, bool resetFKFields)
		{
            PerformDesetupSyncRelatedEntity(_printstation, new PropertyChangedEventHandler(OnPrintstationPropertyChanged), "Printstation", PrinstationGroupEntity.Relations.PrintstationEntityUsingPrinstationId, true, signalRelatedEntity, "PrinstationGroup", resetFKFields, new int[] { (int)PrinstationGroupFieldIndex.PrinstationId } );		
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
                PerformSetupSyncRelatedEntity(_printstation, new PropertyChangedEventHandler(OnPrintstationPropertyChanged), "Printstation", PrinstationGroupEntity.Relations.PrintstationEntityUsingPrinstationId, true, new string[] { } );
			}
		}
		

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPrintstationPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrinstationGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}
		#endregion

		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PrinstationGroupRelations Relations
		{
			get	{ return new PrinstationGroupRelations(); }
		}

		/// <summary> Gets all custom properties of this entity type, stored in a hashtable per field.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		
		/// <summary> Prefetch path for related entity Group</summary>
		public static IPrefetchPathElement2 PrefetchPathGroup
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(GroupEntityFactory))),
					(IEntityRelation)GetRelationsForField("Group")[0], (int)Zalrivex.Skyline.EntityType.PrinstationGroupEntity, (int)Zalrivex.Skyline.EntityType.GroupEntity, 0, null, null, null, null, "Group", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Prefetch path for related entity Printstation</summary>
		public static IPrefetchPathElement2 PrefetchPathPrintstation
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PrintstationEntityFactory))),
					(IEntityRelation)GetRelationsForField("Printstation")[0], (int)Zalrivex.Skyline.EntityType.PrinstationGroupEntity, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, 0, null, null, null, null, "Printstation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns the custom properties hashtable for this type of Entity, not for a specific entity instance. It forwards the call
		/// to the static CustomProperties property. This function is introduced to avoid confusion between the static property CustomProperties and
		/// the hidden instance property CustomProperties (through the IEntity2 interface property implementation, EntityBase2)</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PrinstationGroupEntity.CustomProperties;}
		}
		
		/// <summary> Gets all field custom properties of this entity type, stored in a hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the field custom properties hashtable for this type of Entity, not for a specific entity instance. It forwards the call
		/// to the static FieldsCustomProperties property. This function is introduced to avoid confusion between the static property FieldsCustomProperties and
		/// the hidden instance property FieldsCustomProperties (through the IEntity2 interface property implementation, EntityBase2)</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PrinstationGroupEntity.FieldsCustomProperties;}
		}

		/// <summary> Represents the field GroupId in the PrinstationGroup table.</summary>
		public virtual System.Guid GroupId
		{
			get { return (System.Guid)GetValue((int)PrinstationGroupFieldIndex.GroupId, true); }
			set	{ SetValue((int)PrinstationGroupFieldIndex.GroupId, value); }
		}
		/// <summary> Represents the field PrinstationId in the PrinstationGroup table.</summary>
		public virtual System.Guid PrinstationId
		{
			get { return (System.Guid)GetValue((int)PrinstationGroupFieldIndex.PrinstationId, true); }
			set	{ SetValue((int)PrinstationGroupFieldIndex.PrinstationId, value); }
		}

		/// <summary> Gets / sets related entity of type 'GroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Remark: due to the fact that all entity fields which make up the primary key are set, the related entity is unique and there's only one instance of this related entity.</summary>
		[Browsable(false)]
		public virtual GroupEntity Group
		{
			get { return _group; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncGroup(value);
				}
				else
				{
					if(value==null)
					{
						if(_group != null)
						{
							_group.UnsetRelatedEntity(this, "PrinstationGroup");
						}
					}
					else
					{
						if(_group!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "PrinstationGroup");
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'PrintstationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Remark: due to the fact that all entity fields which make up the primary key are set, the related entity is unique and there's only one instance of this related entity.</summary>
		[Browsable(false)]
		public virtual PrintstationEntity Printstation
		{
			get { return _printstation; }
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
							_printstation.UnsetRelatedEntity(this, "PrinstationGroup");
						}
					}
					else
					{
						if(_printstation!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "PrinstationGroup");
						}
					}
				}
			}
		}

		/// <summary>Returns true if the hierarchy this object is embedded in, is a type of hierarchy. In this case it always returns false
		/// as PrinstationGroup is not part of a hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>Returns false, as PrinstationGroup is not a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;  }
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get
			{
				return (int)Zalrivex.Skyline.EntityType.PrinstationGroupEntity;
			}
		}

		/// <summary>Gets the XML Schema for this entity type. Required for the DataContractSerializer.</summary>
		/// <param name="schemaSet">The schema set.</param>
		/// <returns>XML schema as an <see cref="T:System.Xml.XmlQualifiedName"/>.</returns>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			const string targetNamespace = @"http://Zalrivex.Skyline/xml/serialization";
			var entityDefinition = "<xs:schema id=\"PrinstationGroupEntitySchema\" targetNamespace=\"{0}\" elementFormDefault=\"qualified\" xmlns=\"{0}\" xmlns:mstns=\"{0}\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\">" +
				"<xs:complexType name=\"PrinstationGroupEntity\"><xs:sequence><xs:any minOccurs=\"0\"/></xs:sequence></xs:complexType>" +
			"</xs:schema>";
			var xmlSchema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format(entityDefinition, targetNamespace)), null);
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(xmlSchema);
			return new System.Xml.XmlQualifiedName("PrinstationGroupEntity", targetNamespace);
		}
		/// <summary> Member names class, which is used when using member names in e.g. LLBLGenProIsFieldSet() and other methods accepting member names.</summary>
		public static class MemberNames
		{
			/// <summary> Member name Group</summary>
			public static readonly string Group = "Group";

			/// <summary> Member name Printstation</summary>
			public static readonly string Printstation = "Printstation";
		}
	}
}
