namespace Zalrivex.Skyline.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using System.ComponentModel;
	using System.IO;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Zalrivex.Skyline.HelperClasses;
	using Zalrivex.Skyline.FactoryClasses;
	using Zalrivex.Skyline.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Entity class which represents the entity 'PortalPaymentProvider'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class PortalPaymentProviderEntity : CommonEntityBase, ISerializable
		{
		private PaymentProviderEntity _paymentProvider;
		private PortalEntity _portal;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name PaymentProvider</summary>
			public static readonly string PaymentProvider = "PaymentProvider";
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
		}

		#region Statics
		static PortalPaymentProviderEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public PortalPaymentProviderEntity() : base("PortalPaymentProviderEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PortalPaymentProviderEntity(IEntityFields2 fields) : base("PortalPaymentProviderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PortalPaymentProviderEntity</param>
		public PortalPaymentProviderEntity(IValidator validator) : base("PortalPaymentProviderEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="paymentProviderId">PK value for PortalPaymentProvider which data should be fetched into this PortalPaymentProvider object</param>
		/// <param name="portalId">PK value for PortalPaymentProvider which data should be fetched into this PortalPaymentProvider object</param>
		public PortalPaymentProviderEntity(System.Int32 paymentProviderId, System.Guid portalId) : base("PortalPaymentProviderEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.PaymentProviderId = paymentProviderId;
			this.PortalId = portalId;
		}

		/// <summary> CTor</summary>
		/// <param name="paymentProviderId">PK value for PortalPaymentProvider which data should be fetched into this PortalPaymentProvider object</param>
		/// <param name="portalId">PK value for PortalPaymentProvider which data should be fetched into this PortalPaymentProvider object</param>
		/// <param name="validator">The custom validator object for this PortalPaymentProviderEntity</param>
		public PortalPaymentProviderEntity(System.Int32 paymentProviderId, System.Guid portalId, IValidator validator) : base("PortalPaymentProviderEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.PaymentProviderId = paymentProviderId;
			this.PortalId = portalId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PortalPaymentProviderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_paymentProvider = (PaymentProviderEntity)info.GetValue("_paymentProvider", typeof(PaymentProviderEntity));
				if(_paymentProvider!=null)
				{
					_paymentProvider.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(_portal!=null)
				{
					_portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. It will remove the relation with the related entity, if any, as it will be stale.</summary>
		/// <param name="fieldIndex">Index of the field which was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PortalPaymentProviderFieldIndex)fieldIndex)
			{
				case PortalPaymentProviderFieldIndex.PaymentProviderId:
					DesetupSyncPaymentProvider(true, false);
					break;
				case PortalPaymentProviderFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Returns the InheritanceInfoProvider instance for this entity and a subtype for this entity.</summary>
		/// <returns>The InheritanceInfoProvider instance for this entity and any subtype for this entity</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "PaymentProvider":
					this.PaymentProvider = (PaymentProviderEntity)entity;
					break;
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				default:
					break;
			}
		}
		/// <summary>Returns the relation object belonging to the field with the name passed in</summary>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName) { return GetRelationsForField(fieldName); }

		/// <summary>Returns the relation object belonging to the field with the name passed in</summary>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PaymentProvider":
					toReturn.Add(PortalPaymentProviderEntity.Relations.PaymentProviderEntityUsingPaymentProviderId);
					break;
				case "Portal":
					toReturn.Add(PortalPaymentProviderEntity.Relations.PortalEntityUsingPortalId);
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
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)		
		{
			switch(fieldName)
			{
				case "PaymentProvider":
					SetupSyncPaymentProvider(relatedEntity);
					break;
				case "Portal":
					SetupSyncPortal(relatedEntity);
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
				case "PaymentProvider":
					DesetupSyncPaymentProvider(false, true);
					break;
				case "Portal":
					DesetupSyncPortal(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entity references from the current entity.</summary>
		/// <returns>List of all entities Currently referenced by this entity.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity references from the current entity.</summary>
		/// <returns>List of all entities Depending on the current entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_paymentProvider!=null)
			{
				toReturn.Add(_paymentProvider);
			}
			if(_portal!=null)
			{
				toReturn.Add(_portal);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections required to be saved, which are entity collections with new entities with this entity as the target of one or more
		/// many-to-one relations</summary>
		/// <returns>List of all required EntityCollections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

#if !PocoClient

		/// <summary>Creates a language neutral object to pass over the wire for objects of this entity type. Is recursive if the entity was recursive</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			#region Custom GetObjectData code
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_paymentProvider", MarkedForDeletion?null:_paymentProvider);
				info.AddValue("_portal", MarkedForDeletion?null:_portal);
			}

			#endregion
			
			base.GetObjectData(info, context);
		}
#endif

		/// <summary> Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, otherwise false.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value in the database was NULL</param>
		/// <returns>true if the field's original value was NULL, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(PortalPaymentProviderFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, otherwise false.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is null</param>
		/// <returns>true if the field's current value is NULL, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(PortalPaymentProviderFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Gets a list of all entity relations, even the ones not in use.</summary>
		/// <returns>List of all relations</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PortalPaymentProviderRelations().GetAllRelations();
		}
		
		/// <summary> Retrieves the related entity of type 'PaymentProviderEntity', using a relation of type 'm:1'</summary>
		/// <returns>A fetched related entity of type 'PaymentProviderEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPaymentProvider()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PaymentProviderFields.PaymentProviderId, null, ComparisonOperator.Equal, this.PaymentProviderId));
			return bucket;
		}
		
		/// <summary> Retrieves the related entity of type 'PortalEntity', using a relation of type 'm:1'</summary>
		/// <returns>A fetched related entity of type 'PortalEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
			return bucket;
		}
		
		/// <summary> Creates a new IEntityFields2 object containing references to the definition objects of all fields mapped onto this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.PortalPaymentProviderEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue implementation object. </summary>
		/// <returns>A new ITypeDefaultValue.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary> Creates the entity factory which has to be used to produce entity objects of this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PortalPaymentProviderEntityFactory));
		}

		/// <summary> Adds the member entity collections queue for deletion.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets and removes the member entity collections whose fetch logic has completed, from the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Checks whether this instance has populated member entity collections</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the queue of the member entity collections which have to be deleted (are required).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related data.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PaymentProvider", _paymentProvider);
			toReturn.Add("Portal", _portal);
			return toReturn;
		}

		/// <summary> Adds any available internal referenced entities to the current context; does nothing if there's no context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_paymentProvider!=null)
			{
				_paymentProvider.ActiveContext = this.ActiveContext;
			}
			if(_portal!=null)
			{
				_portal.ActiveContext = this.ActiveContext;
			}
		}

		#region Custom PortalPaymentProviderEntity code

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_paymentProvider = null;
			_portal = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initialiazes the Custom Properties hashtable and the field-mapped custom properties Dictionary objects</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaymentProviderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayPalEmail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransactionCurrency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sandbox", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _paymentProvider</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPaymentProvider(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _paymentProvider, new PropertyChangedEventHandler( OnPaymentProviderPropertyChanged ), "PaymentProvider", PortalPaymentProviderEntity.Relations.PaymentProviderEntityUsingPaymentProviderId, true, signalRelatedEntity, "PortalPaymentProvider", resetFKFields, new int[] { (int)PortalPaymentProviderFieldIndex.PaymentProviderId } );
			_paymentProvider = null;
		}
		
		/// <summary> setups the sync logic for member _paymentProvider</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncPaymentProvider(IEntity2 relatedEntity)
		{
			if(_paymentProvider!=relatedEntity)
			{		
				DesetupSyncPaymentProvider(true, true);
				_paymentProvider = (PaymentProviderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _paymentProvider, new PropertyChangedEventHandler( OnPaymentProviderPropertyChanged ), "PaymentProvider", PortalPaymentProviderEntity.Relations.PaymentProviderEntityUsingPaymentProviderId, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the datasource of the referenced entity has issued the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnPaymentProviderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}
		/// <summary> Removes the sync logic for member _portal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", PortalPaymentProviderEntity.Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "PortalPaymentProvider", resetFKFields, new int[] { (int)PortalPaymentProviderFieldIndex.PortalId } );
			_portal = null;
		}
		
		/// <summary> setups the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			if(_portal!=relatedEntity)
			{		
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", PortalPaymentProviderEntity.Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the datasource of the referenced entity has issued the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnPortalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PortalPaymentProviderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			base.Fields = fields;
			base.IsNew = true;
			base.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static PortalPaymentProviderRelations Relations
		{
			get	{ return new PortalPaymentProviderRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PaymentProvider' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPaymentProvider
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PaymentProviderEntityFactory))),	(IEntityRelation)GetRelationsForField("PaymentProvider")[0], 43, 37, 0, null, null, null, null, "PaymentProvider", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Portal' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))),	(IEntityRelation)GetRelationsForField("Portal")[0], 43, 38, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The PaymentProviderId property of the Entity PortalPaymentProvider</summary>
		public virtual System.Int32 PaymentProviderId
		{
			get { return (System.Int32)GetValue((int)PortalPaymentProviderFieldIndex.PaymentProviderId, true); }
			set	{ SetValue((int)PortalPaymentProviderFieldIndex.PaymentProviderId, value); }
		}

		/// <summary> The PortalId property of the Entity PortalPaymentProvider</summary>
		public virtual System.Guid PortalId
		{
			get { return (System.Guid)GetValue((int)PortalPaymentProviderFieldIndex.PortalId, true); }
			set	{ SetValue((int)PortalPaymentProviderFieldIndex.PortalId, value); }
		}

		/// <summary> The PayPalEmail property of the Entity PortalPaymentProvider</summary>
		public virtual System.String PayPalEmail
		{
			get { return (System.String)GetValue((int)PortalPaymentProviderFieldIndex.PayPalEmail, true); }
			set	{ SetValue((int)PortalPaymentProviderFieldIndex.PayPalEmail, value); }
		}

		/// <summary> The TransactionCurrency property of the Entity PortalPaymentProvider</summary>
		public virtual System.String TransactionCurrency
		{
			get { return (System.String)GetValue((int)PortalPaymentProviderFieldIndex.TransactionCurrency, true); }
			set	{ SetValue((int)PortalPaymentProviderFieldIndex.TransactionCurrency, value); }
		}

		/// <summary> The Sandbox property of the Entity PortalPaymentProvider</summary>
		public virtual System.Boolean Sandbox
		{
			get { return (System.Boolean)GetValue((int)PortalPaymentProviderFieldIndex.Sandbox, true); }
			set	{ SetValue((int)PortalPaymentProviderFieldIndex.Sandbox, value); }
		}

		/// <summary> Gets / sets related entity of type 'PaymentProviderEntity'.</summary>
		[Browsable(false)]
		public virtual PaymentProviderEntity PaymentProvider
		{
			get	{ return _paymentProvider; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPaymentProvider(value);
				}
				else
				{
					if(value==null)
					{
						if(_paymentProvider != null)
						{
							_paymentProvider.UnsetRelatedEntity(this, "PortalPaymentProvider");
						}
					}
					else
					{
						if(_paymentProvider!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "PortalPaymentProvider");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PortalEntity'.</summary>
		[Browsable(false)]
		public virtual PortalEntity Portal
		{
			get	{ return _portal; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPortal(value);
				}
				else
				{
					if(value==null)
					{
						if(_portal != null)
						{
							_portal.UnsetRelatedEntity(this, "PortalPaymentProvider");
						}
					}
					else
					{
						if(_portal!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "PortalPaymentProvider");
						}
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return 43; }
		}

		#endregion

		/// <summary>Gets the XML schema for this entity type.</summary>
		/// <param name="schemaSet">The schema set to add the schema to.</param>
		/// <returns>The qualified name of the entity's complex type.</returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string targetNamespace = "http://Zalrivex.Skyline/xml/serialization";
			XmlSchema schema = XmlSchema.Read(new StringReader(string.Format("<xs:schema id='PortalPaymentProviderEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='PortalPaymentProviderEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", targetNamespace)), null);
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(schema);
			return new XmlQualifiedName("PortalPaymentProviderEntity", targetNamespace);
		}
		
		#region Included code

		#endregion
	}
}
