using System;
using System.ComponentModel;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Namespace'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class NamespaceEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
		{
		#region Class Member Declarations
		/// <summary>
		/// Shared by all instances; filled once by the static constructor.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance
		/// of this entity class is constructed.</summary>
		static NamespaceEntity()
		{
			// Runs once per AppDomain, before the first instance or static member access, so
			// CustomProperties is never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public NamespaceEntity():base("NamespaceEntity")
		{
			// All constructors go through InitClassEmpty, so each new instance starts out new,
			// with fresh fields.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only used internally for entity persistence. Created fields will match the Field list passed in.</remarks>
		public NamespaceEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("NamespaceEntity")
		{
			// The fields passed in are used without a check in this class and are not copied.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this NamespaceEntity</param>
		public NamespaceEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("NamespaceEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="namespaceId">PK value for Namespace which data should be fetched into this Namespace object</param>
		public NamespaceEntity(int namespaceId):base("NamespaceEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only assigns the key on a new entity; no data is loaded here.
			this.NamespaceId = namespaceId;
		}

		/// <summary> CTor</summary>
		/// <param name="namespaceId">PK value for Namespace which data should be fetched into this Namespace object</param>
		/// <param name="validator">The custom validator object for this NamespaceEntity</param>
		public NamespaceEntity(int namespaceId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("NamespaceEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.NamespaceId = namespaceId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected NamespaceEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{

				// No related members are serialized for this entity, so the fixup is the only work
				// done on the non-Fast path.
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
			switch((NamespaceFieldIndex)fieldIndex)
			{
				default:
					// No field of this entity is a foreign key, so every index takes the base
					// handling.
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
				// No related entities are declared, so every property name is ignored without an
				// error.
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
			// Always empty, whatever field name is passed, including null.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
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
				// Nothing to link; a related entity passed in is dropped without an error.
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
		public bool TestOriginalFieldValueForNull(NamespaceFieldIndex fieldIndex)
		{
			// Reads the stored field's IsNull flag rather than the current value, so it can differ
			// from TestCurrentFieldValueForNull while the entity is dirty.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests for null value of field using its current primitive value</summary>
		/// <param name="fieldIndex"></param>
		/// <returns>true if primitive value not available for field when queried, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(NamespaceFieldIndex fieldIndex)
		{
			// Checks the current value, which reflects unsaved changes; compare
			// TestOriginalFieldValueForNull.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Get the relations of this entity. Used by relation navigator to go from this entity to a related entity</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 

		{ 
			// Returns a new list on each call, so callers may change it.
			return new Zalrivex.Skyline.RelationClasses.NamespaceRelations().GetAllRelations();
		}

		#region Included code




		#endregion



		/// <summary> Creates a new IEntityFields2 object which is set up for this Entity. Be aware that entities created from this
		/// entity or which are already present in the object graph with this entity type will receive this particular object
		/// instead of the actual object type required for the entity. </summary>
		/// <remarks>This method is also used when InitClassEmpty() is called with a FieldList parameter value, to check
		/// if the objecttype passed is actually the objecttype of the entity</remarks>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// Also used to check a fields object passed to InitClassEmpty, so it must keep
			// returning the Namespace layout.
			return Zalrivex.Skyline.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.NamespaceEntity);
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
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.NamespaceEntityFactory));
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
			// Always empty, because this entity has no related members.
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Adds the internals to context.</summary>
		protected override void AddInternalsToContext()
		{
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			// __LLBLGENPRO_USER_CODE_REGION_START PostInitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			PerformDependencyInjection();

			// Called last, so overrides see the members in their final state.
			OnInitClassMembersComplete();
		}
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Field keys must match the property names; Add throws if a name repeats.
			_fieldsCustomProperties.Add("NamespaceId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this NamespaceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before the key constructors call SetValue.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}


		#region Custom Entity properties code

		/// <summary>Returns a new RelationCollection with the relations of this entity to other entities. Read only.</summary>
		public static Zalrivex.Skyline.RelationClasses.NamespaceRelations Relations 
		{ 
			// A fresh instance on every read.
			get	{ return new Zalrivex.Skyline.RelationClasses.NamespaceRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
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




		/// <summary>Gets or sets the NamespaceId field.<br/><br/></summary>
		/// <remarks>Mapped on field: "Namespace.NamespaceId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual int NamespaceId
		{
			// The int cast assumes GetValue(..., true) gives a default rather than null for an
			// unset field.
			get { return (int)GetValue((int)NamespaceFieldIndex.NamespaceId, true); }
			set	{ SetValue((int)NamespaceFieldIndex.NamespaceId, value); }
		}

		/// <summary>Gets or sets the Name field.<br/><br/></summary>
		/// <remarks>Mapped on field: "Namespace.Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></remarks>
		public virtual System.String Name
		{
			// May return null; the column is NVarChar with length 100, and this setter does not
			// check that length.
			get { return (System.String)GetValue((int)NamespaceFieldIndex.Name, true); }
			set	{ SetValue((int)NamespaceFieldIndex.Name, value); }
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
			get { return (int)Zalrivex.Skyline.EntityType.NamespaceEntity; }
		}

				#region Custom Serialization Schema Provider

		/// <summary>
		/// Named by XmlSchemaProvider on the class; "new" hides the base method of the same
		/// signature.
		/// </summary>
		public static new System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string schemaNamespace = "http://Zalrivex.Skyline/xml/serialization";
			
			// xs:any with minOccurs 0 lets the content be any single element or none.
			const string xmlSchema = "<xs:schema id='NamespaceEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' " +
				"xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'>" +
				"<xs:complexType name='NamespaceEntity'>" +
				"<xs:sequence>" +
				"<xs:any minOccurs='0'/>" +
				"</xs:sequence>" +
				"</xs:complexType>" +
				"</xs:schema>";

			var entitySchema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format(xmlSchema, schemaNamespace)), null);
			// Assigned before Add because adding the schema can trigger resolution through this
			// resolver.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(entitySchema);

			// Must match the complexType name inside the schema text, or the serializer cannot
			// find the type.
			return new System.Xml.XmlQualifiedName("NamespaceEntity", schemaNamespace);
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

	}
}
