using System;
using System.ComponentModel;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserDefaultLibrary'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class UserDefaultLibraryEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
		{
		#region Class Member Declarations
		/// <summary>
		/// Holds the related LibraryEntity, or null when none is set or fetched; changed only
		/// through SetupSyncLibrary and DesetupSyncLibrary so that the sync handlers stay attached
		/// to the current instance.
		/// </summary>
		private Zalrivex.Skyline.EntityClasses.LibraryEntity _library;
		
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance
		/// of this entity class is constructed.</summary>
		static UserDefaultLibraryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public UserDefaultLibraryEntity():base("UserDefaultLibraryEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only used internally for entity persistence. Created fields will match the Field list passed in.</remarks>
		public UserDefaultLibraryEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("UserDefaultLibraryEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UserDefaultLibraryEntity</param>
		public UserDefaultLibraryEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("UserDefaultLibraryEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="userId">PK value for UserDefaultLibrary which data should be fetched into this UserDefaultLibrary object</param>
		/// <param name="libraryId">PK value for UserDefaultLibrary which data should be fetched into this UserDefaultLibrary object</param>
		public UserDefaultLibraryEntity(System.Guid userId, System.Guid libraryId):base("UserDefaultLibraryEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.UserId = userId;
			this.LibraryId = libraryId;
		}

		/// <summary> CTor</summary>
		/// <param name="userId">PK value for UserDefaultLibrary which data should be fetched into this UserDefaultLibrary object</param>
		/// <param name="libraryId">PK value for UserDefaultLibrary which data should be fetched into this UserDefaultLibrary object</param>
		/// <param name="validator">The custom validator object for this UserDefaultLibraryEntity</param>
		public UserDefaultLibraryEntity(System.Guid userId, System.Guid libraryId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("UserDefaultLibraryEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.UserId = userId;
			this.LibraryId = libraryId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserDefaultLibraryEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
		 		// Only the non-Fast serialization path writes "_library" in GetObjectData, so only
		 		// this path reads it back; the Fast path leaves _library null here.
		 		this._library = (Zalrivex.Skyline.EntityClasses.LibraryEntity)info.GetValue("_library", typeof(Zalrivex.Skyline.EntityClasses.LibraryEntity));
				if(this._library!=null)
				{
					// A deserialized Library is not routed through SetupSyncLibrary, so the
					// AfterSave handler is hooked up by hand so that saving the library still
					// reaches this entity.
					this._library.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after _library is restored so that the base fixup sees the complete related
				// graph.
				base.FixupDeserialization(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START AdditionalDeserializationHandling
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> Performs the desync setup when a FK field component of the PK is set to a new value, which could lead to a different related entity to become related..</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		/// <remarks>Read the documentation of this method in the base class.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) 
		{ 
			switch((UserDefaultLibraryFieldIndex)fieldIndex)
			{
				// LibraryId is both part of the primary key and the foreign key to Library, so a
				// new value can point at another library; the old reference is dropped and
				// signalled, and the FK fields are not reset because the caller has just set them.
				case UserDefaultLibraryFieldIndex.LibraryId:
					DesetupSyncLibrary(true, false);
					break; 
				default:
					// UserId has no related entity, so its changes take the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break; 
			} 
			// __LLBLGENPRO_USER_CODE_REGION_START PostDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}

	
		#region Custom Entity code

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property which is the related entity's name (so not the field name!)</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Library":
					// The cast throws InvalidCastException if the entity passed is not a
					// LibraryEntity; any name other than "Library" is ignored without an error.
					this.Library = (Zalrivex.Skyline.EntityClasses.LibraryEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Returns the SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection with the relations of this entity to a related entity, according to the fieldname passed.<br/></summary>
		/// <param name="fieldName">Name of the field which points to the related entity.</param>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection with the relations matching the fieldName.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection with the relations of this entity to a related entity, according to the fieldname passed.</summary>
		/// <param name="fieldName">Name of the field which points to the related entity.</param>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection with the relations matching the fieldName.</returns>
		/// <remarks>Set fieldname to String.Empty to get a RelationCollection with no relations.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Library":
					// Index 0 of this collection is read by PrefetchPathLibrary, so "Library" must
					// keep this relation first.
					toReturn.Add(Relations.LibraryEntityUsingLibraryId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Determines whether the relation property with the name specified is a one way relation.</summary>
		/// <param name="propertyName">Name of the property to test</param>
		/// <returns>true if the relation is a one-way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared here, so a null name falls through to the base
			// answer.
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}
		

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Sets the related entity of this entity to the entity specified.</param>
		/// <param name="fieldName">Name of the field which links this entity with the related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Library":
					// Called from the library side after it links this entity, which is how the
					// Library setter gets to this point outside deserialization.
					SetupSyncLibrary(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the property with the name specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which the related entity is related to with this entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Library":
					// Clears the FK fields along with the reference but does not signal back,
					// because the library side started the unset.
					DesetupSyncLibrary(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities related to this entity through a 1:1 relation where the foreign key is located in that 1:1 related entity</summary>
		/// <returns></returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
            System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which constitute to it via 1:1 relations which are defined on their sides.</summary>
		/// <returns></returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
            System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The library owns the key that this entity depends on, so it is listed as a dependent
			// to be saved ahead of this entity.
			if(this._library!=null)
			{
				toReturn.Add(_library);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all the member entity collections of this entity</summary>
		/// <returns></returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
            System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		#endregion


		#region Custom Entity Serialization code

		/// <summary>Required by the serialization engine, will perform a fixup for this entity.</summary>
		/// <param name="info">The serialization info</param>
		/// <param name="context">The streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START BeforeGetObjectData
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its library, so the graph does
				// not follow a link that is going away.
				info.AddValue("_library", (!this.MarkedForDeletion?_library:null));
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalGetObjectDataHandling
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		
		#endregion

		
		/// <summary> Checks if the given field has its primitive value set to null in the entity.</summary>
		/// <param name="fieldIndex">Field to test</param>
		/// <remarks>Read the remarks of this method in the base CheckForNullOriginal. This method tests in the debugger for null primitive values in the original field value array. Original here refers
/// to the database oriented value of the field, which will differ from the current value if the entity is dirty.</remarks>
		/// <returns>true if the field's primitive value in the original fields array is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(UserDefaultLibraryFieldIndex fieldIndex)
		{
			// Reads the stored field's IsNull flag rather than the current value, so it can differ
			// from TestCurrentFieldValueForNull while the entity is dirty.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests for null value of field using its current primitive value</summary>
		/// <param name="fieldIndex"></param>
		/// <returns>true if primitive value not available for field when queried, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(UserDefaultLibraryFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Get the relations of this entity. Used by relation navigator to go from this entity to a related entity</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 

		{ 
			return new Zalrivex.Skyline.RelationClasses.UserDefaultLibraryRelations().GetAllRelations();
		}

		#region Included code

		/// <summary>Returns a new IRelationPredicateBucket object which contains information about a relation F.K. fields -> PK fields usable for prefetch path elements.</summary>
		/// <remarks>Only usable for prefetch path elements, to define the relation between the two entities used in that prefetch path element.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoLibrary()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Filters Library rows on this entity's current LibraryId; an unset key is read
			// through GetValue, so the filter compares against that default value rather than
			// matching nothing.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.LibraryFields.LibraryId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.LibraryId));

			return bucket;
		}



		#endregion



		/// <summary> Creates a new IEntityFields2 object which is set up for this Entity. Be aware that entities created from this
		/// entity or which are already present in the object graph with this entity type will receive this particular object
		/// instead of the actual object type required for the entity. </summary>
		/// <remarks>This method is also used when InitClassEmpty() is called with a FieldList parameter value, to check
		/// if the objecttype passed is actually the objecttype of the entity</remarks>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return Zalrivex.Skyline.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.UserDefaultLibraryEntity);
		}

		/// <summary>Creates a new instance of the TypeDefaultValue class which contains the static default values for properties of this Entity</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserDefaultLibraryEntityFactory));
		}

		/// <summary>Extensibility method. Called by PerformMemberCollectionsQueueCreation. Override this method to add entity collections to the queue</summary>
		/// <param name="collectionsQueue">The queue to add the collections to</param>
		/// <remarks>Run time context accessable through this.RuntimeContext</remarks>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMemberEntityCollectionsQueueItems
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Extensibility method. Called by PerformMemberEntityCollectionsQueueFetch. Override this method to get entity collections from the queue</summary>
		/// <param name="collectionsQueue">The queue to add the collections to</param>
		/// <remarks>Run time context accessable through this.RuntimeContext</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMemberEntityCollectionsQueueFetching
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Extensibility method. Override this method to signal CreateMemberEntityCollectionsQueue() that there are populated entity collections present.</summary>
		/// <remarks>Run time context accessable through this.RuntimeContext</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			return base.HasPopulatedMemberEntityCollections();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Extensibility method. Override this method to examine if for the current state the member entity collections will need to be filled or can be optimized away by not fetching them.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue. Enqueue true if the collection at the loop's position is needed, false otherwise</param>
		/// <remarks>Run time context accessable through this.RuntimeContext</remarks>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OptimizeMemberEntityCollectionHandling
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the dictionary with all field-related data, i.e. field values and state
		/// </summary>
		/// <returns>Dictionary with per fieldname the relevant data container, initialized with the set values (or for the value types, the assigned default value if not set)</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The entry is always added, with a null value when no library is set.
			toReturn.Add("Library", this._library);
			return toReturn;
		}

		/// <summary>Adds the internals to context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_library!=null)
			{
				// Keeps the related library in the same context as this entity so that both
				// resolve to one instance per key.
				_library.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Must be cleared before PerformDependencyInjection and OnInitClassMembersComplete
			// run, so those hooks never see a stale reference.
			this._library = null;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			// __LLBLGENPRO_USER_CODE_REGION_START PostInitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; instances share these dictionaries, so
			// changes made through the public getters affect every instance.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Field keys must match the property names; each gets an empty bag, and Add throws if
			// a name repeats.
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LibraryId", fieldHashtable);
		}
		/// <summary>Desetups the sync logic for member _library</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the SetRelatedEntity method on the property which is related to this entity through the relation, with a value of 'null'. This is differs per relation which property of our related entity will be involved</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			// Called with a null _library as well; the base call must accept that, because
			// SetupSyncLibrary and the FK change path call this without checking.
			base.PerformDesetupSyncRelatedEntity( _library, new PropertyChangedEventHandler( OnLibraryPropertyChanged ), "Library", Relations.LibraryEntityUsingLibraryId, true, signalRelatedEntity, "UserDefaultLibrary", resetFKFields, new int[] { (int)UserDefaultLibraryFieldIndex.LibraryId } );
			// Cleared after the base call, because that call needs the old instance to detach its
			// handler and notify the other side.
			this._library = null;
		}

		/// <summary>Sets up the sync logic for member _library</summary>
		private void SetupSyncLibrary(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Reference equality, so assigning the same instance again does not reset the FK
			// fields.
			if(_library!=relatedEntity)
			{		
				// Detaches the old library fully, with signal and FK reset, before the new one is
				// stored; doing it afterwards would detach the new one instead.
				DesetupSyncLibrary(true, true);
				_library = (Zalrivex.Skyline.EntityClasses.LibraryEntity)relatedEntity;
				// The empty name list means no library property changes are forwarded, which is
				// why OnLibraryPropertyChanged has no cases.
				base.PerformSetupSyncRelatedEntity( _library, new PropertyChangedEventHandler( OnLibraryPropertyChanged ), "Library", Relations.LibraryEntityUsingLibraryId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications on the properties involved in the associated relations.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnLibraryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName ) 
			{ 
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserDefaultLibrary</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before InitClassMembers and before the key constructors call
			// SetValue.
			this.Fields = fields;
			// The key constructors only set PK values on this new entity; no data is fetched here.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}


		#region Custom Entity properties code

		/// <summary>Returns a new RelationCollection with the relations of this entity to other entities. Read only.</summary>
		public static Zalrivex.Skyline.RelationClasses.UserDefaultLibraryRelations Relations 
		{ 
			// A fresh instance on every read, so the relations it returns can be changed without
			// affecting other callers.
			get	{ return new Zalrivex.Skyline.RelationClasses.UserDefaultLibraryRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns an Prefetch Path Element (IPrefetchPathElement2) object which contains the information needed to prefetch a set of related entities of type 'Library' and 'UserDefaultLibrary'.. Used for fluent prefetching.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathLibrary
		{
			// Builds a new element on each read, so changes made to one prefetch path do not carry
			// into another; ManyToOne because many rows can share one library.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new Zalrivex.Skyline.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.LibraryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Library")[0], (int)Zalrivex.Skyline.EntityType.UserDefaultLibraryEntity, (int)Zalrivex.Skyline.EntityType.LibraryEntity, 0, null, null, null, null, "Library", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>CustomProperties of this entity type</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>FieldsCustomProperties of this entity type</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}




		/// <summary>Gets or sets the UserId field.<br/><br/></summary>
		/// <remarks>Mapped on field: "UserDefaultLibrary.UserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/></remarks>
		public virtual System.Guid UserId
		{
			// The cast assumes a Guid is returned; GetValue(..., true) is relied on to give the
			// type default for an unset field rather than null.
			get { return (System.Guid)GetValue((int)UserDefaultLibraryFieldIndex.UserId, true); }
			set	{ SetValue((int)UserDefaultLibraryFieldIndex.UserId, value); }
		}

		/// <summary>Gets or sets the LibraryId field.<br/><br/></summary>
		/// <remarks>Mapped on field: "UserDefaultLibrary.LibraryId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/></remarks>
		public virtual System.Guid LibraryId
		{
			get { return (System.Guid)GetValue((int)UserDefaultLibraryFieldIndex.LibraryId, true); }
			set	{ SetValue((int)UserDefaultLibraryFieldIndex.LibraryId, value); }
		}





		/// <summary>Gets / sets related entity of type 'LibraryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual Zalrivex.Skyline.EntityClasses.LibraryEntity Library
		{
			get { return _library; }
			set
			{
				if(base.IsDeserializing)
				{
					// During deserialization the other side is not yet complete, so the link is
					// made locally without calling back into the library.
					SetupSyncLibrary(value);
				}
				else
				{
					if(value==null)
					{
						if(_library != null)
						{
							// Clearing goes through the library, which calls back into
							// UnsetRelatedEntity here to drop the reference and the FK fields.
							_library.UnsetRelatedEntity(this, "UserDefaultLibrary");
						}
					}
					else
					{
						// Linking goes through the library, which calls SetRelatedEntity here;
						// this way both sides and LibraryId stay in step.
						if(_library!=value)
						{
							((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "UserDefaultLibrary");
						}
					}
				}
			}
		}

		#endregion





		/// <summary>Gets the inheritance hierarchy type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the entity type enum value of the entity.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{
			get { return (int)Zalrivex.Skyline.EntityType.UserDefaultLibraryEntity; }
		}

				#region Custom Serialization Schema Provider

		/// <summary>
		/// Named by XmlSchemaProvider on the class; "new" hides the base method of the same
		/// signature.
		/// </summary>
		public static new System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string schemaNamespace = "http://Zalrivex.Skyline/xml/serialization";
			
			// xs:any with minOccurs 0 lets the content be any single element or none, so the
			// schema does not limit the field layout.
			const string xmlSchema = "<xs:schema id='UserDefaultLibraryEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' " +
				"xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'>" +
				"<xs:complexType name='UserDefaultLibraryEntity'>" +
				"<xs:sequence>" +
				"<xs:any minOccurs='0'/>" +
				"</xs:sequence>" +
				"</xs:complexType>" +
				"</xs:schema>";

			var entitySchema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format(xmlSchema, schemaNamespace)), null);
			// Assigned before Add because adding the schema to the set can trigger resolution of
			// references through this resolver.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(entitySchema);

			// Must match the complexType name inside the schema text, or the serializer cannot
			// find the type.
			return new System.Xml.XmlQualifiedName("UserDefaultLibraryEntity", schemaNamespace);
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Member name definitions for UserDefaultLibraryEntity</summary>
		public static class MemberNames
		{
			/// <summary>Member name Library</summary>
			public static readonly string Library = "Library";
		}
	}
}
