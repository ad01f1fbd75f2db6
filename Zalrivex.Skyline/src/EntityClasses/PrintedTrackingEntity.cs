namespace Zalrivex.Skyline.EntityClasses
{
	using System;

	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Data;
	using System.IO;
	using System.Collections.Generic;

	using SD.LLBLGen.Pro.ORMSupportClasses;

	using Zalrivex.Skyline.ValidatorClasses;
	using Zalrivex.Skyline.RelationClasses;
	using Zalrivex.Skyline.FactoryClasses;
	using Zalrivex.Skyline.HelperClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'PrintedTracking'.<br/><br/></summary>
	[Serializable]
	[XmlSchemaProvider("GetEntitySchema")]

	public class PrintedTrackingEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PrintedTrackingEntity()
		{
			// The static dictionaries have to exist before any instance is created, because
			// instances read them through CustomPropertiesOfType and FieldsCustomPropertiesOfType.
			SetupCustomPropertyHashtables();
		}

		#region Private Members

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		private OrderDetailEntity _orderDetail;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

	
		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="PrintedTrackingEntity"/> class.</summary>
		public PrintedTrackingEntity():base("PrintedTrackingEntity")
		{
			// InitClassEmpty marks the entity as new. The order detail reference starts as null.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="PrintedTrackingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrintedTrackingEntity(IEntityFields2 fields):base("PrintedTrackingEntity")
		{
			// The fields object passed in is used as given. The entity is still marked new.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PrintedTrackingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PrintedTrackingEntity</param>
		public PrintedTrackingEntity(IValidator validator):base("PrintedTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="PrintedTrackingEntity"/> class.</summary>
		/// <param name="printedId">PK value for PrintedTracking which data should be fetched into this PrintedTracking object</param>
		public PrintedTrackingEntity(System.Guid printedId):base("PrintedTrackingEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the key only fills PrintedId. The entity stays new, and no data is read
			// here.
			this.PrintedId = printedId;
		}

		/// <summary>Initializes a new instance of the <see cref="PrintedTrackingEntity"/> class.</summary>
		/// <param name="printedId">PK value for PrintedTracking which data should be fetched into this PrintedTracking object</param>
		/// <param name="validator">The custom validator object for this PrintedTrackingEntity</param>
		public PrintedTrackingEntity(System.Guid printedId, IValidator validator):base("PrintedTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// This works the same as the constructor above, with a custom validator attached
			// before the key is set.
			this.PrintedId = printedId;
		}

		/// <summary>Private Constructor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrintedTrackingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization the order detail reference is never written by
			// GetObjectData, so there is nothing to read here. Returning early also skips the
			// FixupDeserialization call below, so that mode must leave all restoring to the base
			// constructor.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// The key "_orderDetail" must match the key used in GetObjectData exactly, or GetValue
			// throws SerializationException when the value is missing.
			_orderDetail = (OrderDetailEntity)info.GetValue("_orderDetail", typeof(OrderDetailEntity));
			if(_orderDetail!=null)
			{
				// Event handlers are not serialized, so the AfterSave subscription to the restored
				// order detail is wired up again here. Without it, this entity is not told when
				// the order detail has been saved.
				_orderDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			// This runs only after _orderDetail is restored, so the base fixup sees the related
			// entity in place.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		#endregion
		

		/// <summary>This function is called when a field, which is part of a foreign key to another entity is set. The PK value of the field is read and te referenced entity is synched.</summary>
		/// <param name="fieldIndex">Index of the field which is (part of) the foreign key.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			PrintedTrackingFieldIndex fieldIndexAsPrintedTrackingFieldIndex = (PrintedTrackingFieldIndex)fieldIndex;
			switch(fieldIndexAsPrintedTrackingFieldIndex)
			{
				case PrintedTrackingFieldIndex.OrderDetailId:
					// When OrderDetailId is set directly, the loaded order detail object no longer
					// matches the key. It is dropped and signalled, but the FK field is not reset.
					// Resetting it would wipe out the value just assigned.
					DesetupSyncOrderDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Returns an implementation of IInheritanceInfoProvider which is used to determine entity inheritance.</summary>
		/// <returns>Implementation of IInheritanceInfoProvider for this entity.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "OrderDetail":
					// The cast throws InvalidCastException if the entity is not an
					// OrderDetailEntity. Unknown property names are ignored.
					this.OrderDetail = (OrderDetailEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a particular fieldname (which should
		/// represent a property) directly or indirectly, that means will also return indirect relations.For example, for OrderEntity, "Customer" will return OrderEntity-Customer,
		/// and OrderEntity.CustomerID to CustomerEntity.CustomerID as directly
		/// related and OrderEntity.CustomerID to CustomerEntity.OwnerCustomerID into OrderEntity.CustomerID to CustomerCustomerDemoEntity.CustomerID and CustomerCustomerDemoEntity.CustomerTypeID
		/// to CustomerDemographicEntity, because the property 'Customer' is a 1:n related
		/// field, and therefore has to step past the intermediate table CustomerCustomerDemo.
		/// </summary>
		/// <param name="fieldName">Name of the field to set for getting the related relations.</param>
		/// <returns>IEntityRelation objects which represent the relations this entity has with
		/// other entities, for the fieldname specified.</returns>
		/// <remarks>In the case the fieldname is a a single property to a different entity, the
		/// method will return one single relation to the related entity.</remarks>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for a particular fieldname (which should
		/// represent a property) directly or indirectly, that means will also return indirect relations.For example, for OrderEntity, "Customer" will return OrderEntity-Customer,
		/// and OrderEntity.CustomerID to CustomerEntity.CustomerID as directly
		/// related and OrderEntity.CustomerID to CustomerEntity.OwnerCustomerID into OrderEntity.CustomerID to CustomerCustomerDemoEntity.CustomerID and CustomerCustomerDemoEntity.CustomerTypeID
		/// to CustomerDemographicEntity, because the property 'Customer' is a 1:n related
		/// field, and therefore has to step past the intermediate table CustomerCustomerDemo.
		/// </summary>
		/// <param name="fieldName">Name of the field to set for getting the related relations.</param>
		/// <returns>IEntityRelation objects which represent the relations this entity has with
		/// other entities, for the fieldname specified.</returns>
		/// <remarks>In the case the fieldname is a a single property to a different entity, the
		/// method will return one single relation to the related entity.</remarks>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "OrderDetail":
					toReturn.Add(Relations.OrderDetailEntityUsingOrderDetailId);
					break;
				default:
					break;
			}
			
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which mapps onto the relation to check, or null to check if the entity has any relations.</param>
		/// <returns>True if the relation is single sided / one way (so the opposite relation isn't present), otherwise false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relations of its own, so the count stays zero
					// and the answer depends on the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field on which to set the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "OrderDetail":
					// This path is called by the order detail side, so it syncs locally without
					// signalling back.
					SetupSyncOrderDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. If the property is a collection, the related entity will be removed from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity.</param>
		/// <param name="fieldName">Name of the field on which to set the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OrderDetail":
					// The order detail side started this unset and already knows about it, so it
					// is not signalled back, which would loop. The FK field pointing to it is
					// reset.
					DesetupSyncOrderDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all related entities which depend on this entity.</summary>
		/// <returns>List with all related entities which have to be saved after this entity.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity refers to this one, so nothing has to be saved after it. The list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all related entities this entity depends on.</summary>
		/// <returns>List with all related entities which have to be saved before this entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The order detail must be saved before this entity, because this entity's
			// OrderDetailId refers to it. A null reference adds nothing to the list.
			if(_orderDetail!=null)
			{
				toReturn.Add(_orderDetail);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as a member variable in this entity.</summary>
		/// <returns>List with all entity collections stored as a member variable in this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity holds no collections, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A printed tracking row marked for deletion is written with a null order detail,
				// so the deserialized copy comes back without that reference and without
				// subscribing to its AfterSave event.
				info.AddValue("_orderDetail", (!this.MarkedForDeletion?_orderDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(PrintedTrackingFieldIndex fieldIndex)
		{
			// This reads IsNull on the field, which reflects the value fetched from storage, not
			// the current value.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PrintedTrackingFieldIndex fieldIndex)
		{
			// This checks the current value, which can differ from the fetched one after a set.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PrintedTrackingRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket which contains the filter to fetch the related entity of type 'OrderDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current OrderDetailId value, so it works even when
			// the order detail object is not loaded. A Guid.Empty key will match no row unless one
			// has that key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailFields.OrderDetailId, null, ComparisonOperator.Equal, this.OrderDetailId));
			return bucket;
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return (false); } }

		/// <summary>Gets an integer value which indicates the actual entity type as defined in the ActualTypeEnum. Private / Used for internal creation of specific entity types based on a TransactionBehavior.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)EntityType.PrintedTrackingEntity; } }

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrintedTrackingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when it is null, so callers always find the "OrderDetail"
			// key.
			toReturn.Add("OrderDetail", _orderDetail);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_orderDetail!=null)
			{
				// The order detail joins the same context as this entity, so one unique instance
				// is kept per key within that context.
				_orderDetail.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Any earlier reference is cleared without desync. This runs only during construction,
			// before any link exists.
			_orderDetail = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field name gets its own empty dictionary. Every key must be unique, because
			// Dictionary.Add throws on a duplicate key and would break the static constructor and
			// make the type unusable.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrintedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDetailId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatePrinted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequestedCopies", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Priority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeliveryMethod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccountCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccountCodeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccountCodeDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Price", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrinterName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrinterPdl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrinterType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalPages", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrintedPages", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrintedCopies", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Collated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Scaling", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Binding", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Folding", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The key is spelled as the HolePunchin field is named. Lookups must use the same
			// spelling.
			_fieldsCustomProperties.Add("HolePunchin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Stapling", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomDocumentOption1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomDocumentOption2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomDocumentOption3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomDocumentOption4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomDocumentOption5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomDocumentOption6", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BodyPaperName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BodyPaperType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BodyPaperSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BodyPaperColour", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BodyPaperWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BodyPrePunchedHoles", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BodyPrintedSides", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BodyNumUp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BodyLaminated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrontCoverPaperName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrontCoverPaperType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrontCoverPaperSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrontCoverPaperColour", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrontCoverPaperWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrontCoverPrePunchedHoles", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrontCoverPrintedSides", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrontCoverNumUp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrontCoverLaminated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoverPaperName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoverPaperType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoverPaperSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoverPaperColour", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoverPaperWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoverPrePunchedHoles", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoverPrintedSides", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoverNumUp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoverLaminated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Username", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NamePrefix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FirstName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FamilyName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhoneNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrganisationName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Street", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("City", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Region", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomDelivery1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomDelivery2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomDelivery3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomDelivery4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomDelivery5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleNames", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleDescriptions", fieldHashtable);
		}
		#endregion

		#region Custom Attributes

		/// <summary>Returns a hashtable with custom properties for the entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a hashtable with custom properties for the fields for the entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion

		/// <summary>Creates the resultset fields object which is/can be used during a fetch</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.PrintedTrackingEntity);
		}
		
		/// <summary>Creates a new ITypeDefaultValue instance used to retrieve default values for value type fields.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrintedTrackingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. Fields must be assigned before InitClassMembers, so that
			// dependency injection and OnInitClassMembersComplete see a fully built field set.
			OnInitializing();
			this.Fields = fields;
			// Every constructor path marks the entity new, including the one that receives an
			// existing fields object.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Returns the RelationCollection for the relations of this entity to a certain entity. These relations are specified using this class and not the Relations factory class. This property is provided for binding purposes.</summary>
		public static PrintedTrackingRelations Relations
		{
			// A new relations object is built on every access. Callers should not rely on the
			// instance being the same from call to call.
			get	{ return new PrintedTrackingRelations(); }
		}

		/// <summary>Returns a prefetch path element (IPrefetchPathElement2 implementing object) with this entity as the source of the path, for the related entity of type 'OrderDetail'.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetail
		{
			get	
			{
				IEntityCollection2 relatedEntityCollection = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory))); 
				// Index 0 is valid only because GetRelationsForField returns exactly one relation
				// for "OrderDetail". Renaming that case breaks this with an out-of-range index.
				IEntityRelation relationToFetch = GetRelationsForField("OrderDetail")[0];
				// This is a many-to-one path. A printed tracking row points to one order detail.
				// The zero is the maximum number of elements to fetch, where zero means no limit.
				return new PrefetchPathElement2(relatedEntityCollection, relationToFetch, (int)EntityType.PrintedTrackingEntity, (int)EntityType.OrderDetailEntity, 0, null, null, null, null, "OrderDetail", RelationType.ManyToOne);
			}
		}
		/// <summary>Gets / sets the related entity of type 'OrderDetailEntity' which this entity references.</summary>
		[Browsable(false)]
		public virtual OrderDetailEntity OrderDetail
		{
			get { return _orderDetail; }
			set
			{
				// While deserializing, the synchronization is done directly without going through
				// the order detail. During that phase the other side cannot yet be called back
				// reliably.
				if(this.IsDeserializing)
				{
					SetupSyncOrderDetail(value);
				}
				else
				{
					// Outside deserialization, the setter never changes _orderDetail itself. It
					// relies entirely on the callback from the order detail entity.
					if(value==null)
					{
						if(_orderDetail != null)
						{
							// Clearing the reference goes through the order detail under the name
							// "PrintedTracking". That side then calls UnsetRelatedEntity on this
							// entity, which performs the local desync. If nothing was referenced,
							// null is a no-op.
							_orderDetail.UnsetRelatedEntity(this, "PrintedTracking");
						}
					}
					else
					{
						if(_orderDetail!=value)
						{
							// Assigning a new order detail goes through that entity, which calls
							// back SetRelatedEntity here. Both sides are then updated in a single
							// path. If the instance is already referenced, nothing happens.
							value.SetRelatedEntity(this, "PrintedTracking");
						}
					}
				}
			}
		}
		/// <summary> Gets / sets the value of the PrintedId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."PrintedId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid PrintedId
		{
			// The non-nullable getters pass true to GetValue, so a field with no value returns the
			// type's default from TypeDefaultValue instead of null.
			get { return (System.Guid)GetValue((int)PrintedTrackingFieldIndex.PrintedId, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.PrintedId, value); }
		}
		/// <summary> Gets / sets the value of the OrderDetailId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."OrderDetailId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid OrderDetailId
		{
			get { return (System.Guid)GetValue((int)PrintedTrackingFieldIndex.OrderDetailId, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.OrderDetailId, value); }
		}
		/// <summary> Gets / sets the value of the OrderId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."OrderId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 14.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OrderId
		{
			// OrderId is a fixed-length NChar(14). A shorter value is padded with trailing spaces
			// on the way back from the database, so "A1" is read back as "A1" plus 12 spaces.
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.OrderId, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.OrderId, value); }
		}
		/// <summary> Gets / sets the value of the DatePrinted property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."DatePrinted".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime DatePrinted
		{
			get { return (System.DateTime)GetValue((int)PrintedTrackingFieldIndex.DatePrinted, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.DatePrinted, value); }
		}
		/// <summary> Gets / sets the value of the ProductName property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."ProductName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ProductName
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.ProductName, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.ProductName, value); }
		}
		/// <summary> Gets / sets the value of the DocumentName property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."DocumentName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DocumentName
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.DocumentName, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.DocumentName, value); }
		}
		/// <summary> Gets / sets the value of the RequestedCopies property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."RequestedCopies".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> RequestedCopies
		{
			// Nullable fields pass false to GetValue, so an unset or database-NULL value comes
			// back as null.
			get { return (Nullable<System.Int32>)GetValue((int)PrintedTrackingFieldIndex.RequestedCopies, false); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.RequestedCopies, value); }
		}
		/// <summary> Gets / sets the value of the DateRequired property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."DateRequired".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> DateRequired
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrintedTrackingFieldIndex.DateRequired, false); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.DateRequired, value); }
		}
		/// <summary> Gets / sets the value of the Priority property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."Priority".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Priority
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.Priority, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.Priority, value); }
		}
		/// <summary> Gets / sets the value of the DeliveryMethod property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."DeliveryMethod".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DeliveryMethod
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.DeliveryMethod, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.DeliveryMethod, value); }
		}
		/// <summary> Gets / sets the value of the AccountCode property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."AccountCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AccountCode
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.AccountCode, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.AccountCode, value); }
		}
		/// <summary> Gets / sets the value of the AccountCodeName property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."AccountCodeName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AccountCodeName
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.AccountCodeName, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.AccountCodeName, value); }
		}
		/// <summary> Gets / sets the value of the AccountCodeDescription property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."AccountCodeDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AccountCodeDescription
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.AccountCodeDescription, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.AccountCodeDescription, value); }
		}
		/// <summary> Gets / sets the value of the Price property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."Price".<br/>Table field type characteristics (type, precision, scale, length): Money, 8, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> Price
		{
			// Money has 4 decimal places. A value such as 12.34567 is rounded when stored as
			// 12.3457.
			get { return (Nullable<System.Decimal>)GetValue((int)PrintedTrackingFieldIndex.Price, false); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.Price, value); }
		}
		/// <summary> Gets / sets the value of the PrinterName property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."PrinterName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PrinterName
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.PrinterName, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.PrinterName, value); }
		}
		/// <summary> Gets / sets the value of the PrinterPdl property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."PrinterPdl".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PrinterPdl
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.PrinterPdl, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.PrinterPdl, value); }
		}
		/// <summary> Gets / sets the value of the PrinterType property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."PrinterType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PrinterType
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.PrinterType, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.PrinterType, value); }
		}
		/// <summary> Gets / sets the value of the TotalPages property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."TotalPages".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> TotalPages
		{
			get { return (Nullable<System.Int32>)GetValue((int)PrintedTrackingFieldIndex.TotalPages, false); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.TotalPages, value); }
		}
		/// <summary> Gets / sets the value of the PrintedPages property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."PrintedPages".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> PrintedPages
		{
			get { return (Nullable<System.Int32>)GetValue((int)PrintedTrackingFieldIndex.PrintedPages, false); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.PrintedPages, value); }
		}
		/// <summary> Gets / sets the value of the PrintedCopies property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."PrintedCopies".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> PrintedCopies
		{
			get { return (Nullable<System.Int32>)GetValue((int)PrintedTrackingFieldIndex.PrintedCopies, false); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.PrintedCopies, value); }
		}
		/// <summary> Gets / sets the value of the Collated property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."Collated".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> Collated
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrintedTrackingFieldIndex.Collated, false); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.Collated, value); }
		}
		/// <summary> Gets / sets the value of the Scaling property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."Scaling".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Scaling
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.Scaling, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.Scaling, value); }
		}
		/// <summary> Gets / sets the value of the Binding property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."Binding".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Binding
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.Binding, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.Binding, value); }
		}
		/// <summary> Gets / sets the value of the Folding property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."Folding".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Folding
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.Folding, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.Folding, value); }
		}
		/// <summary> Gets / sets the value of the HolePunchin property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."HolePunchin".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HolePunchin
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.HolePunchin, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.HolePunchin, value); }
		}
		/// <summary> Gets / sets the value of the Stapling property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."Stapling".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Stapling
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.Stapling, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.Stapling, value); }
		}
		/// <summary> Gets / sets the value of the CustomDocumentOption1 property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."CustomDocumentOption1".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CustomDocumentOption1
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.CustomDocumentOption1, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.CustomDocumentOption1, value); }
		}
		/// <summary> Gets / sets the value of the CustomDocumentOption2 property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."CustomDocumentOption2".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CustomDocumentOption2
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.CustomDocumentOption2, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.CustomDocumentOption2, value); }
		}
		/// <summary> Gets / sets the value of the CustomDocumentOption3 property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."CustomDocumentOption3".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CustomDocumentOption3
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.CustomDocumentOption3, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.CustomDocumentOption3, value); }
		}
		/// <summary> Gets / sets the value of the CustomDocumentOption4 property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."CustomDocumentOption4".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CustomDocumentOption4
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.CustomDocumentOption4, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.CustomDocumentOption4, value); }
		}
		/// <summary> Gets / sets the value of the CustomDocumentOption5 property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."CustomDocumentOption5".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CustomDocumentOption5
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.CustomDocumentOption5, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.CustomDocumentOption5, value); }
		}
		/// <summary> Gets / sets the value of the CustomDocumentOption6 property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."CustomDocumentOption6".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CustomDocumentOption6
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.CustomDocumentOption6, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.CustomDocumentOption6, value); }
		}
		/// <summary> Gets / sets the value of the BodyPaperName property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BodyPaperName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BodyPaperName
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BodyPaperName, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BodyPaperName, value); }
		}
		/// <summary> Gets / sets the value of the BodyPaperType property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BodyPaperType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BodyPaperType
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BodyPaperType, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BodyPaperType, value); }
		}
		/// <summary> Gets / sets the value of the BodyPaperSize property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BodyPaperSize".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BodyPaperSize
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BodyPaperSize, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BodyPaperSize, value); }
		}
		/// <summary> Gets / sets the value of the BodyPaperColour property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BodyPaperColour".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BodyPaperColour
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BodyPaperColour, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BodyPaperColour, value); }
		}
		/// <summary> Gets / sets the value of the BodyPaperWeight property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BodyPaperWeight".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BodyPaperWeight
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BodyPaperWeight, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BodyPaperWeight, value); }
		}
		/// <summary> Gets / sets the value of the BodyPrePunchedHoles property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BodyPrePunchedHoles".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BodyPrePunchedHoles
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BodyPrePunchedHoles, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BodyPrePunchedHoles, value); }
		}
		/// <summary> Gets / sets the value of the BodyPrintedSides property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BodyPrintedSides".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BodyPrintedSides
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BodyPrintedSides, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BodyPrintedSides, value); }
		}
		/// <summary> Gets / sets the value of the BodyNumUp property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BodyNumUp".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BodyNumUp
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BodyNumUp, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BodyNumUp, value); }
		}
		/// <summary> Gets / sets the value of the BodyLaminated property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BodyLaminated".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BodyLaminated
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BodyLaminated, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BodyLaminated, value); }
		}
		/// <summary> Gets / sets the value of the FrontCoverPaperName property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."FrontCoverPaperName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FrontCoverPaperName
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.FrontCoverPaperName, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.FrontCoverPaperName, value); }
		}
		/// <summary> Gets / sets the value of the FrontCoverPaperType property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."FrontCoverPaperType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FrontCoverPaperType
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.FrontCoverPaperType, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.FrontCoverPaperType, value); }
		}
		/// <summary> Gets / sets the value of the FrontCoverPaperSize property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."FrontCoverPaperSize".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FrontCoverPaperSize
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.FrontCoverPaperSize, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.FrontCoverPaperSize, value); }
		}
		/// <summary> Gets / sets the value of the FrontCoverPaperColour property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."FrontCoverPaperColour".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FrontCoverPaperColour
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.FrontCoverPaperColour, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.FrontCoverPaperColour, value); }
		}
		/// <summary> Gets / sets the value of the FrontCoverPaperWeight property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."FrontCoverPaperWeight".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FrontCoverPaperWeight
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.FrontCoverPaperWeight, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.FrontCoverPaperWeight, value); }
		}
		/// <summary> Gets / sets the value of the FrontCoverPrePunchedHoles property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."FrontCoverPrePunchedHoles".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FrontCoverPrePunchedHoles
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.FrontCoverPrePunchedHoles, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.FrontCoverPrePunchedHoles, value); }
		}
		/// <summary> Gets / sets the value of the FrontCoverPrintedSides property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."FrontCoverPrintedSides".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FrontCoverPrintedSides
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.FrontCoverPrintedSides, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.FrontCoverPrintedSides, value); }
		}
		/// <summary> Gets / sets the value of the FrontCoverNumUp property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."FrontCoverNumUp".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FrontCoverNumUp
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.FrontCoverNumUp, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.FrontCoverNumUp, value); }
		}
		/// <summary> Gets / sets the value of the FrontCoverLaminated property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."FrontCoverLaminated".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FrontCoverLaminated
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.FrontCoverLaminated, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.FrontCoverLaminated, value); }
		}
		/// <summary> Gets / sets the value of the BackCoverPaperName property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BackCoverPaperName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BackCoverPaperName
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BackCoverPaperName, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BackCoverPaperName, value); }
		}
		/// <summary> Gets / sets the value of the BackCoverPaperType property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BackCoverPaperType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BackCoverPaperType
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BackCoverPaperType, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BackCoverPaperType, value); }
		}
		/// <summary> Gets / sets the value of the BackCoverPaperSize property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BackCoverPaperSize".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BackCoverPaperSize
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BackCoverPaperSize, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BackCoverPaperSize, value); }
		}
		/// <summary> Gets / sets the value of the BackCoverPaperColour property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BackCoverPaperColour".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BackCoverPaperColour
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BackCoverPaperColour, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BackCoverPaperColour, value); }
		}
		/// <summary> Gets / sets the value of the BackCoverPaperWeight property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BackCoverPaperWeight".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BackCoverPaperWeight
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BackCoverPaperWeight, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BackCoverPaperWeight, value); }
		}
		/// <summary> Gets / sets the value of the BackCoverPrePunchedHoles property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BackCoverPrePunchedHoles".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BackCoverPrePunchedHoles
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BackCoverPrePunchedHoles, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BackCoverPrePunchedHoles, value); }
		}
		/// <summary> Gets / sets the value of the BackCoverPrintedSides property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BackCoverPrintedSides".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BackCoverPrintedSides
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BackCoverPrintedSides, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BackCoverPrintedSides, value); }
		}
		/// <summary> Gets / sets the value of the BackCoverNumUp property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BackCoverNumUp".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BackCoverNumUp
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BackCoverNumUp, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BackCoverNumUp, value); }
		}
		/// <summary> Gets / sets the value of the BackCoverLaminated property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."BackCoverLaminated".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BackCoverLaminated
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.BackCoverLaminated, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.BackCoverLaminated, value); }
		}
		/// <summary> Gets / sets the value of the Username property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."Username".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Username
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.Username, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.Username, value); }
		}
		/// <summary> Gets / sets the value of the NamePrefix property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."NamePrefix".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String NamePrefix
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.NamePrefix, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.NamePrefix, value); }
		}
		/// <summary> Gets / sets the value of the FirstName property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."FirstName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FirstName
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.FirstName, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.FirstName, value); }
		}
		/// <summary> Gets / sets the value of the FamilyName property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."FamilyName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FamilyName
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.FamilyName, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.FamilyName, value); }
		}
		/// <summary> Gets / sets the value of the EmailAddress property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."EmailAddress".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EmailAddress
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.EmailAddress, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.EmailAddress, value); }
		}
		/// <summary> Gets / sets the value of the PhoneNumber property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."PhoneNumber".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PhoneNumber
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.PhoneNumber, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.PhoneNumber, value); }
		}
		/// <summary> Gets / sets the value of the OrganisationName property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."OrganisationName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OrganisationName
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.OrganisationName, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.OrganisationName, value); }
		}
		/// <summary> Gets / sets the value of the Street property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."Street".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Street
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.Street, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.Street, value); }
		}
		/// <summary> Gets / sets the value of the City property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."City".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String City
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.City, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.City, value); }
		}
		/// <summary> Gets / sets the value of the Region property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."Region".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Region
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.Region, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.Region, value); }
		}
		/// <summary> Gets / sets the value of the PostCode property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."PostCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PostCode
		{
			// PostCode allows at most 10 characters. Longer values are rejected or cut off by the
			// database on save.
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.PostCode, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.PostCode, value); }
		}
		/// <summary> Gets / sets the value of the CustomDelivery1 property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."CustomDelivery1".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CustomDelivery1
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.CustomDelivery1, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.CustomDelivery1, value); }
		}
		/// <summary> Gets / sets the value of the CustomDelivery2 property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."CustomDelivery2".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CustomDelivery2
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.CustomDelivery2, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.CustomDelivery2, value); }
		}
		/// <summary> Gets / sets the value of the CustomDelivery3 property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."CustomDelivery3".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CustomDelivery3
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.CustomDelivery3, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.CustomDelivery3, value); }
		}
		/// <summary> Gets / sets the value of the CustomDelivery4 property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."CustomDelivery4".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CustomDelivery4
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.CustomDelivery4, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.CustomDelivery4, value); }
		}
		/// <summary> Gets / sets the value of the CustomDelivery5 property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."CustomDelivery5".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CustomDelivery5
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.CustomDelivery5, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.CustomDelivery5, value); }
		}
		/// <summary> Gets / sets the value of the RoleNames property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."RoleNames".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RoleNames
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.RoleNames, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.RoleNames, value); }
		}
		/// <summary> Gets / sets the value of the RoleDescriptions property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintedTracking"."RoleDescriptions".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RoleDescriptions
		{
			get { return (System.String)GetValue((int)PrintedTrackingFieldIndex.RoleDescriptions, true); }
			set	{ SetValue((int)PrintedTrackingFieldIndex.RoleDescriptions, value); }
		}
		#endregion
	
	
		/// <summary>Returns custom properties hashtable for the type of this entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PrintedTrackingEntity.CustomProperties;}
		}
		
		/// <summary>Returns custom properties for fields hashtable for the type of this entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PrintedTrackingEntity.FieldsCustomProperties;}
		}

		/// <summary>Method which will construct the XML schema for this entity type, used by the XmlSerializer.</summary>
		/// <param name="schemaSet">The schema set to add the schema to.</param>
		/// <returns>The qualified name of the type defined in the schema.</returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string ns = "http://Zalrivex.Skyline/xml/serialization";
			// The schema allows any content under PrintedTrackingEntity. The element structure is
			// left to the custom XML serialization, not fixed here.
			XmlSchema schema = XmlSchema.Read(new StringReader(String.Format("<xs:schema id='PrintedTrackingEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='PrintedTrackingEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", ns)), null);
			// XmlUrlResolver lets the schema set resolve external references by URL when it
			// compiles.
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(schema);
			return new XmlQualifiedName("PrintedTrackingEntity", ns);
		}


		#region Included Code

		#endregion
	
		/// <summary>
		/// Sets up the synchronization with the related entity of type 'OrderDetailEntity', after removing the synchronization with the currently referenced one.
		/// </summary>
		/// <param name="relatedEntity">The related entity to synchronize with.</param>
		private void SetupSyncOrderDetail(IEntity2 relatedEntity)
		{
			// If the same instance is passed again, nothing is done. This prevents the listener
			// being removed and added again, and stops repeated signalling between the two sides.
			if(_orderDetail!=relatedEntity)
			{
				// The old order detail is detached before the new one is stored. Its change
				// listener is removed and it is told it no longer holds this entity, so the old
				// and new parents are never both linked. The FK field reset is requested here, but
				// the new reference is set right after.
				DesetupSyncOrderDetail(true, true);
				_orderDetail = (OrderDetailEntity)relatedEntity;
				// The related entity is registered under the name "OrderDetail" through the
				// OrderDetailId relation, with a property-changed listener. The empty string array
				// means no field of this entity mirrors a value from the order detail.
				this.PerformSetupSyncRelatedEntity( _orderDetail, new PropertyChangedEventHandler( OnOrderDetailPropertyChanged ), "OrderDetail", PrintedTrackingEntity.Relations.OrderDetailEntityUsingOrderDetailId, true, new string[] { } );
			}
		}
		
		
		/// <summary>
		/// DesetupSync for one-to-many related entity of type 'OrderDetailEntity'. Will set foreign key fields and properties of the related entity to their default values.
		/// </summary>
		/// <param name="signalRelatedEntity">if set to true it will call the methods to signal the related entity it is no longer related.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncOrderDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// get rid of the event listener. 
			this.PerformDesetupSyncRelatedEntity(_orderDetail, new PropertyChangedEventHandler(OnOrderDetailPropertyChanged), "OrderDetail", PrintedTrackingEntity.Relations.OrderDetailEntityUsingOrderDetailId, true, signalRelatedEntity, "PrintedTracking", resetFKFields, new int[] { (int)PrintedTrackingFieldIndex.OrderDetailId } );		
			// The field is cleared after the base call and not before, because
			// PerformDesetupSyncRelatedEntity needs the current instance to unsubscribe from it
			// and signal it.
			_orderDetail = null;
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnOrderDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				// No property of the order detail is copied into this entity, so every change
				// notification is ignored.
				default:
					break;
			}
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Static class to type-safely obtain names of the navigator properties into a type-safe and refactor friendly way.</summary>
		public static class MemberNames
		{
			/// <summary>Returns the name of the navigator property 'OrderDetail'</summary>
			public static readonly string OrderDetail = "OrderDetail";
		}
	}
}
