using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Zalrivex.Skyline;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MediaTemplate'.<br/><br/>
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class MediaTemplateEntity : CommonEntityBase, ISerializable
		
	{
		private EntityCollection<RoleMediaTemplateEntity> _roleMediaTemplate;
		private EntityCollection<UserMediaTemplateEntity> _userMediaTemplate;
		private EntityCollection<UserEntity> _userCollectionViaUserMediaTemplate;
		private TemplateLibraryEntity _templateLibrary;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		static MediaTemplateEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary>Initializes a new instance of the <see cref="MediaTemplateEntity"/> class.</summary>
		public MediaTemplateEntity():base("MediaTemplateEntity")
		{
			// Every constructor funnels through InitClassEmpty so the entity starts as new with
			// its related members cleared.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="MediaTemplateEntity"/> class.</summary>
		/// <param name="fields">Fields object to set in this new Entity. The Fields object will become the Fields collection of this Entity, so it will be owned by this Entity.</param>
		public MediaTemplateEntity(IEntityFields2 fields):base("MediaTemplateEntity")
		{
			// The passed fields object becomes owned by this entity and is not copied.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="MediaTemplateEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this MediaTemplateEntity</param>
		public MediaTemplateEntity(IValidator validator):base("MediaTemplateEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="MediaTemplateEntity"/> class.</summary>
		/// <param name="mediaTemplateId">PK value for MediaTemplate which data should be fetched into this MediaTemplate object</param>
		public MediaTemplateEntity(System.Int32 mediaTemplateId):base("MediaTemplateEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is set after initialization; the entity still has IsNew true until data is
			// fetched into it.
			this.MediaTemplateId = mediaTemplateId;
		}

		/// <summary>Initializes a new instance of the <see cref="MediaTemplateEntity"/> class.</summary>
		/// <param name="mediaTemplateId">PK value for MediaTemplate which data should be fetched into this MediaTemplate object</param>
		/// <param name="validator">The custom validator object for this MediaTemplateEntity</param>
		public MediaTemplateEntity(System.Int32 mediaTemplateId, IValidator validator):base("MediaTemplateEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.MediaTemplateId = mediaTemplateId;
		}

		/// <summary>Required for Serialization support (.NET Remoting). Constructor which initializes the entity with serialized data.</summary>
		/// <param name="info"><see cref="SerializationInfo"/> instance</param>
		/// <param name="context"><see cref="StreamingContext"/> instance</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MediaTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related collections and the library are not read
			// here, matching GetObjectData, which writes them only in other modes. Both sides must
			// keep the same names and order of values.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_roleMediaTemplate = (EntityCollection<RoleMediaTemplateEntity>)info.GetValue("_roleMediaTemplate", typeof(EntityCollection<RoleMediaTemplateEntity>));
				_userMediaTemplate = (EntityCollection<UserMediaTemplateEntity>)info.GetValue("_userMediaTemplate", typeof(EntityCollection<UserMediaTemplateEntity>));
				_userCollectionViaUserMediaTemplate = (EntityCollection<UserEntity>)info.GetValue("_userCollectionViaUserMediaTemplate", typeof(EntityCollection<UserEntity>));
				_templateLibrary = (TemplateLibraryEntity)info.GetValue("_templateLibrary", typeof(TemplateLibraryEntity));
				if(_templateLibrary!=null)
				{
					// The deserialized library is not set through SetupSyncTemplateLibrary, so the
					// AfterSave handler is hooked here by hand to keep save notifications from the
					// library flowing to this entity.
					_templateLibrary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				// This runs after every related member is restored, so the fixup sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field value is set of an FK relation that is mapped onto a PK in a 
		/// relation where this entity is used as the 'one' (so PK) side. The entity related to this entity based 
		/// on the FK value specified by the passed in fieldIndex is dereferenced and will be disconnected. It will fetch 
		/// the related entity if not already in memory, to be able to break the bi-directional relation 'from the other side'</summary>
		/// <remarks>Only useful for inheriting classes, when an FK field is set compliant to an inheriting type which has 1:1 PK-mapped FK relations</remarks>
		/// <param name="fieldIndex">Index of the field which is to be synchronized.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			MediaTemplateFieldIndex fieldToSet = (MediaTemplateFieldIndex)fieldIndex;
			switch(fieldToSet)
			{
				case MediaTemplateFieldIndex.TemplateLibraryId:
					// Changing TemplateLibraryId by value detaches the in-memory TemplateLibrary
					// and tells it to drop this entity, but keeps the FK value just set
					// (resetFKFields is false).
					DesetupSyncTemplateLibrary(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		
		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in. </summary>
		/// <returns>Inheritance information provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "TemplateLibrary":
					// Goes through the property setter so both sides of the relation stay in sync.
					this.TemplateLibrary = (TemplateLibraryEntity)entity;
					break;
				case "RoleMediaTemplate":
					this.RoleMediaTemplate.Add((RoleMediaTemplateEntity)entity);
					break;
				case "UserMediaTemplate":
					this.UserMediaTemplate.Add((UserMediaTemplateEntity)entity);
					break;
				case "UserCollectionViaUserMediaTemplate":
					// The many-to-many collection is kept read-only so callers cannot add users
					// directly; prefetch logic lifts the flag for one Add and restores it at once,
					// so an exception from the cast or Add would leave the collection writable.
					this.UserCollectionViaUserMediaTemplate.IsReadOnly = false;
					this.UserCollectionViaUserMediaTemplate.Add((UserEntity)entity);
					this.UserCollectionViaUserMediaTemplate.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations this entity has for which the entity specified by fieldName has a 1:1 relation (so entity is related, not this entity) and which are specified to be always prefetched</summary>
		/// <param name="fieldName">Fieldname.</param>
		/// <returns>a collection of relation objects.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The relations do not depend on the instance, so the static lookup is reused.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for which the entity specified by fieldName has a 1:1 relation and which are specified to be always prefetched</summary>
		/// <param name="fieldName">Fieldname.</param>
		/// <returns>a collection of relation objects.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "TemplateLibrary":
					toReturn.Add(Relations.TemplateLibraryEntityUsingTemplateLibraryId);
					break;
				case "RoleMediaTemplate":
					toReturn.Add(Relations.RoleMediaTemplateEntityUsingMediaTemplateId);
					break;
				case "UserMediaTemplate":
					toReturn.Add(Relations.UserMediaTemplateEntityUsingMediaTemplateId);
					break;
				case "UserCollectionViaUserMediaTemplate":
					// The many-to-many path needs two joins: MediaTemplate to the
					// UserMediaTemplate link rows under the aliases "MediaTemplateEntity__" and
					// "UserMediaTemplate_", then the link rows to User. These aliases must match
					// the alias used in GetRelationInfoUserCollectionViaUserMediaTemplate and in
					// PrefetchPathUserCollectionViaUserMediaTemplate.
					toReturn.Add(Relations.UserMediaTemplateEntityUsingMediaTemplateId, "MediaTemplateEntity__", "UserMediaTemplate_", JoinHint.None);
					toReturn.Add(UserMediaTemplateEntity.Relations.UserEntityUsingUserId, "UserMediaTemplate_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			// An unknown field name yields an empty collection, not an exception.
			return toReturn;
		}

		/// <summary>Determines whether a one-way relation is specified, with this entity as the PK side, or whether a faked relation has to be set up. If a faked relation is set up, the pk entity will be recursively fixed up.</summary>
		/// <param name="propertyName">Name of the relation property to work with.</param>
		/// <remarks>Only applicable for one-way one-one relations where a faked 'other side' relation is in place to make sure a recursive fixup chain is created.</remarks>
		/// <returns>True if the passed in propertyName is of a 1:1 relation and one has to be faked, otherwise false</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				// With a null name this entity adds no one-way relations of its own, so only the
				// base result counts.
				return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		/// <summary>Sets the related entity property to NULL, or removes it from the related entity collection if that is the case.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{

			switch(fieldName)
			{
				case "TemplateLibrary":
					SetupSyncTemplateLibrary(relatedEntity);
					break;
				case "RoleMediaTemplate":
					this.RoleMediaTemplate.Add((RoleMediaTemplateEntity)relatedEntity);
					break;
				case "UserMediaTemplate":
					this.UserMediaTemplate.Add((UserMediaTemplateEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to NULL, or removes the entity from the related entity collection if that is the case.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true this method performs extra logic (where applicable) which signals the related entity that it has to do another action as well. For example, for Orders-OrderDetails relations, passing true will make sure that Order.OrderDetails.Remove(orderDetail) is also called (recursively).</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{

			switch(fieldName)
			{
				case "TemplateLibrary":
					// Called from the library's side, so the library is not signalled back (that
					// would recurse), while the FK field TemplateLibraryId is reset because the
					// link is being removed.
					DesetupSyncTemplateLibrary(false, true);
					break;
				case "RoleMediaTemplate":
					base.PerformRelatedEntityRemoval(this.RoleMediaTemplate, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserMediaTemplate":
					base.PerformRelatedEntityRemoval(this.UserMediaTemplate, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entity references (including properties and fields referring to it)
		/// from this entity instance to other EntityFactory.CreateEntity(); results. It uses 
		/// the relations defined in RelationFactory.Create(respectively RelationClasses.StaticRelations) when resolving the
		/// field names of the given containing entities and the given relation info.
		/// </summary>
		/// <returns>List with IEntity2 instances.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns all related entities of this entity which have to be saved first because this entity depends on them (RI), using the currently set FK fields. </summary>
		/// <returns>Set with all entities of type IEntity which are depending on this entity instance (thus have to be saved before this entity)</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The library must be saved before this entity because TemplateLibraryId refers to it;
			// only an attached instance is returned, a bare FK value adds nothing.
			if(_templateLibrary!=null)
			{
				toReturn.Add(_templateLibrary);
			}
			return toReturn;
		}
		/// <summary>Gets all of the EntityCollections which are considered directly related to this entity, ergo the collections which are subject to a delete cascade with the RI definition
		/// of the entity and the RI definitions of the related entities.</summary>
		/// <returns>Collection with references to all related entity collections.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Only the two 1:n collections take part in delete cascades; the many-to-many user
			// collection is reached through UserMediaTemplate rows and is left out on purpose of
			// the read-only view.
			return new List<IEntityCollection2> { 
				RoleMediaTemplate, UserMediaTemplate			};
		}

		/// <summary>Required for Serialization support (.NET Remoting). Gets the object data to serialize.</summary>
		/// <param name="info"><see cref="SerializationInfo"/> instance to add the data to.</param>
		/// <param name="context"><see cref="StreamingContext"/> instance</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all related data of an entity marked for deletion, are
				// written as null to keep the payload small; the deserializing constructor then
				// reads null and the lazy getters recreate empty collections on demand.
				info.AddValue("_roleMediaTemplate", ((_roleMediaTemplate!=null) && (_roleMediaTemplate.Count>0) && !this.MarkedForDeletion)?_roleMediaTemplate:null);
				info.AddValue("_userMediaTemplate", ((_userMediaTemplate!=null) && (_userMediaTemplate.Count>0) && !this.MarkedForDeletion)?_userMediaTemplate:null);
				info.AddValue("_userCollectionViaUserMediaTemplate", ((_userCollectionViaUserMediaTemplate!=null) && (_userCollectionViaUserMediaTemplate.Count>0) && !this.MarkedForDeletion)?_userCollectionViaUserMediaTemplate:null);
				// The library is sent even when it is the only related data, unless this entity is
				// marked for deletion.
				info.AddValue("_templateLibrary", (!this.MarkedForDeletion?_templateLibrary:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Determines whether the specified field of a fieldindex value has a null value in the database</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		public bool TestOriginalFieldValueForNull(MediaTemplateFieldIndex fieldIndex)
		{
			// Reads the IsNull flag of the field, which reflects the value as fetched rather than
			// any later change.
			return (base.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Determines whether the specified field of a fieldindex value is empty (not set) and therefore considered to be null / not set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		public bool TestCurrentFieldValueForNull(MediaTemplateFieldIndex fieldIndex)
		{
			// Checks the current value, so it can differ from TestOriginalFieldValueForNull after
			// a field is set.
			return base.CheckIfCurrentFieldValueIsNull((Int32) fieldIndex);
		}

		/// <summary>Returns a list with all the relationobjects which represent a relation of this entity with other entities. (so where this entity is used as the pk side)</summary>
		/// <returns>List of relation objects</returns>
		public override List<IEntityRelation> GetAllRelations() 
		{
			return new MediaTemplateRelations().GetAllRelations();
		}

		/// <summary>Gets the related entities of type 'RoleMediaTemplate' to this entity, using a relation of type '1:n'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRoleMediaTemplate()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			// Uses the current MediaTemplateId; on a new entity not yet saved this is the identity
			// field's unset value, so the filter will match no persisted rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleMediaTemplateFields.MediaTemplateId, null, ComparisonOperator.Equal, this.MediaTemplateId));
			return bucket;
		}
		/// <summary>Gets the related entities of type 'UserMediaTemplate' to this entity, using a relation of type '1:n'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserMediaTemplate()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserMediaTemplateFields.MediaTemplateId, null, ComparisonOperator.Equal, this.MediaTemplateId));
			return bucket;
		}
		/// <summary>Gets the related entities of type 'UserCollectionViaUserMediaTemplate' to this entity, using a relation of type 'm:n'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaUserMediaTemplate()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("UserCollectionViaUserMediaTemplate"));
			// The predicate carries the "MediaTemplateEntity__" alias because the relations added
			// above alias the MediaTemplate side; without it the filter would not bind to the
			// joined table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MediaTemplateFields.MediaTemplateId, null, ComparisonOperator.Equal, this.MediaTemplateId, "MediaTemplateEntity__"));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'TemplateLibraryEntity' to this entity using a relation of type 'n:1'</summary>
		/// <returns>IRelationPredicateBucket instance which you can add to a IPredicateExpression and use for the fetch logic</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTemplateLibrary()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on this entity's FK value, so it finds the library even when TemplateLibrary
			// is not loaded in memory.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateLibraryFields.TemplateLibraryId, null, ComparisonOperator.Equal, this.TemplateLibraryId));
			return bucket;
		}

		/// <summary>Creates the fields.</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.MediaTemplateEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue instance</summary>
		/// <returns>a new instance implementing ITypeDefaultValue</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates an instance to retrieve Entity Factory instances for this entity's typed factory</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MediaTemplateEntityFactory));
		}

		/// <summary>Adds the PK collections to the collection create queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// add CollectionBase to the queue
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// add any referenced collections to queue
			collectionsQueue.Enqueue(_roleMediaTemplate);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue: role links, user links, then users.
			collectionsQueue.Enqueue(_userMediaTemplate);
			collectionsQueue.Enqueue(_userCollectionViaUserMediaTemplate);
		}

		/// <summary>Gets the PK collections from the collection restore queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// get from queue CollectionBase
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// get referenced collections from queue
			_roleMediaTemplate = (EntityCollection<RoleMediaTemplateEntity>)collectionsQueue.Dequeue();
			// Dequeued in the same order they were enqueued; reordering either side would cast a
			// collection to the wrong element type.
			_userMediaTemplate = (EntityCollection<UserMediaTemplateEntity>)collectionsQueue.Dequeue();
			_userCollectionViaUserMediaTemplate = (EntityCollection<UserEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has referenced entity collections instantiated. This method can be used after a fetch to determine if 
		/// sub queries have to be executed to fetch entities related to this entity.</summary>
		/// <returns>
		/// 	<em>true</em> if this instance has referenced entity collections instantiated; otherwise, <em>false</em>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any instantiated collection counts as populated, even an empty one.
			if(_roleMediaTemplate !=null) return true;
			if(_userMediaTemplate !=null) return true;
			if(_userCollectionViaUserMediaTemplate !=null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Populates the queue with CollectionBase collections. Uses lazy init.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The 'isRequired' bool queue. The items in the isRequired bool queue correspond to the items in the collections to create.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is dequeued in the same order the collections are listed
			// elsewhere; a false flag enqueues null so positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RoleMediaTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RoleMediaTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserMediaTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserMediaTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))) : null);
		}

		/// <summary>Returns the data of the related entities / collections as a dictionary, keyed on the fieldname of the member variable they're referenced in.</summary>
		/// <returns>Dictionary with the fieldname as the key and the referenced entity or collection as the value.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("TemplateLibrary", _templateLibrary);
			toReturn.Add("RoleMediaTemplate", _roleMediaTemplate);
			toReturn.Add("UserMediaTemplate", _userMediaTemplate);
			toReturn.Add("UserCollectionViaUserMediaTemplate", _userCollectionViaUserMediaTemplate);
			return toReturn;
		}

		/// <summary>Adds the internal sub-collections to the type (re)collection.</summary>
		protected override void AddInternalsToContext()
		{
			if(_roleMediaTemplate!=null)
			{
				_roleMediaTemplate.ActiveContext = base.ActiveContext;
			}
			if(_userMediaTemplate!=null)
			{
				_userMediaTemplate.ActiveContext = base.ActiveContext;
			}
			if(_userCollectionViaUserMediaTemplate!=null)
			{
				_userCollectionViaUserMediaTemplate.ActiveContext = base.ActiveContext;
			}
			if(_templateLibrary!=null)
			{
				_templateLibrary.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_roleMediaTemplate = null;
			_userMediaTemplate = null;
			_userCollectionViaUserMediaTemplate = null;
			_templateLibrary = null;
			// Injection runs after the members are cleared so injected values are not overwritten.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets the hashtables for the clone functionality</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; every field gets its own empty dictionary,
			// and the field names here must match the entity's field names for lookups to succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MediaTemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateLibraryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Thumbnail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Title", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateXml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UploadedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UploadDate", fieldHashtable);
		}
		/// <summary> Removes the sync logic for member _templateLibrary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTemplateLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _templateLibrary, new PropertyChangedEventHandler( OnTemplateLibraryPropertyChanged ), "TemplateLibrary", Relations.TemplateLibraryEntityUsingTemplateLibraryId, true, signalRelatedEntity, "MediaTemplate", resetFKFields, new int[] { (int)MediaTemplateFieldIndex.TemplateLibraryId } );		
			_templateLibrary = null;
		}
		
		/// <summary> setups the sync logic for member _templateLibrary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTemplateLibrary(IEntity2 relatedEntity)
		{
			// Setting the same instance again is a no-op, which stops the mutual Set calls between
			// the two entities from looping.
			if(_templateLibrary!=relatedEntity)
			{
				// The old library is detached first, signalled and with its FK reset, so it drops
				// this entity from its own collection before the new one is wired in.
				DesetupSyncTemplateLibrary(true, true);
				_templateLibrary = (TemplateLibraryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _templateLibrary, new PropertyChangedEventHandler( OnTemplateLibraryPropertyChanged ), "TemplateLibrary", Relations.TemplateLibraryEntityUsingTemplateLibraryId, true, new string[] { } );
			}
		}

		/// <summary> Event handler for IsDirty flag of the entity in property _templateLibrary</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnTemplateLibraryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if( e.PropertyName == "IsDirty" )
			{

			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MediaTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)	
		{
			OnInitializing();

			this.Fields = fields;
			// New entities are inserted, not updated, on save until they are fetched or saved.
			this.IsNew = true;
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup



		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static Zalrivex.Skyline.RelationClasses.MediaTemplateRelations Relations
		{
			// A new relations object is returned on each access, so callers may alter the returned
			// relation (for example its aliases) without affecting others.
			get	{ return new MediaTemplateRelations(); }
		}

		/// <summary> Returns a hashtable (string, string) with custom properties, for .NET databinding extensions. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get {  return _customProperties;}
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary>Gets the public static PrefetchPathElement instance so it can be used directly, without the need to instantiate this class.</summary>
		public static IPrefetchPathElement2 PrefetchPathRoleMediaTemplate
		{
			get { return new PrefetchPathElement2(new EntityCollection<RoleMediaTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RoleMediaTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("RoleMediaTemplate")[0], (int)Zalrivex.Skyline.EntityType.MediaTemplateEntity, (int)Zalrivex.Skyline.EntityType.RoleMediaTemplateEntity, 0, null, null, null, null, "RoleMediaTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets the public static PrefetchPathElement instance so it can be used directly, without the need to instantiate this class.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserMediaTemplate
		{
			get { return new PrefetchPathElement2(new EntityCollection<UserMediaTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserMediaTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("UserMediaTemplate")[0], (int)Zalrivex.Skyline.EntityType.MediaTemplateEntity, (int)Zalrivex.Skyline.EntityType.UserMediaTemplateEntity, 0, null, null, null, null, "UserMediaTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets the public static PrefetchPathElement instance so it can be used directly, without the need to instantiate this class.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserCollectionViaUserMediaTemplate
		{
			// The first relation is re-aliased so the link-table side is "UserMediaTemplate_",
			// matching the alias GetRelationsForField gives for this path. Relations returns a
			// fresh object on each call, so this SetAliases does not change any shared relation.
			get { var rel = Relations.UserMediaTemplateEntityUsingMediaTemplateId;rel.SetAliases(string.Empty, "UserMediaTemplate_");return new PrefetchPathElement2(new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), rel, (int)Zalrivex.Skyline.EntityType.MediaTemplateEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, GetRelationsForField("UserCollectionViaUserMediaTemplate"), null, "UserCollectionViaUserMediaTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);}
		}

		/// <summary>Gets the public static PrefetchPathElement instance so it can be used directly, without the need to instantiate this class.</summary>
		public static IPrefetchPathElement2 PrefetchPathTemplateLibrary
		{
			// The library is the "one" side, so a non-generic collection is used and the relation
			// is many-to-one.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(TemplateLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("TemplateLibrary")[0], (int)Zalrivex.Skyline.EntityType.MediaTemplateEntity, (int)Zalrivex.Skyline.EntityType.TemplateLibraryEntity, 0, null, null, null, null, "TemplateLibrary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a hashtable (string, string) with custom properties, for .NET databinding extensions, for the fields and their fieldname.key. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
	
		/// <summary>Returns the hashtable (string,EntityFieldCustomProperties hashtable) with the custom properties for the fields for this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		#endregion

	
		/// <summary> The MediaTemplateId property of the Entity MediaTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MediaTemplate"."MediaTemplateId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 MediaTemplateId
		{
			get { return (System.Int32)GetValue((int)MediaTemplateFieldIndex.MediaTemplateId, true); }
			set	{ SetValue((int)MediaTemplateFieldIndex.MediaTemplateId, value); }
		}

		/// <summary> The TemplateLibraryId property of the Entity MediaTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MediaTemplate"."TemplateLibraryId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 TemplateLibraryId
		{
			get { return (System.Int32)GetValue((int)MediaTemplateFieldIndex.TemplateLibraryId, true); }
			set	{ SetValue((int)MediaTemplateFieldIndex.TemplateLibraryId, value); }
		}

		/// <summary> The TemplateId property of the Entity MediaTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MediaTemplate"."TemplateId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid TemplateId
		{
			get { return (System.Guid)GetValue((int)MediaTemplateFieldIndex.TemplateId, true); }
			set	{ SetValue((int)MediaTemplateFieldIndex.TemplateId, value); }
		}

		/// <summary> The ProductId property of the Entity MediaTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MediaTemplate"."ProductId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ProductId
		{
			get { return (System.Guid)GetValue((int)MediaTemplateFieldIndex.ProductId, true); }
			set	{ SetValue((int)MediaTemplateFieldIndex.ProductId, value); }
		}

		/// <summary> The Thumbnail property of the Entity MediaTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MediaTemplate"."Thumbnail".<br/>Table field type characteristics (type, precision, scale, length): Image, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] Thumbnail
		{
			get { return (System.Byte[])GetValue((int)MediaTemplateFieldIndex.Thumbnail, true); }
			set	{ SetValue((int)MediaTemplateFieldIndex.Thumbnail, value); }
		}

		/// <summary> The Title property of the Entity MediaTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MediaTemplate"."Title".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Title
		{
			get { return (System.String)GetValue((int)MediaTemplateFieldIndex.Title, true); }
			set	{ SetValue((int)MediaTemplateFieldIndex.Title, value); }
		}

		/// <summary> The Description property of the Entity MediaTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MediaTemplate"."Description".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)MediaTemplateFieldIndex.Description, true); }
			set	{ SetValue((int)MediaTemplateFieldIndex.Description, value); }
		}

		/// <summary> The TemplateXml property of the Entity MediaTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MediaTemplate"."TemplateXml".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TemplateXml
		{
			get { return (System.String)GetValue((int)MediaTemplateFieldIndex.TemplateXml, true); }
			set	{ SetValue((int)MediaTemplateFieldIndex.TemplateXml, value); }
		}

		/// <summary> The PortalId property of the Entity MediaTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MediaTemplate"."PortalId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid PortalId
		{
			get { return (System.Guid)GetValue((int)MediaTemplateFieldIndex.PortalId, true); }
			set	{ SetValue((int)MediaTemplateFieldIndex.PortalId, value); }
		}

		/// <summary> The UploadedBy property of the Entity MediaTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MediaTemplate"."UploadedBy".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid UploadedBy
		{
			get { return (System.Guid)GetValue((int)MediaTemplateFieldIndex.UploadedBy, true); }
			set	{ SetValue((int)MediaTemplateFieldIndex.UploadedBy, value); }
		}

		/// <summary> The UploadDate property of the Entity MediaTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MediaTemplate"."UploadDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime UploadDate
		{
			get { return (System.DateTime)GetValue((int)MediaTemplateFieldIndex.UploadDate, true); }
			set	{ SetValue((int)MediaTemplateFieldIndex.UploadDate, value); }
		}

		/// <summary> Gets / sets related entity of type 'RoleMediaTemplateEntity' which has to be added to the internal collection 'RoleMediaTemplate'. <br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RoleMediaTemplateEntity))]
		public virtual EntityCollection<RoleMediaTemplateEntity> RoleMediaTemplate
		{
			get
			{ 
				if(_roleMediaTemplate==null)
				{
					_roleMediaTemplate = new EntityCollection<RoleMediaTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RoleMediaTemplateEntityFactory)));
					// Registering the containing entity lets added RoleMediaTemplate entities get
					// this entity set as their "MediaTemplate" side and their FK synchronized.
					_roleMediaTemplate.SetContainingEntityInfo(this, "MediaTemplate");

				}
				return _roleMediaTemplate;
			}
		}

		/// <summary> Gets / sets related entity of type 'UserMediaTemplateEntity' which has to be added to the internal collection 'UserMediaTemplate'. <br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserMediaTemplateEntity))]
		public virtual EntityCollection<UserMediaTemplateEntity> UserMediaTemplate
		{
			get
			{ 
				if(_userMediaTemplate==null)
				{
					_userMediaTemplate = new EntityCollection<UserMediaTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserMediaTemplateEntityFactory)));
					_userMediaTemplate.SetContainingEntityInfo(this, "MediaTemplate");

				}
				return _userMediaTemplate;
			}
		}

		/// <summary> Gets / sets related entity of type 'UserEntity' which has to be added to the internal collection 'UserCollectionViaUserMediaTemplate'. <br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserEntity))]
		public virtual EntityCollection<UserEntity> UserCollectionViaUserMediaTemplate
		{
			get
			{ 
				if(_userCollectionViaUserMediaTemplate==null)
				{
					_userCollectionViaUserMediaTemplate = new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory)));
					// No containing entity is set for the many-to-many collection, and it is
					// read-only, because users are linked only through UserMediaTemplate rows.
					_userCollectionViaUserMediaTemplate.IsReadOnly=true;
				}
				return _userCollectionViaUserMediaTemplate;
			}
		}

		/// <summary> Gets / sets related entity of type 'TemplateLibraryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual TemplateLibraryEntity TemplateLibrary
		{
			get
			{
				return _templateLibrary;
			}
			set
			{
				// During deserialization the library side is not yet consistent, so only local
				// sync is done; in normal use the change goes through the library, which calls
				// back into SetRelatedEntity and so into SetupSyncTemplateLibrary.
				if(this.IsDeserializing)
				{
					SetupSyncTemplateLibrary(value);
				}
				else
				{
					if(value==null)
					{
						// Setting null when nothing is attached does nothing.
						if(_templateLibrary != null)
						{
							// The library unsets this entity, which in turn reaches
							// UnsetRelatedEntity here and clears _templateLibrary and the FK.
							_templateLibrary.UnsetRelatedEntity(this, "MediaTemplate");
						}
					}
					else
					{
						if(_templateLibrary!=value)
						{
							// Adding through the library keeps both directions in step: the
							// library adds this entity to its collection and calls
							// SetRelatedEntity back here.
							value.SetRelatedEntity(this, "MediaTemplate");
						}
					}
				}
			}
		}


		/// <summary>Returns true if the hierarchy of this entity (see InheritanceInfoProviderSingleton) is one of the specified hierarchy types</summary>
		/// <remarks>Is used by constructors of derived entities to check if the inheritance is correct.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false;}
		}
		/// <summary>Returns the value of the hierarchy root type discriminator. Is field value "EntityType" or a constant value.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)Zalrivex.Skyline.EntityType.MediaTemplateEntity; }
		}

		/// <summary>
		/// GetEntitySchema() returns the XmlSchema type for this (Entity) entity type for serialization/xml persistence purposes.
		/// </summary>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet) {
			const string schemaNS="http://Zalrivex.Skyline/xml/serialization";
			string xsd = String.Format("<xs:schema id='MediaTemplateEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'>", schemaNS);
			// The type allows any optional content, so serialized entity XML is not validated
			// field by field.
			xsd += "<xs:complexType name='MediaTemplateEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>";
			System.Xml.Schema.XmlSchema xmlSchema=System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(xsd),null);
			// The resolver is set before adding so the schema's references to the standard XML
			// Schema namespace can resolve.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(xmlSchema);
			return new System.Xml.XmlQualifiedName("MediaTemplateEntity",schemaNS);
		}
		#region Class Property Declarations




		/// <summary>Member names as defined in this class. Can be used for filters using field objects</summary>
		public static class MemberNames
		{
			/// <summary>Member name TemplateLibrary</summary>
			public static readonly string TemplateLibrary = "TemplateLibrary";
			/// <summary>Member name RoleMediaTemplate</summary>
			public static readonly string RoleMediaTemplate = "RoleMediaTemplate";
			/// <summary>Member name UserMediaTemplate</summary>
			public static readonly string UserMediaTemplate = "UserMediaTemplate";
			/// <summary>Member name UserCollectionViaUserMediaTemplate</summary>
			public static readonly string UserCollectionViaUserMediaTemplate = "UserCollectionViaUserMediaTemplate";
		}
		#endregion
	}
}
