using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.IO;

using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Document'.<br/><br/>
	/// 	
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class DocumentEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
		
	{
        /// <summary>
        /// Not a mapped field: it is not in the field list, not in the custom property tables, and
        /// not serialized here.
        /// </summary>
        public int Position { get; set; }
        
        private const string zipFileExtension = ".zip";

        public bool IsZipFile
        {
            get
            {
                // The comparison is ordinal and case-sensitive, so ".ZIP" or "zip" without the dot
                // yields false.
                if (FinalExtension.Equals(zipFileExtension)) return true;
                
                return false;
            }
        }

        public bool OrderInformationPresent
        {
            get
            {
                // Both null and "" count as absent, so an empty ProductXml reports no order
                // information.
                return !(string.IsNullOrEmpty(ProductXml));
            }
        }

		#region Class Member Declarations
		private EntityCollection<BasketItemEntity> _basketItem;
		private EntityCollection<OrderDetailEntity> _orderDetail;
		private EntityCollection<BasketEntity> _basketCollectionViaBasketItem;
		private EntityCollection<OrderEntity> _orderCollectionViaOrderDetail;
		private EntityCollection<OrderDetailStatusEntity> _orderDetailStatusCollectionViaOrderDetail;
		private EntityCollection<PrintstationEntity> _printstationCollectionViaOrderDetail;
		private EntityCollection<ProductEntity> _productCollectionViaOrderDetail;
		private EntityCollection<ProductEntity> _productCollectionViaBasketItem;
		private DocumentStatusEntity _documentStatus;
		private FileTypeEntity _fileType;
		private LibraryEntity _library;
		private ProductEntity _product;
		private UserEntity _user;
		/// <summary>
		/// Shared by all instances. Both dictionaries are built once in the static constructor and
		/// handed out by reference.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary> CustomProperties of this entity type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return CustomProperties; }
		}

		/// <summary> FieldsCustomProperties of this entity type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FieldsCustomProperties; }
		}

		#region Static Class Constructor

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static DocumentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion


		#region Inheritance Hierarchy (Constructors and override methods)

		/// <summary> CTor</summary>
		public DocumentEntity():base("DocumentEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public DocumentEntity(IEntityFields2 fields):base("DocumentEntity")
		{
			InitClassEmpty(null, fields);
		}
			
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DocumentEntity</param>
		public DocumentEntity(IValidator validator):base("DocumentEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="documentId">PK value for Document which data should be fetched into this Document object</param>
		public DocumentEntity(System.Guid documentId):base("DocumentEntity")
		{
			// Only sets the key on a new, empty entity; nothing is fetched here.
			InitClassEmpty(null, CreateFields());
			this.DocumentId = documentId;
		}

		/// <summary> CTor</summary>
		/// <param name="documentId">PK value for Document which data should be fetched into this Document object</param>
		/// <param name="validator">The custom validator object for this DocumentEntity</param>
		public DocumentEntity(System.Guid documentId, IValidator validator):base("DocumentEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.DocumentId = documentId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DocumentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization no related members are read back, so they stay as
			// InitClassMembers left them (null). The keys read here must match the keys written in
			// GetObjectData, one for one.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_basketItem = (EntityCollection<BasketItemEntity>)info.GetValue("_basketItem", typeof(EntityCollection<BasketItemEntity>));
				_orderDetail = (EntityCollection<OrderDetailEntity>)info.GetValue("_orderDetail", typeof(EntityCollection<OrderDetailEntity>));
				_basketCollectionViaBasketItem = (EntityCollection<BasketEntity>)info.GetValue("_basketCollectionViaBasketItem", typeof(EntityCollection<BasketEntity>));
				_orderCollectionViaOrderDetail = (EntityCollection<OrderEntity>)info.GetValue("_orderCollectionViaOrderDetail", typeof(EntityCollection<OrderEntity>));
				_orderDetailStatusCollectionViaOrderDetail = (EntityCollection<OrderDetailStatusEntity>)info.GetValue("_orderDetailStatusCollectionViaOrderDetail", typeof(EntityCollection<OrderDetailStatusEntity>));
				_printstationCollectionViaOrderDetail = (EntityCollection<PrintstationEntity>)info.GetValue("_printstationCollectionViaOrderDetail", typeof(EntityCollection<PrintstationEntity>));
				_productCollectionViaOrderDetail = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaOrderDetail", typeof(EntityCollection<ProductEntity>));
				_productCollectionViaBasketItem = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaBasketItem", typeof(EntityCollection<ProductEntity>));
				_documentStatus = (DocumentStatusEntity)info.GetValue("_documentStatus", typeof(DocumentStatusEntity));
				// Event handlers are not serialized, so AfterSave has to be re-attached on every
				// non-null related entity after it is read back.
				if(_documentStatus!=null)
				{
					_documentStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_fileType = (FileTypeEntity)info.GetValue("_fileType", typeof(FileTypeEntity));
				if(_fileType!=null)
				{
					_fileType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_library = (LibraryEntity)info.GetValue("_library", typeof(LibraryEntity));
				if(_library!=null)
				{
					_library.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_product = (ProductEntity)info.GetValue("_product", typeof(ProductEntity));
				if(_product!=null)
				{
					_product.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_user = (UserEntity)info.GetValue("_user", typeof(UserEntity));
				if(_user!=null)
				{
					_user.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only after all related members are restored, so the fixup sees the complete
				// graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Method which resets the FK fields pointing to PK fields on related entities, if the PK fields on the related entities are at their default values.</summary>
		/// <param name="fieldIndex">Index of the field which represents the related entity object to focus on.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field changes, the matching cached related entity is dropped so it no
			// longer points at a row the new key does not reference. UploadedBy is the FK behind
			// User.
			switch((DocumentFieldIndex)fieldIndex)
			{
				case DocumentFieldIndex.LibraryId:
					DesetupSyncLibrary(true, false);
					break;
				case DocumentFieldIndex.StatusId:
					DesetupSyncDocumentStatus(true, false);
					break;
				case DocumentFieldIndex.FileTypeId:
					DesetupSyncFileType(true, false);
					break;
				case DocumentFieldIndex.UploadedBy:
					DesetupSyncUser(true, false);
					break;
				case DocumentFieldIndex.ProductId:
					DesetupSyncProduct(true, false);
					break;
				// Fields that are not FKs are left to the base class.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. Is a singleton instance</summary>
		/// <returns>Inheritance info provider singleton instance</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a valid navigator property (or many-to-one property) it will
		/// set the entity to the right field, otherwise an exception is thrown</summary>
		/// <param name="propertyName">Name of the property which is to set to the entity specified</param>
		/// <param name="entity">Entity to set to the field which refers to the navigator property as specified by the name, or entity to add to the collection the property specified by the
		/// name points to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "DocumentStatus":
					this.DocumentStatus = (DocumentStatusEntity)entity;
					break;
				case "FileType":
					this.FileType = (FileTypeEntity)entity;
					break;
				case "Library":
					this.Library = (LibraryEntity)entity;
					break;
				case "Product":
					this.Product = (ProductEntity)entity;
					break;
				case "User":
					this.User = (UserEntity)entity;
					break;
				case "BasketItem":
					this.BasketItem.Add((BasketItemEntity)entity);
					break;
				case "OrderDetail":
					this.OrderDetail.Add((OrderDetailEntity)entity);
					break;
				case "BasketCollectionViaBasketItem":
					// Many-to-many collections are kept read-only. They are unlocked only for this
					// single Add and locked again right after, so callers still see a read-only
					// collection.
					this.BasketCollectionViaBasketItem.IsReadOnly = false;
					this.BasketCollectionViaBasketItem.Add((BasketEntity)entity);
					this.BasketCollectionViaBasketItem.IsReadOnly = true;
					break;
				case "OrderCollectionViaOrderDetail":
					this.OrderCollectionViaOrderDetail.IsReadOnly = false;
					this.OrderCollectionViaOrderDetail.Add((OrderEntity)entity);
					this.OrderCollectionViaOrderDetail.IsReadOnly = true;
					break;
				case "OrderDetailStatusCollectionViaOrderDetail":
					this.OrderDetailStatusCollectionViaOrderDetail.IsReadOnly = false;
					this.OrderDetailStatusCollectionViaOrderDetail.Add((OrderDetailStatusEntity)entity);
					this.OrderDetailStatusCollectionViaOrderDetail.IsReadOnly = true;
					break;
				case "PrintstationCollectionViaOrderDetail":
					this.PrintstationCollectionViaOrderDetail.IsReadOnly = false;
					this.PrintstationCollectionViaOrderDetail.Add((PrintstationEntity)entity);
					this.PrintstationCollectionViaOrderDetail.IsReadOnly = true;
					break;
				case "ProductCollectionViaOrderDetail":
					this.ProductCollectionViaOrderDetail.IsReadOnly = false;
					this.ProductCollectionViaOrderDetail.Add((ProductEntity)entity);
					this.ProductCollectionViaOrderDetail.IsReadOnly = true;
					break;
				case "ProductCollectionViaBasketItem":
					this.ProductCollectionViaBasketItem.IsReadOnly = false;
					this.ProductCollectionViaBasketItem.Add((ProductEntity)entity);
					this.ProductCollectionViaBasketItem.IsReadOnly = true;
					break;
				// Unknown property names are silently ignored; no exception is thrown here.
				default:
					break;
			}
		}
			
		/// <summary>Gets the relations this entity has with another entity for the field specified. This method will collect for the fieldName specified all the relations
		/// set in the RelationCollection returned. The field name has to be a navigator property in this entity. This method is recursive. The type specified has to
		/// be one of the types for which this entity's factory has implemented GetEntityFactory.</summary>
		/// <param name="fieldName">Name of the field which represents the navigator property to walk. May be null, which results in a walk according to the passed in type.</param>
		/// <returns>RelationCollection with the found relation objects in this entity for the navigator property specified</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has with another entity for the field specified. This method will collect for the fieldName specified all the relations
		/// set in the RelationCollection returned. The field name has to be a navigator property in this entity.</summary>
		/// <param name="fieldName">Name of the field which represents the navigator property to walk. May be null, which results in a walk according to the passed in type.</param>
		/// <returns>RelationCollection with the found relation objects in this entity for the navigator property specified</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unrecognized or null fieldName returns an empty collection. The PrefetchPath
			// getters index [0] on the result, so they depend on these names matching exactly.
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "DocumentStatus":
					toReturn.Add(DocumentEntity.Relations.DocumentStatusEntityUsingStatusId);
					break;
				case "FileType":
					toReturn.Add(DocumentEntity.Relations.FileTypeEntityUsingFileTypeId);
					break;
				case "Library":
					toReturn.Add(DocumentEntity.Relations.LibraryEntityUsingLibraryId);
					break;
				case "Product":
					toReturn.Add(DocumentEntity.Relations.ProductEntityUsingProductId);
					break;
				case "User":
					toReturn.Add(DocumentEntity.Relations.UserEntityUsingUploadedBy);
					break;
				case "BasketItem":
					toReturn.Add(DocumentEntity.Relations.BasketItemEntityUsingDocumentId);
					break;
				case "OrderDetail":
					toReturn.Add(DocumentEntity.Relations.OrderDetailEntityUsingDocumentId);
					break;
				case "BasketCollectionViaBasketItem":
					// The alias "DocumentEntity__" on the start side must match the alias used in
					// the GetRelationInfo...Via... predicates. "BasketItem_" links this hop to the
					// second relation below, whose end alias is empty.
					toReturn.Add(DocumentEntity.Relations.BasketItemEntityUsingDocumentId, "DocumentEntity__", "BasketItem_", JoinHint.None);
					toReturn.Add(BasketItemEntity.Relations.BasketEntityUsingBasketId, "BasketItem_", string.Empty, JoinHint.None);
					break;
				case "OrderCollectionViaOrderDetail":
					// Same two-hop pattern through OrderDetail under alias "OrderDetail_". The
					// four Via-OrderDetail cases differ only in the second relation.
					toReturn.Add(DocumentEntity.Relations.OrderDetailEntityUsingDocumentId, "DocumentEntity__", "OrderDetail_", JoinHint.None);
					toReturn.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailStatusCollectionViaOrderDetail":
					toReturn.Add(DocumentEntity.Relations.OrderDetailEntityUsingDocumentId, "DocumentEntity__", "OrderDetail_", JoinHint.None);
					toReturn.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "PrintstationCollectionViaOrderDetail":
					toReturn.Add(DocumentEntity.Relations.OrderDetailEntityUsingDocumentId, "DocumentEntity__", "OrderDetail_", JoinHint.None);
					toReturn.Add(OrderDetailEntity.Relations.PrintstationEntityUsingPrintstationId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "ProductCollectionViaOrderDetail":
					toReturn.Add(DocumentEntity.Relations.OrderDetailEntityUsingDocumentId, "DocumentEntity__", "OrderDetail_", JoinHint.None);
					toReturn.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "ProductCollectionViaBasketItem":
					toReturn.Add(DocumentEntity.Relations.BasketItemEntityUsingDocumentId, "DocumentEntity__", "BasketItem_", JoinHint.None);
					toReturn.Add(BasketItemEntity.Relations.ProductEntityUsingProductId, "BasketItem_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}




		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entire entity has only one-way relations.</summary>
		/// <param name="propertyName">Name of the property which represents the relation to check, or null if to check the entire entity.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This counter is never incremented, so the null case always reduces to the base
			// result.
			int numberOfOneWayRelations = 0;
						switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the właściwe fields of this entity instance to point to the entity passed in, using the relation specified through the fieldName</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which is to be used to set relatedEntity as a related entity for this entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Only m:1 relations and the two 1:n collections are handled. Many-to-many names fall
			// to default and are ignored; they are filled through SetRelatedEntityProperty
			// instead.
			switch(fieldName)
			{
				case "DocumentStatus":
					SetupSyncDocumentStatus(relatedEntity);
					break;
				case "FileType":
					SetupSyncFileType(relatedEntity);
					break;
				case "Library":
					SetupSyncLibrary(relatedEntity);
					break;
				case "Product":
					SetupSyncProduct(relatedEntity);
					break;
				case "User":
					SetupSyncUser(relatedEntity);
					break;
				case "BasketItem":
					this.BasketItem.Add((BasketItemEntity)relatedEntity);
					break;
				case "OrderDetail":
					this.OrderDetail.Add((OrderDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the właściwe fields of this entity instance which point to the entity passed in, using the relation specified through the fieldName</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which is to be used to unset relatedEntity as a related entity for this entity</param>
		/// <param name="signalRelatedEntityManyToOne">Defines whether it should notify relatedEntity about the unset action (e.g. remove from collections)</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// For m:1 relations, signalRelatedEntityManyToOne is not used. The related entity is
			// released without signalling it back, and the FK fields are reset.
			switch(fieldName)
			{
				case "DocumentStatus":
					DesetupSyncDocumentStatus(false, true);
					break;
				case "FileType":
					DesetupSyncFileType(false, true);
					break;
				case "Library":
					DesetupSyncLibrary(false, true);
					break;
				case "Product":
					DesetupSyncProduct(false, true);
					break;
				case "User":
					DesetupSyncUser(false, true);
					break;
				case "BasketItem":
					this.PerformRelatedEntityRemoval(this.BasketItem, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderDetail":
					this.PerformRelatedEntityRemoval(this.OrderDetail, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references which point to other entities and the entity might depend on. This method traverses all contained
		/// entity references (as it knows them), which point to other entities. For example FK fields and many-to-one entity references.</summary>
		/// <returns>a list of all entities referenced by this entity, regardless which entity owns the reference (so many-to-one and one-to-one).</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: this entity reports no entities it might depend on.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored in member variables of type 'referenced entity might depend on this entity' and which have to be traversed in the specified traversal order, often used in
		/// recursive operations like SET NO CASCADE or CASCADE for deletes. This methods collects an ordered list of all entities which are referenced by this entity.</summary>
		/// <returns>a list of all entities referenced by this entity, so (indirect) dependencies of this entity on other entities.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists the m:1 related entities that are set. Null references are skipped, so the
			// list can be shorter than five.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_documentStatus!=null)
			{
				toReturn.Add(_documentStatus);
			}
			if(_fileType!=null)
			{
				toReturn.Add(_fileType);
			}
			if(_library!=null)
			{
				toReturn.Add(_library);
			}
			if(_product!=null)
			{
				toReturn.Add(_product);
			}
			if(_user!=null)
			{
				toReturn.Add(_user);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods traverses all member variables in this entity which are of the type EntityCollection and keeps them in the list returned.
		/// The member variables collected represent the set of entities referenced by this entity, so are (1:n) related to this entity.</summary>
		/// <returns>ordered code>List</code> with references to all related entity collections (1:n) related to this entity, so the entity collections containing entities which depend on this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Only the two 1:n collections are listed; many-to-many collections are left out.
			// Reading the properties creates empty collections if none exist yet.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(BasketItem);
			toReturn.Add(OrderDetail);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Writes the same keys the serialization constructor reads; renaming one side alone
			// breaks deserialization. Under Fast optimization nothing is written here and only the
			// base data goes out.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, null collections and any collection of an entity marked for
				// deletion are written as null. A document with zero basket items therefore
				// deserializes with _basketItem null, not an empty collection.
				info.AddValue("_basketItem", ((_basketItem!=null) && (_basketItem.Count>0) && !this.MarkedForDeletion)?_basketItem:null);
				info.AddValue("_orderDetail", ((_orderDetail!=null) && (_orderDetail.Count>0) && !this.MarkedForDeletion)?_orderDetail:null);
				info.AddValue("_basketCollectionViaBasketItem", ((_basketCollectionViaBasketItem!=null) && (_basketCollectionViaBasketItem.Count>0) && !this.MarkedForDeletion)?_basketCollectionViaBasketItem:null);
				info.AddValue("_orderCollectionViaOrderDetail", ((_orderCollectionViaOrderDetail!=null) && (_orderCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion)?_orderCollectionViaOrderDetail:null);
				info.AddValue("_orderDetailStatusCollectionViaOrderDetail", ((_orderDetailStatusCollectionViaOrderDetail!=null) && (_orderDetailStatusCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion)?_orderDetailStatusCollectionViaOrderDetail:null);
				info.AddValue("_printstationCollectionViaOrderDetail", ((_printstationCollectionViaOrderDetail!=null) && (_printstationCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion)?_printstationCollectionViaOrderDetail:null);
				info.AddValue("_productCollectionViaOrderDetail", ((_productCollectionViaOrderDetail!=null) && (_productCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion)?_productCollectionViaOrderDetail:null);
				info.AddValue("_productCollectionViaBasketItem", ((_productCollectionViaBasketItem!=null) && (_productCollectionViaBasketItem.Count>0) && !this.MarkedForDeletion)?_productCollectionViaBasketItem:null);
				// Single related entities are dropped from the stream whenever this entity is
				// marked for deletion.
				info.AddValue("_documentStatus", (!this.MarkedForDeletion?_documentStatus:null));
				info.AddValue("_fileType", (!this.MarkedForDeletion?_fileType:null));
				info.AddValue("_library", (!this.MarkedForDeletion?_library:null));
				info.AddValue("_product", (!this.MarkedForDeletion?_product:null));
				info.AddValue("_user", (!this.MarkedForDeletion?_user:null));
			}
			// Base data is written last, after the subclass keys, in every optimization mode.
			base.GetObjectData(info, context);
		}

		#endregion

		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty entry per mapped field, keyed by property name, so lookups by field name
			// always find a dictionary.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> tmp = null;
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentId", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LibraryId", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileName", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OriginalExtension", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FinalExtension", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StatusId", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateDate", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MissingFonts", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NumberOfPages", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileTypeId", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastOrderedDate", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileSize", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErrorMessage", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UploadedBy", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductXml", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductId", tmp);
			tmp = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThumbnailsCreated", tmp);
		}

		#endregion


		#region Custom Methods

		/// <summary>Tests if the original value is DBNull.value. Is used when optimistic concurrency is used, for the timestamp field.</summary>
		/// <param name="fieldIndex">The field index.</param>
		/// <returns>true if original value is DBNull.value, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(DocumentFieldIndex fieldIndex)
		{
			// Reads the IsNull flag of the field at this index.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests if the current value for the field is the default value for that field, or if that field is null for DateTime fields.</summary>
		/// <param name="fieldIndex">The field index.</param>
		/// <returns>true if the value stored in the field with the index specified is the default value for that field, false otherwise</returns>
		public new bool TestCurrentFieldValueForNull(DocumentFieldIndex fieldIndex)
		{
			// Declared new, so it hides the base member rather than overriding it; calls through a
			// base-typed reference do not reach it.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		public override List<IEntityRelation> GetAllRelations()
		{
			// Builds the full relation list from a new DocumentRelations on every call.
			return new DocumentRelations().GetAllRelations();
		}

		/// <summary> Gets the bucket with relation information for the foreign key fields in this entity. The bucket contains all necessary information to point to the related entity using
		/// the related entity's primary key</summary>
		/// <returns>Ready to use IBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBasketItem()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(BasketItemFields.DocumentId==this.DocumentId);
			return bucket;
		}
		/// <summary> Gets the bucket with relation information for the foreign key fields in this entity. The bucket contains all necessary information to point to the related entity using
		/// the related entity's primary key</summary>
		/// <returns>Ready to use IBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(OrderDetailFields.DocumentId==this.DocumentId);
			return bucket;
		}
		/// <summary> Gets the bucket with relation information for the foreign key fields in this entity. The bucket contains all necessary information to point to the related entity using
		/// the related entity's primary key</summary>
		/// <returns>Ready to use IBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBasketCollectionViaBasketItem()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("BasketCollectionViaBasketItem"));
			// The predicate targets the "DocumentEntity__" alias set up by GetRelationsForField.
			// Changing one without the other leaves the filter on an unjoined alias.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocumentFields.DocumentId, null, ComparisonOperator.Equal, this.DocumentId, "DocumentEntity__"));
			return bucket;
		}
		/// <summary> Gets the bucket with relation information for the foreign key fields in this entity. The bucket contains all necessary information to point to the related entity using
		/// the related entity's primary key</summary>
		/// <returns>Ready to use IBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderCollectionViaOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderCollectionViaOrderDetail"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocumentFields.DocumentId, null, ComparisonOperator.Equal, this.DocumentId, "DocumentEntity__"));
			return bucket;
		}
		/// <summary> Gets the bucket with relation information for the foreign key fields in this entity. The bucket contains all necessary information to point to the related entity using
		/// the related entity's primary key</summary>
		/// <returns>Ready to use IBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetailStatusCollectionViaOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderDetailStatusCollectionViaOrderDetail"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocumentFields.DocumentId, null, ComparisonOperator.Equal, this.DocumentId, "DocumentEntity__"));
			return bucket;
		}
		/// <summary> Gets the bucket with relation information for the foreign key fields in this entity. The bucket contains all necessary information to point to the related entity using
		/// the related entity's primary key</summary>
		/// <returns>Ready to use IBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrintstationCollectionViaOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PrintstationCollectionViaOrderDetail"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocumentFields.DocumentId, null, ComparisonOperator.Equal, this.DocumentId, "DocumentEntity__"));
			return bucket;
		}
		/// <summary> Gets the bucket with relation information for the foreign key fields in this entity. The bucket contains all necessary information to point to the related entity using
		/// the related entity's primary key</summary>
		/// <returns>Ready to use IBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("ProductCollectionViaOrderDetail"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocumentFields.DocumentId, null, ComparisonOperator.Equal, this.DocumentId, "DocumentEntity__"));
			return bucket;
		}
		/// <summary> Gets the bucket with relation information for the foreign key fields in this entity. The bucket contains all necessary information to point to the related entity using
		/// the related entity's primary key</summary>
		/// <returns>Ready to use IBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaBasketItem()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("ProductCollectionViaBasketItem"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocumentFields.DocumentId, null, ComparisonOperator.Equal, this.DocumentId, "DocumentEntity__"));
			return bucket;
		}
		/// <summary> Gets the bucket with relation information for the foreign key fields in this entity. The bucket contains all necessary information to point to the related entity using
		/// the related entity's primary key</summary>
		/// <returns>Ready to use IBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocumentStatus()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(DocumentStatusFields.StatusId == this.StatusId);
			return bucket;
		}
		/// <summary> Gets the bucket with relation information for the foreign key fields in this entity. The bucket contains all necessary information to point to the related entity using
		/// the related entity's primary key</summary>
		/// <returns>Ready to use IBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFileType()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(FileTypeFields.FileTypeId == this.FileTypeId);
			return bucket;
		}
		/// <summary> Gets the bucket with relation information for the foreign key fields in this entity. The bucket contains all necessary information to point to the related entity using
		/// the related entity's primary key</summary>
		/// <returns>Ready to use IBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoLibrary()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(LibraryFields.LibraryId == this.LibraryId);
			return bucket;
		}
		/// <summary> Gets the bucket with relation information for the foreign key fields in this entity. The bucket contains all necessary information to point to the related entity using
		/// the related entity's primary key</summary>
		/// <returns>Ready to use IBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ProductFields.ProductId == this.ProductId);
			return bucket;
		}
		/// <summary> Gets the bucket with relation information for the foreign key fields in this entity. The bucket contains all necessary information to point to the related entity using
		/// the related entity's primary key</summary>
		/// <returns>Ready to use IBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUser()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// The User relation is keyed by UploadedBy on this side and UserId on the user side.
			bucket.PredicateExpression.Add(UserFields.UserId == this.UploadedBy);
			return bucket;
		}

		/// <summary>
		/// Creates the fields this entity is controling. Used internally only.
		/// </summary>
		/// <returns>Fields object</returns>
		/// <remarks>For framework usage.</remarks>
		protected virtual IEntityFields2 CreateFields()
		{
			// The field set is built by the factory for EntityType.DocumentEntity; the indexes
			// used in the property getters depend on its order.
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.DocumentEntity);
		}

		/// <summary>
		/// Creates a new TypeDefaultValue instance.
		/// </summary>
		/// <returns>ITypeDefaultValue instance</returns>
		/// <remarks>For framework usage only.</remarks>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>
		/// Creates a new related entity factory instance of the type specified in the param. The type specified should equal the type of the entity this factory factors.
		/// </summary>
		/// <returns>
		/// Entity factory which is able to construct entity objects of the type specified in the parameter
		/// </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory));
		}
				/// <summary>
		/// Adds the member collections and their type to the queue specified.
		/// </summary>
		/// <param name="collectionsQueue">Queue to add the collections to, together with their types which the collections ware created for.</param>
		/// <remarks>Used by base class method GetDependentEntityCollections()</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order of Enqueue calls here must match the Dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue. A mismatch casts a collection into the wrong
			// field or throws InvalidCastException. Null members are enqueued as null to keep
			// positions aligned.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_basketItem);
			collectionsQueue.Enqueue(_orderDetail);
			collectionsQueue.Enqueue(_basketCollectionViaBasketItem);
			collectionsQueue.Enqueue(_orderCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_orderDetailStatusCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_printstationCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_productCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_productCollectionViaBasketItem);
		}


		/// <summary>
		/// Gets the member collections  from the queue specified.
		/// </summary>
		/// <param name="collectionsQueue">The queue to get the collections from</param>
		/// <remarks>Used by the TransactionCommitExecutor of the TransactionController instance, after the Transaction logic has been performed.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class dequeues its own entries first, mirroring
			// AddToMemberEntityCollectionsQueue, where the base enqueues first.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_basketItem = (EntityCollection<BasketItemEntity>)collectionsQueue.Dequeue();
			_orderDetail = (EntityCollection<OrderDetailEntity>)collectionsQueue.Dequeue();
			_basketCollectionViaBasketItem = (EntityCollection<BasketEntity>)collectionsQueue.Dequeue();
			_orderCollectionViaOrderDetail = (EntityCollection<OrderEntity>)collectionsQueue.Dequeue();
			_orderDetailStatusCollectionViaOrderDetail = (EntityCollection<OrderDetailStatusEntity>)collectionsQueue.Dequeue();
			_printstationCollectionViaOrderDetail = (EntityCollection<PrintstationEntity>)collectionsQueue.Dequeue();
			_productCollectionViaOrderDetail = (EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
			_productCollectionViaBasketItem = (EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Checks if any of the fields of the member collections are dirty or any other member collections is dirty. Is recursive
		/// </summary>
		/// <returns>True if the object graph of this entity is dirty, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Reports true as soon as any collection object exists, even an empty one, because
			// only the reference is tested, not Count.
			if(_basketItem!=null)
				return true;
			if(_orderDetail!=null)
				return true;
			if(_basketCollectionViaBasketItem!=null)
				return true;
			if(_orderCollectionViaOrderDetail!=null)
				return true;
			if(_orderDetailStatusCollectionViaOrderDetail!=null)
				return true;
			if(_printstationCollectionViaOrderDetail!=null)
				return true;
			if(_productCollectionViaOrderDetail!=null)
				return true;
			if(_productCollectionViaBasketItem!=null)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>
		/// Creates the member collections and their type which are member of this entity to the queue specified, which is used inside LoadRelatedEntities for batch loading.
		/// </summary>
		/// <param name="collectionsQueue">Queue to add the collections to, together with their types which the collections ware created for.</param>
		/// <param name="requiredQueue">The reuired queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Consumes exactly eight flags from requiredQueue, one per member collection and in
			// member order. A false flag enqueues null in that slot, so positions still line up.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BasketItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BasketItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BasketEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BasketEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrintstationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrintstationEntityFactory))) : null);
			// Two ProductEntity slots follow in turn: first the one via OrderDetail, then the one
			// via BasketItem.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
		}
		

		/// <summary>Gets all related data objects, stored in the Data Access Adapter. Only is executed when the actual related object is in the data access
		/// adapter but is not directly referenced by a member variable.</summary>
		/// <returns>Dictionary with per fieldname the found object, or null if nothing was found in the data access adapter.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Every key is always present, and its value may be null when that relation was not
			// loaded.
			toReturn.Add("DocumentStatus", _documentStatus);
			toReturn.Add("FileType", _fileType);
			toReturn.Add("Library", _library);
			toReturn.Add("Product", _product);
			toReturn.Add("User", _user);
			toReturn.Add("BasketItem", _basketItem);
			toReturn.Add("OrderDetail", _orderDetail);
			toReturn.Add("BasketCollectionViaBasketItem", _basketCollectionViaBasketItem);
			toReturn.Add("OrderCollectionViaOrderDetail", _orderCollectionViaOrderDetail);
			toReturn.Add("OrderDetailStatusCollectionViaOrderDetail", _orderDetailStatusCollectionViaOrderDetail);
			toReturn.Add("PrintstationCollectionViaOrderDetail", _printstationCollectionViaOrderDetail);
			toReturn.Add("ProductCollectionViaOrderDetail", _productCollectionViaOrderDetail);
			toReturn.Add("ProductCollectionViaBasketItem", _productCollectionViaBasketItem);
			return toReturn;
		}

		/// <summary> Adds the internals to the context, if not yet performed.</summary>
		protected override void AddInternalsToContext()
		{
			// Only members that already exist get the context; null members are not created here.
			if(_basketItem != null)
			{
				_basketItem.ActiveContext = this.ActiveContext;
			}
			if(_orderDetail != null)
			{
				_orderDetail.ActiveContext = this.ActiveContext;
			}
			if(_basketCollectionViaBasketItem != null)
			{
				_basketCollectionViaBasketItem.ActiveContext = this.ActiveContext;
			}
			if(_orderCollectionViaOrderDetail != null)
			{
				_orderCollectionViaOrderDetail.ActiveContext = this.ActiveContext;
			}
			if(_orderDetailStatusCollectionViaOrderDetail != null)
			{
				_orderDetailStatusCollectionViaOrderDetail.ActiveContext = this.ActiveContext;
			}
			if(_printstationCollectionViaOrderDetail != null)
			{
				_printstationCollectionViaOrderDetail.ActiveContext = this.ActiveContext;
			}
			if(_productCollectionViaOrderDetail != null)
			{
				_productCollectionViaOrderDetail.ActiveContext = this.ActiveContext;
			}
			if(_productCollectionViaBasketItem != null)
			{
				_productCollectionViaBasketItem.ActiveContext = this.ActiveContext;
			}
			if(_documentStatus!=null)
			{
				_documentStatus.ActiveContext = this.ActiveContext;
			}
			if(_fileType!=null)
			{
				_fileType.ActiveContext = this.ActiveContext;
			}
			if(_library!=null)
			{
				_library.ActiveContext = this.ActiveContext;
			}
			if(_product!=null)
			{
				_product.ActiveContext = this.ActiveContext;
			}
			if(_user!=null)
			{
				_user.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Every related member starts null. Collections are created lazily by their
			// properties, and dependency injection runs only after the reset.
			_basketItem = null;
			_orderDetail = null;
			_basketCollectionViaBasketItem = null;
			_orderCollectionViaOrderDetail = null;
			_orderDetailStatusCollectionViaOrderDetail = null;
			_printstationCollectionViaOrderDetail = null;
			_productCollectionViaOrderDetail = null;
			_productCollectionViaBasketItem = null;
			_documentStatus = null;
			_fileType = null;
			_library = null;
			_product = null;
			_user = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#endregion
	
		/// <summary>
		/// Desetups the sync of the currently set DocumentStatus.
		/// </summary>
		/// <param name="signalRelatedEntity">if set to true it will update the FK field in the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields in the focus of the relation (so those are setup 'to-be-sync').</param>
		private void DesetupSyncDocumentStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passes StatusId as the FK field to reset when resetFKFields is true. The field is
			// cleared afterwards in every case.
			base.PerformDesetupSyncRelatedEntity(_documentStatus, new PropertyChangedEventHandler( OnDocumentStatusPropertyChanged ), "DocumentStatus", DocumentEntity.Relations.DocumentStatusEntityUsingStatusId, true, signalRelatedEntity, "Document", resetFKFields, new int[] { (int)DocumentFieldIndex.StatusId } );		
			_documentStatus = null;
		}
		
		/// <summary> setups the sync logic for member _documentStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDocumentStatus(IEntity2 relatedEntity)
		{
			// Skips all work when the same instance is set again. Otherwise the old entity is
			// unhooked first, so its PropertyChanged handler and FK sync are removed before the
			// field is replaced.
			if(_documentStatus!=relatedEntity)
			{		
				DesetupSyncDocumentStatus(true, true);
				_documentStatus = (DocumentStatusEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_documentStatus, new PropertyChangedEventHandler( OnDocumentStatusPropertyChanged ), "DocumentStatus", DocumentEntity.Relations.DocumentStatusEntityUsingStatusId, true, new string[] {  } );
			}
		}		
		
		
		/// <summary> Event handler which will be called when the related entity of type 'DocumentStatus' raised the PropertyChanged event.</summary>
		/// <param name="sender">the object which raised the event</param>
		/// <param name="e">reuse</param>
		private void OnDocumentStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related status entity is reacted to; the handler exists so setup
			// and desetup can attach and detach the same delegate shape.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Desetups the sync of the currently set FileType.
		/// </summary>
		/// <param name="signalRelatedEntity">if set to true it will update the FK field in the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields in the focus of the relation (so those are setup 'to-be-sync').</param>
		private void DesetupSyncFileType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_fileType, new PropertyChangedEventHandler( OnFileTypePropertyChanged ), "FileType", DocumentEntity.Relations.FileTypeEntityUsingFileTypeId, true, signalRelatedEntity, "Document", resetFKFields, new int[] { (int)DocumentFieldIndex.FileTypeId } );		
			_fileType = null;
		}
		
		/// <summary> setups the sync logic for member _fileType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFileType(IEntity2 relatedEntity)
		{
			// Same sequence as SetupSyncDocumentStatus: unhook the old entity, assign, then hook
			// the new one.
			if(_fileType!=relatedEntity)
			{		
				DesetupSyncFileType(true, true);
				_fileType = (FileTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_fileType, new PropertyChangedEventHandler( OnFileTypePropertyChanged ), "FileType", DocumentEntity.Relations.FileTypeEntityUsingFileTypeId, true, new string[] {  } );
			}
		}		
		
		
		/// <summary> Event handler which will be called when the related entity of type 'FileType' raised the PropertyChanged event.</summary>
		/// <param name="sender">the object which raised the event</param>
		/// <param name="e">reuse</param>
		private void OnFileTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Desetups the sync of the currently set Library.
		/// </summary>
		/// <param name="signalRelatedEntity">if set to true it will update the FK field in the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields in the focus of the relation (so those are setup 'to-be-sync').</param>
		private void DesetupSyncLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_library, new PropertyChangedEventHandler( OnLibraryPropertyChanged ), "Library", DocumentEntity.Relations.LibraryEntityUsingLibraryId, true, signalRelatedEntity, "Document", resetFKFields, new int[] { (int)DocumentFieldIndex.LibraryId } );		
			_library = null;
		}
		
		/// <summary> setups the sync logic for member _library</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLibrary(IEntity2 relatedEntity)
		{
			// Same sequence as SetupSyncDocumentStatus: unhook the old entity, assign, then hook
			// the new one.
			if(_library!=relatedEntity)
			{		
				DesetupSyncLibrary(true, true);
				_library = (LibraryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_library, new PropertyChangedEventHandler( OnLibraryPropertyChanged ), "Library", DocumentEntity.Relations.LibraryEntityUsingLibraryId, true, new string[] {  } );
			}
		}		
		
		
		/// <summary> Event handler which will be called when the related entity of type 'Library' raised the PropertyChanged event.</summary>
		/// <param name="sender">the object which raised the event</param>
		/// <param name="e">reuse</param>
		private void OnLibraryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Desetups the sync of the currently set Product.
		/// </summary>
		/// <param name="signalRelatedEntity">if set to true it will update the FK field in the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields in the focus of the relation (so those are setup 'to-be-sync').</param>
		private void DesetupSyncProduct(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", DocumentEntity.Relations.ProductEntityUsingProductId, true, signalRelatedEntity, "Document", resetFKFields, new int[] { (int)DocumentFieldIndex.ProductId } );		
			_product = null;
		}
		
		/// <summary> setups the sync logic for member _product</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProduct(IEntity2 relatedEntity)
		{
			// Same sequence as SetupSyncDocumentStatus: unhook the old entity, assign, then hook
			// the new one.
			if(_product!=relatedEntity)
			{		
				DesetupSyncProduct(true, true);
				_product = (ProductEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", DocumentEntity.Relations.ProductEntityUsingProductId, true, new string[] {  } );
			}
		}		
		
		
		/// <summary> Event handler which will be called when the related entity of type 'Product' raised the PropertyChanged event.</summary>
		/// <param name="sender">the object which raised the event</param>
		/// <param name="e">reuse</param>
		private void OnProductPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Desetups the sync of the currently set User.
		/// </summary>
		/// <param name="signalRelatedEntity">if set to true it will update the FK field in the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields in the focus of the relation (so those are setup 'to-be-sync').</param>
		private void DesetupSyncUser(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", DocumentEntity.Relations.UserEntityUsingUploadedBy, true, signalRelatedEntity, "Document", resetFKFields, new int[] { (int)DocumentFieldIndex.UploadedBy } );		
			_user = null;
		}
		
		/// <summary> setups the sync logic for member _user</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUser(IEntity2 relatedEntity)
		{
			// Same sequence as SetupSyncDocumentStatus: unhook the old entity, assign, then hook
			// the new one, keyed by UploadedBy.
			if(_user!=relatedEntity)
			{		
				DesetupSyncUser(true, true);
				_user = (UserEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", DocumentEntity.Relations.UserEntityUsingUploadedBy, true, new string[] {  } );
			}
		}		
		
		
		/// <summary> Event handler which will be called when the related entity of type 'User' raised the PropertyChanged event.</summary>
		/// <param name="sender">the object which raised the event</param>
		/// <param name="e">reuse</param>
		private void OnUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Performs initialization of the entity's members, suitable for consumption by subclasses.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers runs, because dependency injection
			// and the completion hook may read them. The entity always starts as new, even when a
			// DocumentId is passed in.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Gets the SchemaQualifiedName for the given schemaSet and typeName.</summary>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			const string targetNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema declares DocumentEntity as a sequence of one optional xs:any, so any
			// element content validates.
			System.Xml.Schema.XmlSchema xmlSchema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format(System.Globalization.CultureInfo.InvariantCulture, "<xs:schema id='DocumentEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='DocumentEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", targetNamespace)), null);
			// The resolver is set on the passed-in schemaSet itself, so it affects everything that
			// set later resolves.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();					
			schemaSet.Add(xmlSchema);
			return new System.Xml.XmlQualifiedName("DocumentEntity", targetNamespace);
		}

		#region Class Property Declarations
		/// <summary>Returns a new DocumentRelations object, to use to get relation meta-data. </summary>
		[Browsable(false)]
		public static Zalrivex.Skyline.RelationClasses.DocumentRelations Relations
		{
			// Returns a new DocumentRelations on each access, so callers that alias a relation do
			// not affect other callers.
			get	{ return new Zalrivex.Skyline.RelationClasses.DocumentRelations(); }
		}

		/// <summary>The CustomProperties of this entity type, as a hashtable. Mainly used by DataBinding.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The FieldsCustomProperties of the Entity this entity instance represents. Mainly used by DataBinding.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Represents the navigator which is mapped onto the association between the DocumentEntity and the BasketItemEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBasketItem
		{
			// Indexes [0] on GetRelationsForField("BasketItem"), which relies on that name
			// producing exactly one relation.
			get { return new PrefetchPathElement2(new EntityCollection<BasketItemEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BasketItemEntityFactory))), (IEntityRelation)GetRelationsForField("BasketItem")[0], (int)Zalrivex.Skyline.EntityType.DocumentEntity, (int)Zalrivex.Skyline.EntityType.BasketItemEntity, 0, null, null, null, null, "BasketItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Represents the navigator which is mapped onto the association between the DocumentEntity and the OrderDetailEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection<OrderDetailEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory))), (IEntityRelation)GetRelationsForField("OrderDetail")[0], (int)Zalrivex.Skyline.EntityType.DocumentEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, 0, null, null, null, null, "OrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Represents the navigator which is mapped onto a many-to-many relation, defined between two entities in the database, namely the entity 'Basket'. This property represents a collection of type 'Basket'.
		/// Using this collection can lead to very large sets being returned, it is recommended to use filters to limit the set.</summary>
		public static IPrefetchPathElement2 PrefetchPathBasketCollectionViaBasketItem
		{
			get
			{
				// Relations builds a new DocumentRelations on each access, and SetAliases is
				// applied to the relation taken from it. The end alias "BasketItem_" must match
				// the intermediate alias in GetRelationsForField("BasketCollectionViaBasketItem").
				IEntityRelation intermediateRelation = DocumentEntity.Relations.BasketItemEntityUsingDocumentId;
				intermediateRelation.SetAliases(string.Empty, "BasketItem_");
				return new PrefetchPathElement2(new EntityCollection<BasketEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BasketEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.DocumentEntity, (int)Zalrivex.Skyline.EntityType.BasketEntity, 0, null, null, GetRelationsForField("BasketCollectionViaBasketItem"), null, "BasketCollectionViaBasketItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto a many-to-many relation, defined between two entities in the database, namely the entity 'Order'. This property represents a collection of type 'Order'.
		/// Using this collection can lead to very large sets being returned, it is recommended to use filters to limit the set.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderCollectionViaOrderDetail
		{
			get
			{
				// The end alias "OrderDetail_" must match the intermediate alias used by
				// GetRelationsForField for this navigator.
				IEntityRelation intermediateRelation = DocumentEntity.Relations.OrderDetailEntityUsingDocumentId;
				intermediateRelation.SetAliases(string.Empty, "OrderDetail_");
				return new PrefetchPathElement2(new EntityCollection<OrderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.DocumentEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, GetRelationsForField("OrderCollectionViaOrderDetail"), null, "OrderCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto a many-to-many relation, defined between two entities in the database, namely the entity 'OrderDetailStatus'. This property represents a collection of type 'OrderDetailStatus'.
		/// Using this collection can lead to very large sets being returned, it is recommended to use filters to limit the set.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailStatusCollectionViaOrderDetail
		{
			get
			{
				IEntityRelation intermediateRelation = DocumentEntity.Relations.OrderDetailEntityUsingDocumentId;
				intermediateRelation.SetAliases(string.Empty, "OrderDetail_");
				return new PrefetchPathElement2(new EntityCollection<OrderDetailStatusEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.DocumentEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, 0, null, null, GetRelationsForField("OrderDetailStatusCollectionViaOrderDetail"), null, "OrderDetailStatusCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto a many-to-many relation, defined between two entities in the database, namely the entity 'Printstation'. This property represents a collection of type 'Printstation'.
		/// Using this collection can lead to very large sets being returned, it is recommended to use filters to limit the set.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrintstationCollectionViaOrderDetail
		{
			get
			{
				IEntityRelation intermediateRelation = DocumentEntity.Relations.OrderDetailEntityUsingDocumentId;
				intermediateRelation.SetAliases(string.Empty, "OrderDetail_");
				return new PrefetchPathElement2(new EntityCollection<PrintstationEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PrintstationEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.DocumentEntity, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, 0, null, null, GetRelationsForField("PrintstationCollectionViaOrderDetail"), null, "PrintstationCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto a many-to-many relation, defined between two entities in the database, namely the entity 'Product'. This property represents a collection of type 'Product'.
		/// Using this collection can lead to very large sets being returned, it is recommended to use filters to limit the set.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaOrderDetail
		{
			get
			{
				IEntityRelation intermediateRelation = DocumentEntity.Relations.OrderDetailEntityUsingDocumentId;
				intermediateRelation.SetAliases(string.Empty, "OrderDetail_");
				return new PrefetchPathElement2(new EntityCollection<ProductEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.DocumentEntity, (int)Zalrivex.Skyline.EntityType.ProductEntity, 0, null, null, GetRelationsForField("ProductCollectionViaOrderDetail"), null, "ProductCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto a many-to-many relation, defined between two entities in the database, namely the entity 'Product'. This property represents a collection of type 'Product'.
		/// Using this collection can lead to very large sets being returned, it is recommended to use filters to limit the set.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaBasketItem
		{
			get
			{
				IEntityRelation intermediateRelation = DocumentEntity.Relations.BasketItemEntityUsingDocumentId;
				intermediateRelation.SetAliases(string.Empty, "BasketItem_");
				return new PrefetchPathElement2(new EntityCollection<ProductEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.DocumentEntity, (int)Zalrivex.Skyline.EntityType.ProductEntity, 0, null, null, GetRelationsForField("ProductCollectionViaBasketItem"), null, "ProductCollectionViaBasketItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association between the DocumentEntity and the DocumentStatusEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathDocumentStatus
		{
			// The m:1 navigators are prefetched with RelationType.ManyToOne and an untyped
			// EntityCollection.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DocumentStatusEntityFactory))), (IEntityRelation)GetRelationsForField("DocumentStatus")[0], (int)Zalrivex.Skyline.EntityType.DocumentEntity, (int)Zalrivex.Skyline.EntityType.DocumentStatusEntity, 0, null, null, null, null, "DocumentStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator which is mapped onto the association between the DocumentEntity and the FileTypeEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathFileType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FileTypeEntityFactory))), (IEntityRelation)GetRelationsForField("FileType")[0], (int)Zalrivex.Skyline.EntityType.DocumentEntity, (int)Zalrivex.Skyline.EntityType.FileTypeEntity, 0, null, null, null, null, "FileType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator which is mapped onto the association between the DocumentEntity and the LibraryEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathLibrary
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(LibraryEntityFactory))), (IEntityRelation)GetRelationsForField("Library")[0], (int)Zalrivex.Skyline.EntityType.DocumentEntity, (int)Zalrivex.Skyline.EntityType.LibraryEntity, 0, null, null, null, null, "Library", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator which is mapped onto the association between the DocumentEntity and the ProductEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), (IEntityRelation)GetRelationsForField("Product")[0], (int)Zalrivex.Skyline.EntityType.DocumentEntity, (int)Zalrivex.Skyline.EntityType.ProductEntity, 0, null, null, null, null, "Product", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator which is mapped onto the association between the DocumentEntity and the UserEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathUser
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), (IEntityRelation)GetRelationsForField("User")[0], (int)Zalrivex.Skyline.EntityType.DocumentEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, null, null, "User", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>The DocumentId property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."DocumentId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid DocumentId
		{
			get { return (System.Guid)GetValue((int)DocumentFieldIndex.DocumentId, true); }
			// The primary key; SetValue with true as the third argument is used for every field
			// setter here.
			set	{ SetValue((int)DocumentFieldIndex.DocumentId, value, true); }
		}

		/// <summary>The LibraryId property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."LibraryId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Guid> LibraryId
		{
			get { return (Nullable<System.Guid>)GetValue((int)DocumentFieldIndex.LibraryId, false); }
			// The nullable getters pass false as GetValue's second argument, unlike the
			// non-nullable ones, which pass true.
			set	{ SetValue((int)DocumentFieldIndex.LibraryId, value, true); }
		}

		/// <summary>The FileName property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."FileName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FileName
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.FileName, true); }
			set	{ SetValue((int)DocumentFieldIndex.FileName, value, true); }
		}

		/// <summary>The Description property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."Description".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.Description, true); }
			set	{ SetValue((int)DocumentFieldIndex.Description, value, true); }
		}

		/// <summary>The OriginalExtension property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."OriginalExtension".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OriginalExtension
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.OriginalExtension, true); }
			set	{ SetValue((int)DocumentFieldIndex.OriginalExtension, value, true); }
		}

		/// <summary>The FinalExtension property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."FinalExtension".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FinalExtension
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.FinalExtension, true); }
			set	{ SetValue((int)DocumentFieldIndex.FinalExtension, value, true); }
		}

		/// <summary>The StatusId property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."StatusId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String StatusId
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.StatusId, true); }
			set	{ SetValue((int)DocumentFieldIndex.StatusId, value, true); }
		}

		/// <summary>The CreatedDate property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)DocumentFieldIndex.CreatedDate, value, true); }
		}

		/// <summary>The UpdateDate property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."UpdateDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime UpdateDate
		{
			get { return (System.DateTime)GetValue((int)DocumentFieldIndex.UpdateDate, true); }
			set	{ SetValue((int)DocumentFieldIndex.UpdateDate, value, true); }
		}

		/// <summary>The MissingFonts property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."MissingFonts".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MissingFonts
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.MissingFonts, true); }
			set	{ SetValue((int)DocumentFieldIndex.MissingFonts, value, true); }
		}

		/// <summary>The NumberOfPages property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."NumberOfPages".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> NumberOfPages
		{
			get { return (Nullable<System.Int32>)GetValue((int)DocumentFieldIndex.NumberOfPages, false); }
			set	{ SetValue((int)DocumentFieldIndex.NumberOfPages, value, true); }
		}

		/// <summary>The FileTypeId property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."FileTypeId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 FileTypeId
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.FileTypeId, true); }
			set	{ SetValue((int)DocumentFieldIndex.FileTypeId, value, true); }
		}

		/// <summary>The LastOrderedDate property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."LastOrderedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> LastOrderedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)DocumentFieldIndex.LastOrderedDate, false); }
			set	{ SetValue((int)DocumentFieldIndex.LastOrderedDate, value, true); }
		}

		/// <summary>The FileSize property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."FileSize".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 FileSize
		{
			get { return (System.Int32)GetValue((int)DocumentFieldIndex.FileSize, true); }
			set	{ SetValue((int)DocumentFieldIndex.FileSize, value, true); }
		}

		/// <summary>The ErrorMessage property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."ErrorMessage".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1024.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ErrorMessage
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ErrorMessage, true); }
			set	{ SetValue((int)DocumentFieldIndex.ErrorMessage, value, true); }
		}

		/// <summary>The UploadedBy property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."UploadedBy".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid UploadedBy
		{
			get { return (System.Guid)GetValue((int)DocumentFieldIndex.UploadedBy, true); }
			set	{ SetValue((int)DocumentFieldIndex.UploadedBy, value, true); }
		}

		/// <summary>The ProductXml property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."ProductXml".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ProductXml
		{
			get { return (System.String)GetValue((int)DocumentFieldIndex.ProductXml, true); }
			set	{ SetValue((int)DocumentFieldIndex.ProductXml, value, true); }
		}

		/// <summary>The ProductId property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."ProductId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Guid> ProductId
		{
			get { return (Nullable<System.Guid>)GetValue((int)DocumentFieldIndex.ProductId, false); }
			set	{ SetValue((int)DocumentFieldIndex.ProductId, value, true); }
		}

		/// <summary>The ThumbnailsCreated property of the Entity Document<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Document"."ThumbnailsCreated".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> ThumbnailsCreated
		{
			get { return (Nullable<System.Int32>)GetValue((int)DocumentFieldIndex.ThumbnailsCreated, false); }
			set	{ SetValue((int)DocumentFieldIndex.ThumbnailsCreated, value, true); }
		}

		/// <summary>Gets / sets related entity of type 'BasketItemEntity' which has to be handled through the 1:n relation defined for that purpose.<br/><br/>If the property you're setting this property to is null, SetRelatedEntity() is called with a null value. If the property you're setting this property to is not null,
		/// SetRelatedEntity is called with reverse reference setup, so to create a 2-way relation.</summary>
		[TypeContainedAttribute(typeof(BasketItemEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<BasketItemEntity> BasketItem
		{
			get
			{
				// Created lazily on first read and bound to this entity under the name "Document",
				// so reading the property is never null but allocates a collection.
				if(_basketItem==null)
				{
					_basketItem = new Zalrivex.Skyline.HelperClasses.EntityCollection<BasketItemEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BasketItemEntityFactory)));
					_basketItem.SetContainingEntityInfo(this, "Document");
				}
				return _basketItem;
			}
		}

		/// <summary>Gets / sets related entity of type 'OrderDetailEntity' which has to be handled through the 1:n relation defined for that purpose.<br/><br/>If the property you're setting this property to is null, SetRelatedEntity() is called with a null value. If the property you're setting this property to is not null,
		/// SetRelatedEntity is called with reverse reference setup, so to create a 2-way relation.</summary>
		[TypeContainedAttribute(typeof(OrderDetailEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity> OrderDetail
		{
			get
			{
				if(_orderDetail==null)
				{
					_orderDetail = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory)));
					_orderDetail.SetContainingEntityInfo(this, "Document");
				}
				return _orderDetail;
			}
		}

		/// <summary>Gets lightweight the collection of related entities of type 'BasketEntity'. The returned collection is read-only.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BasketEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<BasketEntity> BasketCollectionViaBasketItem
		{
			get
			{
				// Created lazily and marked read-only. Additions go only through
				// SetRelatedEntityProperty, which unlocks the collection briefly.
				if(_basketCollectionViaBasketItem==null)
				{
					_basketCollectionViaBasketItem = new Zalrivex.Skyline.HelperClasses.EntityCollection<BasketEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BasketEntityFactory)));
					_basketCollectionViaBasketItem.IsReadOnly=true;
				}
				return _basketCollectionViaBasketItem;
			}
		}

		/// <summary>Gets lightweight the collection of related entities of type 'OrderEntity'. The returned collection is read-only.<br/><br/></summary>
		[TypeContainedAttribute(typeof(OrderEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity> OrderCollectionViaOrderDetail
		{
			get
			{
				if(_orderCollectionViaOrderDetail==null)
				{
					_orderCollectionViaOrderDetail = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory)));
					_orderCollectionViaOrderDetail.IsReadOnly=true;
				}
				return _orderCollectionViaOrderDetail;
			}
		}

		/// <summary>Gets lightweight the collection of related entities of type 'OrderDetailStatusEntity'. The returned collection is read-only.<br/><br/></summary>
		[TypeContainedAttribute(typeof(OrderDetailStatusEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity> OrderDetailStatusCollectionViaOrderDetail
		{
			get
			{
				if(_orderDetailStatusCollectionViaOrderDetail==null)
				{
					_orderDetailStatusCollectionViaOrderDetail = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory)));
					_orderDetailStatusCollectionViaOrderDetail.IsReadOnly=true;
				}
				return _orderDetailStatusCollectionViaOrderDetail;
			}
		}

		/// <summary>Gets lightweight the collection of related entities of type 'PrintstationEntity'. The returned collection is read-only.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PrintstationEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity> PrintstationCollectionViaOrderDetail
		{
			get
			{
				if(_printstationCollectionViaOrderDetail==null)
				{
					_printstationCollectionViaOrderDetail = new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PrintstationEntityFactory)));
					_printstationCollectionViaOrderDetail.IsReadOnly=true;
				}
				return _printstationCollectionViaOrderDetail;
			}
		}

		/// <summary>Gets lightweight the collection of related entities of type 'ProductEntity'. The returned collection is read-only.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ProductEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity> ProductCollectionViaOrderDetail
		{
			get
			{
				if(_productCollectionViaOrderDetail==null)
				{
					_productCollectionViaOrderDetail = new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					_productCollectionViaOrderDetail.IsReadOnly=true;
				}
				return _productCollectionViaOrderDetail;
			}
		}

		/// <summary>Gets lightweight the collection of related entities of type 'ProductEntity'. The returned collection is read-only.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ProductEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity> ProductCollectionViaBasketItem
		{
			get
			{
				if(_productCollectionViaBasketItem==null)
				{
					_productCollectionViaBasketItem = new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					_productCollectionViaBasketItem.IsReadOnly=true;
				}
				return _productCollectionViaBasketItem;
			}
		}

		/// <summary>Gets / sets related entity of type 'DocumentStatusEntity' which has to be handled through the m:1 (mandatory) one-way relation defined for that purpose.<br/><br/>If the property you're setting this property to is null, SetRelatedEntity() is called with a null value. If the property you're setting this property to is not null,
		/// SetRelatedEntity is called with reverse reference setup, so to create a 2-way relation.</summary>
		[Browsable(false)]
		public virtual DocumentStatusEntity DocumentStatus
		{
			get { return _documentStatus; }
			set
			{
			    // During deserialization the related entity is wired up directly through
			    // SetupSyncDocumentStatus. Otherwise the change goes through the related entity's
			    // SetRelatedEntity or UnsetRelatedEntity, so _documentStatus is never assigned
			    // here.
			    if (IsDeserializing)
				{
					SetupSyncDocumentStatus(value);
				}
				else
				{
					if(value==null)
					{
						// Setting null while nothing is related does nothing.
						if(_documentStatus != null)
						{
							_documentStatus.UnsetRelatedEntity(this, "Document");
						}
					}
					else
					{
						// Reassigning the same instance is a no-op, which avoids a needless unset
						// and set cycle.
						if(_documentStatus!=value)
						{
							value.SetRelatedEntity(this, "Document");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'FileTypeEntity' which has to be handled through the m:1 (mandatory) one-way relation defined for that purpose.<br/><br/>If the property you're setting this property to is null, SetRelatedEntity() is called with a null value. If the property you're setting this property to is not null,
		/// SetRelatedEntity is called with reverse reference setup, so to create a 2-way relation.</summary>
		[Browsable(false)]
		public virtual FileTypeEntity FileType
		{
			get { return _fileType; }
			set
			{
			    // Same rule as DocumentStatus: only deserialization assigns directly, and all
			    // other changes go through the related FileTypeEntity.
			    if (IsDeserializing)
				{
					SetupSyncFileType(value);
				}
				else
				{
					if(value==null)
					{
						if(_fileType != null)
						{
							_fileType.UnsetRelatedEntity(this, "Document");
						}
					}
					else
					{
						if(_fileType!=value)
						{
							value.SetRelatedEntity(this, "Document");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'LibraryEntity' which has to be handled through the m:1 (optional) one-way relation defined for that purpose.<br/><br/>If the property you're setting this property to is null, SetRelatedEntity() is called with a null value. If the property you're setting this property to is not null,
		/// SetRelatedEntity is called with reverse reference setup, so to create a 2-way relation.</summary>
		[Browsable(false)]
		public virtual LibraryEntity Library
		{
			get { return _library; }
			set
			{
			    // Same rule as DocumentStatus: only deserialization assigns directly, and all
			    // other changes go through the related LibraryEntity.
			    if (IsDeserializing)
				{
					SetupSyncLibrary(value);
				}
				else
				{
					if(value==null)
					{
						if(_library != null)
						{
							_library.UnsetRelatedEntity(this, "Document");
						}
					}
					else
					{
						if(_library!=value)
						{
							value.SetRelatedEntity(this, "Document");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ProductEntity' which has to be handled through the m:1 (optional) one-way relation defined for that purpose.<br/><br/>If the property you're setting this property to is null, SetRelatedEntity() is called with a null value. If the property you're setting this property to is not null,
		/// SetRelatedEntity is called with reverse reference setup, so to create a 2-way relation.</summary>
		[Browsable(false)]
		public virtual ProductEntity Product
		{
			get { return _product; }
			set
			{
			    // Same rule as DocumentStatus: only deserialization assigns directly, and all
			    // other changes go through the related ProductEntity.
			    if (IsDeserializing)
				{
					SetupSyncProduct(value);
				}
				else
				{
					if(value==null)
					{
						if(_product != null)
						{
							_product.UnsetRelatedEntity(this, "Document");
						}
					}
					else
					{
						if(_product!=value)
						{
							value.SetRelatedEntity(this, "Document");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserEntity' which has to be handled through the m:1 (mandatory) one-way relation defined for that purpose.<br/><br/>If the property you're setting this property to is null, SetRelatedEntity() is called with a null value. If the property you're setting this property to is not null,
		/// SetRelatedEntity is called with reverse reference setup, so to create a 2-way relation.</summary>
		[Browsable(false)]
		public virtual UserEntity User
		{
			get { return _user; }
			set
			{
			    // Same rule as DocumentStatus: only deserialization assigns directly, and all
			    // other changes go through the related UserEntity, which is keyed by UploadedBy.
			    if (IsDeserializing)
				{
					SetupSyncUser(value);
				}
				else
				{
					if(value==null)
					{
						if(_user != null)
						{
							_user.UnsetRelatedEntity(this, "Document");
						}
					}
					else
					{
						if(_user!=value)
						{
							value.SetRelatedEntity(this, "Document");
						}
					}
				}
			}
		}

		/// <summary>Gets the InheritanceInfoProvider object which is used by the
		/// entity to check what entity to create when an entity is to be created using a (related) abstract factory.</summary>
		/// <remarks>Only useful in entity inheritance scenarios. Is the singleton instance of the InheritanceInfoProvider, obtained
		/// from the inheritance info provider singleton instance in the project this entity class resides in.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether the entity this instance is of is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary> Gets the type number indicating the type of the Entity.</summary>
		[Browsable(false), XmlIgnore()]
		public override int LLBLGenProEntityTypeValue
		{ 
			get {return (int)Zalrivex.Skyline.EntityType.DocumentEntity; } 
		}

		#endregion

		#region Member Names

		/// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string DocumentStatus = "DocumentStatus";
			public static readonly string FileType = "FileType";
			public static readonly string Library = "Library";
			public static readonly string Product = "Product";
			public static readonly string User = "User";
			public static readonly string BasketItem = "BasketItem";
			public static readonly string OrderDetail = "OrderDetail";
			public static readonly string BasketCollectionViaBasketItem = "BasketCollectionViaBasketItem";
			public static readonly string OrderCollectionViaOrderDetail = "OrderCollectionViaOrderDetail";
			public static readonly string OrderDetailStatusCollectionViaOrderDetail = "OrderDetailStatusCollectionViaOrderDetail";
			public static readonly string PrintstationCollectionViaOrderDetail = "PrintstationCollectionViaOrderDetail";
			public static readonly string ProductCollectionViaOrderDetail = "ProductCollectionViaOrderDetail";
			public static readonly string ProductCollectionViaBasketItem = "ProductCollectionViaBasketItem";
		}

		#endregion
	}
}
