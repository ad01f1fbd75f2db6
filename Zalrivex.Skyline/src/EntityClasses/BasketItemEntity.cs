using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BasketItem'.<br/><br/>
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class BasketItemEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable		
	{
		/// <summary>
		/// Caches for values read from or written to the Jdf ticket. They are not entity fields, so
		/// they are neither persisted nor serialized with the entity.
		/// </summary>
		private string billingCode;
		private string billingCodeName;
		private string billingCodeDescription;
		/// <summary>
		/// Paths into the Jdf ticket. Every Jdf* property needs this set; while it is null those
		/// getters return only what is cached and the setters do nothing.
		/// </summary>
		private Zalrivex.Skyline.EntityLayer.Configuration.Xpath xpath;
		private Nullable<System.DateTime> dateRequired;
		private string descriptiveName;
		private string documentName;
		private int numberofpages;
		private string orderId;
		private string pdfName;
		private int quantity;
		private string uniqueId;

		#region Class Member Declarations
		private BasketEntity _basket;
		private DocumentEntity _document;
		private ProductEntity _product;

		/// <summary>Dictionary for maintaining different headers for a column inside the same custom properties category</summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Must be assigned before any Jdf* property is used; it is not stored with the entity.
		/// </summary>
		public Zalrivex.Skyline.EntityLayer.Configuration.Xpath Xpath
		{
			get { return xpath; }
			set { xpath = value; }
		}


		/// <summary>
		/// Reads and writes the billing code inside the Jdf ticket text at the path given by Xpath,
		/// caching what it read. The cache is never cleared when Jdf itself is replaced, so a new
		/// ticket is only re-read while the cached value is empty.
		/// </summary>
		public string JdfBillingCode
		{
			get
			{
				// The cached value is used only once it is non-empty; a null or empty code sends
				// every read back to the ticket text.
				if (string.IsNullOrEmpty(billingCode) && Xpath!=null && Xpath != null)
				{
					billingCode = Zalrivex.Skyline.EntityLayer.JdfHelper.GetJdfValue(
						Xpath.BillingCode,
						this.Jdf
						);
				}

				return billingCode;
			}
			set
			{
				// With no Xpath set, the assignment is dropped: neither the ticket nor the cache
				// changes.
				if (Xpath!=null)
				{
					// The ticket text is rewritten first and the cache updated after it, so the
					// cache only ever holds a value that the ticket also holds.
					this.Jdf = Zalrivex.Skyline.EntityLayer.JdfHelper.UpdateJdf(
						value,
						this.Jdf,
						Xpath.BillingCode
						);

					billingCode = value;
				}
			}
		}


		/// <summary>
		/// Reads and writes the billing code name in the Jdf ticket at Xpath.BillingCodeName; same
		/// caching and null-Xpath rules as JdfBillingCode.
		/// </summary>
		public string JdfBillingCodeName
		{
			get
			{
				if (string.IsNullOrEmpty(billingCodeName) && Xpath != null)
				{
					billingCodeName = Zalrivex.Skyline.EntityLayer.JdfHelper.GetJdfValue(
						Xpath.BillingCodeName,
						this.Jdf
						);
				}

				return billingCodeName;
			}
			set
			{
				if (Xpath != null)
				{
					this.Jdf = Zalrivex.Skyline.EntityLayer.JdfHelper.UpdateJdf(
						value,
						this.Jdf,
						Xpath.BillingCodeName
						);

					billingCodeName = value;
				}
			}
		}


		/// <summary>
		/// Reads and writes the billing code description in the Jdf ticket at
		/// Xpath.BillingCodeDescription; same caching and null-Xpath rules as JdfBillingCode.
		/// </summary>
		public string JdfBillingCodeDescription
		{
			get
			{
				if (string.IsNullOrEmpty(billingCodeDescription) && Xpath != null)
				{
					billingCodeDescription = Zalrivex.Skyline.EntityLayer.JdfHelper.GetJdfValue(
						Xpath.BillingCodeDescription,
						this.Jdf
						);
				}

				return billingCodeDescription;
			}
			set
			{
				if (Xpath != null)
				{
					this.Jdf = Zalrivex.Skyline.EntityLayer.JdfHelper.UpdateJdf(
						value,
						this.Jdf,
						Xpath.BillingCodeDescription
						);

					billingCodeDescription = value;
				}
			}
		}


		/// <summary>
		/// Date the job is required, kept in the Jdf ticket at Xpath.DateRequired. A cached value,
		/// once set, is returned without reading the ticket again.
		/// </summary>
		public Nullable<System.DateTime> JdfDateRequired
		{
			get
			{
				if (!dateRequired.HasValue && Xpath != null)
				{
					var d = Zalrivex.Skyline.EntityLayer.JdfHelper.GetJdfValue(Xpath.DateRequired, this.Jdf);
					// An empty or missing ticket value leaves the cache unset, so the property
					// returns null and the ticket is read again on the next get.
					if (!string.IsNullOrEmpty(d))
					{
						DateTime nd;
						// If the text does not parse, TryParse yields DateTime.MinValue, and that
						// value is still cached below, so later reads return it without asking the
						// ticket again.
						DateTime.TryParse(d, out nd);
						dateRequired = nd;
					}
				}
				return dateRequired;
			}
			set
			{
				if (Xpath != null)
				{
					// A null value is written as the empty text of a null Nullable, and the date
					// text follows the current culture's ToString format, which the getter parses
					// back with the same culture.
					this.Jdf = Zalrivex.Skyline.EntityLayer.JdfHelper.UpdateJdf(
						value.ToString(),
						this.Jdf,
						Xpath.DateRequired
						);

					dateRequired = value;
				}
			}
		}

		/// <summary>
		/// Number of copies kept in the Jdf ticket at Xpath.DocumentQuantity, cached as an int.
		/// </summary>
		public int JdfDocumentQuantity
		{
			get
			{
				// Zero doubles as "not loaded yet", so an item whose ticket really holds a
				// quantity of 0 is looked up again on every read.
				if (quantity == 0 && Xpath != null)
				{
					var qty = "0";
					// A null from the lookup makes int.TryParse fail and leaves quantity at 0, so
					// the next read asks the ticket again.
					if (Xpath != null)
					{
						qty = Zalrivex.Skyline.EntityLayer.JdfHelper.GetJdfValue(Xpath.DocumentQuantity, this.Jdf);
					}

					int.TryParse(qty, out quantity);	
				}
				return quantity;
			}
			set
			{
				if (Xpath != null)
				{
					this.Jdf = Zalrivex.Skyline.EntityLayer.JdfHelper.UpdateJdf(
						value.ToString(),
						this.Jdf,
						Xpath.DocumentQuantity
						);

					quantity = value;
				}
			}
		}



		/// <summary>
		/// Document name in the Jdf ticket at Xpath.DocumentName; cached once non-empty.
		/// </summary>
		public string JdfDocumentName
		{
			get
			{
				if (string.IsNullOrEmpty(documentName) && Xpath != null)
				{
					documentName = Zalrivex.Skyline.EntityLayer.JdfHelper.GetJdfValue(
						Xpath.DocumentName,
						this.Jdf
						);
				}

				return documentName;
			}
			set
			{
				if (Xpath != null)
				{
					this.Jdf = Zalrivex.Skyline.EntityLayer.JdfHelper.UpdateJdf(
						value,
						this.Jdf,
						Xpath.DocumentName
						);

					documentName = value;
				}
			}
		}


		/// <summary>
		/// Page count in the Jdf ticket at Xpath.NumberOfPages, cached as an int.
		/// </summary>
		public int JdfNumberOfPages
		{
			get
			{
				// Any count below 1 counts as "not loaded", so 0 or a negative value is looked up
				// in the ticket again on every read.
				if (numberofpages < 1 && Xpath != null)
				{
					// When the path yields no number, TryParse sets numberofpages to 0, which
					// keeps the property re-reading the ticket.
					int.TryParse(Zalrivex.Skyline.EntityLayer.JdfHelper.GetJdfValue(Xpath.NumberOfPages, this.Jdf), out numberofpages);
				}
				

				return numberofpages;
			}
			set
			{
				if (Xpath != null)
				{
					this.Jdf = Zalrivex.Skyline.EntityLayer.JdfHelper.UpdateJdf(
						value.ToString(),
						this.Jdf,
						Xpath.NumberOfPages
						);

					numberofpages = value;
				}
			}
		}

	
		/// <summary>
		/// PDF file name in the Jdf ticket at Xpath.PdfName; cached once non-empty.
		/// </summary>
		public string JdfPdfName
		{
			get
			{
				if (string.IsNullOrEmpty(pdfName) && Xpath != null)
				{
					pdfName = Zalrivex.Skyline.EntityLayer.JdfHelper.GetJdfValue(
						Xpath.PdfName,
						this.Jdf
						);
				}

				return pdfName;
			}
			set
			{
				if (Xpath != null)
				{
					this.Jdf = Zalrivex.Skyline.EntityLayer.JdfHelper.UpdateJdf(
						value,
						this.Jdf,
						Xpath.PdfName
						);

					pdfName = value;
				}
			}
		}

		/// <summary>
		/// Hidden from designers and property grids; the value lives in the Jdf ticket at
		/// Xpath.DescriptiveName.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public string JdfDescriptiveName
		{
			get
			{
				if (string.IsNullOrEmpty(descriptiveName) && Xpath != null)
				{
					descriptiveName = Zalrivex.Skyline.EntityLayer.JdfHelper.GetJdfValue(
						Xpath.DescriptiveName,
						this.Jdf
						);
				}

				return descriptiveName;
			}
			set
			{
				if (Xpath != null)
				{
					this.Jdf = Zalrivex.Skyline.EntityLayer.JdfHelper.UpdateJdf(
						value,
						this.Jdf,
						Xpath.DescriptiveName
						);

					descriptiveName = value;
				}
			}
		}

		/// <summary>
		/// Order id in the Jdf ticket at Xpath.OrderId; cached once non-empty.
		/// </summary>
		public string JdfOrderId
		{
			get
			{
				if (string.IsNullOrEmpty(orderId) && Xpath != null)
				{
					orderId = Zalrivex.Skyline.EntityLayer.JdfHelper.GetJdfValue(
						Xpath.OrderId,
						this.Jdf
						);
				}

				return orderId;
			}
			set
			{
				if (Xpath != null)
				{
					this.Jdf = Zalrivex.Skyline.EntityLayer.JdfHelper.UpdateJdf(
						value,
						this.Jdf,
						Xpath.OrderId
						);

					orderId = value;
				}
			}
		}


		/// <summary>
		/// Unique id in the Jdf ticket at Xpath.UniqueId; cached once non-empty.
		/// </summary>
		public string JdfUniqueId
		{
			get
			{
				if (string.IsNullOrEmpty(uniqueId) && Xpath != null)
				{
					uniqueId = Zalrivex.Skyline.EntityLayer.JdfHelper.GetJdfValue(
						Xpath.UniqueId,
						this.Jdf
						);
				}

				return uniqueId;
			}
			set
			{
				if (Xpath != null)
				{
					this.Jdf = Zalrivex.Skyline.EntityLayer.JdfHelper.UpdateJdf(
						value,
						this.Jdf,
						Xpath.UniqueId
						);

					uniqueId = value;
				}
			}
		}




		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static BasketItemEntity()
		{
			// Runs once per type, so every instance shares the same custom property dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BasketItemEntity()
			: base("BasketItemEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for deserialization.</remarks>
		public BasketItemEntity(IEntityFields2 fields)
			: base("BasketItemEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BasketItemEntity</param>
		public BasketItemEntity(IValidator validator)
			: base("BasketItemEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="itemId">PK value for BasketItem which data should be fetched into this BasketItem object</param>
		public BasketItemEntity(System.Guid itemId)
			: base("BasketItemEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only the primary key is set; the rest stays empty until the entity is fetched.
			this.ItemId = itemId;
		}

		/// <summary> CTor</summary>
		/// <param name="itemId">PK value for BasketItem which data should be fetched into this BasketItem object</param>
		/// <param name="validator">The custom validator object for this BasketItemEntity</param>
		public BasketItemEntity(System.Guid itemId, IValidator validator)
			: base("BasketItemEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Only the primary key is set; the rest stays empty until the entity is fetched.
			this.ItemId = itemId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BasketItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In fast serialization mode the related entities were never written, so reading them
			// here would fail.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// Each restored related entity gets an AfterSave handler again, since event handlers
			// are not serialized.
			_basket = (BasketEntity)info.GetValue("_basket", typeof(BasketEntity));
			if(_basket!=null)
			{
				_basket.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_document = (DocumentEntity)info.GetValue("_document", typeof(DocumentEntity));
			if(_document!=null)
			{
				_document.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_product = (ProductEntity)info.GetValue("_product", typeof(ProductEntity));
			if(_product!=null)
			{
				_product.AfterSave += new EventHandler(OnEntityAfterSave);
			}

			// Runs after the related entities are restored so the base can fix up the whole graph.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field of this entity is changed by the user.</summary>
		/// <param name="fieldIndex">Index of the field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field detaches the matching related entity without
			// resetting the field just set, so the new key value stays.
			switch((BasketItemFieldIndex)fieldIndex)
			{
				case BasketItemFieldIndex.BasketId:
					DesetupSyncBasket(true, false);
					break;
				case BasketItemFieldIndex.DocumentId:
					DesetupSyncDocument(true, false);
					break;
				case BasketItemFieldIndex.ProductId:
					DesetupSyncProduct(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Returns the InheritanceInfoProvider instance of the project this entity instance is located in.</summary>
		/// <returns>Singleton instance of the InheritanceInfoProvider.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		/// <summary> Sets the related entity property to the entity specified. If the property name specified is not found in this instance, nothing is down</summary>
		/// <param name="propertyName">Name of the property which should be set.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Names other than Basket, Document and Product are ignored.
			switch(propertyName)
			{
				case "Basket":
					this.Basket = (BasketEntity)entity;
					break;
				case "Document":
					this.Document = (DocumentEntity)entity;
					break;
				case "Product":
					this.Product = (ProductEntity)entity;
					break;
				default:
					break;
			}
		}
		/// <summary>Gets all related data objects, without performing a fetch action. Testing routine mainly.</summary>
		/// <param name="fieldName">Name of the fieldname to return the relations for.</param>
		/// <returns>Related entity collection or entity, based on whatever is related to this entity.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all related data objects, without performing a fetch action. Testing routine mainly.</summary>
		/// <param name="fieldName">Name of the fieldname to return the relations for.</param>
		/// <returns>Related entity collection or entity, based on whatever is related to this entity.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection, so indexing [0] on it would
			// throw.
			switch(fieldName)
			{
				case "Basket":
					toReturn.Add(Relations.BasketEntityUsingBasketId);
					break;
				case "Document":
					toReturn.Add(Relations.DocumentEntityUsingDocumentId);
					break;
				case "Product":
					toReturn.Add(Relations.ProductEntityUsingProductId);
					break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <inheritdoc cref="IEntity2"/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var toReturn = 0;
			return ((propertyName == null) && (toReturn > 0)) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity instance provided.</summary>
		/// <param name="relatedEntity">Entity instance to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which holds the entity of type 'this' entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Basket":
					SetupSyncBasket(relatedEntity);
					break;
				case "Document":
					SetupSyncDocument(relatedEntity);
					break;
				case "Product":
					SetupSyncProduct(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity instance provided. Its counter part is SetRelatedEntity</summary>
		/// <param name="relatedEntity">Entity instance which is currently related, and will be unrelated.</param>
		/// <param name="fieldName">Name of the field which currently references 'this' entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Basket":
					// Called from the other side of the relation, so that side is not signalled
					// again, but the foreign key field is reset.
					DesetupSyncBasket(false, true);
					break;
				case "Document":
					DesetupSyncDocument(false, true);
					break;
				case "Product":
					DesetupSyncProduct(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references which point to other entities which are depending on the current instance, which is related through the references returned.
		/// The instances are retrieved through their persistence objects so by retrieving the references from a set of persistence objects, you can make an entire graph without
		/// invoking one database query per level</summary>
		/// <returns>List with entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because no entity depends on a basket item; all three relations are
			// many-to-one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity references which point to other entities which are depending on the current instance, which are related through the references returned.
		/// The instances are retrieved through their persistence objects so by retrieving the references from a set of persistence objects, you can make an entire graph without
		/// invoking one database query per level</summary>
		/// <returns>List with entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Basket, document and product are the entities this item depends on; only those
			// already loaded are returned.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._basket != null)
			{
				toReturn.Add(this._basket);
			}
			if(this._document != null)
			{
				toReturn.Add(this._document);
			}
			if(this._product != null)
			{
				toReturn.Add(this._product);
			}
			return toReturn;
		}
	
		/// <summary>Returns all member entity collections referenced by this entity. ANY entity collection referenced by this entity, regardless how they are used, has to be returned here.
		/// The instances are retrieved through their persistence objects so by retrieving the references from a set of persistence objects, you can make an entire graph without
		/// invoking one database query per level</summary>
		/// <returns>List with IEntityCollection2 references, so all types of collections can be returned.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this item is marked for deletion, so a
				// deleted item does not carry its basket, document or product along.
				info.AddValue("_basket", (!this.MarkedForDeletion?_basket:null));
				info.AddValue("_document", (!this.MarkedForDeletion?_document:null));
				info.AddValue("_product", (!this.MarkedForDeletion?_product:null));
			}
			// The base data is written after the related entities, matching the order in which the
			// deserializing constructor reads them back.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(BasketItemFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(BasketItemFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new BasketItemRelations().GetAllRelations();
		}
	
		/// <summary>Adds the member entity collections of this entity to the queue.</summary>
		/// <param name="collectionsQueue">Collection containing the referenced collections M:1 related to this entity</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Reads the member entity collections of this entity from the queue.</summary>
		/// <param name="collectionsQueue">Collection containing the referenced collections M:1 related to this entity</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		#region Custom Property Hashtable Setup		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty inner dictionary per mapped field, keyed by field name; the entity type
			// itself has no custom properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BasketId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Price", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Jdf", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductXml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaperCopies", fieldHashtable);
		}
		#endregion

		#region Class Property Declarations
		/// <summary>Dictionary with (per type of this entity) the custom properties per fieldname of all fields in this entity. First dictionary's key is fieldname of this entity.</summary>
		/// <remarks>It's defined on type level (static) as it only depends on typeinfo so we don't need a per-instance cache.</remarks>
		public static System.Collections.Generic.Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>It's defined on type level (static) as it only depends on typeinfo so we don't need a per-instance cache.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <returns>The custom properties for this entity type.</returns>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return BasketItemEntity.CustomProperties; } }

		/// <summary>Gets the custom properties for the fields for this entity type.</summary>
		/// <returns>The custom properties for the fields for this entity type.</returns>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return BasketItemEntity.FieldsCustomProperties; } }

		/// <summary>The ItemId property of the Entity BasketItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BasketItem"."ItemId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ItemId
		{
			get { return (System.Guid)GetValue((int)BasketItemFieldIndex.ItemId, true); }
			set	{ SetValue((int)BasketItemFieldIndex.ItemId, value);}
		}
		/// <summary>The BasketId property of the Entity BasketItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BasketItem"."BasketId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid BasketId
		{
			get { return (System.Guid)GetValue((int)BasketItemFieldIndex.BasketId, true); }
			set	{ SetValue((int)BasketItemFieldIndex.BasketId, value);}
		}
		/// <summary>The DocumentId property of the Entity BasketItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BasketItem"."DocumentId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Guid> DocumentId
		{
			get { return (Nullable<System.Guid>)GetValue((int)BasketItemFieldIndex.DocumentId, false); }
			set	{ SetValue((int)BasketItemFieldIndex.DocumentId, value);}
		}
		/// <summary>The ProductId property of the Entity BasketItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BasketItem"."ProductId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Guid> ProductId
		{
			get { return (Nullable<System.Guid>)GetValue((int)BasketItemFieldIndex.ProductId, false); }
			set	{ SetValue((int)BasketItemFieldIndex.ProductId, value);}
		}
		/// <summary>The Price property of the Entity BasketItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BasketItem"."Price".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual decimal Price
		{
			get { return (decimal)GetValue((int)BasketItemFieldIndex.Price, true); }
			set	{ SetValue((int)BasketItemFieldIndex.Price, value);}
		}
		/// <summary>The Jdf property of the Entity BasketItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BasketItem"."Jdf".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Jdf
		{
			get { return (System.String)GetValue((int)BasketItemFieldIndex.Jdf, true); }
			set	{ SetValue((int)BasketItemFieldIndex.Jdf, value);}
		}
		/// <summary>The ProductXml property of the Entity BasketItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BasketItem"."ProductXml".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ProductXml
		{
			get { return (System.String)GetValue((int)BasketItemFieldIndex.ProductXml, true); }
			set	{ SetValue((int)BasketItemFieldIndex.ProductXml, value);}
		}
		/// <summary>The PaperCopies property of the Entity BasketItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BasketItem"."PaperCopies".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PaperCopies
		{
			get { return (System.Boolean)GetValue((int)BasketItemFieldIndex.PaperCopies, true); }
			set	{ SetValue((int)BasketItemFieldIndex.PaperCopies, value);}
		}

		/// <summary>Gets / sets related entity of type 'BasketEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BasketEntity Basket
		{
			get { return _basket; }
			set
			{
				// During deserialization the link is set directly, since the other entity may
				// still be incomplete and must not be signalled.
				if(base.IsDeserializing)
				{
					SetupSyncBasket(value);
				}
				else
				{
					if(value==null)
					{
						if(_basket != null)
						{
							// Setting null asks the current basket to drop this item, which in
							// turn calls back into UnsetRelatedEntity here.
							_basket.UnsetRelatedEntity(this, "BasketItem");
						}
					}
					else
					{
						// Assigning the same basket again is a no-op; otherwise the new basket
						// links itself to this item, which calls back SetRelatedEntity.
						if(_basket!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "BasketItem");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DocumentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DocumentEntity Document
		{
			get { return _document; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncDocument(value);
				}
				else
				{
					if(value==null)
					{
						if(_document != null)
						{
							// Setting null asks the current document to drop this item, which
							// calls back UnsetRelatedEntity.
							_document.UnsetRelatedEntity(this, "BasketItem");
						}
					}
					else
					{
						// Assigning the same document again is a no-op; otherwise the document
						// links itself, calling back SetRelatedEntity.
						if(_document!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "BasketItem");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ProductEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ProductEntity Product
		{
			get { return _product; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncProduct(value);
				}
				else
				{
					if(value==null)
					{
						if(_product != null)
						{
							// Setting null asks the current product to drop this item, which calls
							// back UnsetRelatedEntity.
							_product.UnsetRelatedEntity(this, "BasketItem");
						}
					}
					else
					{
						// Assigning the same product again is a no-op; otherwise the product links
						// itself, calling back SetRelatedEntity.
						if(_product!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "BasketItem");
						}
					}
				}
			}
		}

		#endregion
		#region Included Code

		#endregion
	
		/// <summary>Gets the inheritance hierarchy type relevant for the hierarchy this type of entity is in.</summary>
		/// <returns>Value from the InheritanceHierarchyType enum which indicates the inheritance hierarchy relevant for this entity type.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		/// <summary>Returns true if this type of entity is the base of an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the Zalrivex.Skyline.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)Zalrivex.Skyline.EntityType.BasketItemEntity; }
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type  BasketEntity over the m:1 relation 'BasketItem.BasketId - Basket.BasketId'</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBasket()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares against the current BasketId, which is not nullable, so the filter always
			// holds a value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BasketFields.BasketId, null, ComparisonOperator.Equal, this.BasketId));

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type  DocumentEntity over the m:1 relation 'BasketItem.DocumentId - Document.DocumentId'</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocument()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// DocumentId is nullable; a null value is passed to the predicate as it stands.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocumentFields.DocumentId, null, ComparisonOperator.Equal, this.DocumentId));

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type  ProductEntity over the m:1 relation 'BasketItem.ProductId - Product.ProductId'</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// ProductId is nullable; a null value is passed to the predicate as it stands.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.ProductId, null, ComparisonOperator.Equal, this.ProductId));

			return bucket;
		}

		/// <summary>Creates the entity fields object for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.BasketItemEntity);
		}
		/// <summary>Creates a new ITypeDefault instance (an $zalrivex.DatabaseSpecific namespace class) which is used by the entity to initialize the fields collection for default values.</summary>
		/// <returns>A new object of a type implementing ITypeDefaultValue which defines the default values for a field</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BasketItemEntityFactory));
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">Collection containing the referenced collections M:1 related to this entity</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>True if member entity collections are populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Gets a dictionary which defines name / value pairs to include in Json serialization</summary>
		/// <returns>Dictionary with key value pairs of field name + value which should be used in json serialization</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All three keys are always present; a value is null when that entity is not loaded.
			toReturn.Add("Basket", _basket);
			toReturn.Add("Document", _document);
			toReturn.Add("Product", _product);
			return toReturn;
		}



		/// <summary>Adds the member entities to the context, usually only called by the related entity</summary>
		protected override void AddInternalsToContext()
		{
			// Only loaded related entities are moved into this item's context.
			if(this._basket != null)
			{
				_basket.ActiveContext = base.ActiveContext;
			}
			if(this._document != null)
			{
				_document.ActiveContext = base.ActiveContext;
			}
			if(this._product != null)
			{
				_product.ActiveContext = base.ActiveContext;
			}
		}
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Related entities start empty; they are filled by fetches, prefetch paths or the
			// property setters.
			_basket = null;
			_document = null;
			_product = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#region Custom Serializer
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string schemaNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema allows any single optional element, so the entity's XML content is not
			// checked against it.
			XmlSchema serializationSchema = XmlSchema.Read(new System.IO.StringReader(string.Format(@"<xs:schema id='BasketItemEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='BasketItemEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", schemaNamespace)), null);
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(serializationSchema);
			return new XmlQualifiedName("BasketItemEntity", schemaNamespace);
		}
		#endregion
		/// <summary>Removes the sync logic for member _basket</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call unset on the related entity passed, if not null, otherwise it will not.</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity.</param>
	
		private void DesetupSyncBasket(bool	signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _basket, new PropertyChangedEventHandler( OnBasketPropertyChanged ), "Basket", BasketItemEntity.Relations.BasketEntityUsingBasketId, true, signalRelatedEntity, "BasketItem", resetFKFields, new int[] { (int)BasketItemFieldIndex.BasketId } );		
			// The field is cleared only after the base has used it to unhook the handler and
			// signal the old basket.
			_basket = null;
		}

		/// <summary>setups the sync logic for member _basket</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBasket(IEntity2 relatedEntity)
		{
			// Re-linking the same instance is skipped, which stops the mutual set calls between
			// the two entities from recursing.
			if(_basket!= relatedEntity)
			{			
				// The old basket must be fully detached, with its foreign key reset, before the
				// new one is linked.
				DesetupSyncBasket(true, true);
				_basket = (BasketEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _basket, new PropertyChangedEventHandler( OnBasketPropertyChanged ), "Basket", BasketItemEntity.Relations.BasketEntityUsingBasketId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity of type 'BasketEntity'.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments object instance containing the event specific data</param>
		private void OnBasketPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
		}


		/// <summary>Removes the sync logic for member _document</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call unset on the related entity passed, if not null, otherwise it will not.</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity.</param>
	
		private void DesetupSyncDocument(bool	signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _document, new PropertyChangedEventHandler( OnDocumentPropertyChanged ), "Document", BasketItemEntity.Relations.DocumentEntityUsingDocumentId, true, signalRelatedEntity, "BasketItem", resetFKFields, new int[] { (int)BasketItemFieldIndex.DocumentId } );		
			// Cleared after the base has used the old document to unhook and signal.
			_document = null;
		}

		/// <summary>setups the sync logic for member _document</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDocument(IEntity2 relatedEntity)
		{
			// Same instance is skipped so the two entities do not call each other forever.
			if(_document!= relatedEntity)
			{			
				// The old document is detached, with DocumentId reset, before the new one is
				// linked.
				DesetupSyncDocument(true, true);
				_document = (DocumentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _document, new PropertyChangedEventHandler( OnDocumentPropertyChanged ), "Document", BasketItemEntity.Relations.DocumentEntityUsingDocumentId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity of type 'DocumentEntity'.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments object instance containing the event specific data</param>
		private void OnDocumentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
		}

		/// <summary>Removes the sync logic for member _product</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call unset on the related entity passed, if not null, otherwise it will not.</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity.</param>
	
		private void DesetupSyncProduct(bool	signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", BasketItemEntity.Relations.ProductEntityUsingProductId, true, signalRelatedEntity, "BasketItem", resetFKFields, new int[] { (int)BasketItemFieldIndex.ProductId } );		
			// Cleared after the base has used the old product to unhook and signal.
			_product = null;
		}

		/// <summary>setups the sync logic for member _product</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProduct(IEntity2 relatedEntity)
		{
			// Same instance is skipped so the two entities do not call each other forever.
			if(_product!= relatedEntity)
			{			
				// The old product is detached, with ProductId reset, before the new one is linked.
				DesetupSyncProduct(true, true);
				_product = (ProductEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", BasketItemEntity.Relations.ProductEntityUsingProductId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity of type 'ProductEntity'.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments object instance containing the event specific data</param>
		private void OnProductPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BasketItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before IsNew and the validator, since those work on the fields
			// collection.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			// Related entity fields are reset before OnInitialized so overrides see a clean item.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets an instance of the RelationCollection class which represent all relations this entity has.</summary>
		public static BasketItemRelations Relations
		{
			// A new instance is created on each access.
			get	{ return new BasketItemRelations(); }
		}

		/// <summary>Gets a PathElement object which is initialized to have this entity as the root of the path to fetch and will represent the Basket entity for an outer join.</summary>
		public static IPrefetchPathElement2 PrefetchPathBasket
		{
			// Many-to-one path that loads the basket of each item; the relation is taken from
			// GetRelationsForField.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BasketEntityFactory))), (IEntityRelation)GetRelationsForField("Basket")[0], (int)Zalrivex.Skyline.EntityType.BasketItemEntity, (int)Zalrivex.Skyline.EntityType.BasketEntity, 0, null, null, null, null, "Basket", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a PathElement object which is initialized to have this entity as the root of the path to fetch and will represent the Document entity for an outer join.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocument
		{
			// Many-to-one path that loads the document of each item, where DocumentId is set.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory))), (IEntityRelation)GetRelationsForField("Document")[0], (int)Zalrivex.Skyline.EntityType.BasketItemEntity, (int)Zalrivex.Skyline.EntityType.DocumentEntity, 0, null, null, null, null, "Document", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a PathElement object which is initialized to have this entity as the root of the path to fetch and will represent the Product entity for an outer join.</summary>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			// Many-to-one path that loads the product of each item, where ProductId is set.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), (IEntityRelation)GetRelationsForField("Product")[0], (int)Zalrivex.Skyline.EntityType.BasketItemEntity, (int)Zalrivex.Skyline.EntityType.ProductEntity, 0, null, null, null, null, "Product", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		#region Custom Entity code

		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Basket</summary>
			public static readonly string Basket = "Basket";
			/// <summary>Member name Document</summary>
			public static readonly string Document = "Document";
			/// <summary>Member name Product</summary>
			public static readonly string Product = "Product";
		}
	}

}
