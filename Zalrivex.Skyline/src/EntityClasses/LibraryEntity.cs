using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'Library'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class LibraryEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		, System.Runtime.Serialization.ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Class Member Declarations
		private EntityCollection<DocumentEntity> _document;
		private EntityCollection<RoleLibraryEntity> _roleLibrary;
		private EntityCollection<UserDefaultLibraryEntity> _userDefaultLibrary;
		private EntityCollection<UserLibraryEntity> _userLibrary;
		private EntityCollection<DocumentStatusEntity> _documentStatusCollectionViaDocument;
		private EntityCollection<FileTypeEntity> _fileTypeCollectionViaDocument;
		private EntityCollection<ProductEntity> _productCollectionViaDocument;
		private EntityCollection<UserEntity> _userCollectionViaUserLibrary;
		private EntityCollection<UserEntity> _userCollectionViaDocument;
		private UserEntity _user;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Gets a value indicating whether this library is shared</summary>
		public bool IsShared
		{
			get { return UserLibrary.Count > 1 || RoleLibrary.Count > 0; }
		}

		/// <summary> Checks if the given user according to its id is the owner of this library</summary>
		/// <param name="UserID">User ID guid</param>
		/// <returns>True if the given user owns the library</returns>
		public bool IsMine(Guid UserID)
		{
			return this.OwnerId == UserID;
		}

		/// <summary> Returns the correct image for the library. (shared, default, personal, other)</summary>
		/// <param name="viewingUserId">User ID viewing the library</param>
		/// <returns>Image path as string</returns>
		public string ImageURL(Guid viewingUserId)
		{
			if (this.IsMine(viewingUserId))
			{
				if (this.IsShared)
				{
					return "/Images/LibraryS_mine.png";
				}
				else
				{
					return "/Images/Library_mine.png";
				}
			}
			
			return "/Images/LibraryS_small.png";
		}

		/// <summary> Checks if the library is a personal library for the given user, e.g. one they own that isn't shared</summary>
		/// <param name="viewingUserId">User ID to check</param>
		/// <returns>True if the given user owns the library which they've not shared</returns>
		public bool IsPersonalLibrary(Guid viewingUserId)
		{
			return this.IsMine(viewingUserId) && !this.IsShared;
		}

		/// <summary> Get whether this library is the default library for a user</summary>
		public bool IsDefault
		{
			get { return this.UserDefaultLibrary.Count > 0; }
		}

		static LibraryEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public LibraryEntity() :base("LibraryEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initialize a new <see cref="LibraryEntity"/> object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public LibraryEntity(IEntityFields2 fields):base("LibraryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this LibraryEntity</param>
		public LibraryEntity(IValidator validator):base("LibraryEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="libraryId">PK value for Library which data should be fetched into this Library object</param>
		public LibraryEntity(System.Guid libraryId) : base("LibraryEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.LibraryId = libraryId;
		}

		/// <summary> CTor</summary>
		/// <param name="libraryId">PK value for Library which data should be fetched into this Library object</param>
		/// <param name="validator">The custom validator object for this LibraryEntity</param>
		public LibraryEntity(System.Guid libraryId, IValidator validator) : base("LibraryEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.LibraryId = libraryId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected LibraryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				_document = (EntityCollection<DocumentEntity>)info.GetValue("_document", typeof(EntityCollection<DocumentEntity>));
				_roleLibrary = (EntityCollection<RoleLibraryEntity>)info.GetValue("_roleLibrary", typeof(EntityCollection<RoleLibraryEntity>));
				_userDefaultLibrary = (EntityCollection<UserDefaultLibraryEntity>)info.GetValue("_userDefaultLibrary", typeof(EntityCollection<UserDefaultLibraryEntity>));
				_userLibrary = (EntityCollection<UserLibraryEntity>)info.GetValue("_userLibrary", typeof(EntityCollection<UserLibraryEntity>));
				_documentStatusCollectionViaDocument = (EntityCollection<DocumentStatusEntity>)info.GetValue("_documentStatusCollectionViaDocument", typeof(EntityCollection<DocumentStatusEntity>));
				_fileTypeCollectionViaDocument = (EntityCollection<FileTypeEntity>)info.GetValue("_fileTypeCollectionViaDocument", typeof(EntityCollection<FileTypeEntity>));
				_productCollectionViaDocument = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaDocument", typeof(EntityCollection<ProductEntity>));
				_userCollectionViaUserLibrary = (EntityCollection<UserEntity>)info.GetValue("_userCollectionViaUserLibrary", typeof(EntityCollection<UserEntity>));
				_userCollectionViaDocument = (EntityCollection<UserEntity>)info.GetValue("_userCollectionViaDocument", typeof(EntityCollection<UserEntity>));
				_user = (UserEntity)info.GetValue("_user", typeof(UserEntity));
				if(_user!=null)
				{
					_user.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> Performs the desync setup when a FK field value is changed.</summary>
		/// <param name="fieldIndex">The FK field index which value was changed.</param>
		/// <remarks> Foreign keys can also change if the related entity is changed, which causes the FK field to be changed too.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((LibraryFieldIndex)fieldIndex)
			{
				case LibraryFieldIndex.OwnerId:
					DesetupSyncUser(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "User":
					this.User = (UserEntity)entity;
					break;
				case "Document":
					this.Document.Add((DocumentEntity)entity);
					break;
				case "RoleLibrary":
					this.RoleLibrary.Add((RoleLibraryEntity)entity);
					break;
				case "UserDefaultLibrary":
					this.UserDefaultLibrary.Add((UserDefaultLibraryEntity)entity);
					break;
				case "UserLibrary":
					this.UserLibrary.Add((UserLibraryEntity)entity);
					break;
				case "DocumentStatusCollectionViaDocument":
					this.DocumentStatusCollectionViaDocument.IsReadOnly = false;
					this.DocumentStatusCollectionViaDocument.Add((DocumentStatusEntity)entity);
					this.DocumentStatusCollectionViaDocument.IsReadOnly = true;
					break;
				case "FileTypeCollectionViaDocument":
					this.FileTypeCollectionViaDocument.IsReadOnly = false;
					this.FileTypeCollectionViaDocument.Add((FileTypeEntity)entity);
					this.FileTypeCollectionViaDocument.IsReadOnly = true;
					break;
				case "ProductCollectionViaDocument":
					this.ProductCollectionViaDocument.IsReadOnly = false;
					this.ProductCollectionViaDocument.Add((ProductEntity)entity);
					this.ProductCollectionViaDocument.IsReadOnly = true;
					break;
				case "UserCollectionViaUserLibrary":
					this.UserCollectionViaUserLibrary.IsReadOnly = false;
					this.UserCollectionViaUserLibrary.Add((UserEntity)entity);
					this.UserCollectionViaUserLibrary.IsReadOnly = true;
					break;
				case "UserCollectionViaDocument":
					this.UserCollectionViaDocument.IsReadOnly = false;
					this.UserCollectionViaDocument.Add((UserEntity)entity);
					this.UserCollectionViaDocument.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a particular field of type 'entity' (typed instead of object)</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>IEntityRelation instances pointing to field which are mapped onto the field in this entity, thus virtual foreign key relations.</returns>
		/// <remarks>Uses metadata in the entity and not reflection.</remarks>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for a particular field of type 'entity' (typed instead of object)</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>IEntityRelation instances pointing to field which are mapped onto the type of the field in this entity, thus virtual foreign key relations.</returns>
		/// <remarks>Uses metadata in the entity and not reflection.</remarks>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "User":
					toReturn.Add(LibraryEntity.Relations.UserEntityUsingOwnerId);
					break;
				case "Document":
					toReturn.Add(LibraryEntity.Relations.DocumentEntityUsingLibraryId);
					break;
				case "RoleLibrary":
					toReturn.Add(LibraryEntity.Relations.RoleLibraryEntityUsingLibraryId);
					break;
				case "UserDefaultLibrary":
					toReturn.Add(LibraryEntity.Relations.UserDefaultLibraryEntityUsingLibraryId);
					break;
				case "UserLibrary":
					toReturn.Add(LibraryEntity.Relations.UserLibraryEntityUsingLibraryId);
					break;
				case "DocumentStatusCollectionViaDocument":
					toReturn.Add(LibraryEntity.Relations.DocumentEntityUsingLibraryId, "LibraryEntity__", "Document_", JoinHint.None);
					toReturn.Add(DocumentEntity.Relations.DocumentStatusEntityUsingStatusId, "Document_", string.Empty, JoinHint.None);
					break;
				case "FileTypeCollectionViaDocument":
					toReturn.Add(LibraryEntity.Relations.DocumentEntityUsingLibraryId, "LibraryEntity__", "Document_", JoinHint.None);
					toReturn.Add(DocumentEntity.Relations.FileTypeEntityUsingFileTypeId, "Document_", string.Empty, JoinHint.None);
					break;
				case "ProductCollectionViaDocument":
					toReturn.Add(LibraryEntity.Relations.DocumentEntityUsingLibraryId, "LibraryEntity__", "Document_", JoinHint.None);
					toReturn.Add(DocumentEntity.Relations.ProductEntityUsingProductId, "Document_", string.Empty, JoinHint.None);
					break;
				case "UserCollectionViaUserLibrary":
					toReturn.Add(LibraryEntity.Relations.UserLibraryEntityUsingLibraryId, "LibraryEntity__", "UserLibrary_", JoinHint.None);
					toReturn.Add(UserLibraryEntity.Relations.UserEntityUsingUserId, "UserLibrary_", string.Empty, JoinHint.None);
					break;
				case "UserCollectionViaDocument":
					toReturn.Add(LibraryEntity.Relations.DocumentEntityUsingLibraryId, "LibraryEntity__", "Document_", JoinHint.None);
					toReturn.Add(DocumentEntity.Relations.UserEntityUsingUploadedBy, "Document_", string.Empty, JoinHint.None);
					break;
				default:
					break;			
			}
			return toReturn;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "User":
					SetupSyncUser(relatedEntity);
					break;
				case "Document":
					this.Document.Add((DocumentEntity)relatedEntity);
					break;
				case "RoleLibrary":
					this.RoleLibrary.Add((RoleLibraryEntity)relatedEntity);
					break;
				case "UserDefaultLibrary":
					this.UserDefaultLibrary.Add((UserDefaultLibraryEntity)relatedEntity);
					break;
				case "UserLibrary":
					this.UserLibrary.Add((UserLibraryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "User":
					DesetupSyncUser(false, true);
					break;
				case "Document":
					base.PerformRelatedEntityRemoval((IEntityCollection2)this.Document, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RoleLibrary":
					base.PerformRelatedEntityRemoval((IEntityCollection2)this.RoleLibrary, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserDefaultLibrary":
					base.PerformRelatedEntityRemoval((IEntityCollection2)this.UserDefaultLibrary, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserLibrary":
					base.PerformRelatedEntityRemoval((IEntityCollection2)this.UserLibrary, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities (modified or not) that depend on this entity, e.g. entities of which this entity is the PK.</summary>
		/// <returns>List with dependent entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities (modified or not) this entity depends on, e.g. which are referenced by the PK fields of this entity</summary>
		/// <returns>List with dependent entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_user!=null)
			{
				toReturn.Add(_user);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with 0 or more IEntityCollection objects</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(Document);
			toReturn.Add(RoleLibrary);
			toReturn.Add(UserDefaultLibrary);
			toReturn.Add(UserLibrary);
			return toReturn;
		}
#endif

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				info.AddValue("_document", ((_document!=null) && (_document.Count>0) && !this.MarkedForDeletion)?_document:null);
				info.AddValue("_roleLibrary", ((_roleLibrary!=null) && (_roleLibrary.Count>0) && !this.MarkedForDeletion)?_roleLibrary:null);
				info.AddValue("_userDefaultLibrary", ((_userDefaultLibrary!=null) && (_userDefaultLibrary.Count>0) && !this.MarkedForDeletion)?_userDefaultLibrary:null);
				info.AddValue("_userLibrary", ((_userLibrary!=null) && (_userLibrary.Count>0) && !this.MarkedForDeletion)?_userLibrary:null);
				info.AddValue("_documentStatusCollectionViaDocument", ((_documentStatusCollectionViaDocument!=null) && (_documentStatusCollectionViaDocument.Count>0) && !this.MarkedForDeletion)?_documentStatusCollectionViaDocument:null);
				info.AddValue("_fileTypeCollectionViaDocument", ((_fileTypeCollectionViaDocument!=null) && (_fileTypeCollectionViaDocument.Count>0) && !this.MarkedForDeletion)?_fileTypeCollectionViaDocument:null);
				info.AddValue("_productCollectionViaDocument", ((_productCollectionViaDocument!=null) && (_productCollectionViaDocument.Count>0) && !this.MarkedForDeletion)?_productCollectionViaDocument:null);
				info.AddValue("_userCollectionViaUserLibrary", ((_userCollectionViaUserLibrary!=null) && (_userCollectionViaUserLibrary.Count>0) && !this.MarkedForDeletion)?_userCollectionViaUserLibrary:null);
				info.AddValue("_userCollectionViaDocument", ((_userCollectionViaDocument!=null) && (_userCollectionViaDocument.Count>0) && !this.MarkedForDeletion)?_userCollectionViaDocument:null);
				info.AddValue("_user", (!this.MarkedForDeletion?_user:null));
			}
			base.GetObjectData(info, context);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary> Gets a value indicating whether the original value for the field with the fieldIndex specified is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is NULL</param>
		/// <returns>true if the original value for the field with the fieldIndex specified is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(LibraryFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Gets a value indicating whether the field with the field index specified is NULL in the database</summary>
		/// <param name="fieldIndex">Index of the field to test if that field is NULL in the database</param>
		/// <returns>true if the field with the propertyname specified is NULL in the database, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(LibraryFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Gets all the actual relation objects which resolve runtime which relations are meant with the virtual relations.</summary>
		/// <returns>All IRelation objects the actual related entities are related through.</returns>
		/// <remarks>For example: in CustomerEntity, the method call with parameter CustomerEntity.Relations.OrdersEntityUsingCustomerID will return
		/// one relation object: 1:n CustomerEntity.CustomerID - OrderEntity.CustomerID, as the method behind it will figure out with the field object what
		/// actual Relation is meant using metadata classes.</remarks>
		public override List<IEntityRelation> GetAllRelations()
		{
			return (new LibraryRelations()).GetAllRelations();
		}

		/// <summary> Gets all IRelationPredicateBucket instances which make up the complete navigation to related entities, starting in this entity.</summary>
		/// <returns>IRelationPredicateBucket instances which can be used to construct a IPredicateExpression to do a targeted delete or update on the persistent storage</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(DocumentFields.LibraryId==this.LibraryId);
			return bucket;
		}
		/// <summary> Gets all IRelationPredicateBucket instances which make up the complete navigation to related entities, starting in this entity.</summary>
		/// <returns>IRelationPredicateBucket instances which can be used to construct a IPredicateExpression to do a targeted delete or update on the persistent storage</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRoleLibrary()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(RoleLibraryFields.LibraryId==this.LibraryId);
			return bucket;
		}
		/// <summary> Gets all IRelationPredicateBucket instances which make up the complete navigation to related entities, starting in this entity.</summary>
		/// <returns>IRelationPredicateBucket instances which can be used to construct a IPredicateExpression to do a targeted delete or update on the persistent storage</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDefaultLibrary()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(UserDefaultLibraryFields.LibraryId==this.LibraryId);
			return bucket;
		}
		/// <summary> Gets all IRelationPredicateBucket instances which make up the complete navigation to related entities, starting in this entity.</summary>
		/// <returns>IRelationPredicateBucket instances which can be used to construct a IPredicateExpression to do a targeted delete or update on the persistent storage</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserLibrary()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(UserLibraryFields.LibraryId==this.LibraryId);
			return bucket;
		}
		/// <summary> Gets all IRelationPredicateBucket instances which make up the complete navigation to related entities, starting in this entity.</summary>
		/// <returns>IRelationPredicateBucket instances which can be used to construct a IPredicateExpression to do a targeted delete or update on the persistent storage</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocumentStatusCollectionViaDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("DocumentStatusCollectionViaDocument"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LibraryFields.LibraryId, null, ComparisonOperator.Equal, this.LibraryId, "LibraryEntity__"));
			return bucket;
		}
		/// <summary> Gets all IRelationPredicateBucket instances which make up the complete navigation to related entities, starting in this entity.</summary>
		/// <returns>IRelationPredicateBucket instances which can be used to construct a IPredicateExpression to do a targeted delete or update on the persistent storage</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFileTypeCollectionViaDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("FileTypeCollectionViaDocument"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LibraryFields.LibraryId, null, ComparisonOperator.Equal, this.LibraryId, "LibraryEntity__"));
			return bucket;
		}
		/// <summary> Gets all IRelationPredicateBucket instances which make up the complete navigation to related entities, starting in this entity.</summary>
		/// <returns>IRelationPredicateBucket instances which can be used to construct a IPredicateExpression to do a targeted delete or update on the persistent storage</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("ProductCollectionViaDocument"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LibraryFields.LibraryId, null, ComparisonOperator.Equal, this.LibraryId, "LibraryEntity__"));
			return bucket;
		}
		/// <summary> Gets all IRelationPredicateBucket instances which make up the complete navigation to related entities, starting in this entity.</summary>
		/// <returns>IRelationPredicateBucket instances which can be used to construct a IPredicateExpression to do a targeted delete or update on the persistent storage</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaUserLibrary()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("UserCollectionViaUserLibrary"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LibraryFields.LibraryId, null, ComparisonOperator.Equal, this.LibraryId, "LibraryEntity__"));
			return bucket;
		}
		/// <summary> Gets all IRelationPredicateBucket instances which make up the complete navigation to related entities, starting in this entity.</summary>
		/// <returns>IRelationPredicateBucket instances which can be used to construct a IPredicateExpression to do a targeted delete or update on the persistent storage</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("UserCollectionViaDocument"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LibraryFields.LibraryId, null, ComparisonOperator.Equal, this.LibraryId, "LibraryEntity__"));
			return bucket;
		}
		/// <summary> Gets all IRelationPredicateBucket instances which make up the complete navigation to related entities, starting in this entity.</summary>
		/// <returns>IRelationPredicateBucket instances which can be used to construct a IPredicateExpression to do a targeted delete or update on the persistent storage</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUser()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(UserFields.UserId == this.OwnerId);
			return bucket;
		}

		/// <summary>Creates a new IEntityFields2 object with the right IEntityFieldInfo objects to be able to work with this entity.</summary>
		/// <returns>Created IEntityFields2 object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LibraryEntity);
		}

		/// <summary>Creates a new TypeDefaultValue instance which provides default values for .NET types for <see cref="ITypeDefaultValue"/>.</summary>
		/// <returns>Instantiated TypeDefaultValue object.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of an EntityFactory object for the entity this instance represents.</summary>
		/// <returns>EntityFactory object for the entity this instance represents.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LibraryEntityFactory));
		}

		/// <summary>Adds the member collections of this entity to the passed in collectionsQueue, so a (re-)fetch can be done efficiently by e.g. ConcurrentPrefetchPath threads.</summary>
		/// <param name="collectionsQueue">Queue to enqueue member collections onto</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_document);
			collectionsQueue.Enqueue(_roleLibrary);
			collectionsQueue.Enqueue(_userDefaultLibrary);
			collectionsQueue.Enqueue(_userLibrary);
			collectionsQueue.Enqueue(_documentStatusCollectionViaDocument);
			collectionsQueue.Enqueue(_fileTypeCollectionViaDocument);
			collectionsQueue.Enqueue(_productCollectionViaDocument);
			collectionsQueue.Enqueue(_userCollectionViaUserLibrary);
			collectionsQueue.Enqueue(_userCollectionViaDocument);
		}

		/// <summary>Sets the member collections of this entity from the passed in collectionsQueue, after the base class has taken its collections.</summary>
		/// <param name="collectionsQueue">Queue with entity collections to get the member collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_document = (EntityCollection<DocumentEntity>)collectionsQueue.Dequeue();
			_roleLibrary = (EntityCollection<RoleLibraryEntity>)collectionsQueue.Dequeue();
			_userDefaultLibrary = (EntityCollection<UserDefaultLibraryEntity>)collectionsQueue.Dequeue();
			_userLibrary = (EntityCollection<UserLibraryEntity>)collectionsQueue.Dequeue();
			_documentStatusCollectionViaDocument = (EntityCollection<DocumentStatusEntity>)collectionsQueue.Dequeue();
			_fileTypeCollectionViaDocument = (EntityCollection<FileTypeEntity>)collectionsQueue.Dequeue();
			_productCollectionViaDocument = (EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
			_userCollectionViaUserLibrary = (EntityCollection<UserEntity>)collectionsQueue.Dequeue();
			_userCollectionViaDocument = (EntityCollection<UserEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has member collections with contents which were previously fetched and should be saved. (Calls base and adds its own checks, so overriding this method isn't needed)</summary>
		/// <returns>true if there are populated collections with this entity, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(_document!=null)
			{
				return true;
			}
			if(_roleLibrary!=null)
			{
				return true;
			}
			if(_userDefaultLibrary!=null)
			{
				return true;
			}
			if(_userLibrary!=null)
			{
				return true;
			}
			if(_documentStatusCollectionViaDocument!=null)
			{
				return true;
			}
			if(_fileTypeCollectionViaDocument!=null)
			{
				return true;
			}
			if(_productCollectionViaDocument!=null)
			{
				return true;
			}
			if(_userCollectionViaUserLibrary!=null)
			{
				return true;
			}
			if(_userCollectionViaDocument!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the collections queue for the collections which are to be refetched. (Calls base and adds its own collections, so overriding this method isn't needed)</summary>
		/// <param name="collectionsQueue">the queue to enqueue the collections into</param>
		/// <param name="requiredQueue">the queue containing booleans with the information if the collection has to be refetched</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RoleLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RoleLibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserDefaultLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserDefaultLibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserLibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DocumentStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FileTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FileTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in the member variables of this object</summary>
		/// <returns>Name-value pairs of all related objects referenced by member variables of this object. Is used by the serializer.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("User", _user);
			toReturn.Add("Document", _document);
			toReturn.Add("RoleLibrary", _roleLibrary);
			toReturn.Add("UserDefaultLibrary", _userDefaultLibrary);
			toReturn.Add("UserLibrary", _userLibrary);
			toReturn.Add("DocumentStatusCollectionViaDocument", _documentStatusCollectionViaDocument);
			toReturn.Add("FileTypeCollectionViaDocument", _fileTypeCollectionViaDocument);
			toReturn.Add("ProductCollectionViaDocument", _productCollectionViaDocument);
			toReturn.Add("UserCollectionViaUserLibrary", _userCollectionViaUserLibrary);
			toReturn.Add("UserCollectionViaDocument", _userCollectionViaDocument);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_document != null)
			{
				_document.ActiveContext = base.ActiveContext;
			}
			if(_roleLibrary != null)
			{
				_roleLibrary.ActiveContext = base.ActiveContext;
			}
			if(_userDefaultLibrary != null)
			{
				_userDefaultLibrary.ActiveContext = base.ActiveContext;
			}
			if(_userLibrary != null)
			{
				_userLibrary.ActiveContext = base.ActiveContext;
			}
			if(_documentStatusCollectionViaDocument != null)
			{
				_documentStatusCollectionViaDocument.ActiveContext = base.ActiveContext;
			}
			if(_fileTypeCollectionViaDocument != null)
			{
				_fileTypeCollectionViaDocument.ActiveContext = base.ActiveContext;
			}
			if(_productCollectionViaDocument != null)
			{
				_productCollectionViaDocument.ActiveContext = base.ActiveContext;
			}
			if(_userCollectionViaUserLibrary != null)
			{
				_userCollectionViaUserLibrary.ActiveContext = base.ActiveContext;
			}
			if(_userCollectionViaDocument != null)
			{
				_userCollectionViaDocument.ActiveContext = base.ActiveContext;
			}
			if(_user != null)
			{
				_user.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_document = null;
			_roleLibrary = null;
			_userDefaultLibrary = null;
			_userLibrary = null;
			_documentStatusCollectionViaDocument = null;
			_fileTypeCollectionViaDocument = null;
			_productCollectionViaDocument = null;
			_userCollectionViaUserLibrary = null;
			_userCollectionViaDocument = null;
			_user = null;

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_customProperties.Add("MS_Description", @"A collection of documents");
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LibraryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OwnerId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderColumn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllUsersHaveFullControl", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _user</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUser(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", LibraryEntity.Relations.UserEntityUsingOwnerId, true, signalRelatedEntity, "Library", resetFKFields, new int[] { (int)LibraryFieldIndex.OwnerId } );
			_user = null;
		}
		/// <summary>Sets the sync logic for member _user</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUser(IEntity2 relatedEntity)
		{
			if(_user!=relatedEntity)
			{		
				DesetupSyncUser(true, true);
				_user = (UserEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", LibraryEntity.Relations.UserEntityUsingOwnerId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by sync logic.</summary>
		/// <param name="sender">The object which propagated the call</param>
		/// <param name="e">PropertyChangedEventArgs instance, contains data to identify the property which changed</param>
		private void OnUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{			
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		

		/// <summary>Initializes this entity instance with the given validator and fields.</summary>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Included Code
		// __LLBLGENPRO_USER_CODE_REGION_START PrefetchPathUserCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary> Models the relations between the Library and other entities in the form of properties which return RelationPredicateBucket objects.
		/// In conjunction with the Prefetch Path feature, these properties form the canonical definition of the relations of Library with the other entities in the O/R mapping.</summary>
		public static LibraryRelations Relations { get { return new LibraryRelations(); } }

		/// <summary>Gets the CustomProperties for this entity type</summary>
		/// <remarks>Only useful for entity types, not for entity instances</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Document' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocument
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory))), (IEntityRelation)GetRelationsForField("Document")[0], (int)EntityType.LibraryEntity, (int)EntityType.DocumentEntity, 0, null, null, null, null, "Document", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RoleLibrary' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRoleLibrary
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<RoleLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RoleLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("RoleLibrary")[0], (int)EntityType.LibraryEntity, (int)EntityType.RoleLibraryEntity, 0, null, null, null, null, "RoleLibrary", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDefaultLibrary' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDefaultLibrary
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<UserDefaultLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserDefaultLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("UserDefaultLibrary")[0], (int)EntityType.LibraryEntity, (int)EntityType.UserDefaultLibraryEntity, 0, null, null, null, null, "UserDefaultLibrary", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserLibrary' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserLibrary
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<UserLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("UserLibrary")[0], (int)EntityType.LibraryEntity, (int)EntityType.UserLibraryEntity, 0, null, null, null, null, "UserLibrary", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocumentStatus' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocumentStatusCollectionViaDocument
		{
			get
			{
				IEntityRelation intermediateRelation = LibraryEntity.Relations.DocumentEntityUsingLibraryId;
				intermediateRelation.SetAliases(string.Empty, "Document_");
				return new PrefetchPathElement2(new EntityCollection<DocumentStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentStatusEntityFactory))), intermediateRelation, (int)EntityType.LibraryEntity, (int)EntityType.DocumentStatusEntity, 0, null, null, GetRelationsForField("DocumentStatusCollectionViaDocument"), null, "DocumentStatusCollectionViaDocument", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FileType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFileTypeCollectionViaDocument
		{
			get
			{
				IEntityRelation intermediateRelation = LibraryEntity.Relations.DocumentEntityUsingLibraryId;
				intermediateRelation.SetAliases(string.Empty, "Document_");
				return new PrefetchPathElement2(new EntityCollection<FileTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FileTypeEntityFactory))), intermediateRelation, (int)EntityType.LibraryEntity, (int)EntityType.FileTypeEntity, 0, null, null, GetRelationsForField("FileTypeCollectionViaDocument"), null, "FileTypeCollectionViaDocument", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Product' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaDocument
		{
			get
			{
				IEntityRelation intermediateRelation = LibraryEntity.Relations.DocumentEntityUsingLibraryId;
				intermediateRelation.SetAliases(string.Empty, "Document_");
				return new PrefetchPathElement2(new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), intermediateRelation, (int)EntityType.LibraryEntity, (int)EntityType.ProductEntity, 0, null, null, GetRelationsForField("ProductCollectionViaDocument"), null, "ProductCollectionViaDocument", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'User' via UserLibrary for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserCollectionViaUserLibrary
		{
			get
			{
				IEntityRelation intermediateRelation = LibraryEntity.Relations.UserLibraryEntityUsingLibraryId;
				intermediateRelation.SetAliases(string.Empty, "UserLibrary_");
				return new PrefetchPathElement2(new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), intermediateRelation, (int)EntityType.LibraryEntity, (int)EntityType.UserEntity, 0, null, null, GetRelationsForField("UserCollectionViaUserLibrary"), null, "UserCollectionViaUserLibrary", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'User' via Document for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserCollectionViaDocument
		{
			get
			{
				IEntityRelation intermediateRelation = LibraryEntity.Relations.DocumentEntityUsingLibraryId;
				intermediateRelation.SetAliases(string.Empty, "Document_");
				return new PrefetchPathElement2(new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), intermediateRelation, (int)EntityType.LibraryEntity, (int)EntityType.UserEntity, 0, null, null, GetRelationsForField("UserCollectionViaDocument"), null, "UserCollectionViaDocument", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'User' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUser
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), (IEntityRelation)GetRelationsForField("User")[0], (int)EntityType.LibraryEntity, (int)EntityType.UserEntity, 0, null, null, null, null, "User", RelationType.ManyToOne);
			}
		}

		#endregion

		#region Custom Entity code

		#region Class Property Declarations
		/// <summary>Gets the CustomProperties for this entity type</summary>
		/// <remarks>Only useful for entity types, not for entity instances</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return LibraryEntity.CustomProperties;} }

		/// <summary>Gets the Field Custom Properties for this entity type</summary>
		/// <remarks>Only useful for entity types, not for entity instances</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the Field Custom Properties for this entity type</summary>
		/// <remarks>Only useful for entity types, not for entity instances</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return LibraryEntity.FieldsCustomProperties; } }
		/// <summary> The library's identifier. primary key.</summary>
		public virtual System.Guid LibraryId
		{
			get { return (System.Guid)GetValue((int)LibraryFieldIndex.LibraryId, true); }
			set	{ SetValue((int)LibraryFieldIndex.LibraryId, value); }
		}
		/// <summary> The name of the library</summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)LibraryFieldIndex.Name, true); }
			set	{ SetValue((int)LibraryFieldIndex.Name, value); }
		}
		/// <summary> The owner of the library</summary>
		public virtual System.Guid OwnerId
		{
			get { return (System.Guid)GetValue((int)LibraryFieldIndex.OwnerId, true); }
			set	{ SetValue((int)LibraryFieldIndex.OwnerId, value); }
		}
		/// <summary> The sort order value of the library. Read-only.</summary>
		/// <remarks>Mapped on view field: "Library.OrderColumn".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): false, true</remarks>
		public virtual System.Int32 OrderColumn
		{
			get { return (System.Int32)GetValue((int)LibraryFieldIndex.OrderColumn, true); }
		}
		/// <summary> Whether all account users have full control on the library</summary>
		public virtual System.Boolean AllUsersHaveFullControl
		{
			get { return (System.Boolean)GetValue((int)LibraryFieldIndex.AllUsersHaveFullControl, true); }
			set	{ SetValue((int)LibraryFieldIndex.AllUsersHaveFullControl, value); }
		}

		/// <summary>Gets the related entities of type 'DocumentEntity'</summary>
		[TypeContainedAttribute(typeof(DocumentEntity))]
		public virtual EntityCollection<DocumentEntity> Document
		{
			get
			{
				if(_document==null)
				{
					_document = new EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory)));
					_document.SetContainingEntityInfo(this, "Library");
				}
				return _document;
			}
		}

		/// <summary>Gets the related entities of type 'RoleLibraryEntity'</summary>
		[TypeContainedAttribute(typeof(RoleLibraryEntity))]
		public virtual EntityCollection<RoleLibraryEntity> RoleLibrary
		{
			get
			{
				if(_roleLibrary==null)
				{
					_roleLibrary = new EntityCollection<RoleLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RoleLibraryEntityFactory)));
					_roleLibrary.SetContainingEntityInfo(this, "Library");
				}
				return _roleLibrary;
			}
		}

		/// <summary>Gets the related entities of type 'UserDefaultLibraryEntity'</summary>
		[TypeContainedAttribute(typeof(UserDefaultLibraryEntity))]
		public virtual EntityCollection<UserDefaultLibraryEntity> UserDefaultLibrary
		{
			get
			{
				if(_userDefaultLibrary==null)
				{
					_userDefaultLibrary = new EntityCollection<UserDefaultLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserDefaultLibraryEntityFactory)));
					_userDefaultLibrary.SetContainingEntityInfo(this, "Library");
				}
				return _userDefaultLibrary;
			}
		}

		/// <summary>Gets the related entities of type 'UserLibraryEntity'</summary>
		[TypeContainedAttribute(typeof(UserLibraryEntity))]
		public virtual EntityCollection<UserLibraryEntity> UserLibrary
		{
			get
			{
				if(_userLibrary==null)
				{
					_userLibrary = new EntityCollection<UserLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserLibraryEntityFactory)));
					_userLibrary.SetContainingEntityInfo(this, "Library");
				}
				return _userLibrary;
			}
		}

		/// <summary>Gets the related entities of type 'DocumentStatusEntity'</summary>
		[TypeContainedAttribute(typeof(DocumentStatusEntity))]
		public virtual EntityCollection<DocumentStatusEntity> DocumentStatusCollectionViaDocument
		{
			get
			{
				if(_documentStatusCollectionViaDocument==null)
				{
					_documentStatusCollectionViaDocument = new EntityCollection<DocumentStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentStatusEntityFactory)));
					_documentStatusCollectionViaDocument.IsReadOnly = true;
				}
				return _documentStatusCollectionViaDocument;
			}
		}

		/// <summary>Gets the related entities of type 'FileTypeEntity'</summary>
		[TypeContainedAttribute(typeof(FileTypeEntity))]
		public virtual EntityCollection<FileTypeEntity> FileTypeCollectionViaDocument
		{
			get
			{
				if(_fileTypeCollectionViaDocument==null)
				{
					_fileTypeCollectionViaDocument = new EntityCollection<FileTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FileTypeEntityFactory)));
					_fileTypeCollectionViaDocument.IsReadOnly = true;
				}
				return _fileTypeCollectionViaDocument;
			}
		}

		/// <summary>Gets the related entities of type 'ProductEntity'</summary>
		[TypeContainedAttribute(typeof(ProductEntity))]
		public virtual EntityCollection<ProductEntity> ProductCollectionViaDocument
		{
			get
			{
				if(_productCollectionViaDocument==null)
				{
					_productCollectionViaDocument = new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					_productCollectionViaDocument.IsReadOnly = true;
				}
				return _productCollectionViaDocument;
			}
		}

		/// <summary>Gets the related entities of type 'UserEntity'</summary>
		[TypeContainedAttribute(typeof(UserEntity))]
		public virtual EntityCollection<UserEntity> UserCollectionViaUserLibrary
		{
			get
			{
				if(_userCollectionViaUserLibrary==null)
				{
					_userCollectionViaUserLibrary = new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory)));
					_userCollectionViaUserLibrary.IsReadOnly = true;
				}
				return _userCollectionViaUserLibrary;
			}
		}

		/// <summary>Gets the related entities of type 'UserEntity'</summary>
		[TypeContainedAttribute(typeof(UserEntity))]
		public virtual EntityCollection<UserEntity> UserCollectionViaDocument
		{
			get
			{
				if(_userCollectionViaDocument==null)
				{
					_userCollectionViaDocument = new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory)));
					_userCollectionViaDocument.IsReadOnly = true;
				}
				return _userCollectionViaDocument;
			}
		}

		/// <summary>Gets the related entity of type 'UserEntity' which points to this entity.</summary>
		[Browsable(false)]
		public virtual UserEntity User
		{
			get	{ return _user; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUser(value);
				}
				else
				{
					if(value==null)
					{
						if(_user != null)
						{
							_user.UnsetRelatedEntity(this, "Library");
						}
					}
					else
					{
						if(_user!=value)
						{
							value.SetRelatedEntity(this, "Library");
						}
					}
				}
			}
		}

		#endregion

		#region Custom Entity Methods

		#region InheritanceHierarchy handlers

		/// <summary>All types which have this type as their base type</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Is this type a subtype?</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>The entity type this instance represents as a value of the EntityType enum. Used by the generic retrieval framework.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)EntityType.LibraryEntity; } }
		#endregion

		#region XSD Schema code

		/// <summary> Gets the complete xml schema for collection based deserialization using XmlSerializer.</summary>
		/// <param name="schemaSet"></param>
		/// <returns></returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string entityName = "LibraryEntity";
			string namespaceString = "http://Zalrivex.Skyline/xml/serialization";
			XmlSchema entitySchema = XmlSchema.Read(new StringReader(string.Format(@"<xs:schema id='LibraryEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='LibraryEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", namespaceString)), null);
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(entitySchema);
			return new XmlQualifiedName(entityName, namespaceString);
		}
		#endregion

		#endregion

		#endregion

		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name User</summary>
			public static readonly string User = "User";
			/// <summary>Member name Document</summary>
			public static readonly string Document = "Document";
			/// <summary>Member name RoleLibrary</summary>
			public static readonly string RoleLibrary = "RoleLibrary";
			/// <summary>Member name UserDefaultLibrary</summary>
			public static readonly string UserDefaultLibrary = "UserDefaultLibrary";
			/// <summary>Member name UserLibrary</summary>
			public static readonly string UserLibrary = "UserLibrary";
			/// <summary>Member name DocumentStatusCollectionViaDocument</summary>
			public static readonly string DocumentStatusCollectionViaDocument = "DocumentStatusCollectionViaDocument";
			/// <summary>Member name FileTypeCollectionViaDocument</summary>
			public static readonly string FileTypeCollectionViaDocument = "FileTypeCollectionViaDocument";
			/// <summary>Member name ProductCollectionViaDocument</summary>
			public static readonly string ProductCollectionViaDocument = "ProductCollectionViaDocument";
			/// <summary>Member name UserCollectionViaUserLibrary</summary>
			public static readonly string UserCollectionViaUserLibrary = "UserCollectionViaUserLibrary";
			/// <summary>Member name UserCollectionViaDocument</summary>
			public static readonly string UserCollectionViaDocument = "UserCollectionViaDocument";
		}
	}
}
