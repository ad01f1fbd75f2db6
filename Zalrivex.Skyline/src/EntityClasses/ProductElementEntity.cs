using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.Xml;
using System.Xml.XPath;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;

// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
// __LLBLGENPRO_USER_CODE_REGION_END


namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ProductElement'.<br/><br/>
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public partial class ProductElementEntity : CommonEntityBase
		, ISerializable		
		
	{
		private EntityCollection<ProductControlItemElementEntity> _productControlItemElement;
		private EntityCollection<ProductElementControlElementEntity> _productElementControlElement;
		private EntityCollection<ProductControlItemEntity> _productControlItemCollectionViaProductControlItemElement;
		private EntityCollection<ProductElementControlEntity> _productElementControlCollectionViaProductElementControlElement;
		private PortalEntity _portal;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is
		/// constructed. </summary>
		static ProductElementEntity()
		{
			// Fills the shared dictionaries once per AppDomain, before any instance exists. Every
			// instance hands out these same static dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ProductElementEntity():base("ProductElementEntity")
		{
			// The entity starts empty and is flagged as new. Fetching data into it is done
			// elsewhere.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProductElementEntity(IEntityFields2 fields):base("ProductElementEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ProductElementEntity</param>
		public ProductElementEntity(IValidator validator):base("ProductElementEntity")
		{
			InitClassEmpty(validator,CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="elementId">PK value for ProductElement which data should be fetched into this ProductElement object</param>
		public ProductElementEntity(System.Guid elementId):base("ProductElementEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The PK is assigned only after the fields exist. InitClassEmpty must run first, or
			// SetValue has no field set to write into.
			ElementId = elementId;
		}

		/// <summary> CTor</summary>
		/// <param name="elementId">PK value for ProductElement which data should be fetched into this ProductElement object</param>
		/// <param name="validator">The custom validator object for this ProductElementEntity</param>
		public ProductElementEntity(System.Guid elementId, IValidator validator):base("ProductElementEntity")
		{
			InitClassEmpty(validator, CreateFields());
			ElementId = elementId;
		}
				
		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductElementEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related data is carried by the base's own mechanism, so
			// these named values are neither written nor read. This test must match the one in
			// GetObjectData, or GetValue throws on a missing name.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Names and order here must mirror GetObjectData. A collection may come back null,
				// because empty ones are written as null.
				_productControlItemElement = (EntityCollection<ProductControlItemElementEntity>)info.GetValue("_productControlItemElement", typeof(EntityCollection<ProductControlItemElementEntity>));
				_productElementControlElement = (EntityCollection<ProductElementControlElementEntity>)info.GetValue("_productElementControlElement", typeof(EntityCollection<ProductElementControlElementEntity>));
				_productControlItemCollectionViaProductControlItemElement = (EntityCollection<ProductControlItemEntity>)info.GetValue("_productControlItemCollectionViaProductControlItemElement", typeof(EntityCollection<ProductControlItemEntity>));
				_productElementControlCollectionViaProductElementControlElement = (EntityCollection<ProductElementControlEntity>)info.GetValue("_productElementControlCollectionViaProductElementControlElement", typeof(EntityCollection<ProductElementControlEntity>));
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(_portal!=null)
				{
					// Event subscriptions are not carried through serialization, so the save
					// notification from the portal is re-attached by hand.
					_portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after every member is restored, so the fixup sees the complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is changed. The related entity is dereferenced and optionally several other actions are
		/// performed, like removing the entity from the related entity's collection. This version is used for resetting/undoing the effects if a field is changed
		/// whose value is part of unique constraint of a (this) entity in that related entity's collection. The entity is merely dereferenced from its
		/// old related entity. </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Only PortalId is a FK in this entity. Every other index goes to the base handling.
			ProductElementFieldIndex fieldIndexEnum = (ProductElementFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				case ProductElementFieldIndex.PortalId:
					// PortalId changed directly, so only this side is let go. The portal is
					// signalled, but PortalId is not reset, since that would overwrite the value
					// just assigned.
					DesetupSyncPortal(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified, otherwise it will
		/// set the entity as the related entity to this entity</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Portal":
					this.Portal = (PortalEntity)entity;
					// Goes through the Portal setter, so both sides of the link are updated.
					// SetRelatedEntity below, which is called from the portal itself, uses
					// SetupSyncPortal directly instead.
					break;
				case "ProductControlItemElement":
					// Unknown property names fall through to the default branch and are ignored
					// without an error.
					this.ProductControlItemElement.Add((ProductControlItemElementEntity)entity);
					break;
				case "ProductElementControlElement":
					this.ProductElementControlElement.Add((ProductElementControlElementEntity)entity);
					break;
				case "ProductControlItemCollectionViaProductControlItemElement":
					// The via-collections are read-only to callers, because they are derived
					// through the link entities. The flag is lifted just for this single add and
					// then set again, so any other change through the public property keeps
					// failing.
					this.ProductControlItemCollectionViaProductControlItemElement.IsReadOnly = false;
					this.ProductControlItemCollectionViaProductControlItemElement.Add((ProductControlItemEntity)entity);
					this.ProductControlItemCollectionViaProductControlItemElement.IsReadOnly = true;
					break;
				case "ProductElementControlCollectionViaProductElementControlElement":
					// Same pattern as the control item via-collection: lifted for one add, then
					// made read-only again.
					this.ProductElementControlCollectionViaProductElementControlElement.IsReadOnly = false;
					this.ProductElementControlCollectionViaProductElementControlElement.Add((ProductElementControlEntity)entity);
					this.ProductElementControlCollectionViaProductElementControlElement.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity which represent a 1:1 relationship or a m:1 relationship. This means there will be looked for all RelationPredicateBuckets
		/// in the internal list which have as a target the entity represented by this instance, the multiplicity of the relation defined in the predicate bucket which is
		/// either 1:1 or m:1. The relations are returned in a new collection.</summary>
		/// <remarks>Be aware that the object returned isn't cached, so it creates a new collection on every call.</remarks>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Builds a new RelationCollection on every call.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns all RelationPredicateBucket instances which, when combined orm-style with an AND, form the predicate to walk the relation to
		/// the entity requested by the fieldName parameter. If the fieldname is empty or null, all relations are returned which form the relationship of
		/// this entity with its related entities, thats are the 1:1 and m:1 relations.</summary>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			
			// An unknown or null name matches no case, so the result is an empty collection rather
			// than all relations.
			switch (fieldName)
			{
				case "Portal":
					relations.Add(ProductElementEntity.Relations.PortalEntityUsingPortalId);
					break;
				case "ProductControlItemElement":
					relations.Add(ProductElementEntity.Relations.ProductControlItemElementEntityUsingElementId);
					break;
				case "ProductElementControlElement":
					relations.Add(ProductElementEntity.Relations.ProductElementControlElementEntityUsingElementId);
					break;
				case "ProductControlItemCollectionViaProductControlItemElement":
					// Two-hop join through the link table. The aliases "ProductElementEntity__"
					// and "ProductControlItemElement_" must match the alias used by the ElementId
					// predicate in
					// GetRelationInfoProductControlItemCollectionViaProductControlItemElement, or
					// the filter refers to a table that is not in the query.
					relations.Add(ProductElementEntity.Relations.ProductControlItemElementEntityUsingElementId, "ProductElementEntity__", "ProductControlItemElement_", JoinHint.None);
					// The target side gets no alias (string.Empty), so the fetched
					// ProductControlItem rows keep their plain table name.
					relations.Add(ProductControlItemElementEntity.Relations.ProductControlItemEntityUsingControlItemId, "ProductControlItemElement_", string.Empty, JoinHint.None);
					break;
				case "ProductElementControlCollectionViaProductElementControlElement":
					// Same alias scheme as the control item path. "ProductElementEntity__" must
					// stay in step with the predicate in
					// GetRelationInfoProductElementControlCollectionViaProductElementControlElement.
					relations.Add(ProductElementEntity.Relations.ProductElementControlElementEntityUsingElementId, "ProductElementEntity__", "ProductElementControlElement_", JoinHint.None);
					relations.Add(ProductElementControlElementEntity.Relations.ProductElementControlEntityUsingElementControlId, "ProductElementControlElement_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return relations;
		}
		

		/// <summary> Checks whether the property specified is part of a one-way relation of this entity.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the counter stays 0 and a null name simply
			// defers to the base.
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified, otherwise it will
		/// set the entity as the related entity to this entity This method is also called from the related entity. The related entity (as IEntity2) then sets itself as
		/// the new related entity (instead of the reverse reference which is the default)</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				case "ProductControlItemElement":
					// Added without lifting any read-only flag, so only the writable link
					// collections can be set this way. The via-collections are not handled here.
					this.ProductControlItemElement.Add((ProductControlItemElementEntity)relatedEntity);
					break;
				case "ProductElementControlElement":
					this.ProductElementControlElement.Add((ProductElementControlElementEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity by the fieldName specified. If it's a collection, it will remove the entity specified from the collection.
		/// If it's a single value, it will unset that field.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Portal":
					// Called back from the portal's side, so the portal is not signalled again,
					// which avoids an endless round trip. PortalId is reset so the FK no longer
					// points at the removed portal.
					DesetupSyncPortal(false, true);
					break;
				case "ProductControlItemElement":
					// The base removes the entity from the collection and, when the flag is set,
					// signals the many-to-one side back.
					base.PerformRelatedEntityRemoval(this.ProductControlItemElement, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ProductElementControlElement":
					base.PerformRelatedEntityRemoval(this.ProductElementControlElement, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		

		/// <summary> Gets a list of all entities this entity instance is depending on (think of an FK to set in this entity). The entities returned are the ones where an
		/// instance variable is set to as. This method doesn't return the sets this entity is dependent on.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities that this entity depends on, so these entities have to be saved first (I.e. entities which will be targeted by FK's in this entity).
		/// This method doesn't return the entity sets this entity is dependent on.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The portal is the FK target, so it is returned here to be saved before this entity.
			// Nothing depends on this entity from a single-valued side, which is why
			// GetDependingRelatedEntities returns an empty list.
			if(_portal!=null)
			{
				toReturn.Add(_portal);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive graph seeking, to check all
		/// objects contained in an object graph. </summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the two link collections are listed. The via-collections are read-only
			// projections and are left out of graph walks. Reading the properties here creates
			// empty collections when the fields are null.
			toReturn.Add(this.ProductControlItemElement);
			toReturn.Add(this.ProductElementControlElement);
			return toReturn;
		}

		/// <summary> Retrieves the data of this object as a serialized byte stream, so it can be saved to a file, media etc.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and every related object of an entity marked for deletion,
				// are written as null. This keeps the stream small and avoids carrying a graph
				// that will be deleted. The getters recreate empty collections on demand after
				// deserialization.
				info.AddValue("_productControlItemElement", ((_productControlItemElement!=null) && (_productControlItemElement.Count>0) && !this.MarkedForDeletion)?_productControlItemElement:null);
				info.AddValue("_productElementControlElement", ((_productElementControlElement!=null) && (_productElementControlElement.Count>0) && !this.MarkedForDeletion)?_productElementControlElement:null);
				info.AddValue("_productControlItemCollectionViaProductControlItemElement", ((_productControlItemCollectionViaProductControlItemElement!=null) && (_productControlItemCollectionViaProductControlItemElement.Count>0) && !this.MarkedForDeletion)?_productControlItemCollectionViaProductControlItemElement:null);
				info.AddValue("_productElementControlCollectionViaProductElementControlElement", ((_productElementControlCollectionViaProductElementControlElement!=null) && (_productElementControlCollectionViaProductElementControlElement.Count>0) && !this.MarkedForDeletion)?_productElementControlCollectionViaProductElementControlElement:null);
				// The portal is dropped for deleted entities, for the same reason as the
				// collections.
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
			}
			
			// Base data is always written, even in Fast mode, and after the members, which the
			// protected constructor reads through the same SerializationInfo.
			base.GetObjectData(info, context);
		}

		/// <summary>Tests if the original field value of the property with the fieldIndex specified is null. It returns true if so, otherwise false.</summary>
		public bool TestOriginalFieldValueForNull(ProductElementFieldIndex fieldIndex)
		{
			
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests if the field of the property with the fieldIndex specified contains null as value. It returns true if so, otherwise false.</summary>
		public bool TestCurrentFieldValueForNull(ProductElementFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Returns a list of all the relationtypes this type is mapped to</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ProductElementRelations().GetAllRelations();
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information of the relation between this entity and related entities of type 'ProductControlItemElementEntity'. This
		/// IRelationPredicateBucket should be used when getting related entities. If the instance of this class is unsaved, the IRelationPredicateBucket will
		/// be contianing pk value fields with null, so no entities will be returned.
		/// Example: If relation X specifies a relation between Entity A, B and C, this method will return a IRelationPredicateBucket with predicates suited
		/// to fetch related entities of type B and C for this instance of type A, using relation X.
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductControlItemElement()
		{
			// For a new entity, ElementId still holds its unset field value, so this filter is not
			// expected to match saved rows.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(ProductControlItemElementFields.ElementId==this.ElementId);
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information of the relation between this entity and related entities of type 'ProductElementControlElementEntity'. This
		/// IRelationPredicateBucket should be used when getting related entities. If the instance of this class is unsaved, the IRelationPredicateBucket will
		/// be contianing pk value fields with null, so no entities will be returned.
		/// Example: If relation X specifies a relation between Entity A, B and C, this method will return a IRelationPredicateBucket with predicates suited
		/// to fetch related entities of type B and C for this instance of type A, using relation X.
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductElementControlElement()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(ProductElementControlElementFields.ElementId==this.ElementId);
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information of the relation between this entity and related entities of type 'ProductControlItemEntity'. This
		/// IRelationPredicateBucket should be used when getting related entities. If the instance of this class is unsaved, the IRelationPredicateBucket will
		/// be contianing pk value fields with null, so no entities will be returned.
		/// Example: If relation X specifies a relation between Entity A, B and C, this method will return a IRelationPredicateBucket with predicates suited
		/// to fetch related entities of type B and C for this instance of type A, using relation X.
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductControlItemCollectionViaProductControlItemElement()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("ProductControlItemCollectionViaProductControlItemElement"));
			// Filters on the aliased ProductElement table from the joins above. For an unsaved
			// entity, ElementId is whatever the field holds, so the fetch matches on that value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductElementFields.ElementId, null, ComparisonOperator.Equal, this.ElementId, "ProductElementEntity__"));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information of the relation between this entity and related entities of type 'ProductElementControlEntity'. This
		/// IRelationPredicateBucket should be used when getting related entities. If the instance of this class is unsaved, the IRelationPredicateBucket will
		/// be contianing pk value fields with null, so no entities will be returned.
		/// Example: If relation X specifies a relation between Entity A, B and C, this method will return a IRelationPredicateBucket with predicates suited
		/// to fetch related entities of type B and C for this instance of type A, using relation X.
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductElementControlCollectionViaProductElementControlElement()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("ProductElementControlCollectionViaProductElementControlElement"));
			// Uses the same alias as GetRelationsForField for this path. Renaming one alias
			// without the other breaks the query.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductElementFields.ElementId, null, ComparisonOperator.Equal, this.ElementId, "ProductElementEntity__"));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information of the relation between this entity and related entities of type 'PortalEntity'. This
		/// IRelationPredicateBucket should be used when getting related entities. If the instance of this class is unsaved, the IRelationPredicateBucket will
		/// be contianing pk value fields with null, so no entities will be returned.
		/// Example: If relation X specifies a relation between Entity A, B and C, this method will return a IRelationPredicateBucket with predicates suited
		/// to fetch related entities of type B and C for this instance of type A, using relation X.
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
			// PortalId is nullable. With no portal set, the predicate compares against null.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(PortalFields.PortalId==this.PortalId);
			return bucket;
		}

		/// <summary>Creates the IEntityFields2 object which is tailored to this Entity class. It is used for linq2llblgen to discover what fields are present in this
		/// particular Entity class</summary>
		/// <returns>An implementation of the IEntityFields2 interface, of type 'ProductElementFields'</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ProductElementEntity);
		}
		
		/// <summary>Creates the ITypeDefaultValue implementation in the project this entity instance is located in. Is used for database-&gt;value type conversions.</summary>
		/// <returns>A LLBLGen Pro runtime library project specific implementation of ITypeDefaultValue, initialized.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates the entity factory responsible for creating new entity objects of the type the factory is for. This method is also responsible
		/// for creating the related factories into the factory cache so recursive fetches can find the correct factories.</summary>
		/// <returns>the entity factory responsible for creating new entity objects of the type the factory is for. </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductElementEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue. The base goes first in all three.
			collectionsQueue.Enqueue(this._productControlItemElement);
			collectionsQueue.Enqueue(this._productElementControlElement);
			collectionsQueue.Enqueue(this._productControlItemCollectionViaProductControlItemElement);
			collectionsQueue.Enqueue(this._productElementControlCollectionViaProductElementControlElement);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue. Each cast fails if
			// the order drifts.
			this._productControlItemElement = (EntityCollection<ProductControlItemElementEntity>) collectionsQueue.Dequeue();
			this._productElementControlElement = (EntityCollection<ProductElementControlElementEntity>) collectionsQueue.Dequeue();
			this._productControlItemCollectionViaProductControlItemElement = (EntityCollection<ProductControlItemEntity>) collectionsQueue.Dequeue();
			this._productElementControlCollectionViaProductElementControlElement = (EntityCollection<ProductElementControlEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated once it exists, even when it holds no entities.
			// Touching a getter is enough to make this return true.
			if (this._productControlItemElement != null)
			{
				return true;
			}
			if (this._productElementControlElement != null)
			{
				return true;
			}
			if (this._productControlItemCollectionViaProductControlItemElement != null)
			{
				return true;
			}
			if (this._productElementControlCollectionViaProductElementControlElement != null)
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
			// Takes one flag per collection from requiredQueue, in the same four-slot order. A
			// false flag leaves a null placeholder, so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductControlItemElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlItemElementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductElementControlElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementControlElementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductControlItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductElementControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementControlEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Every key is always present, with null for related data that was never loaded.
			// Collection values are the raw fields and may be null.
			toReturn.Add("Portal", _portal);
			toReturn.Add("ProductControlItemElement", _productControlItemElement);
			toReturn.Add("ProductElementControlElement", _productElementControlElement);
			toReturn.Add("ProductControlItemCollectionViaProductControlItemElement", _productControlItemCollectionViaProductControlItemElement);
			toReturn.Add("ProductElementControlCollectionViaProductElementControlElement", _productElementControlCollectionViaProductElementControlElement);
			return toReturn;
		}
		
		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_productControlItemElement!=null)
			{
				// Only members that already exist are moved to the context. Collections created
				// later by the getters are not attached here.
				_productControlItemElement.ActiveContext = base.ActiveContext;
			}
			if(_productElementControlElement!=null)
			{
				_productElementControlElement.ActiveContext = base.ActiveContext;
			}
			if(_productControlItemCollectionViaProductControlItemElement!=null)
			{
				_productControlItemCollectionViaProductControlItemElement.ActiveContext = base.ActiveContext;
			}
			if(_productElementControlCollectionViaProductElementControlElement!=null)
			{
				_productElementControlCollectionViaProductElementControlElement.ActiveContext = base.ActiveContext;
			}
			if(_portal!=null)
			{
				_portal.ActiveContext = base.ActiveContext;
			}
		}

	#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. The keys must match the field names,
			// because lookups by name expect every one of them to be present.
			_fieldsCustomProperties.Add("ElementId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Type", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Value", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomXpath", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElementLocXml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Order", fieldHashtable);
		}
	#endregion
	
		/// <summary>Removes the sync logic for member _portal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks OnPortalPropertyChanged from the old portal and, if asked, resets the
			// PortalId field. _portal must be cleared only after this call, which still needs the
			// old reference.
			this.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", ProductElementEntity.Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "ProductElement", resetFKFields, new int[] { (int)ProductElementFieldIndex.PortalId } );		
			_portal = null;
		}

		/// <summary>setups the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			// Reference comparison, so handing in the instance already held is a no-op and does
			// not unhook and rehook the property-changed handler.
			if(_portal!=relatedEntity)
			{
				// The old portal is unhooked and signalled, and PortalId is reset, before the new
				// one is stored. Swapping these steps would unhook the new portal instead of the
				// old one.
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", ProductElementEntity.Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent from syncable (related entities), which are subscribed to this entity.</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event arguments</param>
		private void OnPortalPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No portal property is tracked, so every notification is ignored. Cases are added
			// here when a portal field must be mirrored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProductElementEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before IsNew and the validator, and the members are reset
			// afterwards. OnInitializing and OnInitialized bracket the whole sequence.
			this.Fields = fields;		
			this.IsNew = true;		
			this.Validator = validator;		
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitialized();
		}



		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All related members start as null. The collection getters create them lazily on
			// first access.
			_productControlItemElement = null;
			_productElementControlElement = null;
			_productControlItemCollectionViaProductControlItemElement = null;
			_productElementControlCollectionViaProductElementControlElement = null;
			_portal = null;
			// Runs after the fields are cleared, so injected members are not wiped by the resets
			// above.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}


		#region Class Property Declarations
		/// <summary>Gets the Relations object which contains the relation objects for the relations this entity has with other entities.</summary>
		public static RelationClasses.ProductElementRelations Relations
		{
			// Returns a new object on each access, so callers may change aliases on the relations
			// they get without affecting other callers.
			get	{ return new ProductElementRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductControlItemElement' 
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductControlItemElement
		{
			get
			{
				// Element [0] is the single direct relation for this name. If the name in
				// GetRelationsForField changes, this indexer throws, because the collection comes
				// back empty.
				return new PrefetchPathElement2( new EntityCollection<ProductControlItemElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlItemElementEntityFactory))),
					(IEntityRelation)GetRelationsForField("ProductControlItemElement")[0], (int)EntityType.ProductElementEntity, (int)EntityType.ProductControlItemElementEntity, 0, null, null, null, null, "ProductControlItemElement", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductElementControlElement' 
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductElementControlElement
		{
			get
			{
				return new PrefetchPathElement2( new EntityCollection<ProductElementControlElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementControlElementEntityFactory))),
					(IEntityRelation)GetRelationsForField("ProductElementControlElement")[0], (int)EntityType.ProductElementEntity, (int)EntityType.ProductElementControlElementEntity, 0, null, null, null, null, "ProductElementControlElement", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductControlItem' 
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductControlItemCollectionViaProductControlItemElement
		{
			get
			{
				IEntityRelation intermediateRelation = ProductElementEntity.Relations.ProductControlItemElementEntityUsingElementId;
				// Relations returns a new ProductElementRelations on each call, so setting aliases
				// here changes only this fresh relation object and no shared one.
				intermediateRelation.SetAliases(string.Empty, "ProductControlItemElement_");
				return new PrefetchPathElement2(new EntityCollection<ProductControlItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlItemEntityFactory))), intermediateRelation,
					(int)EntityType.ProductElementEntity, (int)EntityType.ProductControlItemEntity, 0, null, null, GetRelationsForField("ProductControlItemCollectionViaProductControlItemElement"), null, "ProductControlItemCollectionViaProductControlItemElement", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductElementControl' 
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductElementControlCollectionViaProductElementControlElement
		{
			get
			{
				IEntityRelation intermediateRelation = ProductElementEntity.Relations.ProductElementControlElementEntityUsingElementId;
				// Fresh relation instance each time, as above. The empty start alias and
				// "ProductElementControlElement_" must agree with the relations built by
				// GetRelationsForField for this path.
				intermediateRelation.SetAliases(string.Empty, "ProductElementControlElement_");
				return new PrefetchPathElement2(new EntityCollection<ProductElementControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementControlEntityFactory))), intermediateRelation,
					(int)EntityType.ProductElementEntity, (int)EntityType.ProductElementControlEntity, 0, null, null, GetRelationsForField("ProductElementControlCollectionViaProductElementControlElement"), null, "ProductElementControlCollectionViaProductElementControlElement", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Portal' 
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			get
			{
				// A non-generic EntityCollection is used for the single portal. The ManyToOne type
				// tells the prefetch to set Portal rather than fill a list.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))),
					(IEntityRelation)GetRelationsForField("Portal")[0], (int)EntityType.ProductElementEntity, (int)EntityType.PortalEntity, 0, null, null, null, null, "Portal", RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties hashtable per field of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This property is used by DataBinding solutions (e.g. the Compact Framework).</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ProductElementEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>This property is used by DataBinding solutions (e.g. Compact Framework) to supply easy GUI generation.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ProductElementEntity.FieldsCustomProperties;}
		}

		/// <summary> The ElementId property of the Entity ProductElement<br/><br/></summary>
		public virtual System.Guid ElementId
		{
			// The Guid constructors set this right after InitClassEmpty, so the entity is still
			// marked new and the PK value only identifies which row to fetch.
			get { return (System.Guid)GetValue((int)ProductElementFieldIndex.ElementId, true); }
			set	{ SetValue((int)ProductElementFieldIndex.ElementId, value); }
		}

		/// <summary> The Name property of the Entity ProductElement<br/><br/></summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ProductElementFieldIndex.Name, true); }
			set	{ SetValue((int)ProductElementFieldIndex.Name, value); }
		}

		/// <summary> The Type property of the Entity ProductElement<br/><br/></summary>
		public virtual System.String Type
		{
			get { return (System.String)GetValue((int)ProductElementFieldIndex.Type, true); }
			set	{ SetValue((int)ProductElementFieldIndex.Type, value); }
		}

		/// <summary> The Value property of the Entity ProductElement<br/><br/></summary>
		public virtual System.String Value
		{
			get { return (System.String)GetValue((int)ProductElementFieldIndex.Value, true); }
			set	{ SetValue((int)ProductElementFieldIndex.Value, value); }
		}

		/// <summary> The CustomXpath property of the Entity ProductElement<br/><br/></summary>
		public virtual System.String CustomXpath
		{
			get { return (System.String)GetValue((int)ProductElementFieldIndex.CustomXpath, true); }
			set	{ SetValue((int)ProductElementFieldIndex.CustomXpath, value); }
		}

		/// <summary> The PortalId property of the Entity ProductElement<br/><br/></summary>
		public virtual Nullable<System.Guid> PortalId
		{
			// Passes false where the other getters pass true, so a database null stays null
			// instead of being turned into a default Guid.
			get { return (Nullable<System.Guid>)GetValue((int)ProductElementFieldIndex.PortalId, false); }
			set	{ SetValue((int)ProductElementFieldIndex.PortalId, value); }
		}

		/// <summary> The ElementLocXml property of the Entity ProductElement<br/><br/></summary>
		public virtual System.String ElementLocXml
		{
			get { return (System.String)GetValue((int)ProductElementFieldIndex.ElementLocXml, true); }
			set	{ SetValue((int)ProductElementFieldIndex.ElementLocXml, value); }
		}

		/// <summary> The Order property of the Entity ProductElement<br/><br/></summary>
		public virtual System.Int32 Order
		{
			// Order is a non-nullable Int32, so a database null reads back as the type default
			// provided by CreateTypeDefaultValueProvider.
			get { return (System.Int32)GetValue((int)ProductElementFieldIndex.Order, true); }
			set	{ SetValue((int)ProductElementFieldIndex.Order, value); }
		}

		/// <summary> Gets / sets related entity of type 'ProductControlItemElementEntity' to the entity stored in property 'ProductControlItemElement'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductControlItemElementEntity))]
		public virtual EntityCollection<ProductControlItemElementEntity> ProductControlItemElement
		{
			get
			{
				if(_productControlItemElement==null)
				{
					_productControlItemElement = new EntityCollection<ProductControlItemElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlItemElementEntityFactory)));
					// Links the collection back to this entity, so entities added to it are tied
					// to this ProductElement through the "ProductElement" field. The
					// via-collections skip this, because they are read-only.
					_productControlItemElement.SetContainingEntityInfo(this, "ProductElement");
				}
				return _productControlItemElement;
			}
		}

		/// <summary> Gets / sets related entity of type 'ProductElementControlElementEntity' to the entity stored in property 'ProductElementControlElement'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductElementControlElementEntity))]
		public virtual EntityCollection<ProductElementControlElementEntity> ProductElementControlElement
		{
			get
			{
				if(_productElementControlElement==null)
				{
					_productElementControlElement = new EntityCollection<ProductElementControlElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementControlElementEntityFactory)));
					_productElementControlElement.SetContainingEntityInfo(this, "ProductElement");
				}
				return _productElementControlElement;
			}
		}

		/// <summary> Gets / sets related entity of type 'ProductControlItemEntity' to the entity stored in property 'ProductControlItemCollectionViaProductControlItemElement'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductControlItemEntity))]
		public virtual EntityCollection<ProductControlItemEntity> ProductControlItemCollectionViaProductControlItemElement
		{
			get
			{
				if(_productControlItemCollectionViaProductControlItemElement==null)
				{
					_productControlItemCollectionViaProductControlItemElement = new EntityCollection<ProductControlItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlItemEntityFactory)));
					// Read-only from creation. Only SetRelatedEntityProperty lifts the flag, and
					// only around a single add.
					_productControlItemCollectionViaProductControlItemElement.IsReadOnly = true;
				}
				return _productControlItemCollectionViaProductControlItemElement;
			}
		}

		/// <summary> Gets / sets related entity of type 'ProductElementControlEntity' to the entity stored in property 'ProductElementControlCollectionViaProductElementControlElement'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductElementControlEntity))]
		public virtual EntityCollection<ProductElementControlEntity> ProductElementControlCollectionViaProductElementControlElement
		{
			get
			{
				if(_productElementControlCollectionViaProductElementControlElement==null)
				{
					_productElementControlCollectionViaProductElementControlElement = new EntityCollection<ProductElementControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementControlEntityFactory)));
					_productElementControlCollectionViaProductElementControlElement.IsReadOnly = true;
				}
				return _productElementControlCollectionViaProductElementControlElement;
			}
		}

		/// <summary> Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PortalEntity Portal
		{
			get { return _portal; }
			set
			{
				// While deserializing, the portal's own collection may not be rebuilt yet, so the
				// link is wired only on this side instead of signalling the portal.
				if(this.IsDeserializing)
				{
					SetupSyncPortal(value);
				}
				else
				{
					if(value==null)
					{
						if(_portal != null)
						{
							// Setting null asks the current portal to drop this entity. The
							// portal's UnsetRelatedEntity is expected to call back into
							// UnsetRelatedEntity here, which desyncs _portal and resets PortalId.
							_portal.UnsetRelatedEntity(this, "ProductElement");
						}
					}
					else
					{
						if(_portal!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "ProductElement");
						}
					}
				}
			}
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
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.ProductElementEntity; }
		}
		#endregion
		

		#region Custom Entity code
		/// <summary>Gets the Xml Schema associated with this entity class. You can specify this schema as the schema of your typed dataset in the dataaccessadapter.FetchTypedList() method. The
		/// method will check if your typed list contains all field from the entity and if so, the typedlist will be populated using the fastest method available.
		/// Please Note: when specifying a schema, to map onto this entity! </summary>
		/// <param name="schemaSet">the XmlSchemaSet the returned schema will be compiled in</param>
		/// <returns>The XmlSchema for this entity class, describing the LLBLGen Pro type contained in this entity and custom specified public properties</returns>
		public new static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string entityNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema allows any single optional child element, so XML serialization is not
			// constrained to the concrete field list.
			XmlSchema schema = XmlSchema.Read(new StringReader(string.Format("<xs:schema id='ProductElementEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='ProductElementEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>",entityNamespace)), null);
			// A resolver is set on the caller's schema set before adding, so the schema can be
			// compiled with it.
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(schema);
			return new XmlQualifiedName("ProductElementEntity", entityNamespace);
		}
		#endregion

	}
}
