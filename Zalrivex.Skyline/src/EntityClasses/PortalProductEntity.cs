namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PortalProduct'.<br /><br /></summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class PortalProductEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable		
	{
		#region Nested type: MemberNames

		/// <summary>Member name declarations for <see cref="PortalProductEntity"/>.</summary>
		public static class MemberNames	
		{
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
			/// <summary>Member name Product</summary>
			public static readonly string Product = "Product";
		}

		#endregion

		private PortalEntity _portal;
		private ProductEntity _product;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PortalProductEntity() 
		{
			// Runs once per type, so every instance shares the same custom property dictionaries.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public PortalProductEntity():base("PortalProductEntity")
		{
			InitClassEmpty(null, CreateFields());
		}


		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PortalProductEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("PortalProductEntity")
		{
			InitClassEmpty(null, fields);

		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PortalProductEntity</param>
		public PortalProductEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PortalProductEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="portalId">PK value for PortalProduct which data should be fetched into this PortalProduct object.</param>
		/// <param name="productId">PK value for PortalProduct which data should be fetched into this PortalProduct object.</param>
		public PortalProductEntity(System.Guid portalId, System.Guid productId):base("PortalProductEntity")
		{
			// The key values are set after initialization, so the entity is still marked new;
			// nothing here fetches the row.
			InitClassEmpty(null, CreateFields());
			this.PortalId = portalId;
			this.ProductId = productId;
		}

		/// <summary> CTor</summary>
		/// <param name="portalId">PK value for PortalProduct which data should be fetched into this PortalProduct object.</param>
		/// <param name="productId">PK value for PortalProduct which data should be fetched into this PortalProduct object.</param>
		/// <param name="validator">The custom validator object for this PortalProductEntity</param>
		public PortalProductEntity(System.Guid portalId, System.Guid productId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PortalProductEntity")
		{
			// Same order as the two-key constructor: initialize first, then set keys, with the
			// validator attached before any values are set.
			InitClassEmpty(validator, CreateFields());
			this.PortalId = portalId;
			this.ProductId = productId;
		}


		/// <summary>Protected CTor, for binary deserialization</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2229:ImplementSerializationConstructors")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PortalProductEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related entities are not written by GetObjectData, so
			// they are read back only in the other modes; the two checks must stay matched or
			// deserialization will look for values that were never stored.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Each restored related entity gets its AfterSave handler again, because event
				// subscriptions are not carried through binary serialization; without this, saving
				// a restored Portal would not notify this entity.
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(_portal!=null)
				{
					_portal.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_product = (ProductEntity)info.GetValue("_product", typeof(ProductEntity));
				if(_product!=null)
				{
					_product.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after both related entities are assigned, so it sees the
				// complete restored state.
				FixupDeserialization(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}






		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A direct change to a key field breaks the link to the matching object, but the key
			// just set is kept (resetFKFields false) and the related entity is notified.
			switch((PortalProductFieldIndex)fieldIndex)
			{
				case PortalProductFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
					break;
				case PortalProductFieldIndex.ProductId:
					DesetupSyncProduct(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. Is a convenience method.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property in which to set the related entity.</param>
		/// <param name="entity">Instance to set as a related entity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// Unknown property names are ignored without error.
			switch(propertyName)
			{
				case "Portal":
					Portal = (PortalEntity)entity;
					break;
				case "Product":
					Product = (ProductEntity)entity;
					break;
			}
		}


		/// <summary>Gets the relations of this entity which belong to fields of this entity, using the fieldName passed in.</summary>
		/// <returns>RelationCollection with the relations of this entity which belong to fields of this entity</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity which belong to fields of this entity, using the fieldName passed in.</summary>
		/// <param name="fieldName">Name of the field relations collection object to return.</param>
		/// <returns>RelationCollection with the relations of this entity which belong to fields of this entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name yields an empty collection, not an exception.
			switch(fieldName)
			{
				case "Portal":
					toReturn.Add(PortalProductEntity.Relations.PortalEntityUsingPortalId);
					break;
				case "Product":
					toReturn.Add(PortalProductEntity.Relations.ProductEntityUsingProductId);
					break;
			}
			return toReturn;
		}


		/// <summary> Determines whether the entity has one or more one-way multiplicity relations to related entities, which means related entities point to this entity.</summary>
		/// <param name="propertyName">The name of the property. If the property denoted by this name has a one-way m:1 or 1:1 relation set with this entity as the target, it returns false. If null, it returns true if -any- of the known 1:m / 1:1 relations are one-way</param>
		/// <returns>true if there is a known 1:1 or 1:m one-way relation, false otherwise</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer comes
					// from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Portal":
					// Called back by the related Portal after the Portal property setter asked it
					// to link this entity.
					SetupSyncPortal(relatedEntity);
					break;
				case "Product":
					// Called back by the related Product after the Product property setter asked
					// it to link this entity.
					SetupSyncProduct(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Portal":
					// Called by the Portal itself when it lets go of this entity, so the Portal is
					// not signalled again (avoiding a callback loop), and PortalId is reset.
					DesetupSyncPortal(false, true);
					break;
				case "Product":
					// Called by the Product itself when it lets go of this entity, so the Product
					// is not signalled again, and ProductId is reset.
					DesetupSyncProduct(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity depends on, meaning all entities this entity has a FK to. Used by the recursive save logic.</summary>
		/// <returns>A list of IEntity2 objects this entity depends on.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No entities are reported in this list, so this method contributes nothing when the
			// recursive save logic asks for them.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities which depend on this entity, meaning all entities which have a FK to this entity. Used by recursive save logic.</summary>
		/// <returns>A list of IEntity2 objects which depend on this entity.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Portal and Product are reported here, and only when loaded, so the recursive save
			// logic in the runtime handles them together with this link.
			if(_portal!=null)
			{
				toReturn.Add(_portal);
			}
			if(_product!=null)
			{
				toReturn.Add(_product);
			}
			return toReturn;
		}



		/// <summary>Returns a list of all member EntityCollections of type 'M:n' for the full list of directly referenced EntityCollections on the graph of this Entity</summary>
		/// <returns>A list of all 'M:n'-variant member EntityCollections  for the full list of directly referenced EntityCollections.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}




		/// <summary>Gets the object data for the specified SerializationInfo and StreamingContext, used when this object has to be serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase")]
		[System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, SerializationFormatter=true)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A link marked for deletion is serialized without its related entities, so a
				// deleted link does not drag the Portal and Product graphs along with it.
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
				info.AddValue("_product", (!this.MarkedForDeletion?_product:null));
			}

			// The base data is written after this class's own values in every mode, so the base
			// state is always present whichever optimization is active.
			base.GetObjectData(info, context);
		}



		/// <summary>Checks if the original value of the field denoted by the passed in field index is NULL</summary>
		/// <param name="fieldIndex">Index of the field to check</param>
		/// <returns></returns>
		public bool TestOriginalFieldValueForNull(PortalProductFieldIndex fieldIndex)
		{
			return ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)base.Fields[(int)fieldIndex]).IsNull;
		}

		/// <summary>Checks if the current value of the field denoted by the passed in field index is NULL</summary>
		/// <param name="fieldIndex">Index of the field to check</param>
		/// <returns></returns>
		public bool TestCurrentFieldValueForNull(PortalProductFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all IEntityRelation objects which originate from this entity and target to other entities</summary>
		/// <returns>List with all relations which originate from this entity, which point to other entities</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new Zalrivex.Skyline.RelationClasses.PortalProductRelations().GetAllRelations();
		}


		/// <summary>Gets the IRelationPredicateBucket object which holds the filter expression and multiple relations required to walk the relation(s) of this entity towards the entity requested</summary>
		/// <returns>Filled IRelationPredicateBucket which holds the filter expression and multiple relations required to walk the relation(s) of this entity towards the entity requested</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortal()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Filters on the Portal's key equal to this entity's PortalId, which is a non-nullable
			// key field that is always part of the query.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PortalId));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which holds the filter expression and multiple relations required to walk the relation(s) of this entity towards the entity requested</summary>
		/// <returns>Filled IRelationPredicateBucket which holds the filter expression and multiple relations required to walk the relation(s) of this entity towards the entity requested</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoProduct()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Filters on the Product's key equal to this entity's ProductId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.ProductFields.ProductId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ProductId));
			return bucket;
		}


		/// <summary>Creates the entity fields object for this type.</summary>
		/// <returns>A newly created EntityFields object with the EntityFields for this entity.</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return Zalrivex.Skyline.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.PortalProductEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue instance.</summary>
		/// <returns>A newly created ITypeDefaultValue instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>A newly created IEntityFactory2 instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalProductEntityFactory));
		}


		/// <summary>Adds the member entity collections queue of the entities this entity directly referenced to the collection queue passed into the method. 
		/// Is called during the save procedure. </summary>
		/// <param name="collectionsQueue">Queue to add the sub-entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the sub entity collections queue for the member entities referenced by this entity. Used during save action of this entity. </summary>
		/// <param name="collectionsQueue">Queue to add the resulting entity collections to.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether this entity has populated member EntityCollections</summary>
		/// <returns>true if any of the member EntityCollections of this entity is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Create the member entity collections queue for the entity collections this entity has references to. Is called during save action of this entity</summary>
		/// <param name="collectionsQueue">Queue of collections which contain entities referenced by this entity</param>
		/// <param name="requiredQueue">Queue of bools which indicate which items of the collections queue (with the same index) have to be saved before the save of this entity can occur.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns a dictionary with loaded related entities and its references keys</summary>
		/// <returns>A dictionary with loaded related entities and its references keys.</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData() {
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Both keys are always present; a value is null when that related entity is not
			// loaded.
			toReturn.Add("Portal", _portal);
			toReturn.Add("Product", _product);
			return toReturn;
		}




		/// <summary>Adds this entity object to the internal object context of related entities, if applicable for the related entity</summary>
		protected override void AddInternalsToContext()
		{
			// Only loaded related entities join the context; null references are skipped.
			if(_portal != null)
			{
				_portal.ActiveContext = base.ActiveContext;
			}
			if(_product != null)
			{
				_product.ActiveContext = base.ActiveContext;
			}
		}
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_portal = null;
			_product = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty dictionary, keyed by the same names as the mapped
			// fields.
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Order", fieldHashtable);
		}

		/// <summary>
		/// signalRelatedEntity says whether the Portal should be told it lost this link;
		/// resetFKFields says whether PortalId is cleared. The field is nulled afterwards, so the
		/// base call still sees the old instance.
		/// </summary>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _portal, new System.ComponentModel.PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", PortalProductEntity.Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "PortalProduct", resetFKFields, new int[] { (int)PortalProductFieldIndex.PortalId } );
			_portal = null;
		}

		/// <summary>setups the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortal(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Reassigning the same instance is ignored; otherwise the old link is torn down first,
			// FK fields reset included, so the old Portal's handlers and back-reference never stay
			// attached to this entity.
			if(_portal!=relatedEntity)
			{		
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _portal, new System.ComponentModel.PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", PortalProductEntity.Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}




		/// <summary>Handles property change notifications from former related entities</summary>
		/// <param name="sender">The sender of the notification.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPortalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Same contract as DesetupSyncPortal, applied to the Product reference and the ProductId
		/// field.
		/// </summary>
		private void DesetupSyncProduct(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _product, new System.ComponentModel.PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", PortalProductEntity.Relations.ProductEntityUsingProductId, true, signalRelatedEntity, "PortalProduct", resetFKFields, new int[] { (int)PortalProductFieldIndex.ProductId } );
			_product = null;
		}

		/// <summary>setups the sync logic for member _product</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProduct(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Reassigning the same instance is ignored; otherwise the old Product link is torn
			// down first, FK fields reset included, so no handlers or back-reference from the old
			// Product remain.
			if(_product!=relatedEntity)
			{		
				DesetupSyncProduct(true, true);
				_product = (ProductEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _product, new System.ComponentModel.PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", PortalProductEntity.Relations.ProductEntityUsingProductId, true, new string[] {  } );
			}
		}




		/// <summary>Handles property change notifications from former related entities</summary>
		/// <param name="sender">The sender of the notification.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnProductPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PortalProductEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// Every instance built through this method starts as new, until a fetch or save
			// changes that state.
			this.IsNew = true;
			Validator = validator;

			// Members are cleared and dependency injection runs after Fields and Validator are
			// set, so injected code sees a fully wired entity.
			InitClassMembers();

	

			OnInitialized();
		}

		/// <summary>Returns a new PortalProductRelations object, to use as a filter</summary>
		[System.ComponentModel.Browsable(false)]
		public static Zalrivex.Skyline.RelationClasses.PortalProductRelations Relations
		{
			// A new relations object is built on every access, so callers cannot change shared
			// state through it.
			get	{ return new Zalrivex.Skyline.RelationClasses.PortalProductRelations(); }
		}

		/// <summary>Returns the hashtable with custom property hashtables per field, for the type of this entity</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Portal' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) to use in a PrefetchPath during fetch actions.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortal
		{
			// Index 0 is safe because GetRelationsForField always returns exactly one relation for
			// "Portal".
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.PortalProductEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Product' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) to use in a PrefetchPath during fetch actions.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathProduct
		{
			// Index 0 is safe because GetRelationsForField always returns exactly one relation for
			// "Product".
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Product")[0], (int)Zalrivex.Skyline.EntityType.PortalProductEntity, (int)Zalrivex.Skyline.EntityType.ProductEntity, 0, null, null, null, null, "Product", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Returns the hashtable with Hashtables with the custom properties, stored per fieldname.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PortalProductEntity.CustomProperties; }
		}

		/// <summary>Returns the hashtable with Hashtables with the custom properties, stored per fieldname.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the hashtable with Hashtables with the custom properties, stored per fieldname.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PortalProductEntity.FieldsCustomProperties; }
		}


		/// <summary>The PortalId property of the Entity PortalProduct<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortalProduct"."PortalId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid PortalId
		{
			// The cast assumes a Guid value is stored; the field is non-nullable and part of the
			// primary key.
			get { return (System.Guid)GetValue((int)PortalProductFieldIndex.PortalId, true); }
			set	{ SetValue((int)PortalProductFieldIndex.PortalId, value); }
		}

		/// <summary>The ProductId property of the Entity PortalProduct<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortalProduct"."ProductId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ProductId
		{
			get { return (System.Guid)GetValue((int)PortalProductFieldIndex.ProductId, true); }
			set	{ SetValue((int)PortalProductFieldIndex.ProductId, value); }
		}

		/// <summary>The Order property of the Entity PortalProduct<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortalProduct"."Order".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 Order
		{
			// Order is a non-nullable Int column that is not part of the key.
			get { return (System.Int32)GetValue((int)PortalProductFieldIndex.Order, true); }
			set	{ SetValue((int)PortalProductFieldIndex.Order, value); }
		}


		/// <summary>Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual Zalrivex.Skyline.EntityClasses.PortalEntity Portal
		{
			get
			{
				return _portal;
			}
			set
			{
				// While deserializing, the reference is wired directly, since asking the related
				// entity to call back would work on a half-restored graph.
				if(base.IsDeserializing)
				{
					SetupSyncPortal(value);
				}
				else
				{
					// Outside deserialization the change is routed through the related Portal,
					// which then calls back into SetRelatedEntity or UnsetRelatedEntity; this
					// keeps both sides of the relation in step. Setting null when nothing is
					// linked does nothing.
					if(value==null)
					{
						if(_portal != null)
						{
							_portal.UnsetRelatedEntity(this, "PortalProduct");
						}
					}
					else
					{
						// Assigning the Portal that is already linked is ignored, so no duplicate
						// callback or event reaches it.
						if(_portal!=value)
						{
							value.SetRelatedEntity(this, "PortalProduct");
						}
					}						
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ProductEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual Zalrivex.Skyline.EntityClasses.ProductEntity Product
		{
			get
			{
				return _product;
			}
			set
			{
				// Same rule as for Portal: direct wiring only while deserializing, otherwise the
				// related Product drives the change.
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
							_product.UnsetRelatedEntity(this, "PortalProduct");
						}
					}
					else
					{
						// Assigning the Product that is already linked is ignored, so no duplicate
						// callback or event reaches it.
						if(_product!=value)
						{
							value.SetRelatedEntity(this, "PortalProduct");
						}
					}						
				}
			}
		}




		/// <summary>Returns the inheritance hierarchy type of this entity. If this entity is not in a hierarchy, it returns None. If it's the root of the hierarchy, it returns TargetPerEntityHierarchy, otherwise it returns the inheritance type of the hierarchy (TargetPerEntity, ClassPerTableHierarchy)</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get 
			{
				return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;
			}
		}

		/// <summary>Returns true if the entity is a subtype in the inheritance structure. If the entity is in a hierarchy and it's the root type, it returns false.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the Guid of the Entity Type it represents. For exact usage, please inspect the generated code in the GeneralEntityBase class</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)Zalrivex.Skyline.EntityType.PortalProductEntity; }
		}

		#region XML Schema Generation
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
		public static System.Xml.XmlQualifiedName GetEntitySchema (System.Xml.Schema.XmlSchemaSet schemaSet) 
		{
			const string schemaTargetNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema accepts any content in the element, so XML shape is not checked against
			// it.
			string xsdDocument = "<xs:schema id='PortalProductEntitySchema' targetNamespace='" + schemaTargetNamespace + @"' elementFormDefault='qualified' xmlns='" + schemaTargetNamespace + @"' xmlns:mstns='" + schemaTargetNamespace + @"' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='PortalProductEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>";
			System.Xml.Schema.XmlSchema entitySchema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(xsdDocument), null);
			// The resolver is set before Add so that schema references can be resolved while the
			// schema is added.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
            schemaSet.Add(entitySchema);
			return new System.Xml.XmlQualifiedName("PortalProductEntity", schemaTargetNamespace);
		}
		#endregion
	}
}
