using System;
using System.Collections.Generic;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'AccountPortal'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public partial class AccountPortalEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
		
	{
		/// <summary>
		/// Type-level custom property table, shared by every instance; it stays empty here because
		/// no entity-level custom properties are added.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static AccountPortalEntity()
		{
			// Runs once per type before first use, so CustomProperties and FieldsCustomProperties
			// are never null when read through the static or instance accessors.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AccountPortalEntity"/> class.
		/// </summary>
		public AccountPortalEntity():base("AccountPortalEntity")
		{
			// A new entity starts with freshly created empty fields and no validator.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AccountPortalEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AccountPortalEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("AccountPortalEntity")
		{
			// The supplied fields object is used as is, and the entity is still marked new.
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AccountPortalEntity"/> class
		/// </summary>
		/// <param name="validator">The custom validator object for this AccountPortalEntity</param>
		public AccountPortalEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("AccountPortalEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="AccountPortalEntity"/> class.</summary>
		/// <param name="accountCode">PK value for AccountPortal which data should be fetched into this AccountPortal object</param>
		/// <param name="portalId">PK value for AccountPortal which data should be fetched into this AccountPortal object</param>
		public AccountPortalEntity(System.String accountCode, System.Guid portalId):base("AccountPortalEntity")
		{
			// Both key values are assigned after init, so the entity remains marked new; setting
			// them does not load any data.
			InitClassEmpty(null, CreateFields());
			this.AccountCode = accountCode;
			this.PortalId = portalId;
		}

		/// <summary>Initializes a new instance of the <see cref="AccountPortalEntity"/> class.</summary>
		/// <param name="accountCode">PK value for AccountPortal which data should be fetched into this AccountPortal object</param>
		/// <param name="portalId">PK value for AccountPortal which data should be fetched into this AccountPortal object</param>
		/// <param name="validator">The custom validator object for this AccountPortalEntity</param>
		public AccountPortalEntity(System.String accountCode, System.Guid portalId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("AccountPortalEntity")
		{
			// Same as the two-key constructor, with the given validator attached before the key
			// values are set.
			InitClassEmpty(validator, CreateFields());
			this.AccountCode = accountCode;
			this.PortalId = portalId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected AccountPortalEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// Only when a serialization optimization is active does the fields data need
			// rebuilding against the field info provider; with None the base constructor has
			// already restored everything.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.None)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK set triggers the setup of the referenced many-to-one related entity. Will setup PK/FK relation information. </summary>
		/// <param name="fieldIndex">FieldIndex which was set which triggered the setup</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// There are no foreign keys on this entity, so only the base handling runs.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}


		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			// A single project-wide provider, shared by all entities.
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Sets the related entity property to the entity specified. This entity has no related entities.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// There are no related entity properties, so every name falls through and the call
			// does nothing.
			switch(propertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Creates a new RelationCollection object with all the relations to other entity types for this field.</summary>
		/// <param name="fieldName">Name of the field to create the relation collection for.</param>
		/// <returns>A RelationCollection object</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			// Instance access to the static lookup, which always yields an empty collection.
			return AccountPortalEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Creates a new RelationCollection object with all the relations to other entity types for the field specified.</summary>
		/// <param name="fieldName">Name of the field to create the relation collection for.</param>
		/// <returns>A RelationCollection object</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// No field maps to a relation, so every name returns the empty collection created
			// above.
			switch(fieldName)
			{
					default:
						break;
			}
			return relations;
		}
		
		
		/// <summary>
		/// This attribute sits above the doc comment, so the summary below is not attached to the
		/// method by the compiler.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		/// <summary>Performs a check if the one way relations this entity is involved in are all set with the entities they are involved with.</summary>
		/// <returns>true if all the required related entities are set in their proper properties, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Zero because this entity takes part in no one-way relations, so a null property name
			// defers entirely to the base check.
			int numberOfOneWayRelations = 0;
			if(propertyName==null)
			{
				// With the count fixed at zero, the result is exactly what the base check returns
				// for null.
				return (numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null));
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity. This entity has no related entities.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
		}
		
		/// <summary>Unsets the related entity of the property with the name specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field to unset the relation for.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}
		
		/// <summary>Gets a list of all entities, which have a dependent or embedded relation with this entity, and have been modified or are new.</summary>
		/// <returns>A list with dependant related entities which have been modified or are new, so have to be saved first.</returns>
		/// <remarks>Only useful in entity inheriting scenarios.</remarks>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// There are no dependent relations, so the list is always empty and nothing has to be
			// saved first.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, which have a dependent or embedded relation with this entity. </summary>
		/// <returns>A list with all dependent entities of this instance, which have to be deleted first.</returns>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Always empty; deleting this entity cascades to nothing.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all the member entity collections already populated through the relations, which have an 
		/// embedded relation with this entity. For example, in OrderEntity the entity collection OrderDetails is returned if it is populated through relations</summary>
		/// <returns>A list with entity collections which have to be saved depending on this entity, so the FK on the fields have been already updated after 
		/// action by the caller.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no member collections.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// ISerializable member. Does custom serialization so event handlers do not need to be serialized as well. For this property to work correctly the (base)
		/// class EntityBase has to be marked Serializable as well. With XML serialization, this method is ignored.
		/// </summary>
		/// <param name="info">The serialization info object to add the information to.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// optimization: if optimization is None, revert to the base set of bytes to write.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.None)
			{
				// Without optimization the base writes the full default payload, and returning
				// here skips the optimized path below.
				base.GetObjectData(info, context);
				return;
			}


			// The optimized path writes nothing extra for this entity, so both branches end up
			// writing the same base data.
			base.GetObjectData(info, context);
		}

		/// <summary>Tests the original value of the field specified through the parameter for NULL.</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if the original value stored in the entity is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(Zalrivex.Skyline.AccountPortalFieldIndex fieldIndex)
		{
			// Despite the name, this reads IsNull on the field object itself, so whether it
			// reflects the original or the current value depends on the field implementation.
			return ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
		}

		/// <summary>Tests the current field value for null.</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if the current value stored in the entity is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(Zalrivex.Skyline.AccountPortalFieldIndex fieldIndex)
		{
			// Delegates to the base null check on the current value; the enum is cast to int, so
			// indexes must match the fields collection built by CreateFields.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all relations of this entity</summary>
		/// <returns></returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call; for this entity the returned list
			// carries no relations to other entity types.
			return new Zalrivex.Skyline.RelationClasses.AccountPortalRelations().GetAllRelations();
		}


		/// <summary>Creates the fields collection this entity uses for storing its field information.</summary>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// The factory lays out the fields in AccountPortalFieldIndex order, which the
			// AccountCode and PortalId accessors rely on when they cast the index to int.
			return Zalrivex.Skyline.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EntityType.AccountPortalEntity);
		}


		/// <summary>Creates a new ITypeDefaultValue for the HelperClass for use for SetDefaultValue(). The TypeDefaultValue Singleton object will return
		/// true on default value requests against properties of type String.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// Supplies the type default values used by SetDefaultValue.
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of creating instances of AccountPortalEntity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache keyed by type rather than being constructed
			// per call.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.AccountPortalEntityFactory));
		}

		/// <summary>Adds the member entity collections queue to the queue specified</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// There are no member collections of its own to enqueue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the instance from the Member entity collections queue from the DataContent object passed.</summary>
		/// <remarks>Used by DataAccessAdapter InFetchEntityCollectionsRecursively implementations, they will call this method with the
		/// datacontent object filled with the results of the latest query. This method will dequeue a collection from the queue passed and return it.
		/// The queue is depleted by one item.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if any of the Member entity collections are populated</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue of Member entity collections which have to be recursively processed by the DataAccessAdapter</summary>
		/// <param name="collectionsQueue">Queue to fill with the entity collections to process</param>
		/// <param name="requiredQueue">BitArray which marks which Member entity collections have to be saved and which not.
		/// The requiredQueue is created by the DataAccessAdapter class and sent through every Save() routine in both Element and Collection incarnations,
		/// When the queue is completed, it is reversed to make it usable.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a Dictionary with the name of the member collection as the key and the entity collection reference as the value</summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Always empty because this entity has no member collections.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Adds the internals to context.</summary>
		protected override void AddInternalsToContext()
		{
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete so that partial-class
			// hooks see injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty table so a lookup by field name finds an entry; field
			// names must be unique or Add throws.
			_fieldsCustomProperties.Add("AccountCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AccountPortalEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Order matters: the fields are assigned before IsNew and the validator, and the hooks
			// fire around the whole setup, so OnInitialized sees a fully set up new entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the relations object holding all relations of this entity with other entity classes.</summary>
		public static Zalrivex.Skyline.RelationClasses.AccountPortalRelations Relations
		{
			// Each read returns a new instance.
			get	{ return new Zalrivex.Skyline.RelationClasses.AccountPortalRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// The same static table is returned each time, so callers who mutate it affect every
			// instance.
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfType Property is virtual so outside dlls can override it and provide
		/// custom properties for derived entities. This property always returns the custom properties based on the actual type of the instance, so
		/// if a PersonEntity instance is passed to a function using a CommonEntityBase reference, the PersonEntity.CustomPropertiesOfType is executed.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AccountPortalEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (the key) a hashtable of customproperties 
		/// belonging to that field (as the value, which is of type Hashtable as well). </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname (the key) a hashtable of customproperties 
		/// belonging to that field (as the value, which is of type Hashtable as well).</summary>
		/// <remarks>The FieldsCustomPropertiesOfType Property is virtual so outside dlls can override it and provide
		/// custom properties for derived entities. This property always returns the custom properties based on the actual type of the instance, so
		/// if a PersonEntity instance is passed to a function using a CommonEntityBase reference, the PersonEntity.FieldsCustomPropertiesOfType is executed.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AccountPortalEntity.FieldsCustomProperties;}
		}


		/// <summary>Represents the field AccountCode in the AccountPortalEntity entity</summary>
		public virtual System.String AccountCode
		{
			// The cast yields null for an unset string field; true requests the value as fetched.
			get { return (System.String)GetValue((int)AccountPortalFieldIndex.AccountCode, true); }
			set { SetValue((int)AccountPortalFieldIndex.AccountCode, value); }		}

		/// <summary>Represents the field PortalId in the AccountPortalEntity entity</summary>
		public virtual System.Guid PortalId
		{
			// The cast unboxes the value and would throw if the field held null.
			get { return (System.Guid)GetValue((int)AccountPortalFieldIndex.PortalId, true); }
			set { SetValue((int)AccountPortalFieldIndex.PortalId, value); }		}


			
		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is not part of an inheritance hierarchy.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if the instance is a subtype</summary>
		protected override System.Boolean LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the actual numeric value stored in the field which stores the entity type.</summary>		
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Int32 LLBLGenProEntityTypeValue
		{
			// Fixed type value for this entity in the generated EntityType numbering.
			get { return 1; }
		}
		#endregion
	}
}
