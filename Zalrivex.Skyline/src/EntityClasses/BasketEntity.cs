using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Zalrivex.Skyline.RelationClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Basket'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class BasketEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<BasketItemEntity>	_basketItem;
		private EntityCollection<DocumentEntity>	_documentCollectionViaBasketItem;
		private EntityCollection<ProductEntity>	_productCollectionViaBasketItem;
		private PortalEntity _portal;
		private UserEntity _user;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
			/// <summary>Member name BasketItem</summary>
			public static readonly string BasketItem = "BasketItem";
			/// <summary>Member name DocumentCollectionViaBasketItem</summary>
			public static readonly string DocumentCollectionViaBasketItem = "DocumentCollectionViaBasketItem";
			/// <summary>Member name ProductCollectionViaBasketItem</summary>
			public static readonly string ProductCollectionViaBasketItem = "ProductCollectionViaBasketItem";
			/// <summary>Member name User</summary>
			public static readonly string User = "User";
		}

		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 
		/// </summary>
		static BasketEntity()
		{
			// This runs once per AppDomain, before any instance is built, so every BasketEntity
			// shares the same two dictionaries. Each mapped field gets its own empty inner
			// dictionary.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// CTor
		/// </summary>
		public BasketEntity():base("BasketEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only used in MatchFields().</remarks>
		public BasketEntity(IEntityFields2 fields):base("BasketEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this BasketEntity</param>
		public BasketEntity(IValidator validator):base("BasketEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="basketId">PK value for Basket which data should be fetched into this Basket object</param>
		public BasketEntity(System.Guid basketId):base("BasketEntity")
		{
			// The PK is set after the fields exist. The entity is still flagged new; this
			// constructor does not fetch anything by itself.
			InitClassEmpty(null, CreateFields());
			this.BasketId = basketId;
		}

		/// <summary> CTor</summary>
		/// <param name="basketId">PK value for Basket which data should be fetched into this Basket object</param>
		/// <param name="validator">The custom validator object for this BasketEntity</param>
		public BasketEntity(System.Guid basketId, IValidator validator):base("BasketEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.BasketId = basketId;
		}


		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BasketEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the runtime restores related entities by its own means, so
			// these keys are read only in the other modes. The key strings must match the ones
			// written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._basketItem = (EntityCollection<BasketItemEntity>)info.GetValue("_basketItem", typeof(EntityCollection<BasketItemEntity>));
				this._documentCollectionViaBasketItem = (EntityCollection<DocumentEntity>)info.GetValue("_documentCollectionViaBasketItem", typeof(EntityCollection<DocumentEntity>));
				this._productCollectionViaBasketItem = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaBasketItem", typeof(EntityCollection<ProductEntity>));
				this._portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(this._portal!=null)
				{
					// Event subscriptions do not survive serialization, so the AfterSave handler
					// is hooked again on the restored related entity.
					this._portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._user = (UserEntity)info.GetValue("_user", typeof(UserEntity));
				if(this._user!=null)
				{
					this._user.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This must run after every member above has been read, so that the fixup sees the
				// restored related entities and collections.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// The per-field dictionaries are keyed by field name and start empty. A field missing
			// here would be missing from FieldsCustomProperties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BasketId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
		}
		#endregion

		/// <summary> Will perform a desync action for the foreign key field indexed by the passed in value. This method is called by derived
		/// classes if a fk field changes so the entity can synchronize with the field change. It will internally undo the relation to the
		/// related entity and set the fields to null.</summary>
		/// <param name="fieldIndex">the index in the fields collection of the foreign key field which value changes so synchronisation is required.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// This is reached when an FK field value changes. The related entity is detached and
			// signalled, but the FK fields are not reset (false), because they already hold the
			// new value.
			switch((BasketFieldIndex)fieldIndex)
			{
				case BasketFieldIndex.UserId:
					DesetupSyncUser(true, false);
					break;
				case BasketFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <inheritdoc />
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add it to that collection.
		/// If the property is not a collection, it will set the reference to this entity. For example, if propertyname = "OrderDetails" it will add
		/// entity to the OrderDetails collection. If propertyname = CustomerEntity, it will set .CustomerEntity to entity</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">entity to set as a related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// Portal and User go through their property setters, so both sides of the relation
				// are kept in sync.
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				case "BasketItem":
					this.BasketItem.Add((BasketItemEntity)entity);
					break;
				case "DocumentCollectionViaBasketItem":
					// The via-collections are read-only to callers. The flag is lifted only for
					// this runtime-driven add and then restored, so an exception in Add would
					// leave the collection writable.
					this.DocumentCollectionViaBasketItem.IsReadOnly = false;
					this.DocumentCollectionViaBasketItem.Add((DocumentEntity)entity);
					this.DocumentCollectionViaBasketItem.IsReadOnly = true;
					break;
				case "ProductCollectionViaBasketItem":
					this.ProductCollectionViaBasketItem.IsReadOnly = false;
					this.ProductCollectionViaBasketItem.Add((ProductEntity)entity);
					this.ProductCollectionViaBasketItem.IsReadOnly = true;
					break;
				case "User":
					this.User = (UserEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a EntityRelation object which represents the relation the fieldname specified. Used by Linq.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>relation object</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a EntityRelation object which represents the relation the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>relation object</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty RelationCollection, not an exception.
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				case "Portal":
					relations.Add(BasketEntity.Relations.PortalEntityUsingPortalId);
					break;
				case "BasketItem":
					relations.Add(BasketEntity.Relations.BasketItemEntityUsingBasketId);
					break;
				case "DocumentCollectionViaBasketItem":
					// The aliases "BasketEntity__" and "BasketItem_" must match the alias used in
					// the predicates of GetRelationInfoDocumentCollectionViaBasketItem and
					// GetRelationInfoProductCollectionViaBasketItem. They must also match the
					// alias set in the prefetch path properties, or the joins and filters will not
					// line up.
					relations.Add(BasketEntity.Relations.BasketItemEntityUsingBasketId, "BasketEntity__", "BasketItem_", JoinHint.None);
					// The second hop starts from the BasketItem_ alias and leaves the target
					// entity unaliased (empty string).
					relations.Add(BasketItemEntity.Relations.DocumentEntityUsingDocumentId, "BasketItem_", string.Empty, JoinHint.None);
					break;
				case "ProductCollectionViaBasketItem":
					relations.Add(BasketEntity.Relations.BasketItemEntityUsingBasketId, "BasketEntity__", "BasketItem_", JoinHint.None);
					relations.Add(BasketItemEntity.Relations.ProductEntityUsingProductId, "BasketItem_", string.Empty, JoinHint.None);
					break;
				case "User":
					relations.Add(BasketEntity.Relations.UserEntityUsingUserId);
					break;
				default:
					break;
			}

			return relations;
		}
		


		/// <summary>Checks whether this entity has one or more one-way relations.</summary>
		/// <param name="propertyName">Name of the property to check. If null, all relations of this entity are checked.</param>
		/// <returns>true if one or more one-way relations are present, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never raised here, so the result always comes from the base class.
			int numberOfOneWayRelations = 0;

			if(propertyName == null)
			{
				return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add it to that collection.
		/// If the property is not a collection, it will set the reference to this entity. For example, if propertyname = "OrderDetails" it will add
		/// entity to the OrderDetails collection. If propertyname = CustomerEntity, it will set .CustomerEntity to entity</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Only the direct relations are handled; the via-collections are filled only through
			// SetRelatedEntityProperty.
			switch(fieldName)
			{
				case "Portal":
					// This goes to SetupSyncPortal directly rather than through the Portal setter,
					// so it does not call back into the related entity.
					SetupSyncPortal(relatedEntity);
					break;
				case "BasketItem":
					this.BasketItem.Add((BasketItemEntity)relatedEntity);
					break;
				case "User":
					SetupSyncUser(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove it from that collection.
		/// If the property is not a collection, it will remove the reference to this entity. For example, if propertyname = "OrderDetails" it will remove
		/// entity from the OrderDetails collection. If propertyname = CustomerEntity, it will unset .CustomerEntity.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Portal":
					// The call comes from the related side, so it is not signalled back (false),
					// which avoids a loop. The FK fields are reset (true).
					DesetupSyncPortal(false, true);
					break;
				case "BasketItem":
					// The base removal decides whether to notify the many-to-one side, based on
					// signalRelatedEntityManyToOne.
					base.PerformRelatedEntityRemoval(this.BasketItem, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "User":
					DesetupSyncUser(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities related to this entity through a relation where the entity containing the FK is related to this entity. So all entities
		/// which will be updated when this entity is updated.</summary>
		/// <returns>List with all entities this entity has a many-to-one relation with, in the form of IEntity2 instances.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This always returns an empty list, so no single related entity is reported as
			// depending on this basket.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities related to this entity through a relation where the entity containing the FK is the entity itself. So all entities
		/// which will be updated indirectly when this entity is updated, and this entity is deleted.</summary>
		/// <returns>List with all entities this entity has a one-to-many relation with, in the form of IEntity2 instances.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Portal and User are returned because the basket holds the FKs to them. They are the
			// entities whose keys this basket's FK fields depend on when saving.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_portal!=null)
			{
				toReturn.Add(_portal);
			}
			if(_user!=null)
			{
				toReturn.Add(_user);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all entity collections this entity has, in the form of IEntityCollection2 instances.</returns>
		/// <remarks> The contents of the collections are not measured by the GetCurrentFieldValue() methods</remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only BasketItem is listed. The via-collections are derived through BasketItem and
			// are not reported as member collections.
			toReturn.Add(this.BasketItem);
			return toReturn;
		}

		/// <summary>Gets the data of this entity for the passed in field, which is mapped on the passed in fieldindex value</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any member of an entity marked for deletion, is written
				// as null. After deserialization such a member stays null until its getter lazily
				// recreates it.
				info.AddValue("_basketItem", ((this._basketItem!=null) && (this._basketItem.Count>0) && !this.MarkedForDeletion)?this._basketItem:null);
				info.AddValue("_documentCollectionViaBasketItem", ((this._documentCollectionViaBasketItem!=null) && (this._documentCollectionViaBasketItem.Count>0) && !this.MarkedForDeletion)?this._documentCollectionViaBasketItem:null);
				info.AddValue("_productCollectionViaBasketItem", ((this._productCollectionViaBasketItem!=null) && (this._productCollectionViaBasketItem.Count>0) && !this.MarkedForDeletion)?this._productCollectionViaBasketItem:null);
				// A deleted basket does not carry its Portal or User into the serialized data.
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
				info.AddValue("_user", (!this.MarkedForDeletion?_user:null));
			}
			
			// The base data is written after the members, in both optimization modes.
			base.GetObjectData(info, context);
		}


	/// <summary>Returns a new IPredicateExpression which filters on field User.UserId which has a value which is equal (or similar, depending on the fieldsearch mode) to the UserId specified from the set of unique columns UserId</summary>
	/// <returns>IPredicateExpression with the filter in it</returns>
	public IPredicateExpression ConstructFilterForUCUserId()
	{
		PredicateExpression filter = new PredicateExpression();
		filter.Add(new FieldCompareValuePredicate(Fields[(int)BasketFieldIndex.UserId], null, ComparisonOperator.Equal));

		return filter;
	}
		/// <summary>Checks whether the field of the Field object has a null value in this entity. If so, returns true</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns></returns>
		public bool TestOriginalFieldValueForNull(BasketFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag; it does not call CheckIfCurrentFieldValueIsNull,
			// which the next method uses.
			return Fields[(int)fieldIndex].IsNull;
		}
	
		/// <summary>Checks if the current field value for the field specified is NULL. </summary>
		/// <param name="fieldIndex">Field to check the current value on</param>
		/// <returns>true if the current value is NULL</returns>
		public bool TestCurrentFieldValueForNull(BasketFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the BasketEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new BasketRelations object is built on every call.
			return new BasketRelations().GetAllRelations();
		}

		#region Custom Entity relations code
		/// <summary>Retrieves the related entities of type 'BasketItemEntity' using relation 'FK_BasketItem_Basket'. If the entities in the collection are not there, use the relation to get them.</summary>
		/// <returns>A predicate bucket containing a set of predicates which are used to get the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBasketItem()
		{ 
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current BasketId. On a new entity built with the parameterless
			// constructor, that is whatever value the field holds at the moment.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BasketItemFields.BasketId, null, ComparisonOperator.Equal, this.BasketId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'DocumentEntity' associated with this entity through the relations: 'FK_BasketItem_Basket_Basket', 'FK_BasketItem_Document_Document'. If the entities in the collection are not there, use the relation to get them.</summary>
		/// <returns>A predicate bucket containing a set of predicates which are used to get the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocumentCollectionViaBasketItem()
		{ 
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("DocumentCollectionViaBasketItem"));
			// The filter is placed on the "BasketEntity__" alias set up by GetRelationsForField,
			// not on an unaliased Basket table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BasketFields.BasketId, null, ComparisonOperator.Equal, this.BasketId, "BasketEntity__"));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'ProductEntity' associated with this entity through the relations: 'FK_BasketItem_Basket_Basket', 'FK_BasketItem_Product_Product'. If the entities in the collection are not there, use the relation to get them.</summary>
		/// <returns>A predicate bucket containing a set of predicates which are used to get the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaBasketItem()
		{ 
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("ProductCollectionViaBasketItem"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BasketFields.BasketId, null, ComparisonOperator.Equal, this.BasketId, "BasketEntity__"));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'PortalEntity' using relation 'FK_Basket_Portal'. If the entities in the collection are not there, use the relation to get them.</summary>
		/// <returns>A predicate bucket containing a set of predicates which are used to get the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{ 
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches on PortalId in Basket's own field, the FK side of FK_Basket_Portal.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'UserEntity' using relation 'FK_Basket_User'. If the entities in the collection are not there, use the relation to get them.</summary>
		/// <returns>A predicate bucket containing a set of predicates which are used to get the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUser()
		{ 
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserFields.UserId, null, ComparisonOperator.Equal, this.UserId));
			return bucket;
		}
		#endregion


		/// <summary>Creates the fields collection object for this entity type.</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// A fresh fields object is created per instance, so instances never share field state.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.BasketEntity);
		}

		/// <summary>Creates the typed default value provider object for this entity type.</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}



		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new entities of the requested type, in a 
		/// form of an IEntity2 instance. </summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BasketEntityFactory));
		}

		/// <summary> Adds the member entity collections to queue specified on the search path specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order (BasketItem, Document, Product) must match
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// class's collections come first in every case.
			collectionsQueue.Enqueue(_basketItem);
			collectionsQueue.Enqueue(_documentCollectionViaBasketItem);
			collectionsQueue.Enqueue(_productCollectionViaBasketItem);
		}

		/// <summary> Gets the member entity collections from queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Be aware that the order the entities are read differs from the code in the AddToMemberEntityCollectionsQueue method, as the order depends on the required parameters</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each Dequeue takes the slot enqueued at the same position. Changing the order would
			// cast a collection to the wrong type and throw InvalidCastException.
			_basketItem = (EntityCollection<BasketItemEntity>)collectionsQueue.Dequeue();
			_documentCollectionViaBasketItem = (EntityCollection<DocumentEntity>)collectionsQueue.Dequeue();
			_productCollectionViaBasketItem = (EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has member entity collections which are filled. </summary>
		/// <returns>true if the entity has filled member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool collectionPopulated = false;

			// A collection counts as populated as soon as it exists, even when it holds no items.
			collectionPopulated |= _basketItem!=null;
			collectionPopulated |= _documentCollectionViaBasketItem!=null;
			collectionPopulated |= _productCollectionViaBasketItem!=null;
			return collectionPopulated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Used by LLBLGen Pro runtime core to perform (delete) cascades</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue containing booleans which will instruct whether a certain member collection has to be populated with an empty collection as well, in the case of recursive persistence</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each collection consumes one boolean from requiredQueue, in the same order as the
			// other two queue methods. If the flag is false, a null placeholder is queued so the
			// positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BasketItemEntity>(((EntityFactoryBase2)EntityFactoryCache2.GetEntityFactory(typeof(BasketItemEntityFactory)))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DocumentEntity>(((EntityFactoryBase2)EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory)))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(((EntityFactoryBase2)EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)))) : null);
		}
		

		/// <summary>Gets the related data of this entity, which are all entities who have a direct relation to this entity. Hierarchies in Inheritance hierarchies are flattened
		/// so all relations of all entities in the hierarchy are returned together with the relations of this entity.</summary>
		/// <returns>KeyValuePair list with name of the member where the related item is located and the related item itself, in the form
		/// of an IEntity2 object.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Null members are still added under their names, so the dictionary always has these
			// five keys.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Portal", _portal);
			toReturn.Add("BasketItem", _basketItem);
			toReturn.Add("DocumentCollectionViaBasketItem", _documentCollectionViaBasketItem);
			toReturn.Add("ProductCollectionViaBasketItem", _productCollectionViaBasketItem);
			toReturn.Add("User", _user);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			// Only members that already exist are moved into the context; lazily created
			// collections are not created here.
			if(_basketItem!=null)
			{
				_basketItem.ActiveContext = this.ActiveContext;
			}
			if(_documentCollectionViaBasketItem!=null)
			{
				_documentCollectionViaBasketItem.ActiveContext = this.ActiveContext;
			}
			if(_productCollectionViaBasketItem!=null)
			{
				_productCollectionViaBasketItem.ActiveContext = this.ActiveContext;
			}
			if(_portal!=null)
			{
				_portal.ActiveContext = this.ActiveContext;
			}
			if(_user!=null)
			{
				_user.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All related members start out null, and the property getters create collections on
			// first access.
			_basketItem = null;
			_documentCollectionViaBasketItem = null;
			_productCollectionViaBasketItem = null;
			_portal = null;
			_user = null;

			// Dependency injection runs after the members are cleared and before
			// OnInitClassMembersComplete, so injected values are not overwritten.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>

		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is fixed: Fields must be set before InitClassMembers, and IsNew=true marks
			// the entity for insert until it is fetched or saved.
			OnInitializing();

			this.Fields = fields;
			this.IsNew=true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Custom Relation specific
		/// <summary>Returns the relations object of this entity type</summary>
		/// <returns></returns>
		public static Zalrivex.Skyline.RelationClasses.BasketRelations Relations { get { return new Zalrivex.Skyline.RelationClasses.BasketRelations(); } }


		#endregion


		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Gets the prefetch path to prefetch the related entities of type 'BasketItemEntity' using the relation 'FK_BasketItem_Basket', and optionally returns them as a collection with the name specified.</summary>
		/// <returns>prefetch path which could be used to add related entities to prefetch or to get a name for the part of the path which will be prefetched</returns>
		public static IPrefetchPathElement2 PrefetchPathBasketItem { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<BasketItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BasketItemEntityFactory)))), ((EntityRelation)GetRelationsForField("BasketItem")[0]), (int)Zalrivex.Skyline.EntityType.BasketEntity, (int)Zalrivex.Skyline.EntityType.BasketItemEntity, 0, null, null, null, null, "BasketItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets the prefetch path to prefetch the related entities of type 'DocumentEntity' using the relation 'FK_BasketItem_Basket', and optionally returns them as a collection with the name specified.</summary>
		/// <returns>prefetch path which could be used to add related entities to prefetch or to get a name for the part of the path which will be prefetched</returns>
		public static IPrefetchPathElement2 PrefetchPathDocumentCollectionViaBasketItem
		{
			get
			{
				// A fresh relation object from Relations is aliased here. The "BasketItem_" alias
				// must match the one used in
				// GetRelationsForField("DocumentCollectionViaBasketItem").
				IEntityRelation intermediateRelation = BasketEntity.Relations.BasketItemEntityUsingBasketId;
				intermediateRelation.SetAliases(string.Empty, "BasketItem_");
				// The many-to-many path passes the full two-hop relation collection in addition to
				// the intermediate relation.
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory)))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.BasketEntity, (int)Zalrivex.Skyline.EntityType.DocumentEntity, 0, null, null, GetRelationsForField("DocumentCollectionViaBasketItem"), null, "DocumentCollectionViaBasketItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}


		/// <summary>Gets the prefetch path to prefetch the related entities of type 'ProductEntity' using the relation 'FK_BasketItem_Basket', and optionally returns them as a collection with the name specified.</summary>
		/// <returns>prefetch path which could be used to add related entities to prefetch or to get a name for the part of the path which will be prefetched</returns>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaBasketItem
		{
			get
			{
				// This uses the same alias rule as the document path, with "BasketItem_" for the
				// intermediate BasketItem table.
				IEntityRelation intermediateRelation = BasketEntity.Relations.BasketItemEntityUsingBasketId;
				intermediateRelation.SetAliases(string.Empty, "BasketItem_");
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.BasketEntity, (int)Zalrivex.Skyline.EntityType.ProductEntity, 0, null, null, GetRelationsForField("ProductCollectionViaBasketItem"), null, "ProductCollectionViaBasketItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}


		/// <summary>Gets the prefetch path to prefetch the related entity of type 'PortalEntity' using the relation 'FK_Basket_Portal', and optionally returns it as a collection with the name specified.</summary>
		/// <returns>prefetch path which could be used to add related entities to prefetch or to get a name for the part of the path which will be prefetched</returns>
		public static IPrefetchPathElement2 PrefetchPathPortal { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory)))), ((EntityRelation)GetRelationsForField("Portal")[0]), (int)Zalrivex.Skyline.EntityType.BasketEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the prefetch path to prefetch the related entity of type 'UserEntity' using the relation 'FK_Basket_User', and optionally returns it as a collection with the name specified.</summary>
		/// <returns>prefetch path which could be used to add related entities to prefetch or to get a name for the part of the path which will be prefetched</returns>
		public static IPrefetchPathElement2 PrefetchPathUser { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory)))), ((EntityRelation)GetRelationsForField("User")[0]), (int)Zalrivex.Skyline.EntityType.BasketEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, null, null, "User", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties for the field with the fieldIndex specified. Propertynames are keys, values are the values. Available properties: MaxLength, 
		/// ReadOnly (for PK fields in read-only entities), DefaultValue, TypeConverter.Name</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties for the field with the fieldIndex specified. Propertynames are keys, values are the values. Available properties: MaxLength, 
		/// ReadOnly (for PK fields in read-only entities), DefaultValue, TypeConverter.Name</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

	
		/// <summary>The BasketId property of the Entity Basket<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Basket"."BasketId".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.Guid BasketId
		{
			// The field maps to a non-nullable uniqueidentifier, so the value is cast straight to
			// Guid.
			get { return (System.Guid)GetValue((int)BasketFieldIndex.BasketId, true); }
			set	{ SetValue((int)BasketFieldIndex.BasketId, value); }
		}

		/// <summary>The UserId property of the Entity Basket<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Basket"."UserId".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid UserId
		{
			get { return (System.Guid)GetValue((int)BasketFieldIndex.UserId, true); }
			set	{ SetValue((int)BasketFieldIndex.UserId, value); }
		}

		/// <summary>The PortalId property of the Entity Basket<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Basket"."PortalId".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid PortalId
		{
			get { return (System.Guid)GetValue((int)BasketFieldIndex.PortalId, true); }
			set	{ SetValue((int)BasketFieldIndex.PortalId, value); }
		}

		/// <summary>Gets the Skyline.EntityCollection`1[[Zalrivex.Skyline.EntityClasses.BasketItemEntity, Zalrivex.Skyline.EntityLayer, Version=7.3.1.0, Culture=neutral, PublicKeyToken=null]] object stored in the property BasketItem<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BasketItemEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<BasketItemEntity> BasketItem
		{
			get
			{
				if(_basketItem==null)
				{
					// The containing entity info with the name "Basket" ties items added here back
					// to this basket.
					_basketItem = new Zalrivex.Skyline.HelperClasses.EntityCollection<BasketItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BasketItemEntityFactory)));
					_basketItem.SetContainingEntityInfo(this, "Basket");
				}
				return _basketItem;
			}
		}
		/// <summary>Gets the Skyline.EntityCollection`1[[Zalrivex.Skyline.EntityClasses.DocumentEntity, Zalrivex.Skyline.EntityLayer, Version=7.3.1.0, Culture=neutral, PublicKeyToken=null]] object stored in the property DocumentCollectionViaBasketItem<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DocumentEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity> DocumentCollectionViaBasketItem
		{
			get
			{
				if(_documentCollectionViaBasketItem==null)
				{
					_documentCollectionViaBasketItem = new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory)));
					// Created read-only because the content is reached through BasketItem. Only
					// SetRelatedEntityProperty lifts the flag, and only around its own add.
					_documentCollectionViaBasketItem.IsReadOnly = true;
				}
				return _documentCollectionViaBasketItem;
			}
		}
		/// <summary>Gets the Skyline.EntityCollection`1[[Zalrivex.Skyline.EntityClasses.ProductEntity, Zalrivex.Skyline.EntityLayer, Version=7.3.1.0, Culture=neutral, PublicKeyToken=null]] object stored in the property ProductCollectionViaBasketItem<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity> ProductCollectionViaBasketItem
		{
			get
			{
				if(_productCollectionViaBasketItem==null)
				{
					_productCollectionViaBasketItem = new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					_productCollectionViaBasketItem.IsReadOnly = true;
				}
				return _productCollectionViaBasketItem;
			}
		}




		/// <summary>Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortalEntity Portal
		{
			get { return _portal; }
			// Outside deserialization this setter does not assign _portal itself. It asks the
			// portal to set or unset this basket, and that call is expected to come back through
			// SetRelatedEntity or UnsetRelatedEntity. During deserialization it syncs directly,
			// without calling the portal.
			set { if(this.IsDeserializing) { SetupSyncPortal(value); } else {if(value==null)
						{
							if(_portal != null)
							{
								_portal.UnsetRelatedEntity(this, "Basket");
							}
						}
						else
						{
							// Assigning the same instance again is a no-op.
							if(_portal!=value)
							{
								value.SetRelatedEntity(this, "Basket");
							}
						}
					}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'UserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserEntity User
		{
			get { return _user; }
			// During deserialization with Fast optimization, the back-reference from the user is
			// also restored here, because the member-by-member restore in the constructor is
			// skipped in that mode.
			set { if(this.IsDeserializing) { SetupSyncUser(value); if(SerializationHelper.Optimization == SerializationOptimization.Fast && value!=null) { value.SetRelatedEntity(this, "Basket"); }} else {if(value==null)
						{
							// Setting null detaches the user, signals it, and resets the UserId FK
							// field.
							DesetupSyncUser(true, true);
						}
						else
						{
							if(_user!=value)
							{
								// Unlike Portal, both sides are set here: first the user is told
								// about this basket, then the local sync is set up.
								IEntity2 relatedEntity = value;
								relatedEntity.SetRelatedEntity(this, "Basket");
								SetupSyncUser(relatedEntity);
							}
						}
					}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. Some persistence frameworks might use this so they can re-create the proper type for the entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy. Some persistence frameworks might use this</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the value of the entity type for this instance. Used for various framework elements, such as entity factory and dataaccessadapter</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get {return (int)Zalrivex.Skyline.EntityType.BasketEntity; } }

		#region XML Schema
		/// <summary>Method which fills the schema provided for serialization purposes</summary>
		/// <param name="schemaSet">the schemaset to fill</param>
		/// <returns>QualifiedName of the Schema definition in the schema which defines this type.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1801")]
		public static XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string thisNamespace = "http://Zalrivex.Skyline/xml/serialization";
			string schemaId = "BasketEntitySchema";
			string xsdOutput = string.Format("<xs:schema id='{1}' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='BasketEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", thisNamespace, schemaId);
			System.Xml.Schema.XmlSchema thisSchema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(xsdOutput), null);
			// Only a schema built from an inline string is added, and its one element is an
			// optional xs:any, so any content validates against it.
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(thisSchema);
			return new XmlQualifiedName("BasketEntity", thisNamespace);
		}
		#endregion
		
		#region Custom  EventHandlers

		/// <summary> Removes the sync logic for member _portal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			// The previous portal is detached before the field is cleared. The handler passed must
			// be the same method as the one used at setup so that the unsubscription matches.
			base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", BasketEntity.Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "Basket", resetFKFields, new int[]{ (int)BasketFieldIndex.PortalId } );
			_portal = null;
		}
		
		/// <summary> setups the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			// This is a reference comparison; the same instance is ignored. Otherwise the old
			// portal is detached with signalling and FK reset before the new one is attached.
			if(_portal!=relatedEntity)
			{
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				// An empty property list is passed, so no property of the portal is synced into
				// this entity's fields, and OnPortalPropertyChanged acts on no property name.
				base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", BasketEntity.Relations.PortalEntityUsingPortalId, true, new string[0] );
			}
		}
		
		/// <summary> Handles property change notifications which are forwarded from _portal. It will check which property changed and act accordingly.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPortalPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		/// <summary> Removes the sync logic for member _user</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUser(bool signalRelatedEntity, bool resetFKFields)
		{
			// This mirrors DesetupSyncPortal for the UserId FK field.
			base.PerformDesetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", BasketEntity.Relations.UserEntityUsingUserId, true, signalRelatedEntity, "Basket", resetFKFields, new int[]{ (int)BasketFieldIndex.UserId } );
			_user = null;
		}
		
		/// <summary> setups the sync logic for member _user</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncUser(IEntity2 relatedEntity)
		{
			// This follows the same rule as SetupSyncPortal: an identical instance is ignored, and
			// the old user is fully detached first.
			if(_user!=relatedEntity)
			{
				DesetupSyncUser(true, true);
				_user = (UserEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", BasketEntity.Relations.UserEntityUsingUserId, true, new string[0] );
			}
		}
		
		/// <summary> Handles property change notifications which are forwarded from _user. It will check which property changed and act accordingly.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
	}
}
