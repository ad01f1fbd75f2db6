using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'ProductControlItem'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public partial class ProductControlItemEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlControlItemEntity> _productControlControlItem;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlItemElementEntity> _productControlItemElement;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlEntity> _productControlCollectionViaProductControlControlItem;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductElementEntity> _productElementCollectionViaProductControlItemElement;
		private PortalEntity _portal;

		/// <summary>
		/// These dictionaries are shared across all instances and threads; they are filled once and
		/// then only read.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ProductControlItemEntity()
		{
			// This runs once per AppDomain, before any instance exists, so the static dictionaries
			// are never null when read through instance members.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ProductControlItemEntity()
			: base("ProductControlItemEntity")
		{
			// Every constructor goes through InitClassEmpty, which marks the instance as new and
			// clears the related members.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProductControlItemEntity(IEntityFields2 fields)
			: base("ProductControlItemEntity")
		{
			// The fields passed in are used as they are, so the caller decides their contents and
			// state.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ProductControlItemEntity</param>
		public ProductControlItemEntity(IValidator validator)
			: base("ProductControlItemEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
					
		/// <summary> CTor</summary>
		/// <param name="controlItemId">PK value for ProductControlItem which data should be fetched into this ProductControlItem object</param>
		public ProductControlItemEntity(System.Guid controlItemId):base("ProductControlItemEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is set after initialization, so the change is tracked on a new entity. The
			// data is not fetched here; an adapter has to fill it.
			this.ControlItemId = controlItemId;
		}

		/// <summary> CTor</summary>
		/// <param name="controlItemId">PK value for ProductControlItem which data should be fetched into this ProductControlItem object</param>
		/// <param name="validator">The custom validator object for this ProductControlItemEntity</param>
		public ProductControlItemEntity(System.Guid controlItemId, IValidator validator):base("ProductControlItemEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ControlItemId = controlItemId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductControlItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode GetObjectData writes none of these keys, so reading them here would
			// fail. Both methods must test the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Names and types here must match the keys written in GetObjectData. A key written
				// as null comes back null, and the lazy getters then recreate an empty collection
				// on first access.
				_productControlControlItem = (Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlControlItemEntity>)info.GetValue("_productControlControlItem", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlControlItemEntity>));
				_productControlItemElement = (Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlItemElementEntity>)info.GetValue("_productControlItemElement", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlItemElementEntity>));
				_productControlCollectionViaProductControlControlItem = (Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlEntity>)info.GetValue("_productControlCollectionViaProductControlControlItem", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlEntity>));
				_productElementCollectionViaProductControlItemElement = (Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductElementEntity>)info.GetValue("_productElementCollectionViaProductControlItemElement", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductElementEntity>));
				_portal = (Zalrivex.Skyline.EntityClasses.PortalEntity)info.GetValue("_portal", typeof(Zalrivex.Skyline.EntityClasses.PortalEntity));
				if(_portal!=null)
				{
					// The AfterSave subscription is lost in serialization, so it is wired up again
					// for a deserialized portal. If _portal is null, nothing is attached.
					_portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs after all related members are restored, so the fixup sees the complete
				// object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup required when the field identified by fieldIndex, which is a related entity field or foreign key field, is set to a new value.</summary>
		/// <param name="fieldIndex">Index of the field to setup the desync information for.</param>
		/// <remarks>Used for syncing the related entity's primary key fields with the foreign key fields in this entity.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ProductControlItemFieldIndex)fieldIndex)
			{
				// Assigning PortalId directly breaks the link to any loaded Portal object. The
				// related entity is signalled (true), but the FK is not reset (false), because the
				// new value has just been set.
				case ProductControlItemFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <inheritdoc/>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property with the name specified to the entity specified.</summary>
		/// <param name="propertyName">Name of the related entity property to set.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Portal":
					// Portal goes through the property setter, which performs the two-way sync,
					// while the 1:n names simply add to their collections.
					Portal = (Zalrivex.Skyline.EntityClasses.PortalEntity)entity;
					break;
				case "ProductControlControlItem":
					this.ProductControlControlItem.Add((ProductControlControlItemEntity)entity);
					break;
				case "ProductControlItemElement":
					this.ProductControlItemElement.Add((ProductControlItemElementEntity)entity);
					break;
				case "ProductControlCollectionViaProductControlControlItem":
					// The many-to-many collections are read-only to callers, so the flag is lifted
					// only for this single internal add and restored straight after. If the cast
					// or Add throws, the collection is left writable.
					this.ProductControlCollectionViaProductControlControlItem.IsReadOnly = false;
					this.ProductControlCollectionViaProductControlControlItem.Add((ProductControlEntity)entity);
					this.ProductControlCollectionViaProductControlControlItem.IsReadOnly = true;
					break;
				case "ProductElementCollectionViaProductControlItemElement":
					this.ProductElementCollectionViaProductControlItemElement.IsReadOnly = false;
					this.ProductElementCollectionViaProductControlItemElement.Add((ProductElementEntity)entity);
					this.ProductElementCollectionViaProductControlItemElement.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a relationcollection of relations which represent the relations this entity has as a source, and the field with the fieldname specified has as the sourcefield in the relation.</summary>
		/// <param name="fieldName">Name of the field to fill the relation collection for.</param>
		/// <returns>Empty RelationCollection if no relations are there, otherwise a collection with the relations which represent the relations.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets a collection of relationobjects for the field with the fieldname specified. </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>A collection of relationship objects which represent the relations for the field specified in fieldName.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				// Unknown names fall through to the default branch and return an empty collection
				// rather than throwing, so prefetch code that indexes [0] needs one of these known
				// names.
				case "Portal":
					toReturn.Add(ProductControlItemEntity.Relations.PortalEntityUsingPortalId);
					break;
				case "ProductControlControlItem":
					toReturn.Add(ProductControlItemEntity.Relations.ProductControlControlItemEntityUsingControlItemId);
					break;
				case "ProductControlItemElement":
					toReturn.Add(ProductControlItemEntity.Relations.ProductControlItemElementEntityUsingControlItemId);
					break;
				case "ProductControlCollectionViaProductControlControlItem":
					// The alias "ProductControlItemEntity__" is the one that the predicates in
					// GetRelationInfoProductControlCollectionViaProductControlControlItem and
					// GetRelationInfoProductElementCollectionViaProductControlItemElement filter
					// on. Renaming it here without changing them breaks those queries.
					toReturn.Add(ProductControlItemEntity.Relations.ProductControlControlItemEntityUsingControlItemId, "ProductControlItemEntity__", "ProductControlControlItem_", JoinHint.None);
					// The second hop joins from the intermediate alias to the unaliased target, so
					// the fetched ProductControl rows need no alias.
					toReturn.Add(ProductControlControlItemEntity.Relations.ProductControlEntityUsingControlId, "ProductControlControlItem_", string.Empty, JoinHint.None);
					break;
				case "ProductElementCollectionViaProductControlItemElement":
					toReturn.Add(ProductControlItemEntity.Relations.ProductControlItemElementEntityUsingControlItemId, "ProductControlItemEntity__", "ProductControlItemElement_", JoinHint.None);
					toReturn.Add(ProductControlItemElementEntity.Relations.ProductElementEntityUsingElementId, "ProductControlItemElement_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Class which represents the navigator property for the entity 'ProductControlItem'</summary>
		public static class MemberNames
		{
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";

			/// <summary>Member name ProductControlControlItem</summary>
			public static readonly string ProductControlControlItem = "ProductControlControlItem";

			/// <summary>Member name ProductControlItemElement</summary>
			public static readonly string ProductControlItemElement = "ProductControlItemElement";

			/// <summary>Member name ProductControlCollectionViaProductControlControlItem</summary>
			public static readonly string ProductControlCollectionViaProductControlControlItem = "ProductControlCollectionViaProductControlControlItem";

			/// <summary>Member name ProductElementCollectionViaProductControlItemElement</summary>
			public static readonly string ProductElementCollectionViaProductControlItemElement = "ProductElementCollectionViaProductControlItemElement";

		}
		/// <summary>Checks whether the relation with the related entity can be considered a one way relation, seen from this entity. This is the case when the related entity uses a foreign key field which is mapped onto a primary key field in the related entity.</summary>
		/// <param name="propertyName">the name of the property for which the relation to check.</param>
		/// <returns>true if the relation is a one way relation, seen from this entity, otherwise false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// No relation is one-way from this side, so the answer always comes from the base
			// class.
			return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the related entity property which should be set to the related entity specified</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				case "ProductControlControlItem":
					this.ProductControlControlItem.Add((ProductControlControlItemEntity)relatedEntity);
					break;
				case "ProductControlItemElement":
					this.ProductControlItemElement.Add((ProductControlItemElementEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property holds the entity specified, the property will be set to null</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">Name of the related entity property which should be unset from the related entity specified</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Portal":
					// Unsetting clears the portal and resets PortalId (resetFKFields true) without
					// calling back into the portal, which started this call, so there is no
					// recursion.
					DesetupSyncPortal(false, true);
					break;
				case "ProductControlControlItem":
					base.PerformRelatedEntityRemoval(this.ProductControlControlItem, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ProductControlItemElement":
					base.PerformRelatedEntityRemoval(this.ProductControlItemElement, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this instance through many-to-one relations. These are the entities this entity directly depends on through their primary keys.</summary>
		/// <returns>Entities this instance has a dependency on.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This is always returned empty; the portal is reported by GetDependentRelatedEntities
			// instead.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by this instance through one-to-many relations. These are the entities that directly depend on this entity through their primary keys.</summary>
		/// <returns>Entities that have a dependency on this instance</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// A null portal is left out, so the list may be empty.
			if(_portal!=null)
			{
				toReturn.Add(_portal);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all the member entity collections in this instance. Used by the Queue based prefetch algorithm</summary>
		/// <returns></returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading these properties creates the 1:n collections if they are still null. The
			// read-only many-to-many collections are not listed here.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(ProductControlControlItem);
			toReturn.Add(ProductControlItemElement);
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Performs the serialization of this entity and its related entities. May be used for custom serialization purposes.</summary>
		/// <param name="info">Serialization Info object to add the contents of this entity to.</param>
		/// <param name="context">Streaming context to use</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all relations of an entity marked for deletion, are
				// written as null. This keeps the stream small and stops a deleted entity from
				// carrying its graph along.
				info.AddValue("_productControlControlItem", ((_productControlControlItem!=null) && (_productControlControlItem.Count>0) && !this.MarkedForDeletion)?_productControlControlItem:null);
				info.AddValue("_productControlItemElement", ((_productControlItemElement!=null) && (_productControlItemElement.Count>0) && !this.MarkedForDeletion)?_productControlItemElement:null);
				info.AddValue("_productControlCollectionViaProductControlControlItem", ((_productControlCollectionViaProductControlControlItem!=null) && (_productControlCollectionViaProductControlControlItem.Count>0) && !this.MarkedForDeletion)?_productControlCollectionViaProductControlControlItem:null);
				info.AddValue("_productElementCollectionViaProductControlItemElement", ((_productElementCollectionViaProductControlItemElement!=null) && (_productElementCollectionViaProductControlItemElement.Count>0) && !this.MarkedForDeletion)?_productElementCollectionViaProductControlItemElement:null);
				// The portal is dropped for an entity marked for deletion, in the same way as the
				// collections.
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// The base data is written in every mode, including Fast, after the related members
			// have been written.
			base.GetObjectData(info, context);

		}
		
		/// <summary>Determines whether the original value of the field specified represents null.</summary>
		/// <param name="fieldIndex">Index of the field to test.</param>
		/// <returns>True if the original value of the specified field represents null.</returns>
		public bool TestOriginalFieldValueForNull(ProductControlItemFieldIndex fieldIndex)
		{
			return (Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Determines whether the field specified has an encapsulated current field value which represents null.</summary>
		/// <param name="fieldIndex">Index of the field to test.</param>
		/// <returns>True if the specified field in its encapsulated current Field value represents null, otherwise false.</returns>
		public bool TestCurrentFieldValueForNull(ProductControlItemFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>
		/// Returns all relations of this entity.
		/// </summary>
		/// <returns>List with all relations of this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new Zalrivex.Skyline.RelationClasses.ProductControlItemRelations().GetAllRelations();
		}
		/// <summary>Gets the related entities this entity has a relationship to, through the relation 'ProductControlControlItem' using the relation object 'ProductControlItemEntity.ProductControlControlItem'.</summary>
		/// <returns>Entities with through the relation 'ProductControlControlItem'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductControlControlItem()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current ControlItemId, so this must be called after the key is
			// set. With the key still at Guid.Empty, it matches rows whose FK equals Guid.Empty.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductControlControlItemFields.ControlItemId, null, ComparisonOperator.Equal, this.ControlItemId));
			return bucket;
		}
		/// <summary>Gets the related entities this entity has a relationship to, through the relation 'ProductControlItemElement' using the relation object 'ProductControlItemEntity.ProductControlItemElement'.</summary>
		/// <returns>Entities with through the relation 'ProductControlItemElement'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductControlItemElement()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductControlItemElementFields.ControlItemId, null, ComparisonOperator.Equal, this.ControlItemId));
			return bucket;
		}
		/// <summary>Gets the related entities this entity has a relationship to, through the relation 'ProductControlCollectionViaProductControlControlItem' using the relation object 'ProductControlItemEntity.ProductControlCollectionViaProductControlControlItem'.</summary>
		/// <returns>Entities with through the relation 'ProductControlCollectionViaProductControlControlItem'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductControlCollectionViaProductControlControlItem()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.Relations.AddRange(GetRelationsForFieldOfType("ProductControlCollectionViaProductControlControlItem"));
			// The filter uses the start alias so that the join added from
			// GetRelationsForFieldOfType is restricted to this item.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductControlItemFields.ControlItemId, null, ComparisonOperator.Equal, this.ControlItemId, "ProductControlItemEntity__"));
			return bucket;
		}

		/// <summary>Gets the related entities this entity has a relationship to, through the relation 'ProductElementCollectionViaProductControlItemElement' using the relation object 'ProductControlItemEntity.ProductElementCollectionViaProductControlItemElement'.</summary>
		/// <returns>Entities with through the relation 'ProductElementCollectionViaProductControlItemElement'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductElementCollectionViaProductControlItemElement()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.Relations.AddRange(GetRelationsForFieldOfType("ProductElementCollectionViaProductControlItemElement"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductControlItemFields.ControlItemId, null, ComparisonOperator.Equal, this.ControlItemId, "ProductControlItemEntity__"));
			return bucket;
		}

		/// <summary>Gets the related entities this entity has a relationship to, through the relation 'Portal' using the relation object 'ProductControlItemEntity.Portal'.</summary>
		/// <returns>Entities with through the relation 'Portal'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			// PortalId is nullable; when it is null, the value passed into the predicate is null
			// as well.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
			return bucket;
		}

		/// <summary>Creates the fields object for this entity.</summary>
		/// <returns>The fields object for this entity type.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return Zalrivex.Skyline.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.ProductControlItemEntity);
		}

		/// <inheritdoc/>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductControlItemEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (in the specified collection).
		/// This method makes it possible to use a queue (FIFO) to save all objects in the right order when using saving with multiple threads while
		/// preserving the correct order in which elements have to be saved with respect to dependency </summary>
		/// <param name="collectionsQueue">Queue to add the member collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here defines the positions read back by
			// GetFromMemberEntityCollectionsQueue. Null fields are enqueued too, so each entity
			// always occupies exactly four slots after the base class's slots.
			collectionsQueue.Enqueue(_productControlControlItem);
			collectionsQueue.Enqueue(_productControlItemElement);
			collectionsQueue.Enqueue(_productControlCollectionViaProductControlControlItem);
			collectionsQueue.Enqueue(_productElementCollectionViaProductControlItemElement);
		}

		/// <summary> Gets the dependent and member entities from the collections queue and adds them to their corresponding collections and sets related data.
		/// This method makes it possible to use a queue (FIFO) to save all objects in the right order when using saving with multiple threads while
		/// preserving the correct order in which elements have to be saved with respect to dependency </summary>
		/// <param name="collectionsQueue">Queue to add the member collections to</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class dequeues its own slots first; reversing this call and the dequeues
			// below would shift every position by the base class's count.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

			// These four dequeues must stay in the same order as the enqueues in
			// AddToMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue; the queue
			// is positional, so swapping two lines would cast one collection into another's field
			// and throw an InvalidCastException.
			_productControlControlItem = (Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlControlItemEntity>)((IEntityCollection2)collectionsQueue.Dequeue());
			_productControlItemElement = (Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlItemElementEntity>)((IEntityCollection2)collectionsQueue.Dequeue());
			_productControlCollectionViaProductControlControlItem = (Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlEntity>)((IEntityCollection2)collectionsQueue.Dequeue());
			_productElementCollectionViaProductControlItemElement = (Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductElementEntity>)((IEntityCollection2)collectionsQueue.Dequeue());
		}

		/// <summary>Gets whether there are elements in the dependent and member entity collections that have been modified (e.g. fields changed, new entities with changes, deleted entities).
		/// This method is used with counting the amount of threads to launch when saving this entity using multiple threads.</summary>
		/// <returns>True if there are savable elements in the member collections, false if no entities would be saved by this entity.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it exists, even when it is empty or
			// holds no changes.
			if(_productControlControlItem != null)
			{
				return true;
			}
			if(_productControlItemElement != null)
			{
				return true;
			}
			if(_productControlCollectionViaProductControlControlItem != null)
			{
				return true;
			}
			if(_productElementCollectionViaProductControlItemElement != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Adds the dependent and member collections to their own queue, as a new queue for use by the entities in these collections. Only required collections are added.
		/// This method makes it possible to use a queue (FIFO) to save all objects in the right order when using saving with multiple threads while
		/// preserving the correct order in which elements have to be saved with respect to dependency </summary>
		/// <param name="collectionsQueue">Queue to store the member entity collections to</param>
		/// <param name="requiredQueue">Queue holding the information whether a prefected collection was required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// The base call runs first so that the base class's collections sit ahead of this
			// entity's four in both queues, matching the order of the base call in
			// GetFromMemberEntityCollectionsQueue.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each slot takes exactly one flag from requiredQueue, in the same order as the
			// fields, so the two queues stay aligned. A false flag still enqueues null to keep
			// that alignment.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlControlItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductControlControlItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlItemElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductControlItemElementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductControlEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductElementEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with all the properties of this object which are of type Entity Collections. Key is property name.</summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Portal", _portal);
			toReturn.Add("ProductControlControlItem", _productControlControlItem);
			toReturn.Add("ProductControlItemElement", _productControlItemElement);
			toReturn.Add("ProductControlCollectionViaProductControlControlItem", _productControlCollectionViaProductControlControlItem);
			toReturn.Add("ProductElementCollectionViaProductControlItemElement", _productElementCollectionViaProductControlItemElement);
			return toReturn;
		}

		/// <summary>Adds all added or changed internal entities to the action sequence</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections that already exist receive the context; collections created later
			// by the lazy getters start without one.
			if(_productControlControlItem !=null)
				_productControlControlItem.ActiveContext = this.ActiveContext;
			if(_productControlItemElement !=null)
				_productControlItemElement.ActiveContext = this.ActiveContext;
			if(_productControlCollectionViaProductControlControlItem !=null)
				_productControlCollectionViaProductControlControlItem.ActiveContext = this.ActiveContext;
			if(_productElementCollectionViaProductControlItemElement !=null)
				_productElementCollectionViaProductControlItemElement.ActiveContext = this.ActiveContext;
			if(_portal!=null)
			{
				_portal.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary> Initializes all internal values of this object to their initial values, like creating new related
		/// entity collections and referenced entity objects.</summary>
		protected virtual void InitClassMembers()
		{
			_productControlControlItem = null;
			_productControlItemElement = null;
			_productControlCollectionViaProductControlControlItem = null;
			_productElementCollectionViaProductControlItemElement = null;
			_portal = null;

			// The members are cleared before injection, so injected values are not overwritten
			// afterwards.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
	}
}
