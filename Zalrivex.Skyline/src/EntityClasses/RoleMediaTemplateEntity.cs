using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RoleMediaTemplate'.<br/><br/></summary>
	[Serializable()]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public partial class RoleMediaTemplateEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
	{
		private MediaTemplateEntity _mediaTemplate;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of 
		/// this entity class is constructed.</summary>
		static RoleMediaTemplateEntity()
		{
			// The static constructor runs once, before any instance or static member is used, so
			// CustomProperties and FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public RoleMediaTemplateEntity()
			: base("RoleMediaTemplateEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RoleMediaTemplateEntity(IEntityFields2 fields)
			: base("RoleMediaTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RoleMediaTemplateEntity</param>
		public RoleMediaTemplateEntity(IValidator validator)
			: base("RoleMediaTemplateEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="role">PK value for RoleMediaTemplate which data should be fetched into this RoleMediaTemplate object</param>
		/// <param name="mediaTemplateId">PK value for RoleMediaTemplate which data should be fetched into this RoleMediaTemplate object</param>
		/// <param name="applicationName">PK value for RoleMediaTemplate which data should be fetched into this RoleMediaTemplate object</param>
		public RoleMediaTemplateEntity(System.String role, System.Int32 mediaTemplateId, System.String applicationName)
			: base("RoleMediaTemplateEntity")
		{
			// The key values are assigned after InitClassEmpty because that method replaces
			// Fields. Setting them first would lose them. The entity stays IsNew = true: nothing
			// is fetched here.
			InitClassEmpty(null, CreateFields());
			this.Role = role;
			this.MediaTemplateId = mediaTemplateId;
			this.ApplicationName = applicationName;
		}

		/// <summary> CTor</summary>
		/// <param name="role">PK value for RoleMediaTemplate which data should be fetched into this RoleMediaTemplate object</param>
		/// <param name="mediaTemplateId">PK value for RoleMediaTemplate which data should be fetched into this RoleMediaTemplate object</param>
		/// <param name="applicationName">PK value for RoleMediaTemplate which data should be fetched into this RoleMediaTemplate object</param>
		/// <param name="validator">The custom validator object for this RoleMediaTemplateEntity</param>
		public RoleMediaTemplateEntity(System.String role, System.Int32 mediaTemplateId, System.String applicationName, IValidator validator)
			: base("RoleMediaTemplateEntity")
		{
			// Same order as the constructor without a validator: the fields and validator are set
			// first, then the three key values.
			InitClassEmpty(validator, CreateFields());
			this.Role = role;
			this.MediaTemplateId = mediaTemplateId;
			this.ApplicationName = applicationName;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RoleMediaTemplateEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// This must mirror the check in GetObjectData. With Fast optimization the
			// "_mediaTemplate" value is never written, so reading it here would fail. Both sides
			// must change together.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._mediaTemplate = (MediaTemplateEntity)info.GetValue("_mediaTemplate", typeof(MediaTemplateEntity));
				if(this._mediaTemplate!=null)
				{
					// The restored template gets this entity's after-save handler again, so this
					// entity keeps reacting to saves of the template once it has been
					// deserialized.
					this._mediaTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after _mediaTemplate has been restored, so the base fixup sees
				// the related entity already in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field changes value. This method will sync the switch the current related
		/// entity to a new related entity, including a possible required new entity fetch</summary>
		/// <param name="fieldIndex">Type of the clear.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((int)fieldIndex)
			{
				case (int)RoleMediaTemplateFieldIndex.MediaTemplateId:
					// Setting a new MediaTemplateId drops the in-memory template and tells that
					// template to release this entity. The FK fields are not reset (false), or the
					// id that was just assigned would be wiped out.
					DesetupSyncMediaTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyName specified is recognized as a valid 
		/// many-to-one / one-to-one related entity property, it will set it to the entityToSet specified. If the propertyName
		/// specified is recognized as a valid one-to-many related entity property, it will add the entity specified to that 
		/// collection</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Unknown property names are ignored without an error. Only "MediaTemplate" is mapped.
			switch(propertyName)
			{
				case "MediaTemplate":
					this.MediaTemplate = (MediaTemplateEntity)(IEntity2)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a relation object for the field with the specified name.</summary>
		/// <param name="fieldName">The requested relation object.</param>
		/// <returns>A valid relation object if a relation can be found for the field with the specified name</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets a relation object for the field with the specified name.</summary>
		/// <param name="fieldName">The requested relation object.</param>
		/// <returns>A valid relation object if a relation can be found for the field with the specified name</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, never null.
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "MediaTemplate":
					toReturn.Add(Relations.MediaTemplateEntityUsingMediaTemplateId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the two way relations which were defined for this field still have consumers. This is used
		/// in CheckConsistency(), which is called in the constructor. The default implementation does nothing and is supposed
		/// to be overridden to execute the required checks, which is code added by the code generator.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// numberOfOneWayRelations stays 0, so for a null name the result always comes
					// from the base check.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity for the field with the name specified to the entity passed in.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		/// <param name="fieldName">Name of the field the related entity is mapped on.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MediaTemplate":
					SetupSyncMediaTemplate(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the member related entity of type 'MediaTemplateEntity', using the foreign key fields. If the entity
		/// is registered at another entity as the 'many entity', it will call UnsetrelatedEntity to remove the relation to this entity
		/// at that particular entity. Only the relation with entities that are ALREADY in memory will be unset.</summary>
		/// <param name="relatedEntity">Entity to unset the relation for.</param>
		/// <param name="fieldName">Name of the field the related entity is mapped on.</param>
		/// <param name="signalRelatedEntityManyToOne">Signal the related entity object (the end with the 'one') to unset the relation at
		/// the end with the 'one'. If true, this method has to be called with signalRelatedEntityManyToOne set to false s well!</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MediaTemplate":
					// This call comes from the template's side, so it does not signal back
					// (false), which avoids a call loop. The FK field MediaTemplateId is reset
					// (true) because the link is being removed.
					DesetupSyncMediaTemplate(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list with all the related entities which depend on this entity, these are all entities which declared this
		/// entity as a required parameter into its constructor.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with all the related entities which this entity depends on, these are all entities which were passed
		/// as a required parameter into the constructor of this entity.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// Only a template that is already in memory is reported as a dependency. A template
			// that exists only through MediaTemplateId is not included.
			if(_mediaTemplate!=null)
			{
				toReturn.Add(_mediaTemplate);
			}
			return toReturn;
		}




		/// <summary>Gets a list with related collections, which are not the result of a fetch but which are declared in code as a constructor parameter and which
		/// set the current entity as a dependent entity to that collection.
		/// <br/>A dependent collection is a collection which is declared a as a 'must have' for this entity for its construction, it therefore sets this current
		/// in memory instantiated entity as a dependent entity to those collections.
		/// <br/>For example, EmployeeEntity has a constructor which takes an EmploymentHistoryCollection. If you instantiate a new EmployeeEntity passing in a 
		/// filled EmploymentHistoryCollection, the new EmployeeEntity will set itself as a dependent entity to the EmploymentHistory objects inside the 
		/// EmploymentHistoryCollection.
		/// </summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Gets a specific serializationinfo object where the properties for this entity object are stored. It adds the current
		/// properties for this entity as well. Used for custom serialization.
		/// </summary>
		/// <param name="info">Holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">Contains contextual information about the source or destination.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion writes null here, so the linked template is not
				// carried along with an entity that is about to be removed. The deserialization
				// constructor reads the same "_mediaTemplate" key back.
				info.AddValue("_mediaTemplate", (!this.MarkedForDeletion?_mediaTemplate:null));
			}
			base.GetObjectData(info, context);
		}






		/// <summary>Tests the original field value for null for a given field index if the field supports null as a value.</summary>
		/// <param name="fieldIndex">Index of the field to test if its supports null as a value and its original value is null</param>
		/// <returns>true if the field value is null, false otherwise. Will throw if the field doesn't support null as a value.</returns>
		public bool TestOriginalFieldValueForNull(RoleMediaTemplateFieldIndex fieldIndex)
		{
			// This reads the null flag of the field object as it is.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Tests the current field value for null for a given field index if the field supports null as a value.</summary>
		/// <param name="fieldIndex">Index of the field to test if its value is null.</param>
		/// <returns>true if the field value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(RoleMediaTemplateFieldIndex fieldIndex)
		{
			// Unlike TestOriginalFieldValueForNull, this goes through the base check on the
			// current value.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all the relations in this entity. This is all the relations the entity in this inheritance hierarchy (or single) has.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new RoleMediaTemplateRelations().GetAllRelations();
		}

		/// <summary>Returns IRelationPredicateBucket to use in related entity fetches for relation 'MediaTemplate'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMediaTemplate()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter matches the template whose key equals this row's FK. For example,
			// MediaTemplateId 7 gives the filter MediaTemplateId == 7, which selects at most one
			// template.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.MediaTemplateFields.MediaTemplateId, null, ComparisonOperator.Equal, this.MediaTemplateId));

			return bucket;
		}		

		/// <summary>Creates the Fields object for this type using the Factory provided. It uses a factory specific for this Entity Type, therefore the fields returned
		/// will be the exact fieldobject type for this entity type.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.RoleMediaTemplateEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue object which is tuned for this particular entity</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory object which generates entity objects for the type this instance is for.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RoleMediaTemplateEntityFactory));
		}
		
	
		/// <summary>Adds the member collections which are marked as dependent of this entity to the queue passed. As they are
		/// dependent, the queue is the queue to use for the topological sort. The topological sort will resolve dependencies for the collections
		/// found and will sort the entities so that they will be saved in the right order.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections from the queue passed in and will set the member collection as sub-part entity objects. 
		/// As they were added as dependents, the queue to use is the queue used by the topological sorter routine.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Returns true if this entity has at least one value assigned which is depended on by an FK in a different entity. If that's the case, it will traverse those
		/// depending other entities in the graph and will check their objects, so it walks the whole dependent navigator part of the current object graph. 
		/// Only if all related entities (read dependents) are marked as deleted will the this instance return true. For internal use only.</summary>
		/// <returns>true if all object data in the graph this object is part of which depends on this object is deleted as well, otherwise false.</returns>
		/// <remarks>Run time exception will be thrown when a object graph is encountered which is cycled and includes only entities which are mandatory.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections which are marked as dependent of this entity to the queue passed. As they are
		/// dependent, the queue is the queue to use for the topological sort. The topological sort will resolve dependencies for the collections
		/// found and will sort the entities so that they will be saved in the right order.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The queue with booleans which indicate which collections are required instead of optional.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The key is always present, holding null when no template is linked.
			toReturn.Add("MediaTemplate", _mediaTemplate);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only a loaded template is moved into this entity's active context.
			if(_mediaTemplate!=null)
			{
				_mediaTemplate.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The link starts empty. MediaTemplate then returns null until a template is set or
			// fetched.
			this._mediaTemplate = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
				
		/// <summary>Static method which will set up a static, readonly hashtable which contains all custom properties spefific for
		/// this entity type, specified in the large matrix of the DLInfo assembly</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			// Each field gets its own empty dictionary. Entries must not be shared between fields.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Role", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MediaTemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplicationName", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _mediaTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMediaTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mediaTemplate, new PropertyChangedEventHandler( OnMediaTemplatePropertyChanged ), "MediaTemplate", Relations.MediaTemplateEntityUsingMediaTemplateId, true, signalRelatedEntity, "RoleMediaTemplate", resetFKFields, new int[] { (int)RoleMediaTemplateFieldIndex.MediaTemplateId } );
			// The reference is always cleared after the base call, whatever the signal or reset
			// flags were.
			_mediaTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _mediaTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMediaTemplate(IEntity2 relatedEntity)
		{
			// Assigning the instance that is already linked does nothing. Without this check, the
			// desync below would reset MediaTemplateId and then link the same object again.
			if(_mediaTemplate!=relatedEntity)
			{		
				// The old template must be unhooked before the field is overwritten.
				// DesetupSyncMediaTemplate works on the current _mediaTemplate and then sets it to
				// null. It signals the old template and resets the FK before the new link sets it
				// again.
				DesetupSyncMediaTemplate(true, true);
				_mediaTemplate = (MediaTemplateEntity)relatedEntity;
				// The empty array means no property changes on the template are forwarded to this
				// entity. OnMediaTemplatePropertyChanged is empty for the same reason.
				base.PerformSetupSyncRelatedEntity( _mediaTemplate, new PropertyChangedEventHandler( OnMediaTemplatePropertyChanged ), "MediaTemplate", Relations.MediaTemplateEntityUsingMediaTemplateId, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler for property changed events in member _mediaTemplate</summary>
		private void OnMediaTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RoleMediaTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields and IsNew are set before InitClassMembers, so code that runs during member
			// setup and dependency injection already sees the fields.
			base.Fields = fields;
			base.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}



		/// <summary>Gets a new instance of the relations container of this entity type.</summary>
		public static new RoleMediaTemplateRelations Relations
		{
			// Each read builds a new relations container. Callers should not expect the same
			// instance twice.
			get	{ return new RoleMediaTemplateRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}		
		}

		/// <summary>Gets the prefetch path element for the related entity of type 'MediaTemplate'</summary>
		/// <returns>IPrefetchPathElement2 instance ready to use for prefetching the related entity</returns>
		public static IPrefetchPathElement2 PrefetchPathMediaTemplate
		{
			get
			{
				// The [0] index relies on GetRelationsForField returning exactly one relation for
				// "MediaTemplate". This is a many-to-one path, so each row fetches at most one
				// template.
				return new PrefetchPathElement2((IEntityCollection2)(new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MediaTemplateEntityFactory)))), (IEntityRelation)GetRelationsForField("MediaTemplate")[0], (int)Zalrivex.Skyline.EntityType.RoleMediaTemplateEntity, (int)Zalrivex.Skyline.EntityType.MediaTemplateEntity, 0, null, null, null, null, "MediaTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}


		/// <summary> Gets the custom properties hashtable per field for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}













		/// <summary> The Role property of the Entity RoleMediaTemplate<br/><br/></summary>
		public virtual System.String Role
		{
			get { return (System.String)GetValue((int)RoleMediaTemplateFieldIndex.Role, true); }
			set	{ SetValue((int)RoleMediaTemplateFieldIndex.Role, value); }
		}
		/// <summary> The MediaTemplateId property of the Entity RoleMediaTemplate<br/><br/></summary>
		public virtual System.Int32 MediaTemplateId
		{
			// The value is cast straight to Int32. A null stored in this field would make the cast
			// fail.
			get { return (System.Int32)GetValue((int)RoleMediaTemplateFieldIndex.MediaTemplateId, true); }
			set	{ SetValue((int)RoleMediaTemplateFieldIndex.MediaTemplateId, value); }
		}
		/// <summary> The ApplicationName property of the Entity RoleMediaTemplate<br/><br/></summary>
		public virtual System.String ApplicationName
		{
			get { return (System.String)GetValue((int)RoleMediaTemplateFieldIndex.ApplicationName, true); }
			set	{ SetValue((int)RoleMediaTemplateFieldIndex.ApplicationName, value); }
		}




		/// <summary> Gets / sets related entity of type 'MediaTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MediaTemplateEntity MediaTemplate
		{
			get { return _mediaTemplate; }
			set 
			{
				// During deserialization both ends are still being rebuilt, so the link is wired
				// directly here instead of going through the template's SetRelatedEntity.
				if(this.IsDeserializing)
				{
					SetupSyncMediaTemplate(value);
				}
				else
				{
					if(value==null)
					{
						if(_mediaTemplate != null)
						{
							// Setting null asks the current template to unset this entity. That
							// call comes back through UnsetRelatedEntity, which clears
							// _mediaTemplate and MediaTemplateId. If no template is linked,
							// nothing happens.
							_mediaTemplate.UnsetRelatedEntity(this, "RoleMediaTemplate");
						}
					}
					else
					{
						// A non-null template is linked through its own SetRelatedEntity. That
						// call comes back through SetRelatedEntity to SetupSyncMediaTemplate, so
						// both sides stay in step. Assigning the template that is already linked
						// is a no-op.
						if(_mediaTemplate!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "RoleMediaTemplate");
						}
					}
				}
			}
		 }



			
		/// <summary>Gets the type of the hierarchy this entity is in. This is one of the values of the InheritanceHierarchyType enum.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets if the current entity is a subtype in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		/// <summary> The EntityType value which identifies the type of this entity. This value is a member of the enum EntityType. 
		/// When the Framework has to create an instance of the correct type, it will use this value. This property is read-only.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{ 
			get { return ((int)Zalrivex.Skyline.EntityType.RoleMediaTemplateEntity); } 
		}

		/// <summary>For named based Xml serialization support to return the Xml Schema of an entity</summary>
		/// <param name="schemaSet">The schema set Xml.Schema compiler uses at its disposal</param>
		/// <returns>The Xml schema type information</returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string targetNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema allows any single optional child element, so XML schema export does not
			// describe the entity's fields.
			XmlSchema xsdSchema = XmlSchema.Read(new StringReader(string.Format("<xs:schema id='RoleMediaTemplateEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='RoleMediaTemplateEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", targetNamespace)), null);
			// The resolver is set on the caller's schema set, which affects every schema that set
			// compiles from then on.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(xsdSchema);
			return new XmlQualifiedName("RoleMediaTemplateEntity", targetNamespace);
		}



	}
}
