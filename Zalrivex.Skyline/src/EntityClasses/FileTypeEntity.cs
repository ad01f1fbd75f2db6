using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FileType'.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class FileTypeEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		private Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity> _document;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentStatusEntity> _documentStatusCollectionViaDocument;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity> _libraryCollectionViaDocument;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity> _productCollectionViaDocument;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity> _userCollectionViaDocument;
		static Dictionary<string, string> _customProperties;
		static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 
		/// </summary>
		static FileTypeEntity()
		{
			// The property tables are static and filled once per type before the first instance
			// exists. All instances share the same dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FileTypeEntity():base("FileTypeEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FileTypeEntity(IEntityFields2 fields):base("FileTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FileTypeEntity</param>
		public FileTypeEntity(IValidator validator):base("FileTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fileTypeId">PK value for FileType which data should be fetched into this FileType object</param>
		public FileTypeEntity(System.Int32 fileTypeId):base("FileTypeEntity")
		{
			// Fields must be created and the entity marked new before the primary key is assigned
			// through SetValue.
			InitClassEmpty(null, CreateFields());
			// The entity stays IsNew after this. Setting the key does not load any data by itself.
			this.FileTypeId = fileTypeId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="fileTypeId">PK value for FileType which data should be fetched into this FileType object</param>
		/// <param name="validator">The custom validator object for this FileTypeEntity</param>
		public FileTypeEntity(System.Int32 fileTypeId, IValidator validator):base("FileTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.FileTypeId = fileTypeId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FileTypeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related collections are neither written in GetObjectData
			// nor read here, so both sides must use the same setting. Otherwise info.GetValue
			// looks for keys that were never added.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._document = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>)info.GetValue("_document", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>));
				this._documentStatusCollectionViaDocument = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentStatusEntity>)info.GetValue("_documentStatusCollectionViaDocument", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentStatusEntity>));
				this._libraryCollectionViaDocument = (Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity>)info.GetValue("_libraryCollectionViaDocument", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity>));
				this._productCollectionViaDocument = (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaDocument", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>));
				this._userCollectionViaDocument = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>)info.GetValue("_userCollectionViaDocument", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>));

				// Fixup runs only after all five collections are assigned, so it sees the restored
				// related data.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Returns the InheritanceInfoProvider singleton instance</summary>
		/// <returns>Infoprovider singleton instance</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the passed entity.</summary>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <param name="propertyName">Name of the related property to set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Document":
				{
					// The cast throws an InvalidCastException if an entity of another type is
					// passed under this name. Unknown property names are ignored.
					this.Document.Add((DocumentEntity)entity);
					break;
				}
				case "DocumentStatusCollectionViaDocument":
				{
					// The m:n collections are read-only, so the lock is lifted only for this
					// single Add and then set again. If it were not restored, callers could add
					// entities to a collection that is only meant to be filled by fetches.
					this.DocumentStatusCollectionViaDocument.IsReadOnly=false;
					this.DocumentStatusCollectionViaDocument.Add((DocumentStatusEntity)entity);
					this.DocumentStatusCollectionViaDocument.IsReadOnly=true;
					break;
				}
				case "LibraryCollectionViaDocument":
				{
					this.LibraryCollectionViaDocument.IsReadOnly=false;
					this.LibraryCollectionViaDocument.Add((LibraryEntity)entity);
					this.LibraryCollectionViaDocument.IsReadOnly=true;
					break;
				}
				case "ProductCollectionViaDocument":
				{
					this.ProductCollectionViaDocument.IsReadOnly=false;
					this.ProductCollectionViaDocument.Add((ProductEntity)entity);
					this.ProductCollectionViaDocument.IsReadOnly=true;
					break;
				}
				case "UserCollectionViaDocument":
				{
					this.UserCollectionViaDocument.IsReadOnly=false;
					this.UserCollectionViaDocument.Add((UserEntity)entity);
					this.UserCollectionViaDocument.IsReadOnly=true;
					break;
				}
				default:
				{
					break;
				}
			}
		}
		
		/// <summary>Gets the relations this entity has for a field of the type 'entity relation' for fields </summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for.</param>
		/// <returns>All the relations required to walk from this entity to the field specified.</returns>
		/// <remarks>Don't use for all fields, this won't work for system types.</remarks>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FileTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for a field of the type 'entity relation' for the field specified. </summary>
		/// <param name="fieldName">Name of the field of this entity for which the relations have to be retrieved</param>
		/// <returns>Relations for the field specified</returns>
		/// <remarks>Don't use for all fields, this won't work for system types.</remarks>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty RelationCollection rather than an error.
			RelationCollection toReturn=new RelationCollection();
			switch(fieldName)
			{
				case "Document":
				{
					toReturn.Add(Relations.DocumentEntityUsingFileTypeId);
					break;
				}
				case "DocumentStatusCollectionViaDocument":
				{
					// The aliases "FileTypeEntity__" and "Document_" tie this join to the
					// predicates built in GetRelationInfo*ViaDocument and to the SetAliases calls
					// in the prefetch paths. All of them must be renamed together, or the
					// generated query refers to an alias that does not exist.
					toReturn.Add(Relations.DocumentEntityUsingFileTypeId, "FileTypeEntity__", "Document_", JoinHint.None);
					toReturn.Add(DocumentEntity.Relations.DocumentStatusEntityUsingStatusId, "Document_", string.Empty, JoinHint.None);
					break;
				}
				case "LibraryCollectionViaDocument":
				{
					toReturn.Add(Relations.DocumentEntityUsingFileTypeId, "FileTypeEntity__", "Document_", JoinHint.None);
					toReturn.Add(DocumentEntity.Relations.LibraryEntityUsingLibraryId, "Document_", string.Empty, JoinHint.None);
					break;
				}
				case "ProductCollectionViaDocument":
				{
					toReturn.Add(Relations.DocumentEntityUsingFileTypeId, "FileTypeEntity__", "Document_", JoinHint.None);
					toReturn.Add(DocumentEntity.Relations.ProductEntityUsingProductId, "Document_", string.Empty, JoinHint.None);
					break;
				}
				case "UserCollectionViaDocument":
				{
					toReturn.Add(Relations.DocumentEntityUsingFileTypeId, "FileTypeEntity__", "Document_", JoinHint.None);
					toReturn.Add(DocumentEntity.Relations.UserEntityUsingUploadedBy, "Document_", string.Empty, JoinHint.None);
					break;
				}
				default:
				{
					break;
				}
			}
			return toReturn;
		}
		
		/// <summary>Gets the relation for an entity attribute which represent a one-way relation.</summary>
		/// <remarks>Don't use for all fields, this won't work for system types.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				// No one-way relations are declared here, since the count stays zero. For a null
				// name the answer comes entirely from the base class.
				return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the specified relatedEntity as the entity related to this entity.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the fieldname to set the relation for</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Document":
				{
					// Only the 1:n "Document" relation can be set or unset this way. The m:n names
					// and unknown names fall through and are ignored.
					this.Document.Add((DocumentEntity)relatedEntity);
					break;
				}
				default:
				{
					break;
				}
			}
		}
		
		/// <summary>Unset a related entity with the relation mapping in combination with the fieldName specified.</summary>
		/// <param name="relatedEntity">Entity to unset the relation with.</param>
		/// <param name="fieldName">Name of the fieldname to unset the relation for</param>
		/// <param name="signalRelatedEntityManyToOne">when set, removing will signal the entity on the m:1 side to remove the related entity as well (771 scenario)</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Document":
				{
					// The removal goes through the base class, so signalRelatedEntityManyToOne can
					// make the removed document drop its own reference to this file type.
					base.PerformRelatedEntityRemoval(this.Document, relatedEntity, signalRelatedEntityManyToOne);
					break;
				}
				default:
				{
					break;
				}
			}
		}

		/// <summary>Gets all related data objects, which are depending on this object, that is: all objects referring to this object through an FK.</summary>
		/// <returns>A List of IEntity objects which contain the data of the objects this object depends on</returns>
		
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity depends on no other entity through a foreign key, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets all related data objects, in an unordered manner. Used by dataportal root persistence logic.</summary>
		/// <returns>A List of IEntity objects which contains all objects related to this object in an unordered manner. Some entity types could occur multiple times</returns>
		
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The list is always empty, so nothing related is handed to dataportal root
			// persistence from this side.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>A list with entity collections which are related to this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			// Reading the Document property creates the collection when it is missing, so this
			// check always passes. The returned list therefore always holds the Document
			// collection, even when it is empty.
			if(this.Document != null)
			{
				toReturn.Add(this.Document);
			}
			return toReturn;
		}

		/// <summary> Gets the data of this entity in serialized format</summary>
		/// <param name="info">The serialization info object.</param>
		/// <param name="context">The context object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, is non-empty and the entity is not
				// marked for deletion. Otherwise null is stored, and after deserialization the
				// lazy property getter creates an empty collection on first access.
				info.AddValue("_document", ((this._document!=null) && (this._document.Count>0) && !this.MarkedForDeletion)?this._document:null);
				info.AddValue("_documentStatusCollectionViaDocument", ((this._documentStatusCollectionViaDocument!=null) && (this._documentStatusCollectionViaDocument.Count>0) && !this.MarkedForDeletion)?this._documentStatusCollectionViaDocument:null);
				info.AddValue("_libraryCollectionViaDocument", ((this._libraryCollectionViaDocument!=null) && (this._libraryCollectionViaDocument.Count>0) && !this.MarkedForDeletion)?this._libraryCollectionViaDocument:null);
				info.AddValue("_productCollectionViaDocument", ((this._productCollectionViaDocument!=null) && (this._productCollectionViaDocument.Count>0) && !this.MarkedForDeletion)?this._productCollectionViaDocument:null);
				info.AddValue("_userCollectionViaDocument", ((this._userCollectionViaDocument!=null) && (this._userCollectionViaDocument.Count>0) && !this.MarkedForDeletion)?this._userCollectionViaDocument:null);
			}
			base.GetObjectData(info, context);
		}
		

		/// <summary>Tests the original value of the passed field for null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FileTypeFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current value of the passed field for null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FileTypeFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>
		/// Returns the relations of this entity (entityrelations only), which are the relations needed to walk from all fields to all fields. 
		/// </summary><returns>A list of all relations</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FileTypeRelations().GetAllRelations();
		}

		/// <summary> Gets / initializes the IRelationPredicateBucket object for the relation which represents the relation with Document</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			// For the direct 1:n relation no join is needed. The filter sits on
			// Document.FileTypeId itself, without an alias, so fetching documents of type 7
			// filters on Document.FileTypeId = 7.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.DocumentFields.FileTypeId, null, ComparisonOperator.Equal, this.FileTypeId));

			return bucket;
		}

		/// <summary> Gets / initializes the IRelationPredicateBucket object for the DocumentStatusCollectionViaDocument which targets a different entity or field then the default</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocumentStatusCollectionViaDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("DocumentStatusCollectionViaDocument"));
			// The FileTypeId compare is qualified with "FileTypeEntity__", the alias
			// GetRelationsForField gives the start of the join chain. Without it the field could
			// not be matched to the aliased FileType in the relations added just above.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.FileTypeFields.FileTypeId, null, ComparisonOperator.Equal, this.FileTypeId, "FileTypeEntity__"));
			return bucket;
		}

		/// <summary> Gets / initializes the IRelationPredicateBucket object for the LibraryCollectionViaDocument which targets a different entity or field then the default</summary>
		public virtual IRelationPredicateBucket GetRelationInfoLibraryCollectionViaDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("LibraryCollectionViaDocument"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.FileTypeFields.FileTypeId, null, ComparisonOperator.Equal, this.FileTypeId, "FileTypeEntity__"));
			return bucket;
		}

		/// <summary> Gets / initializes the IRelationPredicateBucket object for the ProductCollectionViaDocument which targets a different entity or field then the default</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("ProductCollectionViaDocument"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.FileTypeFields.FileTypeId, null, ComparisonOperator.Equal, this.FileTypeId, "FileTypeEntity__"));
			return bucket;
		}

		/// <summary> Gets / initializes the IRelationPredicateBucket object for the UserCollectionViaDocument which targets a different entity or field then the default</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("UserCollectionViaDocument"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.FileTypeFields.FileTypeId, null, ComparisonOperator.Equal, this.FileTypeId, "FileTypeEntity__"));
			return bucket;
		}


		/// <summary>Creates the IEntityFields2 object bound to this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.FileTypeEntity);
		}
		
		/// <summary>Creates a new type default value provider instance which will apply type default values to newly created entities and their fields.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new IEntityFactory2 instance.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.FileTypeEntityFactory));
		}
		/// <summary>Adds the member collections to the collections queue for recursive fetch and save operations.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The five enqueues must stay in the same order and count as the dequeues in
			// GetFromMemberEntityCollectionsQueue and the creates in
			// CreateMemberEntityCollectionsQueue. The base class goes first in all three. A
			// mismatch casts a collection into the wrong field and throws an InvalidCastException.
			collectionsQueue.Enqueue(this._document);
			collectionsQueue.Enqueue(this._documentStatusCollectionViaDocument);
			collectionsQueue.Enqueue(this._libraryCollectionViaDocument);
			collectionsQueue.Enqueue(this._productCollectionViaDocument);
			collectionsQueue.Enqueue(this._userCollectionViaDocument);
		}

		/// <summary>Gets the member collections from the collections queue after a recursive fetch or save operation. Will only retrieve from the queue if the queue is not empty.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order mirrors AddToMemberEntityCollectionsQueue exactly, after the base
			// class has taken its own entries first.
			this._document = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>)collectionsQueue.Dequeue();
			this._documentStatusCollectionViaDocument = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentStatusEntity>)collectionsQueue.Dequeue();
			this._libraryCollectionViaDocument = (Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity>)collectionsQueue.Dequeue();
			this._productCollectionViaDocument = (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
			this._userCollectionViaDocument = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has a populated member collection.</summary>
		/// <returns>true if a collection has already been populated with data. Only 1:n and m:n collections are considered, otherwise always false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even an empty one. Merely reading a
			// collection property, which creates it lazily, makes this return true.
			if(this._document != null)
			{
				return true;
			}
			if(this._documentStatusCollectionViaDocument != null)
			{
				return true;
			}
			if(this._libraryCollectionViaDocument != null)
			{
				return true;
			}
			if(this._productCollectionViaDocument != null)
			{
				return true;
			}
			if(this._userCollectionViaDocument != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue with the passed queue as the target collection for creation on recursive fetch and save operations.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag taken from requiredQueue decides whether one collection is created or null
			// is queued. The flags are read in the same five-slot order as the other queue
			// methods, so requiredQueue must hold at least five entries after the base has read
			// its own.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.LibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory))) : null);
		}
		
		/// <summary>Creates a dictionary with the collections this entity has and which have to be persisted after the entity was persisted, since this entity was depending on them.</summary>
		/// <returns>Dictionary with dependent entity collections, keyed by a member variable name, value contains the collection which is mapped on the member variable</returns>
		
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Every key is always added, even when its collection is still null, so callers must
			// expect null values.
			toReturn.Add("Document", this._document);
			toReturn.Add("DocumentStatusCollectionViaDocument", this._documentStatusCollectionViaDocument);
			toReturn.Add("LibraryCollectionViaDocument", this._libraryCollectionViaDocument);
			toReturn.Add("ProductCollectionViaDocument", this._productCollectionViaDocument);
			toReturn.Add("UserCollectionViaDocument", this._userCollectionViaDocument);
			return toReturn;
		}

		/// <summary>Adds all the internal used objects, instantiated with this entity, to the ActiveContext of this entity.</summary>
		protected override void AddInternalsToContext()
		{
			if(this._document!=null)
			{
				this._document.ActiveContext = base.ActiveContext;
			}
			if(this._documentStatusCollectionViaDocument!=null)
			{
				this._documentStatusCollectionViaDocument.ActiveContext = base.ActiveContext;
			}
			if(this._libraryCollectionViaDocument!=null)
			{
				this._libraryCollectionViaDocument.ActiveContext = base.ActiveContext;
			}
			if(this._productCollectionViaDocument!=null)
			{
				this._productCollectionViaDocument.ActiveContext = base.ActiveContext;
			}
			if(this._userCollectionViaDocument!=null)
			{
				this._userCollectionViaDocument.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FileTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// Every constructor passes through here, so every freshly constructed instance starts
			// out as new, whatever fields were supplied.
			this.IsNew = true;
			this.Validator = validator;
	
			InitClassMembers();
	
			OnInitialized();
		}
		/// <summary>Initializes the class members
		/// </summary>
		protected virtual void InitClassMembers()
		{
			// All related collections start as null and are created lazily by their property
			// getters. This keeps HasPopulatedMemberEntityCollections false for an untouched
			// entity.
			this._document = null;
			this._documentStatusCollectionViaDocument = null;
			this._libraryCollectionViaDocument = null;
			this._productCollectionViaDocument = null;
			this._userCollectionViaDocument = null;

			// Dependency injection runs after the members are reset, so anything it injects is not
			// overwritten by the nulling above.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// FileTypeId gets an empty table so that every field has an entry. Only Extension
			// carries a description.
			_fieldsCustomProperties.Add("FileTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("MS_Description", "Extension of this type of file without the dot");
			_fieldsCustomProperties.Add("Extension", fieldHashtable);
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FileTypeRelations Relations
		{
			// Each read builds a new FileTypeRelations, so the relation objects it returns can be
			// aliased without side effects on other callers.
			get	{ return new FileTypeRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Document' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocument
		{
			get
			{
				// Index [0] relies on the "Document" case of GetRelationsForField adding exactly
				// one relation.
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentEntityFactory))), (IEntityRelation)GetRelationsForField("Document")[0], (int)Zalrivex.Skyline.EntityType.FileTypeEntity, (int)Zalrivex.Skyline.EntityType.DocumentEntity, 0, null, null, null, null, "Document", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocumentStatus' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocumentStatusCollectionViaDocument
		{
			get
			{
				IEntityRelation relationToUse = Relations.DocumentEntityUsingFileTypeId;
				// Relations returns a new FileTypeRelations on every read, so aliasing this
				// relation affects only this prefetch element. It does not change the shared
				// relation used elsewhere.
				relationToUse.SetAliases(string.Empty, "Document_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentStatusEntityFactory))), relationToUse, (int)Zalrivex.Skyline.EntityType.FileTypeEntity, (int)Zalrivex.Skyline.EntityType.DocumentStatusEntity, 0, null, null, GetRelationsForField("DocumentStatusCollectionViaDocument"), null, "DocumentStatusCollectionViaDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Library' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathLibraryCollectionViaDocument
		{
			get
			{
				IEntityRelation relationToUse = Relations.DocumentEntityUsingFileTypeId;
				relationToUse.SetAliases(string.Empty, "Document_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.LibraryEntityFactory))), relationToUse, (int)Zalrivex.Skyline.EntityType.FileTypeEntity, (int)Zalrivex.Skyline.EntityType.LibraryEntity, 0, null, null, GetRelationsForField("LibraryCollectionViaDocument"), null, "LibraryCollectionViaDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Product' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaDocument
		{
			get
			{
				IEntityRelation relationToUse = Relations.DocumentEntityUsingFileTypeId;
				relationToUse.SetAliases(string.Empty, "Document_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductEntityFactory))), relationToUse, (int)Zalrivex.Skyline.EntityType.FileTypeEntity, (int)Zalrivex.Skyline.EntityType.ProductEntity, 0, null, null, GetRelationsForField("ProductCollectionViaDocument"), null, "ProductCollectionViaDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'User' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserCollectionViaDocument
		{
			get
			{
				IEntityRelation relationToUse = Relations.DocumentEntityUsingFileTypeId;
				relationToUse.SetAliases(string.Empty, "Document_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory))), relationToUse, (int)Zalrivex.Skyline.EntityType.FileTypeEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, GetRelationsForField("UserCollectionViaDocument"), null, "UserCollectionViaDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The FileTypeId property of the Entity FileType</summary>
		public virtual System.Int32 FileTypeId
		{
			// The true flag passes on the library's handling of a null database value. For an
			// Int32 key, a null field reads back as the type default rather than as null.
			get { return (System.Int32)GetValue((int)FileTypeFieldIndex.FileTypeId, true); }
			set	{ SetValue((int)FileTypeFieldIndex.FileTypeId, value); }
		}

		/// <summary>The Extension property of the Entity FileType: extension of this type of file without the dot</summary>
		public virtual System.String Extension
		{
			get { return (System.String)GetValue((int)FileTypeFieldIndex.Extension, true); }
			set	{ SetValue((int)FileTypeFieldIndex.Extension, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'DocumentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(DocumentEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity> Document
		{
			get
			{
				if(this._document==null)
				{
					this._document = new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentEntityFactory)));
					// Only the 1:n Document collection is linked back to this entity under
					// "FileType", which lets added documents point at this file type. The
					// read-only m:n collections get no containing-entity info.
					this._document.SetContainingEntityInfo(this, "FileType");
				}
				return this._document;
			}
		}

		/// <summary>Gets the read-only EntityCollection with the related entities of type 'DocumentStatusEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(DocumentStatusEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentStatusEntity> DocumentStatusCollectionViaDocument
		{
			get
			{
				if(this._documentStatusCollectionViaDocument==null)
				{
					this._documentStatusCollectionViaDocument = new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentStatusEntityFactory)));
					// The m:n collections are read-only from creation. SetRelatedEntityProperty
					// unlocks one only briefly while it adds an entity.
					this._documentStatusCollectionViaDocument.IsReadOnly=true;
				}
				return this._documentStatusCollectionViaDocument;
			}
		}

		/// <summary>Gets the read-only EntityCollection with the related entities of type 'LibraryEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(LibraryEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity> LibraryCollectionViaDocument
		{
			get
			{
				if(this._libraryCollectionViaDocument==null)
				{
					this._libraryCollectionViaDocument = new Zalrivex.Skyline.HelperClasses.EntityCollection<LibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.LibraryEntityFactory)));
					this._libraryCollectionViaDocument.IsReadOnly=true;
				}
				return this._libraryCollectionViaDocument;
			}
		}

		/// <summary>Gets the read-only EntityCollection with the related entities of type 'ProductEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(ProductEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity> ProductCollectionViaDocument
		{
			get
			{
				if(this._productCollectionViaDocument==null)
				{
					this._productCollectionViaDocument = new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductEntityFactory)));
					this._productCollectionViaDocument.IsReadOnly=true;
				}
				return this._productCollectionViaDocument;
			}
		}

		/// <summary>Gets the read-only EntityCollection with the related entities of type 'UserEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(UserEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity> UserCollectionViaDocument
		{
			get
			{
				if(this._userCollectionViaDocument==null)
				{
					this._userCollectionViaDocument = new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory)));
					this._userCollectionViaDocument.IsReadOnly=true;
				}
				return this._userCollectionViaDocument;
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the Zalrivex.Skyline.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)Zalrivex.Skyline.EntityType.FileTypeEntity; }
		}

		/// <summary>Method which will construct the xml schema of this entity for xml serialization.</summary>
		/// <param name="schemaSet">The schema set to add the schema to.</param>
		/// <returns>The qualified name of the type of this entity.</returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string ns = "http://Zalrivex.Skyline/xml/serialization";
			// The schema declares FileTypeEntity as a sequence of any optional element, so the XML
			// serializer accepts whatever child elements the entity writes.
			XmlSchema schema = XmlSchema.Read(new StringReader(string.Format("<xs:schema id='FileTypeEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='FileTypeEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", ns)), null);
			// A resolver is set so the schema set can resolve references while adding the schema.
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(schema);
			return new XmlQualifiedName("FileTypeEntity", ns);
		}

		/// <summary>Member names definitions.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Document</summary>
			public static readonly string Document = "Document";
			/// <summary>Member name DocumentStatusCollectionViaDocument</summary>
			public static readonly string DocumentStatusCollectionViaDocument = "DocumentStatusCollectionViaDocument";
			/// <summary>Member name LibraryCollectionViaDocument</summary>
			public static readonly string LibraryCollectionViaDocument = "LibraryCollectionViaDocument";
			/// <summary>Member name ProductCollectionViaDocument</summary>
			public static readonly string ProductCollectionViaDocument = "ProductCollectionViaDocument";
			/// <summary>Member name UserCollectionViaDocument</summary>
			public static readonly string UserCollectionViaDocument = "UserCollectionViaDocument";
		}
	}
}
