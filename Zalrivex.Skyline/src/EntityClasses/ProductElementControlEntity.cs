using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ProductElementControl'.<br/><br/>
	/// Generated code.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class ProductElementControlEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<ProductElementControlElementEntity> _productElementControlElement;
		private EntityCollection<ProductElementEntity> _productElementCollectionViaProductElementControlElement;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ProductElementControlEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ProductElementControlEntity():base("ProductElementControlEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProductElementControlEntity(IEntityFields2 fields):base("ProductElementControlEntity")
		{
			InitClassEmpty(null, fields);
		}
 
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ProductElementControlEntity</param>
		public ProductElementControlEntity(IValidator validator):base("ProductElementControlEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="elementControlId">PK value for ProductElementControl which data should be fetched into this ProductElementControl object</param>
		public ProductElementControlEntity(System.Guid elementControlId):base("ProductElementControlEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ElementControlId = elementControlId;
		}

		/// <summary> CTor</summary>
		/// <param name="elementControlId">PK value for ProductElementControl which data should be fetched into this ProductElementControl object</param>
		/// <param name="validator">The custom validator object for this ProductElementControlEntity</param>
		public ProductElementControlEntity(System.Guid elementControlId, IValidator validator):base("ProductElementControlEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ElementControlId = elementControlId;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductElementControlEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only the Fast optimization skips this block. In every other mode both
				// collections are read back by name, so these keys must match the ones written in
				// GetObjectData.
				_productElementControlElement = (EntityCollection<ProductElementControlElementEntity>)info.GetValue("_productElementControlElement", typeof(EntityCollection<ProductElementControlElementEntity>));
				_productElementCollectionViaProductElementControlElement = (EntityCollection<ProductElementEntity>)info.GetValue("_productElementCollectionViaProductElementControlElement", typeof(EntityCollection<ProductElementEntity>));
				
				// This runs only after both collections are restored, so the fixup sees the
				// deserialized members rather than nulls.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	
		/// <summary>Performs the desync setup when a FK field has been changed. This method will synchronize FK-PK related fields between entity instances by firing events. Always call the base::PerformDesyncSetupFKFieldChange() as well.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. </summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in. </returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ProductElementControlElement":
					this.ProductElementControlElement.Add((ProductElementControlElementEntity)entity);
					break;
				case "ProductElementCollectionViaProductElementControlElement":
					// The m:n collection is read-only, because entities reach it only through the
					// ProductElementControlElement link rows. Prefetch has to lift that flag just
					// long enough to add the fetched entity.
					this.ProductElementCollectionViaProductElementControlElement.IsReadOnly = false;
					this.ProductElementCollectionViaProductElementControlElement.Add((ProductElementEntity)entity);
					// Read-only is restored straight after the add, so callers still cannot add to
					// the m:n view directly.
					this.ProductElementCollectionViaProductElementControlElement.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Returns an array with related entity collections which are related to this instance using a 1:M or M:N relation</summary>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ProductElementControlEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns an array with related entity collections which are related to an entity of the type specified by the two parameters using a 1:M or M:N relation</summary>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "ProductElementControlElement":
					relations.Add(ProductElementControlEntity.Relations.ProductElementControlElementEntityUsingElementControlId);
					break;
				case "ProductElementCollectionViaProductElementControlElement":
					// The aliases here must match: "ProductElementControlEntity__" is the alias
					// that GetRelationInfoProductElementCollectionViaProductElementControlElement
					// filters on. "ProductElementControlElement_" joins the link table to the
					// ProductElement side.
					relations.Add(ProductElementControlEntity.Relations.ProductElementControlElementEntityUsingElementControlId, "ProductElementControlEntity__", "ProductElementControlElement_", JoinHint.None);
					// The second hop runs from the link entity to ProductElement. It reuses the
					// link alias from the first relation, and the target side has no alias.
					relations.Add(ProductElementControlElementEntity.Relations.ProductElementEntityUsingElementId, "ProductElementControlElement_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>
		/// Determines whether a relation is a one-way relation.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if one-way, otherwise false</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// With no property name, the base answer decides, because this entity adds no
					// one-way relations of its own and the counter stays 0.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the specified related entity as the entity which is related to this entity through the specified fieldname.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ProductElementControlElement":
					// Only the 1:n collection is handled. The m:n collection is filled through
					// SetRelatedEntityProperty, and other names are ignored.
					this.ProductElementControlElement.Add((ProductElementControlElementEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity from this instance. Will try to unset the related entity through a preset relation, or through all available properties in this instance</summary>
		/// <param name="relatedEntity">The entity to unset.</param>
		/// <param name="fieldName">Name of field to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ProductElementControlElement":
					// Removal goes through the base helper, so the many-to-one side can be
					// signalled when the flag is set. Unknown field names do nothing.
					base.PerformRelatedEntityRemoval(this.ProductElementControlElement, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this Entity instance depends on (so all entities referenced through its FK fields)</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// This list stays empty because the entity has no FK fields pointing at other
			// entities.
			return toReturn;
		}
		
		
		/// <summary>Gets a list of all entities which depend on this Entity instance. (So all entities which reference this entity through their FK fields)</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// This list is empty even though link rows reference this entity. Those link rows are
			// reached through the member collections instead.
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored inside this entity.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the 1:n collection is listed. The m:n collection is a read-only view and is
			// never saved through this entity.
			toReturn.Add(this.ProductElementControlElement);
			return toReturn;
		}
	
		/// <summary>Serializes the related entity collections and the entity data.</summary>
		/// <param name="info">Serialization info to write the EntityCollections definitions to.</param>
		/// <param name="context">Streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Serialize collections if they're not empty and not marked for deletion.
				info.AddValue("_productElementControlElement", ((_productElementControlElement!=null) && (_productElementControlElement.Count>0) && !this.MarkedForDeletion?_productElementControlElement:null));
				info.AddValue("_productElementCollectionViaProductElementControlElement", ((_productElementCollectionViaProductElementControlElement!=null) && (_productElementCollectionViaProductElementControlElement.Count>0) && !this.MarkedForDeletion?_productElementCollectionViaProductElementControlElement:null));
				
			}
			
			// The base class writes the field data in every optimization mode. This is done after
			// the collections, though both go into the same SerializationInfo.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Tests the original value of the field with float fieldIndex to see whether it is null, using the Original value of the field in the EntityFieldsCore instance.</summary>
		/// <param name="fieldIndex">Index of the field to test. Must be a ProductElementControlFieldIndex value.</param>
		/// <returns>True if field's original value is null, false otherwise.</returns>
		/// <remarks>Is type-unsafe, so passing in an index of another type's enum value will result in a runtime error. Used by DataAccessAdapter to prevent the need for an object array for the Original values in the AddToTransaction methods</remarks>
		public bool TestOriginalFieldValueForNull(ProductElementControlFieldIndex fieldIndex)
		{
			// This reads IsNull on the field. The summary calls it a test of the original value.
			return this.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests the current value of the field with float fieldIndex to see whether it is null, using the current value of the field in the EntityFieldsCore instance.</summary>
		/// <param name="fieldIndex">Index of the field to test. Must be a ProductElementControlFieldIndex value.</param>
		/// <returns>True if field's current value is null, false otherwise.</returns>
		/// <remarks>Is type-unsafe, so passing in an index of another type's enum value will result in a runtime error. Used by DataAccessAdapter to prevent the need for an object array for the Current values in the AddToTransaction methods</remarks>
		public bool TestCurrentFieldValueForNull(ProductElementControlFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>
		/// Returns all the relations the ProductElementControlEntity has.
		/// </summary>
		/// <remarks>Used by an IPersistenceInfoProvider</remarks>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ProductElementControlRelations().GetAllRelations();
		}

	
		/// <summary> Gets a predicate expression which filters on the following relation: 'ProductElementControlElementFields.ElementControlId = ProductElementControlFields.ElementControlId'</summary>
		/// <returns>IPredicateExpression for field filter on ProductElementControlFields</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductElementControlElement()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares the link table's ElementControlId with this entity's current
			// key. A new entity's key comes from its Guid field as set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductElementControlElementFields.ElementControlId, null, ComparisonOperator.Equal, this.ElementControlId));
			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on the following relation: Custom Relation between ProductElementControlEntity and ProductElementControlElementEntity over 'ProductElementControlElement' (column(s): ElementControlId)<br/>
		/// <b>Alias Specified.</b> Recursion is not supported</summary>
		/// <returns>IPredicateExpression for field filter on ProductElementControlFields</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductElementCollectionViaProductElementControlElement()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// The joins are taken from GetRelationsForField, so the alias
			// "ProductElementControlEntity__" used below exists in the query.
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("ProductElementCollectionViaProductElementControlElement"));
			// The alias argument ties the predicate to the aliased ProductElementControl in the
			// join chain instead of an unaliased table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductElementControlFields.ElementControlId, null, ComparisonOperator.Equal, this.ElementControlId, "ProductElementControlEntity__"));
			return bucket;
		}

		/// <summary>Creates a new entity instance of the specified Type.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.ProductElementControlEntity);
		}

		/// <summary>Creates a new TypeDefaultValue instance for use with this IDao instance</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates a new IEntityFactory instance which is capable of creating new instances of this entity.<br/></summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductElementControlEntityFactory));
		}


		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: first
			// the 1:n collection, then the m:n one.
			collectionsQueue.Enqueue(_productElementControlElement);
			// Null fields are enqueued as they are, so the queue positions stay aligned for the
			// reader.
			collectionsQueue.Enqueue(_productElementCollectionViaProductElementControlElement);
		}

		/// <summary>Gets the member collections from the collections queue. Used by deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order mirrors AddToMemberEntityCollectionsQueue after the base class has
			// taken its share. Reordering either side would cast a collection to the wrong type.
			_productElementControlElement = (EntityCollection<ProductElementControlElementEntity>)collectionsQueue.Dequeue();
			_productElementCollectionViaProductElementControlElement = (EntityCollection<ProductElementEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member collections, whether as a collection or in its union collections.</summary>
		/// <returns>true if it has any populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it is non-null, even when it is empty,
			// because the getters create collections on first access.
			if(_productElementControlElement != null)
			{
				return true;
			}
			if(_productElementCollectionViaProductElementControlElement != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag from requiredQueue decides whether a collection is created or left null.
			// Its order must match the member order used by the other queue methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductElementControlElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementControlElementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, by type name.</summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The dictionary values may be null when a collection was never accessed or was
			// deserialized as empty.
			toReturn.Add("ProductElementControlElement", _productElementControlElement);
			toReturn.Add("ProductElementCollectionViaProductElementControlElement", _productElementCollectionViaProductElementControlElement);
			return toReturn;
		}

		/// <summary>
		/// Will set the context on the related entity collections to the context of this entity.
		/// </summary>
		protected override void AddInternalsToContext()
		{
			if(_productElementControlElement!= null)
			{
				// Only collections that already exist get the context. A collection created later
				// by the lazy getters does not receive it here.
				_productElementControlElement.ActiveContext = base.ActiveContext;
			}
			if(_productElementCollectionViaProductElementControlElement!= null)
			{
				_productElementCollectionViaProductElementControlElement.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Both collections start as null and are created on demand by their property getters.
			_productElementControlElement = null;
			_productElementCollectionViaProductElementControlElement = null;

			// Dependency injection runs after the members are reset, so injected values are not
			// wiped. OnInitClassMembersComplete comes last, as a hook that sees the final state.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty per-field dictionary for each mapped field. Each key must match a
			// property name below.
			_fieldsCustomProperties.Add("ElementControlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Caption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElementType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlXml", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProductElementControlEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters here. Fields must be set before IsNew and the validator, and
			// InitClassMembers runs before OnInitialized, so the hook sees a fully set up entity.
			OnInitializing();
			this.Fields = fields;
			// Every constructor path marks the entity as new, including the Guid constructor.
			// Setting the key alone does not fetch anything.
			this.IsNew = true;
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relation object holding the relation between this entity and the ProductElementControlElementEntity over the 1:n relation they have, using the relation between the fields: ProductElementControl.ElementControlId - ProductElementControlElement.ElementControlId</summary>
		[TypeContainedAttribute(typeof(ProductElementControlElementEntity))]
		public virtual EntityCollection<ProductElementControlElementEntity> ProductElementControlElement
		{
			get
			{
				if(_productElementControlElement==null)
				{
					_productElementControlElement = new EntityCollection<ProductElementControlElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementControlElementEntityFactory)));
					// SetContainingEntityInfo ties the collection to this entity under
					// "ProductElementControl", so added link entities can be attached to their
					// parent.
					_productElementControlElement.SetContainingEntityInfo(this, "ProductElementControl");
				}
				return _productElementControlElement;
			}
		}

		/// <summary> The relation object holding the m:n relation between this entity and the ProductElementEntity</summary>
		[TypeContainedAttribute(typeof(ProductElementEntity))]
		public virtual EntityCollection<ProductElementEntity> ProductElementCollectionViaProductElementControlElement
		{
			get
			{
				if(_productElementCollectionViaProductElementControlElement==null)
				{
					_productElementCollectionViaProductElementControlElement = new EntityCollection<ProductElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementEntityFactory)));
					// This collection is read-only by default. Only SetRelatedEntityProperty lifts
					// the flag, and only briefly during prefetch.
					_productElementCollectionViaProductElementControlElement.IsReadOnly=true;
				}
				return _productElementCollectionViaProductElementControlElement;
			}
		}
		

		/// <summary> Gets or sets the ElementControlId field. </summary>
		/// <remarks>Mapped on  table field: "ProductElementControl"."ElementControlId"<br/>
		/// </remarks>
		public virtual System.Guid ElementControlId
		{
			get { return (System.Guid)GetValue((int)ProductElementControlFieldIndex.ElementControlId, true); }
			// The key setter goes through SetValue like any other field. The constructors that
			// take a key use it on a fresh, new entity.
			set	{ SetValue((int)ProductElementControlFieldIndex.ElementControlId, value); }		}

		/// <summary> Gets or sets the Caption field. </summary>
		/// <remarks>Mapped on  table field: "ProductElementControl"."Caption"<br/>
		/// </remarks>
		public virtual System.String Caption
		{
			get { return (System.String)GetValue((int)ProductElementControlFieldIndex.Caption, true); }
			set	{ SetValue((int)ProductElementControlFieldIndex.Caption, value); }		}

		/// <summary> Gets or sets the ControlType field. </summary>
		/// <remarks>Mapped on  table field: "ProductElementControl"."ControlType"<br/>
		/// </remarks>
		public virtual System.String ControlType
		{
			get { return (System.String)GetValue((int)ProductElementControlFieldIndex.ControlType, true); }
			set	{ SetValue((int)ProductElementControlFieldIndex.ControlType, value); }		}

		/// <summary> Gets or sets the ElementType field. </summary>
		/// <remarks>Mapped on  table field: "ProductElementControl"."ElementType"<br/>
		/// </remarks>
		public virtual System.String ElementType
		{
			get { return (System.String)GetValue((int)ProductElementControlFieldIndex.ElementType, true); }
			set	{ SetValue((int)ProductElementControlFieldIndex.ElementType, value); }		}

		/// <summary> Gets or sets the Name field. </summary>
		/// <remarks>Mapped on  table field: "ProductElementControl"."Name"<br/>
		/// </remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ProductElementControlFieldIndex.Name, true); }
			set	{ SetValue((int)ProductElementControlFieldIndex.Name, value); }		}

		/// <summary> Gets or sets the PortalId field. Return null if value must be ignored.</summary>
		/// <remarks>Mapped on  table field: "ProductElementControl"."PortalId"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Guid> PortalId
		{
			// PortalId is the only nullable field. The false second argument differs from the
			// other getters, which pass true.
			get { return (Nullable<System.Guid>)GetValue((int)ProductElementControlFieldIndex.PortalId, false); }
			set	{ SetValue((int)ProductElementControlFieldIndex.PortalId, value); }		}

		/// <summary> Gets or sets the ControlXml field. </summary>
		/// <remarks>Mapped on  table field: "ProductElementControl"."ControlXml"<br/>
		/// </remarks>
		public virtual System.String ControlXml
		{
			get { return (System.String)GetValue((int)ProductElementControlFieldIndex.ControlXml, true); }
			set	{ SetValue((int)ProductElementControlFieldIndex.ControlXml, value); }		}



		/// <summary>Gets / sets all custom properties which are available in the Custom Properties list for this EntityType instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ProductElementControlEntity.CustomProperties;}
		}

		/// <summary>Gets / sets all custom field properties which are available in the Custom Properties list for this EntityType instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ProductElementControlEntity.FieldsCustomProperties;}
		}



		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductElementControlElement' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductElementControlElement
		{
			get
			{
				// Index [0] is the single relation GetRelationsForField returns for
				// "ProductElementControlElement".
				return new PrefetchPathElement2( new EntityCollection<ProductElementControlElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementControlElementEntityFactory))), (IEntityRelation)GetRelationsForField("ProductElementControlElement")[0], (int)Zalrivex.Skyline.EntityType.ProductElementControlEntity, (int)Zalrivex.Skyline.EntityType.ProductElementControlElementEntity, 0, null, null, null, null, "ProductElementControlElement", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductElement' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductElementCollectionViaProductElementControlElement
		{
			get
			{
				// The Relations getter returns a new ProductElementControlRelations on each call.
				// SetAliases applies to the relation it gives back here.
				IEntityRelation intermediateRelation = ProductElementControlEntity.Relations.ProductElementControlElementEntityUsingElementControlId;
				// The link alias "ProductElementControlElement_" must match the alias used in the
				// relation chain passed below, or the join and the prefetch filter will not line
				// up.
				intermediateRelation.SetAliases(string.Empty, "ProductElementControlElement_");
				return new PrefetchPathElement2( new EntityCollection<ProductElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.ProductElementControlEntity, (int)Zalrivex.Skyline.EntityType.ProductElementEntity, 0, null, null, GetRelationsForField("ProductElementCollectionViaProductElementControlElement"), null, "ProductElementCollectionViaProductElementControlElement", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
	


		/// <summary>Gets/sets all field custom property hashtables, per field name per custom property name.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}



		/// <summary>Gets/sets all custom properties in a dictionary. These are used for custom code and designer stuff.</summary>
		public static Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}

		#region Class Property Declarations
		/// <summary>Gets the relation objects related to this entity
		/// </summary>
		public static ProductElementControlRelations Relations
		{
			// A new relations object is built on every access, so callers can change aliases
			// without affecting each other.
			get { return new ProductElementControlRelations(); }
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the Zalrivex.Skyline.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)Zalrivex.Skyline.EntityType.ProductElementControlEntity; }
		}

		#endregion

		/// <summary>Method which will construct a proper schema for the xml serialization of this entity.</summary>
		/// <param name="schemaSet">The schema set to add the schema to.</param>
		/// <returns>The qualified name of the entity type in the schema.</returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string schemaNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema accepts any optional content inside the complex type, so XML validation
			// does not constrain the entity's fields.
			XmlSchema schema = XmlSchema.Read(new StringReader(string.Format("<xs:schema id='ProductElementControlEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='ProductElementControlEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", schemaNamespace)), null);
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(schema);
			return new XmlQualifiedName("ProductElementControlEntity", schemaNamespace);
		}

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name ProductElementControlElement</summary>
			public static readonly string ProductElementControlElement = "ProductElementControlElement";
			/// <summary>Member name ProductElementCollectionViaProductElementControlElement</summary>
			public static readonly string ProductElementCollectionViaProductElementControlElement = "ProductElementCollectionViaProductElementControlElement";
		}
	}
}
