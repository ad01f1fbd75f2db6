using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DocumentStatus'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class DocumentStatusEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<DocumentEntity> _document;
		private EntityCollection<FileTypeEntity> _fileTypeCollectionViaDocument;
		private EntityCollection<LibraryEntity> _libraryCollectionViaDocument;
		private EntityCollection<ProductEntity> _productCollectionViaDocument;
		private EntityCollection<UserEntity> _userCollectionViaDocument;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static DocumentStatusEntity()
		{
			// Runs once per type, before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary>Initializes a new instance of the <see cref="DocumentStatusEntity"/> class.</summary>
		public DocumentStatusEntity():base("DocumentStatusEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="DocumentStatusEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DocumentStatusEntity(IEntityFields2 fields):base("DocumentStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="DocumentStatusEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this DocumentStatusEntity</param>
		public DocumentStatusEntity(IValidator validator):base("DocumentStatusEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="DocumentStatusEntity"/> class.</summary>
		/// <param name="statusId">PK value for DocumentStatus which data should be fetched into this DocumentStatus object</param>
		public DocumentStatusEntity(System.String statusId):base("DocumentStatusEntity")
		{
			// The entity is marked new even though a primary key is set. The key only identifies
			// the row for a later fetch.
			InitClassEmpty(null, CreateFields());
			StatusId = statusId;
		}

		/// <summary>Initializes a new instance of the <see cref="DocumentStatusEntity"/> class.</summary>
		/// <param name="statusId">PK value for DocumentStatus which data should be fetched into this DocumentStatus object</param>
		/// <param name="validator">The custom validator object for this DocumentStatusEntity</param>
		public DocumentStatusEntity(System.String statusId, IValidator validator):base("DocumentStatusEntity")
		{
			InitClassEmpty(validator, CreateFields());
			StatusId = statusId;
		}

		/// <summary>Initializes a new instance of the <see cref="DocumentStatusEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DocumentStatusEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// Only the non-Fast optimization path writes the five collections in GetObjectData, so
			// only that path reads them back. The keys and types here must match the ones
			// GetObjectData adds, or GetValue throws on deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_document = (EntityCollection<DocumentEntity>)info.GetValue("_document", typeof(EntityCollection<DocumentEntity>));
				_fileTypeCollectionViaDocument = (EntityCollection<FileTypeEntity>)info.GetValue("_fileTypeCollectionViaDocument", typeof(EntityCollection<FileTypeEntity>));
				_libraryCollectionViaDocument = (EntityCollection<LibraryEntity>)info.GetValue("_libraryCollectionViaDocument", typeof(EntityCollection<LibraryEntity>));
				_productCollectionViaDocument = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaDocument", typeof(EntityCollection<ProductEntity>));
				_userCollectionViaDocument = (EntityCollection<UserEntity>)info.GetValue("_userCollectionViaDocument", typeof(EntityCollection<UserEntity>));
				
				// Runs after all five collections are restored, so the fixup sees the complete set
				// of related collections.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced based on the FK field will be dereferenced and the difference sync will be recorded.</summary>
		/// <param name="fieldIndex">Index of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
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
				case "Document":
					this.Document.Add((DocumentEntity)entity);
					break;
				case "FileTypeCollectionViaDocument":
					// The via-Document collections are kept read-only by their getters. Read-only
					// is lifted only for this single Add during prefetch and set again straight
					// after, so callers can never add to them directly.
					this.FileTypeCollectionViaDocument.IsReadOnly = false;
					this.FileTypeCollectionViaDocument.Add((FileTypeEntity)entity);
					this.FileTypeCollectionViaDocument.IsReadOnly = true;
					break;
				case "LibraryCollectionViaDocument":
					this.LibraryCollectionViaDocument.IsReadOnly = false;
					this.LibraryCollectionViaDocument.Add((LibraryEntity)entity);
					this.LibraryCollectionViaDocument.IsReadOnly = true;
					break;
				case "ProductCollectionViaDocument":
					this.ProductCollectionViaDocument.IsReadOnly = false;
					this.ProductCollectionViaDocument.Add((ProductEntity)entity);
					this.ProductCollectionViaDocument.IsReadOnly = true;
					break;
				case "UserCollectionViaDocument":
					this.UserCollectionViaDocument.IsReadOnly = false;
					this.UserCollectionViaDocument.Add((UserEntity)entity);
					this.UserCollectionViaDocument.IsReadOnly = true;
					break;
			}
		}

		/// <summary>Gets the relations of this entity with other entities, defined on the level of the entity fields. </summary>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DocumentStatusEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with other entities, defined on the level of the entities</summary>
		public static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Document":
					relations.Add(DocumentStatusEntity.Relations.DocumentEntityUsingStatusId);
					break;
				case "FileTypeCollectionViaDocument":
					// The m:n paths join through Document with the aliases
					// "DocumentStatusEntity__" and "Document_". The GetRelationInfo methods and
					// prefetch paths filter on the "DocumentStatusEntity__" alias, so renaming one
					// side breaks the other.
					relations.Add(DocumentStatusEntity.Relations.DocumentEntityUsingStatusId, "DocumentStatusEntity__", "Document_", JoinHint.None);
					relations.Add(DocumentEntity.Relations.FileTypeEntityUsingFileTypeId, "Document_", string.Empty, JoinHint.None);
					break;
				case "LibraryCollectionViaDocument":
					relations.Add(DocumentStatusEntity.Relations.DocumentEntityUsingStatusId, "DocumentStatusEntity__", "Document_", JoinHint.None);
					relations.Add(DocumentEntity.Relations.LibraryEntityUsingLibraryId, "Document_", string.Empty, JoinHint.None);
					break;
				case "ProductCollectionViaDocument":
					relations.Add(DocumentStatusEntity.Relations.DocumentEntityUsingStatusId, "DocumentStatusEntity__", "Document_", JoinHint.None);
					relations.Add(DocumentEntity.Relations.ProductEntityUsingProductId, "Document_", string.Empty, JoinHint.None);
					break;
				case "UserCollectionViaDocument":
					relations.Add(DocumentStatusEntity.Relations.DocumentEntityUsingStatusId, "DocumentStatusEntity__", "Document_", JoinHint.None);
					relations.Add(DocumentEntity.Relations.UserEntityUsingUploadedBy, "Document_", string.Empty, JoinHint.None);
					break;
				// An unknown field name yields an empty RelationCollection, not an error.
				default:
					break;
			}
			return relations;
		}

		/// <summary>Determines whether a one way relationset can be set between this entity and the entity instance specified by using the name specified.</summary>
		/// <returns>
		/// True if setting the relation is possible by just setting one side of it (e.g. for m:1), false otherwise.
		/// </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName) 
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Document":
					this.Document.Add((DocumentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <remarks>Should only be used on 1:n relationships, for entity removal cleanups.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Document":
					this.PerformRelatedEntityRemoval(this.Document, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references to other existing entities. An entity reference is an N:1 or 1:1 relation where the entity is on the 'many' or 'source' side of the relation.</summary>
		/// <returns>List with references to other entities</returns>
		/// <remarks>Mainly used by the DataAccessAdapter to facilitate recursive saves. </remarks>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because DocumentStatus sits only on the 'one' side of its relations and holds
			// no foreign keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all entities which depend on entities in this collection, meaning that the FK(s) are part of their PK(s), following the inheritance info found in the ORM model for this entity.</summary>
		/// <returns>List with dependent entities</returns>
		/// <remarks>Mainly used by the DataAccessAdapter to facilitate recursive saves. </remarks>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with entity collections</returns>
		/// <remarks>Mainly used by the DataAccessAdapter to facilitate recursive saves. </remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only Document is listed. The via-Document collections are read-only views and take
			// no part in recursive saves.
			toReturn.Add(Document);
			return toReturn;
		}


		/// <summary>ISerializable member. Stores the member collections of this entity in the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Writes null instead of the collection when it is missing, empty or the entity is
				// marked for deletion. The deserializing constructor then reads null, and the lazy
				// getter rebuilds an empty collection on first access.
				info.AddValue("_document", ((this._document!=null) && (this._document.Count>0) && !this.MarkedForDeletion?this._document:null));
				info.AddValue("_fileTypeCollectionViaDocument", ((this._fileTypeCollectionViaDocument!=null) && (this._fileTypeCollectionViaDocument.Count>0) && !this.MarkedForDeletion?this._fileTypeCollectionViaDocument:null));
				info.AddValue("_libraryCollectionViaDocument", ((this._libraryCollectionViaDocument!=null) && (this._libraryCollectionViaDocument.Count>0) && !this.MarkedForDeletion?this._libraryCollectionViaDocument:null));
				info.AddValue("_productCollectionViaDocument", ((this._productCollectionViaDocument!=null) && (this._productCollectionViaDocument.Count>0) && !this.MarkedForDeletion?this._productCollectionViaDocument:null));
				info.AddValue("_userCollectionViaDocument", ((this._userCollectionViaDocument!=null) && (this._userCollectionViaDocument.Count>0) && !this.MarkedForDeletion?this._userCollectionViaDocument:null));
			}
			// The base call runs after the collection values are added, so the fields stored by
			// the base class go into the same SerializationInfo.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Tests if the field with the fieldindex specified has the value of field's type' default. Used by validation logic.</summary>
		/// <param name="fieldIndex">Index of the field to test </param>
		/// <returns>true if the field with the specified value is the DefaultValue, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(DocumentStatusFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests if the field with the fieldindex specified has the value of field's type' default. Used by validation logic.</summary>
		/// <param name="fieldIndex">Index of the field to test </param>
		/// <returns>true if the field with the specified value is the DefaultValue, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(DocumentStatusFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Returns a list of <see cref="IEntityRelation"/> which contains all relations of this entity</summary>
		/// <returns>List containing all relations of this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new DocumentStatusRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info for the relation DocumentStatus 1:* Document using the relation with role name &quot;Document&quot;</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The 1:n relation needs no join, because Document holds StatusId directly. If
			// StatusId is null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocumentFields.StatusId, null, ComparisonOperator.Equal, this.StatusId));
			
			return bucket;
		}

		/// <summary>Gets the relation info for the relation DocumentStatus *:* FileType using the relation with role name &quot;FileTypeCollectionViaDocument&quot;</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFileTypeCollectionViaDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("FileTypeCollectionViaDocument"));
			// The filter is on DocumentStatus.StatusId under the "DocumentStatusEntity__" alias
			// from GetRelationsForField. The FileType rows are then reached through the two joins
			// added just above.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocumentStatusFields.StatusId, null, ComparisonOperator.Equal, this.StatusId, "DocumentStatusEntity__"));
			
			return bucket;
		}

		/// <summary>Gets the relation info for the relation DocumentStatus *:* Library using the relation with role name &quot;LibraryCollectionViaDocument&quot;</summary>
		public virtual IRelationPredicateBucket GetRelationInfoLibraryCollectionViaDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("LibraryCollectionViaDocument"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocumentStatusFields.StatusId, null, ComparisonOperator.Equal, this.StatusId, "DocumentStatusEntity__"));
			
			return bucket;
		}

		/// <summary>Gets the relation info for the relation DocumentStatus *:* Product using the relation with role name &quot;ProductCollectionViaDocument&quot;</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("ProductCollectionViaDocument"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocumentStatusFields.StatusId, null, ComparisonOperator.Equal, this.StatusId, "DocumentStatusEntity__"));
			
			return bucket;
		}

		/// <summary>Gets the relation info for the relation DocumentStatus *:* User using the relation with role name &quot;UserCollectionViaDocument&quot;</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("UserCollectionViaDocument"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocumentStatusFields.StatusId, null, ComparisonOperator.Equal, this.StatusId, "DocumentStatusEntity__"));
			
			return bucket;
		}

		/// <summary> Gets a new Fields object which holds the entity fields.</summary>
		/// <returns>A new IEntityFields2 object with all the fields of the Entity this instance represents.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.DocumentStatusEntity);
		}


		/// <summary>Creates a new instance of the TypeDefaultValue class, which is used by LLBLGen Pro to determine the default value of a type.</summary>
		/// <returns>A new type default value provider.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		/// <returns>The entity factory of this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DocumentStatusEntityFactory));
		}

		/// <summary>Adds the member entity collections queue to the collectionQueue specified. This method is used for deep fetches (prefetches), if an entity
		/// of this type is fetched. It will add the member entity collections it has to the queue specified.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue: Document, FileType, Library, Product, User. A
			// mismatch makes the casts fail or assigns collections to the wrong fields.
			collectionsQueue.Enqueue(_document);
			collectionsQueue.Enqueue(_fileTypeCollectionViaDocument);
			collectionsQueue.Enqueue(_libraryCollectionViaDocument);
			collectionsQueue.Enqueue(_productCollectionViaDocument);
			collectionsQueue.Enqueue(_userCollectionViaDocument);
		}

		/// <summary>Gets the member entity collections queue from the queue specified, which contains all related entity collections which are directly related
		/// to an entity of this type. Used by deep-fetch logic (prefetch path)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order AddToMemberEntityCollectionsQueue enqueued. The base
			// class takes its own entries first, so its call must stay before these.
			_document = (EntityCollection<DocumentEntity>)collectionsQueue.Dequeue();
			_fileTypeCollectionViaDocument = (EntityCollection<FileTypeEntity>)collectionsQueue.Dequeue();
			_libraryCollectionViaDocument = (EntityCollection<LibraryEntity>)collectionsQueue.Dequeue();
			_productCollectionViaDocument = (EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
			_userCollectionViaDocument = (EntityCollection<UserEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are any populated member entity collections</summary>
		/// <returns>true if there is any member set populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it has been created, even if it holds no
			// entities. Touching a navigator getter is enough to make this return true.
			if(_document != null)
			{
				return true;
			}
			if(_fileTypeCollectionViaDocument != null)
			{
				return true;
			}
			if(_libraryCollectionViaDocument != null)
			{
				return true;
			}
			if(_productCollectionViaDocument != null)
			{
				return true;
			}
			if(_userCollectionViaDocument != null)
			{
				return true;
			}
			
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue, based on the required flags passed in and will contain all the member entity collections this entity has.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">A queue with flags specifying which of the member entity collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue is consumed in the same five-collection order, so
			// requiredQueue needs at least five entries left after the base call. A false flag
			// enqueues null, keeping the positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FileTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FileTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<LibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in the member variables of this object</summary>
		/// <returns>Dictionary with per member name the related entity collection, or null when it isn't populated.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Document", _document);
			toReturn.Add("FileTypeCollectionViaDocument", _fileTypeCollectionViaDocument);
			toReturn.Add("LibraryCollectionViaDocument", _libraryCollectionViaDocument);
			toReturn.Add("ProductCollectionViaDocument", _productCollectionViaDocument);
			toReturn.Add("UserCollectionViaDocument", _userCollectionViaDocument);
			return toReturn;
		}

		/// <summary>Adds the member entity collections of this entity to the active context of this entity.</summary>
		protected override void AddInternalsToContext()
		{
			if(_document != null)
			{
				_document.ActiveContext = this.ActiveContext;
			}
			if(_fileTypeCollectionViaDocument != null)
			{
				_fileTypeCollectionViaDocument.ActiveContext = this.ActiveContext;
			}
			if(_libraryCollectionViaDocument != null)
			{
				_libraryCollectionViaDocument.ActiveContext = this.ActiveContext;
			}
			if(_productCollectionViaDocument != null)
			{
				_productCollectionViaDocument.ActiveContext = this.ActiveContext;
			}
			if(_userCollectionViaDocument != null)
			{
				_userCollectionViaDocument.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_document = null;
			_fileTypeCollectionViaDocument = null;
			_libraryCollectionViaDocument = null;
			_productCollectionViaDocument = null;
			_userCollectionViaDocument = null;

			// Dependency injection runs after the collection fields are reset, so injected values
			// are not overwritten by the nulls above.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty per-field dictionary for each mapped field, StatusId and
			// StatusName. A new field needs its own entry here.
			_fieldsCustomProperties.Add("StatusId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StatusName", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DocumentStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields are assigned before IsNew and before InitClassMembers, so the hooks and
			// injection see a fully set-up field set. OnInitialized fires last.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations collection with all related Entities to this Entity class type. Mainly used by OR Mappers.</summary>
		public static Zalrivex.Skyline.RelationClasses.DocumentStatusRelations Relations
		{
			// Each access returns a new DocumentStatusRelations, so relation objects taken from it
			// can have aliases set without affecting other callers.
			get	{ return new DocumentStatusRelations(); }
		}

		/// <summary>Returns the custom properties hashtable.</summary>
		/// <remarks>This dictionary is for internal use, and shouldn't be used for goal-oriented programming</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return DocumentStatusEntity._customProperties;}
		}

		/// <summary> Returns prefetch path elements with related entities, to be used in prefetch paths, for related entities over a 1:n relation (so this entity is the 'one'-side)</summary>
		public static IPrefetchPathElement2 PrefetchPathDocument
		{
			// This takes the single relation that GetRelationsForField("Document") adds at index
			// 0.
			get { return new PrefetchPathElement2(new EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory))), (IEntityRelation)GetRelationsForField("Document")[0], (int)Zalrivex.Skyline.EntityType.DocumentStatusEntity, (int)Zalrivex.Skyline.EntityType.DocumentEntity, 0, null, null, null, null, "Document", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns prefetch path elements with related entities, to be used in prefetch paths, for related entities over a m:n relation</summary>
		public static IPrefetchPathElement2 PrefetchPathFileTypeCollectionViaDocument
		{
			get
			{
				// The relation comes from a new Relations instance, so setting its aliases here
				// does not change the relation used by GetRelationsForField. The intermediate
				// Document side is aliased "Document_" to match the joins returned by
				// GetRelationsForField.
				IEntityRelation intermediateRelation = DocumentStatusEntity.Relations.DocumentEntityUsingStatusId;
				intermediateRelation.SetAliases(string.Empty, "Document_");
				return new PrefetchPathElement2(new EntityCollection<FileTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FileTypeEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.DocumentStatusEntity, (int)Zalrivex.Skyline.EntityType.FileTypeEntity, 0, null, null, GetRelationsForField("FileTypeCollectionViaDocument"), null, "FileTypeCollectionViaDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); }
		}

		/// <summary> Returns prefetch path elements with related entities, to be used in prefetch paths, for related entities over a m:n relation</summary>
		public static IPrefetchPathElement2 PrefetchPathLibraryCollectionViaDocument
		{
			get
			{
				IEntityRelation intermediateRelation = DocumentStatusEntity.Relations.DocumentEntityUsingStatusId;
				intermediateRelation.SetAliases(string.Empty, "Document_");
				return new PrefetchPathElement2(new EntityCollection<LibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LibraryEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.DocumentStatusEntity, (int)Zalrivex.Skyline.EntityType.LibraryEntity, 0, null, null, GetRelationsForField("LibraryCollectionViaDocument"), null, "LibraryCollectionViaDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); }
		}

		/// <summary> Returns prefetch path elements with related entities, to be used in prefetch paths, for related entities over a m:n relation</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaDocument
		{
			get
			{
				IEntityRelation intermediateRelation = DocumentStatusEntity.Relations.DocumentEntityUsingStatusId;
				intermediateRelation.SetAliases(string.Empty, "Document_");
				return new PrefetchPathElement2(new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.DocumentStatusEntity, (int)Zalrivex.Skyline.EntityType.ProductEntity, 0, null, null, GetRelationsForField("ProductCollectionViaDocument"), null, "ProductCollectionViaDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); }
		}

		/// <summary> Returns prefetch path elements with related entities, to be used in prefetch paths, for related entities over a m:n relation</summary>
		public static IPrefetchPathElement2 PrefetchPathUserCollectionViaDocument
		{
			get
			{
				IEntityRelation intermediateRelation = DocumentStatusEntity.Relations.DocumentEntityUsingStatusId;
				intermediateRelation.SetAliases(string.Empty, "Document_");
				return new PrefetchPathElement2(new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.DocumentStatusEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, GetRelationsForField("UserCollectionViaDocument"), null, "UserCollectionViaDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); }
		}

		/// <summary>Returns the custom properties hashtable of this entity instance</summary>
		/// <remarks>This dictionary is for internal use, and shouldn't be used for goal-oriented programming</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return DocumentStatusEntity.CustomProperties;}
		}

		/// <summary>Returns a Dictionary with the fieldname as the key, containing a Dictionary with the custom properties per field.</summary>
		/// <remarks>This dictionary is for internal use, and shouldn't be used for goal-oriented programming</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns a Dictionary with the fieldname as the key, containing a Dictionary with the custom properties per field.</summary>
		/// <remarks>This dictionary is for internal use, and shouldn't be used for goal-oriented programming</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return DocumentStatusEntity.FieldsCustomProperties; }
		}

		/// <summary>The StatusId property of the Entity DocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentStatus"."statusId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String StatusId
		{
			// StatusId maps to a Char(10) column, so values read back may carry padding.
			// Comparisons against literal status ids should allow for that.
			get { return (System.String)GetValue((int)DocumentStatusFieldIndex.StatusId, true); }
			set	{ SetValue((int)DocumentStatusFieldIndex.StatusId, value); }
		}

		/// <summary>The StatusName property of the Entity DocumentStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocumentStatus"."statusName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String StatusName
		{
			// StatusName maps to a non-nullable VarChar(50) column.
			get { return (System.String)GetValue((int)DocumentStatusFieldIndex.StatusName, true); }
			set	{ SetValue((int)DocumentStatusFieldIndex.StatusName, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'DocumentStatus.Document - Document.DocumentStatus (1:N)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DocumentEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity> Document
		{
			get
			{
				if(_document==null)
				{
					_document = new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory)));
					// The containing-entity name "DocumentStatus" ties added documents back to
					// this status through their DocumentStatus navigator.
					_document.SetContainingEntityInfo(this, "DocumentStatus");
				}
				return _document;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'DocumentStatus'.'FileTypeCollectionViaDocument'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FileTypeEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<FileTypeEntity> FileTypeCollectionViaDocument
		{
			get
			{
				if(_fileTypeCollectionViaDocument==null)
				{
					_fileTypeCollectionViaDocument = new Zalrivex.Skyline.HelperClasses.EntityCollection<FileTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FileTypeEntityFactory)));
					// The collection starts read-only. Only SetRelatedEntityProperty unlocks it,
					// and only briefly, to add prefetched rows.
					_fileTypeCollectionViaDocument.IsReadOnly=true;
				}
				return _fileTypeCollectionViaDocument;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'DocumentStatus'.'LibraryCollectionViaDocument'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(LibraryEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity> LibraryCollectionViaDocument
		{
			get
			{
				if(_libraryCollectionViaDocument==null)
				{
					_libraryCollectionViaDocument = new Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LibraryEntityFactory)));
					_libraryCollectionViaDocument.IsReadOnly=true;
				}
				return _libraryCollectionViaDocument;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'DocumentStatus'.'ProductCollectionViaDocument'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity> ProductCollectionViaDocument
		{
			get
			{
				if(_productCollectionViaDocument==null)
				{
					_productCollectionViaDocument = new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					_productCollectionViaDocument.IsReadOnly=true;
				}
				return _productCollectionViaDocument;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'DocumentStatus'.'UserCollectionViaDocument'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity> UserCollectionViaDocument
		{
			get
			{
				if(_userCollectionViaDocument==null)
				{
					_userCollectionViaDocument = new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory)));
					_userCollectionViaDocument.IsReadOnly=true;
				}
				return _userCollectionViaDocument;
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)Zalrivex.Skyline.EntityType.DocumentStatusEntity; }
		}

		/// <summary>Retrieves the entity's XSD as a XmlSchema instance, so it can be used in an external XmlSchemaSet instance.</summary>
		/// <param name="schemaSet">This is the (nearly empty) XmlSchemaSet instance as provided by the framework. This method should reference that instance if
		/// it have to reference an external schemaSet, it should use it in Add() calls.</param>
		/// <returns>A valid XmlQualifiedName instance pointing to the entity's schema element in the schemaset provided</returns>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			// The {0} placeholders are filled by string.Format with the namespace below. The type
			// allows any child content, so this schema does not constrain the serialized members.
			string xsd = string.Concat("<xs:schema id='DocumentStatusEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'>"," <xs:complexType name='DocumentStatusEntity'>","  <xs:sequence>","   <xs:any minOccurs='0'/>","  </xs:sequence>"," </xs:complexType>","</xs:schema>");
			var entityXsdNamespace = "http://Zalrivex.Skyline/xml/serialization";
			var entityXsd = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format(xsd, entityXsdNamespace)), null);
			// Sets a resolver on the provided schema set before adding the entity schema to it.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(entityXsd);
			// The name must match the complexType name inside the schema string, or the returned
			// name points at nothing in the schema set.
			return new System.Xml.XmlQualifiedName("DocumentStatusEntity", entityXsdNamespace);
		}

		/// <summary>Names of the member navigators of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Name for member: Document</summary>
			public static readonly string Document = "Document";
			/// <summary>Name for member: FileTypeCollectionViaDocument</summary>
			public static readonly string FileTypeCollectionViaDocument = "FileTypeCollectionViaDocument";
			/// <summary>Name for member: LibraryCollectionViaDocument</summary>
			public static readonly string LibraryCollectionViaDocument = "LibraryCollectionViaDocument";
			/// <summary>Name for member: ProductCollectionViaDocument</summary>
			public static readonly string ProductCollectionViaDocument = "ProductCollectionViaDocument";
			/// <summary>Name for member: UserCollectionViaDocument</summary>
			public static readonly string UserCollectionViaDocument = "UserCollectionViaDocument";
		}

		/// <summary>Enum definition of the values of the statusName field.</summary>
		public enum Status
		{
			/// <summary>Enum value complete for field .statusName</summary>
			complete,
			/// <summary>Enum value converting for field .statusName</summary>
			converting,
			/// <summary>Enum value error for field .statusName</summary>
			error,
			/// <summary>Enum value queue for field .statusName</summary>
			queue,
		}
	}
}
