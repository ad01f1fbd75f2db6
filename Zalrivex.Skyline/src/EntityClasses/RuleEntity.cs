/////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Rule'.</summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class RuleEntity
		: CommonEntityBase
		, ISerializable
	{
		#region Class Extent and custom property hashtables
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Gets the schema for this entity type. The schema returned contains information about the persistent
		/// members of the entity
		/// </summary>
		/// <param name="schemaSet">SchemaSet to add additional xmlschema info to</param>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string nspace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema exposes only an open sequence (xs:any with minOccurs 0), so any XML
			// content, including none, validates against RuleEntity; the members are not described
			// individually.
			System.Xml.Schema.XmlSchema schema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format(@"<xs:schema id='RuleEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='RuleEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", nspace)), null);
			// This replaces the XmlResolver on the schema set passed in, so the caller's set keeps
			// this resolver after the call.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(schema);
			return new System.Xml.XmlQualifiedName("RuleEntity", nspace);
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the ctor
		/// </summary>
		static RuleEntity()
		{
			// The static constructor runs before any instance is created or any static member is
			// read, so CustomProperties and FieldsCustomProperties are never null when reached
			// through this type.
			SetupCustomPropertyHashtables();
		}


		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
	
		/// <summary> The custom properties for the fields of this entity type. The key is the fieldname and the value is the property hashtable for that field.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		/// <summary> The custom properties for the fields of the type of this entity instance. The key is the fieldname and the value is the property hashtable for that field.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		
#pragma warning disable 1591	// Don't warn on missing XML comment
		static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Dictionary.Add throws on a duplicate key, so each field name may be registered only
			// once. Each field gets its own new dictionary, so no two fields share one.
			_fieldsCustomProperties.Add("RuleId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RuleType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// The five names follow the slot order used by the properties below: RuleId 0,
			// PortalId 1, ProductId 2, RuleType 3, RuleExpression 4.
			_fieldsCustomProperties.Add("RuleExpression", fieldHashtable);
		}
#pragma warning restore 1591
		#endregion

		#region Constructors

		/// <summary>Initializes a new instance of the <see cref="RuleEntity"/> class.</summary>
		public RuleEntity()
			: base("RuleEntity")
		{
			// A new instance starts from a fresh field set built for entity type 69 (RuleEntity)
			// and is marked as new.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="RuleEntity"/> class. Uses the field collection passed. Only persistent field values are applied.</summary>
		/// <param name="fields">Fields object to use in this entity instance.</param>
		/// <remarks>Fields object must not be null.</remarks>
		public RuleEntity(IEntityFields2 fields)
			: base("RuleEntity")
		{
			// The fields object is stored as given. Its layout must match the slots 0 to 4 used by
			// the properties.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="RuleEntity"/> class using the passed in validator.</summary>
		/// <param name="validator">The custom validator implementation for this entity</param>
		public RuleEntity(IValidator validator)
			: base("RuleEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="RuleEntity"/> class.</summary>
		/// <param name="ruleId">PK value for Rule which data should be fetched into this Rule object</param>
		public RuleEntity(System.Guid ruleId) : this(ruleId, null) {}

		/// <summary>Initializes a new instance of the <see cref="RuleEntity"/> class.</summary>
		/// <param name="ruleId">PK value for Rule which data should be fetched into this Rule object</param>
		/// <param name="validator">The custom validator implementation for this entity</param>
		public RuleEntity(System.Guid ruleId, IValidator validator)
			: base("RuleEntity")
		{
			// InitClassEmpty has to run first because it assigns Fields. Setting RuleId before
			// that would have no field set to write into.
			InitClassEmpty(validator, CreateFields());
			this.RuleId = ruleId;
		}
		/// <summary>Private constructor, for binary deserialization</summary>
		/// <remarks>Only used by the .NET binary deserializer. Do not use directly.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RuleEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// In Fast serialization mode the method returns before the fix-up, so
			// FixupDeserialization runs only in the other modes.
			if(SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				return;
			}
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		#endregion

		#region Custom Constructor Code
		
		#endregion

		/// <summary>
		/// Performs the desync setup when an FK field has been changed.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>
		/// Gets the inheritance info provider instance of the project this entity instance is located in. 
		/// </summary>
		/// <returns>ready to use inheritance info provider instance.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>
		/// Sets the related entity property to the entity specified. This entity has no related entity properties.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
		}

		/// <summary>
		/// Gets the relations for the fieldName specified.
		/// </summary>
		/// <param name="fieldName">Name of the field for which the relations have to be returned.</param>
		/// <returns>Related relations.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		
		/// <summary>
		/// Gets the relations for the fieldName specified. This entity has no relations, so the returned collection is always empty.
		/// </summary>
		/// <param name="fieldName">Name of the field for which the relations have to be returned.</param>
		/// <returns>Related relations.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new empty collection is built on every call, so a caller that adds to it changes
			// nothing shared.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}
		
		/// <summary>
		/// Checks if the relation mapped by the property with the name specified is a one way / single sided relation.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// true if the relation is a one way relation, false otherwise
		/// </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfMatches = 0;
			// numberOfMatches is always 0 here, so the result is whatever the base class returns.
			return (numberOfMatches > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		#region Custom Entity code

		#endregion

		#region Included Code

		#endregion
		/// <summary>
		/// determines whether the old value of the field with the fieldIndex is NULL
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the old value of the field is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(RuleFieldIndex fieldIndex)
		{
			// The enum value is cast to int and used as a position in Fields, so the
			// RuleFieldIndex order must match the slot order 0 to 4.
			return Fields[(int)fieldIndex].IsNull;
		}
	
		/// <summary>
		/// determines whether the current value of the field with the fieldIndex is NULL. The current value is the value currently set in the entity.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the current value of the field is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(RuleFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
	
		/// <summary>
		/// Gets all relations of this entity type.
		/// </summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new Zalrivex.Skyline.RelationClasses.RuleRelations().GetAllRelations();
		}

		/// <summary>
		/// Creates the fields collection object.
		/// </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// The factory is keyed by the EntityType value, RuleEntity = 69. The same value is
			// returned by LLBLGenProEntityTypeValue.
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.RuleEntity);
		}
	
		/// <summary>
		/// Creates an object which provides static methods to provide default values for properties of entities.
		/// </summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>
		/// Creates the entity factory for this entity type
		/// </summary>
		/// <returns>The entityfactory to use for creating new instances of this entity and its possible subtypes</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.RuleEntityFactory));
		}

		/// <summary>
		/// Performs extra custom behavior in the AddToMemberEntityCollections routine, Called by AddToMemberEntityCollections()
		/// </summary>
		/// <param name="collectionsQueue">Queue with member entity collections which are dependent on the results of the Save action, to save first. </param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Performs extra custom behavior in the GetFromMemberEntityCollections routine, Called by GetFromMemberEntityCollections()
		/// </summary>
		/// <param name="collectionsQueue">Queue with member entity collections which results are required for the process of this entity.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Determines whether there are populated property backing fields with EntityCollections, which are saved when the transaction is
		/// committed. Overriden by subclasses. 
		/// </summary>
		/// <returns>true if there are populated EntityCollections to save, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The left operand is always false, so the result is decided by the base class.
			return false || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>
		/// Determines queue of entity collections to save when attached to this entity object. 
		/// </summary>
		/// <param name="collectionsQueue">queue of entity collections to save.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>
		/// Adds the internals to the active context. This entity has no internals to add.
		/// </summary>
		protected override void AddInternalsToContext()
		{
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{

			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		#region Custom Entity InitClassMembers code

		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntityClass.</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields is assigned before IsNew and the validator. InitClassMembers then runs with
			// both already set, and OnInitialized fires last.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RuleRelations Relations
		{
			// A new RuleRelations object is created on every read, so two reads never return the
			// same instance.
			get { return new RuleRelations(); }
		}

		/// <summary> The RuleId property of the Entity Rule</summary>
		public virtual System.Guid RuleId
		{
			// The cast to the non-nullable Guid throws if slot 0 holds null. The nullable
			// properties below accept a null value.
			get { return (System.Guid)GetValue(0, true); }
			set { SetValue(0, value); }
		}

		/// <summary> The PortalId property of the Entity Rule</summary>
		public virtual Nullable<System.Guid> PortalId
		{
			get { return (Nullable<System.Guid>)GetValue(1, false); }
			set { SetValue(1, value); }
		}

		/// <summary> The ProductId property of the Entity Rule</summary>
		public virtual Nullable<System.Guid> ProductId
		{
			get { return (Nullable<System.Guid>)GetValue(2, false); }
			set { SetValue(2, value); }
		}

		/// <summary> The RuleType property of the Entity Rule</summary>
		public virtual Nullable<System.Int32> RuleType
		{
			get { return (Nullable<System.Int32>)GetValue(3, false); }
			set { SetValue(3, value); }
		}

		/// <summary> The RuleExpression property of the Entity Rule</summary>
		public virtual System.String RuleExpression
		{
			// String is a reference type, so a null in slot 4 comes back as null rather than
			// throwing.
			get { return (System.String)GetValue(4, true); }
			set { SetValue(4, value); }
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

		/// <summary>Returns the Zalrivex.Skyline.EntityType enum value for this entity.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// This is the EntityType member RuleEntity, which has the value 69.
			get { return (int)Zalrivex.Skyline.EntityType.RuleEntity; }
		}
		#endregion

		#region Custom Entity Methods

		#endregion
		
		#region Delete Code
		#endregion

		#region Custom Code
		
		#endregion
		
		#region Included Code

		#endregion
	}
}
