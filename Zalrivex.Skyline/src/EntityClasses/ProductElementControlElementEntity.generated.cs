using System;
using System.Xml;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

using System.ComponentModel;
using System.IO;

using SD.LLBLGen.Pro.ORMSupportClasses;

using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProductElementControlElement'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class ProductElementControlElementEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
	{

		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Class Member Declarations
		private ProductElementEntity _productElement;
		private ProductElementControlEntity _productElementControl;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ProductElementControlElementEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Initializes a new instance of the <see cref="ProductElementControlElementEntity"/> class.</summary>
		public ProductElementControlElementEntity():base("ProductElementControlElementEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary>Initializes a new instance of the <see cref="ProductElementControlElementEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProductElementControlElementEntity(IEntityFields2 fields):base("ProductElementControlElementEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>Initializes a new instance of the <see cref="ProductElementControlElementEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ProductElementControlElementEntity</param>
		public ProductElementControlElementEntity(IValidator validator):base("ProductElementControlElementEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary>Initializes a new instance of the <see cref="ProductElementControlElementEntity"/> class.</summary>
		/// <param name="elementControlId">PK value for ProductElementControlElement which data should be fetched into this ProductElementControlElement object</param>
		/// <param name="elementId">PK value for ProductElementControlElement which data should be fetched into this ProductElementControlElement object</param>
		public ProductElementControlElementEntity(System.Guid elementControlId, System.Guid elementId):base("ProductElementControlElementEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ElementControlId = elementControlId;
			this.ElementId = elementId;
		}

		/// <summary>Initializes a new instance of the <see cref="ProductElementControlElementEntity"/> class.</summary>
		/// <param name="elementControlId">PK value for ProductElementControlElement which data should be fetched into this ProductElementControlElement object</param>
		/// <param name="elementId">PK value for ProductElementControlElement which data should be fetched into this ProductElementControlElement object</param>
		/// <param name="validator">The custom validator object for this ProductElementControlElementEntity</param>
		public ProductElementControlElementEntity(System.Guid elementControlId, System.Guid elementId, IValidator validator):base("ProductElementControlElementEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ElementControlId = elementControlId;
			this.ElementId = elementId;
		}
		
		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductElementControlElementEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast serialization writes no related entities, so this block only runs when the
			// writer also took the non-fast path in GetObjectData; both checks must stay in step
			// or the stream will not match what is read back.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_productElement = (ProductElementEntity)info.GetValue("_productElement", typeof(ProductElementEntity));
				if(_productElement!=null)
				{
					// Each restored related entity gets the AfterSave handler again, because event
					// handlers are not part of the serialized data.
					_productElement.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_productElementControl = (ProductElementControlEntity)info.GetValue("_productElementControl", typeof(ProductElementControlEntity));
				if(_productElementControl!=null)
				{
					_productElementControl.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// This runs after both related entities are read, so the fix-up sees the restored
				// references rather than nulls.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
				
		/// <summary>Performs the desync for the fk setup for the field with the index passed in.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a key field drops the matching related entity without signalling it, and
			// leaves the key alone. The new key value then stands and no longer points at a stale
			// object.
			switch((ProductElementControlElementFieldIndex)fieldIndex)
			{
				case ProductElementControlElementFieldIndex.ElementControlId:
					// Passing resetFKFields false keeps the value just written to ElementControlId
					// instead of clearing it.
					DesetupSyncProductElementControl(true, false);
					break;
				case ProductElementControlElementFieldIndex.ElementId:
					DesetupSyncProductElement(true, false);
					break;
				default:
					// Any other field, such as Order, is not a foreign key here and goes to the
					// base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;				
			}
		}
	
		/// <summary> Gets an instance which implements the inheritance info provider for this hierarchy.</summary>
		/// <returns> the inheritance info provider for this hierarchy.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity and its fk fields related to this entity to it via propertyname and related entity, properties without data binding</summary>
		/// <param name="propertyName">Name of the property where the related entity is to be set</param>
		/// <param name="entity">Entity to be set as a related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Names other than the two navigator properties are ignored with no error. A cast
			// fails if the entity does not have the type the name expects.
			switch(propertyName)
			{
				case "ProductElement":
					this.ProductElement = (ProductElementEntity)entity;
					break;
				case "ProductElementControl":
					this.ProductElementControl = (ProductElementControlEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a specific field of type RelationCollection. For hierarchies, it returns the relationcollection of the correct subtype</summary>
		/// <param name="fieldName">name of the field of type RelationCollection (which has to be of type EntityRelation) to get the RelationCollection for</param>
		/// <returns></returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for a specific field of type RelationCollection. </summary>
		/// <param name="fieldName">name of the field of type RelationCollection (which has to be of type EntityRelation) to get the RelationCollection for</param>
		/// <returns></returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name gives an empty collection, not null. Callers that index [0]
			// must pass one of the two known names.
			switch(fieldName)
			{
				case "ProductElement":
					toReturn.Add(Relations.ProductElementEntityUsingElementId);
					break;
				case "ProductElementControl":
					toReturn.Add(Relations.ProductElementControlEntityUsingElementControlId);
					break;
				default:
					break;
			}

			return toReturn;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// checks if there is any relation which isn't a one way relation</summary>
		/// <param name="propertyName">Name of the property in the object tree to check the relation mapping for</param>
		/// <returns>true if the relation is a one way relation, if the passed in propertyname is null, it returns if property itself has a one way relation at all, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity maps no one-way relations, so the count stays at zero and the answer
			// comes only from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a 1:1 relation (when the parameter recursive is true), the related entity is also set to point
		/// to this entity. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field to set the related entity to</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// This path sets up the sync directly and does not go back through the public
			// property. That keeps a related entity calling in here from looping back into its own
			// SetRelatedEntity.
			switch(fieldName)
			{
				case "ProductElement":
					SetupSyncProductElement(relatedEntity);
					break;
				case "ProductElementControl":
					SetupSyncProductElementControl(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>UnSets the related entity property to the entity specified. If the property name specified is recognized as a 1:1 relation (when the parameter signalRelatedEntityManyToOne is false), the related entity is unset 
		/// as well, which will cause the referenced entity to be removed from the datacontext it's part on. </summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of field to unset the entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will set the properties in the related entity which point to this entity to null, otherwise not. </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The argument signalRelatedEntityManyToOne is not used. Unsetting never signals the
			// other side, because the other side started the call, but it always resets the key
			// field.
			switch(fieldName)
			{
				case "ProductElement":
					DesetupSyncProductElement(false, true);
					break;
				case "ProductElementControl":
					DesetupSyncProductElementControl(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a relation to, via the relation identified by the passed in FieldIndex, which are related to this entity via a depending relation or a 1:1 relation.
		/// The entity itself is not included in this list, but entities related to the entity via 1:1 relations are included. Can be the empty list after a call to this method.</summary>
		/// <returns>Node tree with the related entities for this entity, related to this entity via depending relationships or 1:1 relationships.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no depending or 1:1 related entities, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities related to this entity through depending relations. Through this list of entities, all entities related to this entity
		/// by dependent relationships are available. Can be the empty list after a call to this method.</summary>
		/// <returns>List with entities related to this entity, related with a dependent relationship</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are things this row depends on, so this is where they are
			// listed, in the order ProductElement then ProductElementControl. Null references are
			// left out, so the list may hold zero, one or two items.
			List<IEntity2> toReturn = new List<IEntity2>();

			if(_productElement!=null)
			{
				toReturn.Add(_productElement);
			}
			if(_productElementControl!=null)
			{
				toReturn.Add(_productElementControl);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. The only directly related entities not returned by this method
		/// are that of prefetch path elements, as these aren't stored in member variables but are of a temporary nature. </summary>
		/// <returns>List with IEntityCollection2 references</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no entity collections as members, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Fast serialization leaves out the related entities and only the base data is
			// written. The reading constructor makes the same check.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities, so they do
				// not travel with it.
				info.AddValue("_productElement", (!this.MarkedForDeletion?_productElement:null));
				info.AddValue("_productElementControl", (!this.MarkedForDeletion?_productElementControl:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ProductElementControlElementFieldIndex fieldIndex)
		{
			// Despite the summary, this reads IsNull on the field, which reflects the value read
			// from storage and not later edits in memory.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ProductElementControlElementFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the relations of this type/instance which have to be added to the passed in context.</summary>
		/// <returns>List with all relations which have to be added to the passed in context.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, and the list comes from it.
			return new ProductElementControlElementRelations().GetAllRelations();
		}

		/// <summary> Gets the relation info regarding the related entity of type 'ProductElement'
		/// for this entity. </summary> <returns>Predicate bucket which filters on the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductElement()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches ProductElement rows whose ElementId equals this row's ElementId.
			// It works from the key alone, even when the ProductElement property is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductElementFields.ElementId, null, ComparisonOperator.Equal, this.ElementId));
			return bucket;
		}

		/// <summary> Gets the relation info regarding the related entity of type 'ProductElementControl'
		/// for this entity. </summary> <returns>Predicate bucket which filters on the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductElementControl()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches ProductElementControl rows whose ElementControlId equals this
			// row's ElementControlId. It uses the key, not the loaded object.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductElementControlFields.ElementControlId, null, ComparisonOperator.Equal, this.ElementControlId));
			return bucket;
		}

		/// <summary>Creates the entity fields object for the ProductElementControlElementEntity. Used by the entity factory</summary>
		/// <returns>Created entity fields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.ProductElementControlElementEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue object for this entity instance</summary>
		/// <returns>the TypeDefaultValue implementation for this entity</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance used for creating entity objects of type 'ProductElementControlElementEntity'</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, so every instance gets the same factory
			// object.
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductElementControlElementEntityFactory));
		}
				
		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
				
		/// <summary>Determines whether this entity has datainmemberentitycollections or subtypes thereof</summary>
		/// <returns>true if this entity has populated member entity collections (IsInitialized)</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool baseHasPopulated = base.HasPopulatedMemberEntityCollections();
			return baseHasPopulated;
		}
				
		/// <summary>Creates the list of member entities collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, referenced by a public property, as a dictionary with key the name of the property and as value the related data object(s)</summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, even when the value is null, so a caller sees both
			// navigators every time.
			toReturn.Add("ProductElement", (object)this._productElement);
			toReturn.Add("ProductElementControl", (object)this._productElementControl);
			return toReturn;
		}

		/// <summary>Adds any internal objects/references to this Entity to the passed in context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only related entities that are present are moved into this entity's active context.
			// A null reference is skipped.
			if(_productElement!=null)
			{
				_productElement.ActiveContext = base.ActiveContext;
			}
			if(_productElementControl!=null)
			{
				_productElementControl.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Both references are cleared before dependency injection runs, so injected code never
			// sees stale related entities.
			_productElement = null;
			_productElementControl = null;
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables() {
			// This runs once, from the static constructor. It gives each of the three fields,
			// ElementControlId, ElementId and Order, an empty property table, and the type-level
			// table is left empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElementControlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElementId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Order", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _productElement</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call UnsetRelatedEntity on the property _productElement, otherwise it will remove the current reference only.  Only use this value to avoid recursive loops (when relations with SignalRelatedEntity set to true are mapped 1:1 as well)</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncProductElement(bool signalRelatedEntity, bool resetFKFields)
		{
			// The key field list holds only ElementId, so a reset clears just that key. The field
			// is cleared before the reference is set to null, and the base call needs the old
			// reference to detach its handler.
			base.PerformDesetupSyncRelatedEntity( _productElement, new PropertyChangedEventHandler( OnProductElementPropertyChanged ), "ProductElement", Relations.ProductElementEntityUsingElementId, true, signalRelatedEntity, "ProductElementControlElement", resetFKFields, new int[] { (int)ProductElementControlElementFieldIndex.ElementId } );
			_productElement = null;
		}

		/// <summary>setups the sync logic for member _productElement</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProductElement(IEntity2 relatedEntity)
		{
			// Setting the same instance again does nothing. That avoids tearing the link down and
			// setting it up again, which would reset ElementId.
			if(_productElement != relatedEntity)
			{
				// The old link is dropped with signalling and with its key reset before the new
				// entity is attached. The base setup then copies the new entity's key.
				DesetupSyncProductElement(true, true);
				_productElement = (ProductElementEntity)relatedEntity;
				// The empty array means no property change on the related entity is forwarded to
				// this entity.
				base.PerformSetupSyncRelatedEntity( _productElement, new PropertyChangedEventHandler( OnProductElementPropertyChanged ), "ProductElement", Relations.ProductElementEntityUsingElementId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Entities 
		/// which are related to this entity.</summary>
		/// <param name="sender">The object which sent the notification</param>
		/// <param name="e">Details about the property change</param>
		private void OnProductElementPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No property of ProductElement is watched, so every notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _productElementControl</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call UnsetRelatedEntity on the property _productElementControl, otherwise it will remove the current reference only.  Only use this value to avoid recursive loops (when relations with SignalRelatedEntity set to true are mapped 1:1 as well)</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncProductElementControl(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only ElementControlId is reset when resetFKFields is true. The base call runs first,
			// while the old reference is still there.
			base.PerformDesetupSyncRelatedEntity( _productElementControl, new PropertyChangedEventHandler( OnProductElementControlPropertyChanged ), "ProductElementControl", Relations.ProductElementControlEntityUsingElementControlId, true, signalRelatedEntity, "ProductElementControlElement", resetFKFields, new int[] { (int)ProductElementControlElementFieldIndex.ElementControlId } );
			_productElementControl = null;
		}

		/// <summary>setups the sync logic for member _productElementControl</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProductElementControl(IEntity2 relatedEntity)
		{
			// The same instance is skipped, so ElementControlId keeps its value when the link has
			// not changed.
			if(_productElementControl != relatedEntity)
			{
				DesetupSyncProductElementControl(true, true);
				_productElementControl = (ProductElementControlEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _productElementControl, new PropertyChangedEventHandler( OnProductElementControlPropertyChanged ), "ProductElementControl", Relations.ProductElementControlEntityUsingElementControlId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Entities 
		/// which are related to this entity.</summary>
		/// <param name="sender">The object which sent the notification</param>
		/// <param name="e">Details about the property change</param>
		private void OnProductElementControlPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No property of ProductElementControl is watched, so every notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProductElementControlElementEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters here. Fields must be assigned before InitClassMembers, because
			// dependency injection and OnInitClassMembersComplete may read them. OnInitialized
			// runs last, once the entity is complete.
			OnInitializing();
			this.Fields = fields;
			// Every constructor except the deserializing one marks the entity as new, even when
			// key values are passed in. That includes the constructors that take both Guid keys.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();
			
			OnInitialized();
		}
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ProductElementControlElementRelations Relations
		{
			// Each read builds a new relations object, so callers should not keep or compare
			// instances.
			get	{ return new ProductElementControlElementRelations(); }
		}

		#region Custom Property Hashtable Setup
		/// <summary>Gets the custom properties hashtable for this entity, key is the name of the custom property, value is the value of the custom property.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties 
		{
			get { return ProductElementControlElementEntity._customProperties;}
		}
		#endregion
		
		/// <summary>Creates a PrefetchPathElement2 object which represents the prefetch path for related entity 'ProductElement'.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductElement
		{
			// Index [0] depends on GetRelationsForField returning exactly one relation for
			// "ProductElement". The path is many-to-one from this entity to ProductElementEntity.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementEntityFactory))), (IEntityRelation)GetRelationsForField("ProductElement")[0], (int)Zalrivex.Skyline.EntityType.ProductElementControlElementEntity, (int)Zalrivex.Skyline.EntityType.ProductElementEntity, 0, null, null, null, null, "ProductElement", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a PrefetchPathElement2 object which represents the prefetch path for related entity 'ProductElementControl'.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductElementControl
		{
			// Index [0] depends on GetRelationsForField returning exactly one relation for
			// "ProductElementControl".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementControlEntityFactory))), (IEntityRelation)GetRelationsForField("ProductElementControl")[0], (int)Zalrivex.Skyline.EntityType.ProductElementControlElementEntity, (int)Zalrivex.Skyline.EntityType.ProductElementControlEntity, 0, null, null, null, null, "ProductElementControl", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable of this entity instance, per field, key is fieldname, value is the custom properties collection for that particular field.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return ProductElementControlElementEntity.CustomProperties;} 
		}

		/// <summary>Gets the custom properties hashtable per field for this entity, per field, key is fieldname, value is the custom properties collection for that particular field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties;} 
		}

		/// <summary>Gets the custom properties hashtable per field for this entity, per field, key is fieldname, value is the custom properties collection for that particular field.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return ProductElementControlElementEntity.FieldsCustomProperties;} 
		}

		/// <summary>Gets / sets the ElementControlId property of the Entity ProductElementControlElement<br/><br/></summary>
		public virtual System.Guid ElementControlId
		{
			// The cast assumes the field holds a Guid. Both key getters read through GetValue with
			// the default flag set to true.
			get { return (System.Guid)GetValue((int)ProductElementControlElementFieldIndex.ElementControlId, true); }
			set	{ SetValue((int)ProductElementControlElementFieldIndex.ElementControlId, value); }		}

		/// <summary>Gets / sets the ElementId property of the Entity ProductElementControlElement<br/><br/></summary>
		public virtual System.Guid ElementId
		{
			get { return (System.Guid)GetValue((int)ProductElementControlElementFieldIndex.ElementId, true); }
			set	{ SetValue((int)ProductElementControlElementFieldIndex.ElementId, value); }		}

		/// <summary>Gets / sets the Order property of the Entity ProductElementControlElement<br/><br/></summary>
		public virtual int Order
		{
			// The cast to int assumes the field holds a value. How null is handled depends on
			// GetValue and its default flag.
			get { return (int)GetValue((int)ProductElementControlElementFieldIndex.Order, true); }
			set	{ SetValue((int)ProductElementControlElementFieldIndex.Order, value); }		}
		
		/// <summary>Gets / sets related entity of type 'ProductElementEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ProductElementEntity ProductElement
		{
			get { return _productElement; }
			set
			{
				// During deserialization the link is attached directly without signalling
				// ProductElement. This avoids changes on an object graph that is only half
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncProductElement(value);
				}
				else
				{
					// Setting null only acts when a link exists. The other side then calls back
					// through UnsetRelatedEntity, which clears the reference and ElementId.
					if(value==null)
					{
						if(_productElement != null)
						{
							// Setting through the other entity keeps both sides in step. It calls
							// back into SetRelatedEntity on this entity, and that path sets up the
							// sync and the key.
							_productElement.UnsetRelatedEntity(this, "ProductElementControlElement");
						}
					}
					else
					{
						// If the value is already the linked instance, nothing happens, so
						// ElementId is not reset.
						if(_productElement!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "ProductElementControlElement");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ProductElementControlEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ProductElementControlEntity ProductElementControl
		{
			get { return _productElementControl; }
			set
			{
				// During deserialization the link is set up directly, just as it is for
				// ProductElement.
				if(this.IsDeserializing)
				{
					SetupSyncProductElementControl(value);
				}
				else
				{
					// Clearing goes through the old ProductElementControl, which calls back here
					// to drop the reference and reset ElementControlId.
					if(value==null)
					{
						if(_productElementControl != null)
						{
							_productElementControl.UnsetRelatedEntity(this, "ProductElementControlElement");
						}
					}
					else
					{
						// A new ProductElementControl is asked to link itself, and it calls back
						// into SetRelatedEntity. Assigning the same instance again does nothing.
						if(_productElementControl!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "ProductElementControlElement");
						}
					}
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is a part of. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

 		/// <summary>Gets the type of the entity, to be used by the CustomProperty attribute. </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{
			get { return (int)Zalrivex.Skyline.EntityType.ProductElementControlElementEntity; }
		}

		#region Included Code

		#endregion
		
		/// <summary>Gets the xml schema for this entity type.</summary>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string schemaNamespace = @"http://Zalrivex.Skyline/xml/serialization";
			// This schema is a loose one. Its type allows any single optional child element, so
			// XML export is not checked against the real fields.
			System.Xml.Schema.XmlSchema schema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format(@"<xs:schema id='ProductElementControlElementEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='ProductElementControlElementEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", 
				schemaNamespace)), null);
			// The resolver is replaced on the shared schema set that is passed in, so this affects
			// every schema resolved through that set afterwards.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(schema);
			return new System.Xml.XmlQualifiedName("ProductElementControlElementEntity", schemaNamespace);
		}

		/// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ProductElement</summary>
			public static readonly string ProductElement = "ProductElement";
			/// <summary>Member name ProductElementControl</summary>
			public static readonly string ProductElementControl = "ProductElementControl";
		}
	}
}
