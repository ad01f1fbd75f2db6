namespace Zalrivex.Skyline.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using System.ComponentModel;	
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Data;
	using System.Data.SqlTypes;

	using SD.LLBLGen.Pro.ORMSupportClasses;

	using Zalrivex.Skyline;
	using Zalrivex.Skyline.FactoryClasses;
	using Zalrivex.Skyline.HelperClasses;
	using Zalrivex.Skyline.RelationClasses;

	/// <summary>Entity class which represents the entity 'DeliveryTemplate'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class DeliveryTemplateEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<PortalDeliveryTemplateEntity> _portalDeliveryTemplate;
		private EntityCollection<UserEntity> _user;
		private EntityCollection<PortalEntity> _portalCollectionViaPortalDeliveryTemplate;
		private PortalEntity _portal;

		/// <summary>Statics for Custom behavior via inherited classes</summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static DeliveryTemplateEntity()
		{
			// The static tables are filled once, before any instance or derived instance exists,
			// so every instance shares the same dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public DeliveryTemplateEntity() : base("DeliveryTemplateEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DeliveryTemplateEntity(IEntityFields2 fields) : base("DeliveryTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DeliveryTemplateEntity</param>
		public DeliveryTemplateEntity(IValidator validator) : base("DeliveryTemplateEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="deliveryTemplateId">PK value for DeliveryTemplate which data should be fetched into this DeliveryTemplate object</param>
		public DeliveryTemplateEntity(System.Guid deliveryTemplateId) : base("DeliveryTemplateEntity")
		{
			// The key is set after InitClassEmpty, which marks the entity new; this only sets the
			// key value, and nothing is loaded from the store here.
			InitClassEmpty(null, CreateFields());
			this.DeliveryTemplateId = deliveryTemplateId;
		}

		/// <summary> CTor</summary>
		/// <param name="deliveryTemplateId">PK value for DeliveryTemplate which data should be fetched into this DeliveryTemplate object</param>
		/// <param name="validator">The custom validator object for this DeliveryTemplateEntity</param>
		public DeliveryTemplateEntity(System.Guid deliveryTemplateId, IValidator validator) : base("DeliveryTemplateEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.DeliveryTemplateId = deliveryTemplateId;
		}

		/// <summary> Private CTor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DeliveryTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the related members are not read here, which mirrors
			// GetObjectData writing no related members under that mode. Both sides must check the
			// same setting, or the reader would ask SerializationInfo for names that were never
			// written and throw.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._portalDeliveryTemplate = (EntityCollection<PortalDeliveryTemplateEntity>)info.GetValue("_portalDeliveryTemplate", typeof(EntityCollection<PortalDeliveryTemplateEntity>));
				this._user = (EntityCollection<UserEntity>)info.GetValue("_user", typeof(EntityCollection<UserEntity>));
				this._portalCollectionViaPortalDeliveryTemplate = (EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaPortalDeliveryTemplate", typeof(EntityCollection<PortalEntity>));
				// The portal is read last among the members and then hooked to this entity's save
				// event. Without the hook, saving the deserialized portal would not notify this
				// entity, which never happens for a null portal.
				this._portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(this._portal!=null)
				{
					this._portal.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The fixup runs only after all related members are back, because it works on the
				// restored object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FieldIndex is set within this entity, and a setup changes its value. This will perform the desync setup for foreign key fields.</summary>
		/// <param name="fieldIndex">index of the FieldIndex which value was set to non-default.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DeliveryTemplateFieldIndex)fieldIndex)
			{
				// When PortalId is set directly, the loaded Portal no longer matches the key. It
				// is detached without clearing the key, so the value just set stays; the true flag
				// tells the portal to drop this entity from its side.
				case DeliveryTemplateFieldIndex.PortalId:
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
	
		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is "Portal", the related entity is cast to the proper type. If its collection based, the collection
		/// is found and the entity is added to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				case "PortalDeliveryTemplate":
					this.PortalDeliveryTemplate.Add((PortalDeliveryTemplateEntity)entity);
					break;
				case "User":
					this.User.Add((UserEntity)entity);
					break;
				case "PortalCollectionViaPortalDeliveryTemplate":
					// The m:n collection is kept read-only so callers cannot add portals to it
					// directly; it is unlocked only for this single add and locked again straight
					// after, so the read-only rule holds once the call returns.
					this.PortalCollectionViaPortalDeliveryTemplate.IsReadOnly = false;
					this.PortalCollectionViaPortalDeliveryTemplate.Add((PortalEntity)entity);
					this.PortalCollectionViaPortalDeliveryTemplate.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets the relations of this entity for the field specified in fieldName</summary>
		/// <param name="fieldName">Field to obtain the relation info for</param>
		/// <remarks>The fieldname has to match the Field enum name of the field represented by the foreign key field.</remarks>
		/// <returns>IRelationCollection with relations from this entity for the relation represented by the field 'fieldName'.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity for the field specified in fieldName</summary>
		/// <param name="fieldName">Field to obtain the relation info for</param>
		/// <remarks>The fieldname has to match the Field enum name of the field represented by the foreign key field.</remarks>
		/// <returns>IRelationCollection with relations from this entity for the relation represented by the field 'fieldName'.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Portal":
					toReturn.Add(Relations.PortalEntityUsingPortalId);
					break;
				case "PortalDeliveryTemplate":
					toReturn.Add(Relations.PortalDeliveryTemplateEntityUsingDeliveryTemplateId);
					break;
				case "User":
					toReturn.Add(Relations.UserEntityUsingDeliveryTemplateId);
					break;
				case "PortalCollectionViaPortalDeliveryTemplate":
					// The m:n path needs two hops, from this entity to the link entity and from
					// the link entity to Portal. The start alias "DeliveryTemplateEntity__" must
					// match the alias in GetRelationInfoPortalCollectionViaPortalDeliveryTemplate,
					// or the filter there points at a table alias the join does not define.
					toReturn.Add(Relations.PortalDeliveryTemplateEntityUsingDeliveryTemplateId, "DeliveryTemplateEntity__", "PortalDeliveryTemplate_", JoinHint.None);
					// The second relation joins from the "PortalDeliveryTemplate_" alias used by
					// the first, so both alias strings must stay equal; the empty end alias leaves
					// the portal side unaliased, as the fetch of the target collection expects.
					toReturn.Add(PortalDeliveryTemplateEntity.Relations.PortalEntityUsingPortalId, "PortalDeliveryTemplate_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// tries to find the property related to the entity type specified</summary>
		/// <param name="propertyName">Name of the related property to check the relation info for, or null</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null name asks whether any relation at all is one way. This entity declares
				// none, so the count stays zero and the answer comes only from the base class.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is "Portal", the related entity is cast to the proper type. If the propertyname specified is "PortalDeliveryTemplate", the related entity is cast to the proper type. If the propertyname specified is "User", the related entity is cast to the proper type. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				case "PortalDeliveryTemplate":
					this.PortalDeliveryTemplate.Add((PortalDeliveryTemplateEntity)relatedEntity);
					break;
				case "User":
					this.User.Add((UserEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the propertyname specified is "Portal", the related entity is cast to the proper type. If the propertyname specified is "PortalDeliveryTemplate", the related entity is cast to the proper type. If the propertyname specified is "User", the related entity is cast to the proper type. </summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Portal":
					// Here the key is reset as well as the reference, because the portal is being
					// removed and not replaced by a new id. The portal is not signalled back,
					// since this call already comes from that side of the link.
					DesetupSyncPortal(false, true);
					break;
				case "PortalDeliveryTemplate":
					base.PerformRelatedEntityRemoval(((EntityCollection<PortalDeliveryTemplateEntity>)PortalDeliveryTemplate), relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "User":
					base.PerformRelatedEntityRemoval(((EntityCollection<UserEntity>)User), relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this instance through a unique relation. This entity has none.</summary>
		/// <returns>List of entities depending on this instance</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, since this entity has no unique relation that other entities depend
			// on.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this instance depends on. This means that all return entities of m:1 relations are returned by this method. </summary>
		/// <returns>List of entities this instance depends on</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the m:1 portal counts here. When no portal is loaded the list is empty, even if
			// PortalId holds a value.
			if(null != this._portal)
			{
				toReturn.Add(this._portal);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this instance. </summary>
		/// <returns>List of member variables of type EntityCollection of this instance</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the two 1:n collections are listed. The read-only m:n collection is left out,
			// while the queue methods below do include it, so the two lists differ in length.
			toReturn.Add(this.PortalDeliveryTemplate);
			toReturn.Add(this.User);
			return toReturn;
		}
		
		/// <summary> Populates the SerializationInfo instance with the data of this entity. Can be used for serialization purposes</summary>
		/// <param name="info">SerializationInfo to populate</param>
		/// <param name="context">Context for serialization</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must test the same optimization setting as the deserializing constructor, since
			// the two form one write and read pair.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and any entity marked for deletion are written as null. This
				// keeps the payload small, and deleted entities do not carry their related graph
				// along; the reader then holds null, which the lazy getters later replace with an
				// empty collection.
				info.AddValue("_portalDeliveryTemplate", ((this._portalDeliveryTemplate!=null) && (this._portalDeliveryTemplate.Count>0) && !this.MarkedForDeletion) ? this._portalDeliveryTemplate : null);
				info.AddValue("_user", ((this._user!=null) && (this._user.Count>0) && !this.MarkedForDeletion) ? this._user : null);
				info.AddValue("_portalCollectionViaPortalDeliveryTemplate", ((this._portalCollectionViaPortalDeliveryTemplate!=null) && (this._portalCollectionViaPortalDeliveryTemplate.Count>0) && !this.MarkedForDeletion) ? this._portalCollectionViaPortalDeliveryTemplate : null);
				// The portal is dropped only when this entity is marked for deletion; a null
				// portal is written as null either way.
				info.AddValue("_portal", (!this.MarkedForDeletion?this._portal:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Tests the original field value of the field specified by the parameter for null. There is no equivalent method for NewFieldValueIsNull because a FieldIndex is passed as the parameter.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is null</param>
		public bool TestOriginalFieldValueForNull(DeliveryTemplateFieldIndex fieldIndex)
		{
			// This reads the IsNull flag of the stored field, not the current value; a null-valued
			// field set but not yet saved can still report the old state.
			return (this.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary> Tests if the current field value (the value of the IEntityField object in Fields collection) is NULL or contains the default type value, which is in the case of the CLR value types their defautl value, for reference types null/string.empty</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is null or a default value</param>
		public bool TestCurrentFieldValueForNull(DeliveryTemplateFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity</summary>
		/// <returns>List with relations of this entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new DeliveryTemplateRelations().GetAllRelations();
		}

		/// <summary> Gets the bucket with relational information for this entity. Used for (re)fetching related data in this
		/// entity.</summary>
		/// <returns>IRelationPredicateBucket instance with the relations and extra filter expression objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalDeliveryTemplate()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket selects link rows by this entity's key, so it only finds rows once
			// DeliveryTemplateId holds the stored key value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalDeliveryTemplateFields.DeliveryTemplateId, null, ComparisonOperator.Equal, this.DeliveryTemplateId));
			return bucket;
		}

		/// <summary> Gets the bucket with relational information for this entity. Used for (re)fetching related data in this
		/// entity.</summary>
		/// <returns>IRelationPredicateBucket instance with the relations and extra filter expression objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUser()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserFields.DeliveryTemplateId, null, ComparisonOperator.Equal, this.DeliveryTemplateId));
			return bucket;
		}

		/// <summary> Gets the bucket with relational information for this entity. Used for (re)fetching related data in this
		/// entity.</summary>
		/// <returns>IRelationPredicateBucket instance with the relations and extra filter expression objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalCollectionViaPortalDeliveryTemplate()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PortalCollectionViaPortalDeliveryTemplate"));
			// The filter names the same "DeliveryTemplateEntity__" alias that GetRelationsForField
			// sets as the start of the join, so the id compare hits the aliased entity table and
			// not a second, unjoined copy.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DeliveryTemplateFields.DeliveryTemplateId, null, ComparisonOperator.Equal, this.DeliveryTemplateId, "DeliveryTemplateEntity__"));
			return bucket;
		}

		/// <summary> Gets the bucket with relational information for this entity. Used for (re)fetching related data in this
		/// entity.</summary>
		/// <returns>IRelationPredicateBucket instance with the relations and extra filter expression objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// When PortalId is null the compare value is null, and no portal is matched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
			return bucket;
		}

		/// <summary>Creates a new fields object for this entity type.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.DeliveryTemplateEntity);
		}

		/// <summary>Creates a new type default value provider instance to use.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DeliveryTemplateEntityFactory));
		}

		/// <summary>Adds the member entity collections queue item's to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first, and the dequeue and create methods below call their
			// base first too. The three collections must then keep this same order in all three
			// methods, or each Dequeue would hand a collection the wrong type and the cast would
			// throw.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._portalDeliveryTemplate);
			collectionsQueue.Enqueue(this._user);
			collectionsQueue.Enqueue(this._portalCollectionViaPortalDeliveryTemplate);
		}

		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._portalDeliveryTemplate = (EntityCollection<PortalDeliveryTemplateEntity>) collectionsQueue.Dequeue();
			this._user = (EntityCollection<UserEntity>) collectionsQueue.Dequeue();
			this._portalCollectionViaPortalDeliveryTemplate = (EntityCollection<PortalEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that exists but is empty still counts as populated here; only null
			// counts as absent.
			if(this._portalDeliveryTemplate != null)
			{
				return true;
			}
			if(this._user != null)
			{
				return true;
			}
			if(this._portalCollectionViaPortalDeliveryTemplate != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the lowest level member entity collection referenced by this entity, which has a actual relation defined with a concrete entity, and adds it to the queue</summary>
		/// <param name='collectionsQueue'>The queue.</param>
		/// <param name='requiredQueue'>Bit array, same size as the collectionsQueue, bits set to true for the collections in the queue which are required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue lines up with one collection, in the order used above. A
			// false flag enqueues null so the positions stay aligned and no collection is made
			// when it is not needed.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalDeliveryTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalDeliveryTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data of this instance, keyed by the name of the member holding it</summary>
		/// <returns>Dictionary with the related entities and collections of this instance</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Portal", this._portal);
			toReturn.Add("PortalDeliveryTemplate", this._portalDeliveryTemplate);
			toReturn.Add("User", this._user);
			toReturn.Add("PortalCollectionViaPortalDeliveryTemplate", this._portalCollectionViaPortalDeliveryTemplate);
			return toReturn;
		}
		
		/// <summary> Sets the collections which are member of this instance the internal active context, meaning that all EntityCollections
		/// obtained through this instance will have the active context set to the one specified and all deeper collections in the graph as well.</summary>
		protected override void AddInternalsToContext()
		{
			// Only members that already exist are given the context; a collection made later by a
			// lazy getter does not pick it up here.
			if(this._portalDeliveryTemplate!=null)
			{
				this._portalDeliveryTemplate.ActiveContext = base.ActiveContext;
			}
			if(this._user!=null)
			{
				this._user.ActiveContext = base.ActiveContext;
			}
			if(this._portalCollectionViaPortalDeliveryTemplate!=null)
			{
				this._portalCollectionViaPortalDeliveryTemplate.ActiveContext = base.ActiveContext;
			}
			if(_portal!=null)
			{
				_portal.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All related members start as null and are made lazily by their getters, so a plain
			// new entity allocates no collections.
			this._portalDeliveryTemplate = null;
			this._user = null;
			this._portalCollectionViaPortalDeliveryTemplate = null;
			this._portal = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DeliveryTemplateEntity</param>
		/// <param name="fields">The fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields )
		{
			// The order matters: fields are set before InitClassMembers, so dependency injection
			// and the completion hook see a fully set up field set and the new-entity flag.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();
			
			OnInitialized();

		}

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, so lookups by any field name find an entry
			// and never need a missing-key check.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeliveryTemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductXml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Default", fieldHashtable);
		}
		/// <summary> Removes the sync logic for member _portal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			// The PortalId field index is passed so that, when resetFKFields is true, the
			// framework clears that foreign key together with the reference.
			base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "DeliveryTemplate", resetFKFields, new int[] { (int)DeliveryTemplateFieldIndex.PortalId } );		
			_portal = null;
		}
		
		/// <summary> setups the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			// Setting the same instance again does nothing, so the event handlers are not removed
			// and added twice.
			if(_portal!=relatedEntity)
			{		
				// Any earlier portal is detached first, and told about it, so one entity never
				// stays synced to two portals and the old portal's handlers do not fire on this
				// entity.
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling DeliveryTemplateEntity when Portal's PropertyChanged event fires </summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEvent arguments instance.</param>
		private void OnPortalPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No portal property change affects this entity at present, so every name falls
			// through with no action.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static DeliveryTemplateRelations Relations
		{
			get { return new DeliveryTemplateRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PortalDeliveryTemplate'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPortalDeliveryTemplate
		{
			// Index 0 is the only relation GetRelationsForField adds for "PortalDeliveryTemplate",
			// so the cast and the index hold as long as that case adds just one.
			get { return new PrefetchPathElement2(new EntityCollection<PortalDeliveryTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalDeliveryTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PortalDeliveryTemplate")[0], (int)Zalrivex.Skyline.EntityType.DeliveryTemplateEntity, (int)Zalrivex.Skyline.EntityType.PortalDeliveryTemplateEntity, 0, null, null, null, null, "PortalDeliveryTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Represents the navigator which is mapped onto the association 'User'.</summary>
		public static IPrefetchPathElement2 PrefetchPathUser
		{
			get { return new PrefetchPathElement2(new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), (IEntityRelation)GetRelationsForField("User")[0], (int)Zalrivex.Skyline.EntityType.DeliveryTemplateEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, null, null, "User", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Represents the navigator which is mapped onto the association 'PortalCollectionViaPortalDeliveryTemplate'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPortalCollectionViaPortalDeliveryTemplate
		{
			get
			{
				// Relations builds a new relations object on every read, so setting aliases on
				// this relation cannot affect other callers. The link entity gets the
				// "PortalDeliveryTemplate_" alias so the full relation set passed below can join
				// onward from it.
				IEntityRelation intermediateRelation = Relations.PortalDeliveryTemplateEntityUsingDeliveryTemplateId;
				intermediateRelation.SetAliases(string.Empty, "PortalDeliveryTemplate_");
				return new PrefetchPathElement2(new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), intermediateRelation,
					(int)Zalrivex.Skyline.EntityType.DeliveryTemplateEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, GetRelationsForField("PortalCollectionViaPortalDeliveryTemplate"), null, "PortalCollectionViaPortalDeliveryTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
			
		/// <summary>Represents the navigator which is mapped onto the association 'Portal'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			// Declared ManyToOne because many templates may point at one portal; the collection
			// only serves as the holder the fetch fills.
			get { return new PrefetchPathElement2(new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), (IEntityRelation)GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.DeliveryTemplateEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Property is ReadOnly. For speed, it returns the actual Hashtable reference, not a clone.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return DeliveryTemplateEntity.CustomProperties;}}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary with name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Property is ReadOnly. For speed, it returns the actual Dictionary reference for this property, not a clone.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return DeliveryTemplateEntity.FieldsCustomProperties;}}

		/// <summary> The DeliveryTemplateId property of the Entity DeliveryTemplate<br/><br/></summary>
		public virtual System.Guid DeliveryTemplateId
		{
			get { return (System.Guid)GetValue((int)DeliveryTemplateFieldIndex.DeliveryTemplateId, true); }
			set	{ SetValue((int)DeliveryTemplateFieldIndex.DeliveryTemplateId, value);}
		}
		
		/// <summary> The Name property of the Entity DeliveryTemplate<br/><br/></summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)DeliveryTemplateFieldIndex.Name, true); }
			set	{ SetValue((int)DeliveryTemplateFieldIndex.Name, value);}
		}
		
		/// <summary> The Description property of the Entity DeliveryTemplate<br/><br/></summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)DeliveryTemplateFieldIndex.Description, true); }
			set	{ SetValue((int)DeliveryTemplateFieldIndex.Description, value);}
		}
		
		/// <summary> The ProductXml property of the Entity DeliveryTemplate<br/><br/></summary>
		public virtual System.String ProductXml
		{
			get { return (System.String)GetValue((int)DeliveryTemplateFieldIndex.ProductXml, true); }
			set	{ SetValue((int)DeliveryTemplateFieldIndex.ProductXml, value);}
		}
		
		/// <summary> The PortalId property of the Entity DeliveryTemplate<br/><br/></summary>
		public virtual System.Nullable<System.Guid> PortalId
		{
			// PortalId is nullable, so a template need not belong to a portal; the false argument
			// returns null in that case and not a type default value.
			get { return (System.Nullable<System.Guid>)GetValue((int)DeliveryTemplateFieldIndex.PortalId, false); }
			set	{ SetValue((int)DeliveryTemplateFieldIndex.PortalId, value);}
		}
		
		/// <summary> The Default property of the Entity DeliveryTemplate<br/><br/></summary>
		public virtual System.Boolean Default
		{
			get { return (System.Boolean)GetValue((int)DeliveryTemplateFieldIndex.Default, true); }
			set	{ SetValue((int)DeliveryTemplateFieldIndex.Default, value);}
		}

		/// <summary> Gets / sets related entity of type 'PortalDeliveryTemplateEntity' which has a 1:n relation with this entity.</summary>
		/// <remarks>Used for fetching/setting entities in a 1:n relation. This property should not be used directly, it is used by the O/R mapper framework.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalDeliveryTemplateEntity))]
		public virtual EntityCollection<PortalDeliveryTemplateEntity> PortalDeliveryTemplate
		{
				get
				{
					if(_portalDeliveryTemplate==null)
					{
						_portalDeliveryTemplate = new EntityCollection<PortalDeliveryTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalDeliveryTemplateEntityFactory)));
						// The new collection is tied back to this entity under "DeliveryTemplate",
						// so entities added to it get this template set on their side of the
						// relation.
						_portalDeliveryTemplate.SetContainingEntityInfo(this, "DeliveryTemplate");
					}
					return _portalDeliveryTemplate;
				}
		}

		/// <summary> Gets / sets related entity of type 'UserEntity' which has a 1:n relation with this entity.</summary>
		/// <remarks>Used for fetching/setting entities in a 1:n relation. This property should not be used directly, it is used by the O/R mapper framework.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.UserEntity))]
		public virtual EntityCollection<UserEntity> User
		{
				get
				{
					if(_user==null)
					{
						_user = new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory)));
						_user.SetContainingEntityInfo(this, "DeliveryTemplate");
					}
					return _user;
				}
		}

		/// <summary> Gets / sets a collection of related entities of type 'PortalEntity' which has a m:n relation with this entity, via the IRelation objects embedded in the member
		/// 'PortalCollectionViaPortalDeliveryTemplate'.</summary>
		/// <remarks>Used for fetching/setting collections of entities in a m:n relation. This property should not be used directly, it is used by the O/R mapper framework.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalEntity))]
		public virtual EntityCollection<PortalEntity> PortalCollectionViaPortalDeliveryTemplate
		{
				get
				{
					if(_portalCollectionViaPortalDeliveryTemplate==null)
					{
						// Made read-only straight away; m:n rows are filled by fetches, and
						// SetRelatedEntityProperty is the only shown code that briefly unlocks it.
						_portalCollectionViaPortalDeliveryTemplate = new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory)));
						((EntityCollection<PortalEntity>)_portalCollectionViaPortalDeliveryTemplate).IsReadOnly = true;
					}
					return _portalCollectionViaPortalDeliveryTemplate;
				}
		}

		/// <summary> Gets / sets related entity of type 'PortalEntity' which has a 1:n relation with this entity.</summary>
		/// <remarks>Used for fetching/setting entity in a m:1 relation. This property should not be used directly, it is used by the O/R mapper framework.</remarks>
		[Browsable(false)]
		public virtual PortalEntity Portal
		{
			get { return _portal; }
			set
			{
				// During deserialization the sync is set up directly, without telling the portal,
				// because the related graph is still being rebuilt and calling into it could touch
				// objects not yet fully restored.
				if(base.IsDeserializing)
				{
					SetupSyncPortal(value);
				}
				else
				{					
					if(value==null)
					{
						// Setting null when no portal is linked does nothing, so it never sends an
						// unset to a portal that is not there.
						if(_portal != null) 
						{
							// Disjoin the entity, if the new entity is null and there was an entity. 
							_portal.UnsetRelatedEntity(this, "DeliveryTemplate");
						}
					}
					else
					{
						// For a new portal the link is made from the portal side; that path calls
						// back into SetRelatedEntity here, which runs SetupSyncPortal. Assigning
						// the same instance again sends no call at all.
						if(_portal!=value)
						{
							value.SetRelatedEntity(this, "DeliveryTemplate");
						}
					}
				}
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value for this entity, which can be used into a switch statement for all entity instances which are in a hierarchy. The value returned indicates the role of this entity in the hierarchy. Please see the enum InheritanceHierarchyType for the different values and their meaning.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Returns a boolean indicating if this entity is a subType of another entity. If the value is false, this entity is either the root of an inheritance hierarchy tree or stands on its own.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Determines type of entity instance.</summary>
		[Browsable(false), XmlIgnore()]
		public override int LLBLGenProEntityTypeValue {get { return (int)Zalrivex.Skyline.EntityType.DeliveryTemplateEntity; }} 

		#region Custom Methods

		/// <summary>
		/// Provides the XML schema for this entity type, used by XML serialization.
		/// </summary>
		/// <param name="schemaSet">The schema set.</param>
		/// <returns>The qualified name of the schema type of this entity</returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			const string typedViewNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The {0} placeholders are all filled with the one namespace below, so the schema, its
			// target namespace and the returned qualified name always agree. The single optional
			// any element accepts any content for this type.
			const string typedViewXml = "<xs:schema id='DeliveryTemplateEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='DeliveryTemplateEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>"; 
			System.Xml.Schema.XmlSchema staticSchema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format(typedViewXml, typedViewNamespace)), null);
			// A fresh resolver is set on the caller's schema set before the add, which replaces
			// any resolver the caller had placed on that set.
			schemaSet.XmlResolver=new XmlUrlResolver();
			schemaSet.Add(staticSchema);
			return new XmlQualifiedName("DeliveryTemplateEntity", typedViewNamespace);
		}


		/// <summary>
		/// Returns a set of member name constants for the specific purpose of (mostly) obfuscation.
		/// </summary>
		public static class MemberNames
		{
			/// <summary> Member name Portal.</summary>
			public static readonly string Portal = "Portal";
			/// <summary> Member name PortalDeliveryTemplate.</summary>
			public static readonly string PortalDeliveryTemplate = "PortalDeliveryTemplate";
			/// <summary> Member name User.</summary>
			public static readonly string User = "User";
			/// <summary> Member name PortalCollectionViaPortalDeliveryTemplate.</summary>
			public static readonly string PortalCollectionViaPortalDeliveryTemplate = "PortalCollectionViaPortalDeliveryTemplate";
		
			}
		#endregion

	}
}
