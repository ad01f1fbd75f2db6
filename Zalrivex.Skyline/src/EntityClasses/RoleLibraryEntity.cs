using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RoleLibrary'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public partial class RoleLibraryEntity : CommonEntityBase, ISerializable
	{
		private LibraryEntity _library;

		/// <summary>
		/// Shared by every instance and filled once by the static constructor. The dictionaries are
		/// handed out directly by CustomProperties and FieldsCustomProperties, so a change made
		/// through those properties is seen by all RoleLibraryEntity instances.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static RoleLibraryEntity()
		{
			// Runs before the first instance is built, so CustomPropertiesOfType and
			// FieldsCustomPropertiesOfType never return null on an instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public RoleLibraryEntity() :base("RoleLibraryEntity")
		{
			// Starts as a new entity with a fresh field set and no validator. IsNew is set to true
			// and the Library reference is empty.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RoleLibraryEntity(IEntityFields2 fields):base("RoleLibraryEntity")
		{
			// The supplied fields object becomes this entity's field set as is, and the entity is
			// still marked new.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RoleLibraryEntity</param>
		public RoleLibraryEntity(IValidator validator):base("RoleLibraryEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="roleId">PK value for RoleLibrary which data should be fetched into this RoleLibrary object</param>
		/// <param name="libraryId">PK value for RoleLibrary which data should be fetched into this RoleLibrary object</param>
		public RoleLibraryEntity(System.String roleId, System.Guid libraryId):base("RoleLibraryEntity")
		{
			// Fields must exist before the key properties are set, because the RoleId and
			// LibraryId setters write into Fields through SetValue.
			InitClassEmpty(null, CreateFields());
			// Setting the keys does not load anything. The entity stays marked new until something
			// else fetches or saves it.
			this.RoleId = roleId;
			this.LibraryId = libraryId;
		}

		/// <summary> CTor</summary>
		/// <param name="roleId">PK value for RoleLibrary which data should be fetched into this RoleLibrary object</param>
		/// <param name="libraryId">PK value for RoleLibrary which data should be fetched into this RoleLibrary object</param>
		/// <param name="validator">The custom validator object for this RoleLibraryEntity</param>
		public RoleLibraryEntity(System.String roleId, System.Guid libraryId, IValidator validator):base("RoleLibraryEntity")
		{
			// Same order as the constructor without a validator: the fields first, then the key
			// values.
			InitClassEmpty(validator, CreateFields());
			this.RoleId = roleId;
			this.LibraryId = libraryId;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected RoleLibraryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related library is neither written nor read. After such
			// a round trip, Library is null and no AfterSave handler is attached.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key "_library" must match the name written in GetObjectData, or
				// deserialization fails.
				_library = (LibraryEntity)info.GetValue("_library", typeof(LibraryEntity));
				if(_library!=null)
				{
					// Reattaches the AfterSave handler that an in-memory link would have, so
					// saving the library still reaches this entity after deserialization.
					_library.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is changed. This function is used when a new value is set for
		/// a FK field and will mark all related entities to go out of sync.</summary>
		/// <param name="fieldIndex">Fieldindex of the field which is changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Only LibraryId is a foreign key here. RoleId and ApplicationName go to the base
			// handling.
			RoleLibraryFieldIndex fieldIndexEnum = (RoleLibraryFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				case RoleLibraryFieldIndex.LibraryId:
					// A new LibraryId no longer matches the held library, so the reference is
					// dropped. The library is told to unset its side, and the FK field is left
					// holding the value just assigned.
					DesetupSyncLibrary(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
			return;
		}
				
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. Is used with inheritance
		/// related queries.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is not recognized, the call is ignored.</summary>
		/// <param name="propertyName">Name of the property for which the entity is to set.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// The name is matched exactly and is case-sensitive. Any other name is ignored
				// without an error.
				case "Library":
					// Goes through the Library setter, so the library side of the link is updated
					// as well.
					this.Library = (LibraryEntity)entity;
					break;
				default:
					break;
			}
		}
		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field for which the relations to get.</param>
		/// <returns>A RelationCollection instance with relations it has for the field represented by its fieldname for usage in higher abstraction framework components or an
		/// empty RelationCollection instance if the field isn't a foreign key field</returns>
		public override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			// An unknown field name gives an empty collection, not null.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity instance has for the field specified.</summary>
		/// <param name="fieldName">Name of the field for which the relations to get.</param>
		/// <returns>A RelationCollection instance with relations it has for the field represented by its fieldname for usage in higher abstraction framework components or an
		/// empty RelationCollection instance of the field isn't a foreign key field.</returns>
		public static RelationCollection GetRelationsForField(System.String fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Library":
					// A new RoleLibraryRelations is built on every access to Relations, so each
					// call returns a fresh relation object.
					toReturn.Add(Relations.LibraryEntityUsingLibraryId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations for the field with the propertyname specified. If not relation is specified for the field
		/// with the name passed in, false is returned. The relation in a one-way are checked for recursive save cycles. 
		/// </summary>
		/// <param name="propertyName">Field name to test for (as long as the field name is in the one-way relations specified).</param>
		/// <returns>True if one of the relations for the field specified is/will be saved recursively, false otherwise.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFetches=0;
			if(propertyName == null)
			{
				// Nothing is counted here, so for a null name the result is always the base
				// result.
				return (numberOfFetches > 0) || base.CheckOneWayRelations(null);
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity for the field specified (it'll look up the corresponding property based on the field's name)</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Onety property to set it to.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Library":
					// Sets the reference directly without notifying the library. This is the call
					// the library side makes when it links itself to this entity.
					SetupSyncLibrary(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity for the field specified (it'll look up the corresponding property based on the field's name)</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Property of the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">When unsetting a 1:1 relation, the back reference has to be unset as well.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Library":
					// The FK field is reset, but the library is not signalled back, because the
					// library is the side asking for the unset.
					DesetupSyncLibrary(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this Entity references and have to be persisted first when saving this entity.</summary>
		/// <returns>List with all entities this entity depends and needs to be saved first.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No referenced entity has to be saved before this one. The library is listed as
			// dependent instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this Entity (entities for which this entity has to be saved first)</summary>
		/// <returns>List with all entities this entity depends on and which need to be saved after this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_library!=null)
			{
				// A library that is set is saved after this entity in a recursive save.
				toReturn.Add(_library);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections in this entity, which reference this entity</summary>
		/// <returns>List with entity collections which have to be examined for recursive save, when this entity is saved.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Fills in the data of this entity into the serialization info. This method is used by the .NET framework when the Entity has to be serialized. Please see MSDN for details how serialization works.</summary>
		/// <param name="info">Serialization info object to use for adding values.</param>
		/// <param name="context">Streaming context object</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its library, so the deleted
				// link does not travel with it.
				info.AddValue("_library", (!this.MarkedForDeletion?_library:null));
			}
			// Related data is written first, then the base fields. The deserializing constructor
			// reads in the matching order.
			base.GetObjectData(info, context);
		}

		/// <summary>Tests the original field value for null.</summary>
		/// <returns>True if the field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(RoleLibraryFieldIndex fieldIndex)
		{
			// Reads IsNull from the field object itself, not through
			// CheckIfCurrentFieldValueIsNull as TestCurrentFieldValueForNull does.
			return (Fields[(int)fieldIndex].IsNull);
		}
				
		/// <summary>Tests the current field value for null.</summary>
		/// <returns>True if the field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(RoleLibraryFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new Zalrivex.Skyline.RelationClasses.RoleLibraryRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information on the relation between this entity and Library</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoLibrary()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();				
			// Filters on the current LibraryId, so it still works when no library object is
			// loaded. With an unset key it compares against Guid.Empty.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LibraryFields.LibraryId, null, ComparisonOperator.Equal, this.LibraryId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFields2 object which is set up for the entity this entity-sublcass has as it's associated entity.</summary>
		/// <returns>The IEntityFields2 object set up for this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.RoleLibraryEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue instance which is capable of supplying default values for fields mapped onto a type not natively supported, like enum types for example. Is used by the constructor to create
		/// an instance to initialize field values to their defaults.</summary>
		/// <returns>Prepared ITypeDefaultValue implementation.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory instance capable of producing entity objects of the correct type for this entity assuming an inheritance hierarchy.</summary>
		/// <returns>An entity factory for the correct entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.RoleLibraryEntityFactory));
		}

		/// <summary>Adds the member entity collections queue with collections which have to be saved after this entity is saved. The saveActionQueue is handled by the base class' save methods</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from queue the member entity collections which were previously added by a call to AddToMemberEntityCollectionsQueue</summary>
		/// <param name="collectionsQueue">The queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity instance has populated member entity collections.</summary>
		/// <returns>True if there is/are populated member entity collections for this entity, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue with queue items for collections which are populated with related entities.</summary>
		/// <param name="collectionsQueue">The queue to add queue items to</param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	
		/// <summary>Gets all related data objects, stored in member variables of this entity. The data structure is a dictionary which is keyed on a string, containing the name of the member variable in this entity, and as value the related data structure, ready for usage in e.g. a DataBinding. It also returns the relationobjects.</summary>
		/// <returns>IDictionary with name of the member variable as the key and the databound object as the value.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Library", _library);
			return toReturn;
		}

		/// <summary>Adds all entities which are currently referenced on this object to the associated transaction.</summary>
		protected override void AddInternalsToContext()
		{
			if(_library!=null)
			{
				// Puts the held library in the same context as this entity, so both take part in
				// one transaction.
				_library.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Cleared before dependency injection, so injected members and
			// OnInitClassMembersComplete always see an unlinked entity.
			_library = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty dictionary per field: RoleId, LibraryId and ApplicationName. Each
			// key must match the field name, or per-field lookups miss it.
			_fieldsCustomProperties.Add("RoleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LibraryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplicationName", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _library</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			// The trailing field index array names LibraryId as the FK that resetFKFields clears.
			// Removing the PropertyChanged handler relies on a handler equal to the one added in
			// SetupSyncLibrary.
			this.PerformDesetupSyncRelatedEntity( _library, new PropertyChangedEventHandler( OnLibraryPropertyChanged ), "Library", Relations.LibraryEntityUsingLibraryId, true, signalRelatedEntity, "RoleLibrary", resetFKFields, new int[] { (int)RoleLibraryFieldIndex.LibraryId } );
			// Always cleared, even when no library was set, so the entity never keeps a stale
			// reference after unlinking.
			_library = null;
		}

		/// <summary>setups the sync logic for member _library</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLibrary(IEntity2 relatedEntity)
		{
			// Linking the same instance twice is a no-op, so handlers are not added twice.
			if(_library!=relatedEntity)
			{
				// The old link is removed first: the old library is signalled and the FK is reset
				// before the new one is attached.
				DesetupSyncLibrary(true, true);
				_library = (LibraryEntity)relatedEntity;
				// Attaches the property-change handler and links the library through the LibraryId
				// relation. The empty array means no extra fields are followed.
				this.PerformSetupSyncRelatedEntity( _library, new PropertyChangedEventHandler( OnLibraryPropertyChanged ), "Library", Relations.LibraryEntityUsingLibraryId, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnLibraryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Reacts to no library property at present. Every change is ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RoleLibraryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: the fields must be in place before InitClassMembers, whose injected
			// members and hooks may read them.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary> Gets the Relations collection with all relationobjects to other entities this entity has a relation with. This is used by the DAO Framework and Linq query routines.</summary>
		public static Zalrivex.Skyline.RelationClasses.RoleLibraryRelations Relations
		{
			// A new relations object is created on every access and none is cached.
			get	{ return new Zalrivex.Skyline.RelationClasses.RoleLibraryRelations();}
		}

		/// <summary> Gets all custom properties which were added to this entity in a 2-dimensional lookup table. Is for example used to store which field in a database table is a logfield (EntityName = LogEntry)</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Created a prefetch path element with this as the start of the path for 'Library' which can be used to build up a path to prefetch related entities and entity collections.</summary>
		public static IPrefetchPathElement2 PrefetchPathLibrary
		{
			get
			{
				var iea = EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.LibraryEntityFactory));
				var relation = Relations.LibraryEntityUsingLibraryId;
				// Many-to-one path from RoleLibrary to Library. The 0 passed is the maximum number
				// of elements to fetch, where 0 means no limit.
				var path = new PrefetchPathElement2(new EntityCollection(iea), relation, 	(int)Zalrivex.Skyline.EntityType.RoleLibraryEntity, 	(int)Zalrivex.Skyline.EntityType.LibraryEntity, 	0, null, null, null, null, "Library", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return path;
			}
		}

		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return RoleLibraryEntity.CustomProperties;}
		}

		/// <summary>Gets all Dictionary objects for storing fields based custom properties in a 3-dimensional lookup table.
		/// 1-FieldName/2-PropertyName. Is for example used to store which field in a database table is a logfield (EntityName = LogEntry)
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return RoleLibraryEntity.FieldsCustomProperties;}
		}

		/// <summary>The RoleId property of the Entity RoleLibrary<br/><br/></summary>
		public virtual System.String RoleId
		{
			// The cast assumes a string or null value. The true argument marks the read as coming
			// from a property.
			get { return (System.String)GetValue((int)RoleLibraryFieldIndex.RoleId, true); }
			set	{ SetValue((int)RoleLibraryFieldIndex.RoleId, value);}
		}

		/// <summary>The LibraryId property of the Entity RoleLibrary<br/><br/></summary>
		public virtual System.Guid LibraryId
		{
			// An unboxing cast: the stored value must be a Guid, not null.
			get { return (System.Guid)GetValue((int)RoleLibraryFieldIndex.LibraryId, true); }
			set	{ SetValue((int)RoleLibraryFieldIndex.LibraryId, value);}
		}

		/// <summary>The ApplicationName property of the Entity RoleLibrary<br/><br/></summary>
		public virtual System.String ApplicationName
		{
			get { return (System.String)GetValue((int)RoleLibraryFieldIndex.ApplicationName, true); }
			set	{ SetValue((int)RoleLibraryFieldIndex.ApplicationName, value);}
		}

		/// <summary>Gets / sets related entity of type 'LibraryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual LibraryEntity Library
		{
			get { return _library; }
			set
			{
				// During deserialization the library is linked directly, because the related
				// entity may not be fully rebuilt yet.
				if(this.IsDeserializing)
				{
					SetupSyncLibrary(value);
				}
				else
				{
					// A null value asks the current library to unset this entity. Nothing happens
					// when no library is held.
					if(value==null)
					{
						if(_library != null)
						{
							_library.UnsetRelatedEntity(this, "RoleLibrary");
						}
					}
					else
					{
						// For a new value, the library runs the link from its side, which then
						// calls SetRelatedEntity("Library") back on this entity.
						if(_library!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "RoleLibrary");
						}
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Determines whether this entity is a subtype in an Inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Gets the inheritance hierarchy root type if this entity instance is in an inheritance hierarchy, otherwise it will return the base value from CommonEntityBase.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)Zalrivex.Skyline.EntityType.RoleLibraryEntity; } }

		#endregion
	}
}
