using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;
using System.Collections.Generic;
using Zalrivex.Skyline.HelperClasses;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;


namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PortalPricePart'.<br/><br/></summary>
	[Serializable]
	[XmlSchemaProvider("GetEntitySchema")]
	public class PortalPricePartEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations

		private PortalEntity _portal;
		private PricePartEntity _pricePart;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
			/// <summary>Member name PricePart</summary>
			public static readonly string PricePart = "PricePart";
		}
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PortalPricePartEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PortalPricePartEntity():base("PortalPricePartEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PortalPricePartEntity(IEntityFields2 fields):base("PortalPricePartEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PortalPricePartEntity</param>
		public PortalPricePartEntity(IValidator validator):base("PortalPricePartEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="portalId">PK value for PortalPricePart which data should be fetched into this PortalPricePart object</param>
		/// <param name="pricePartId">PK value for PortalPricePart which data should be fetched into this PortalPricePart object</param>
		public PortalPricePartEntity(System.Guid portalId, System.Guid pricePartId):base("PortalPricePartEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.PortalId = portalId;
			this.PricePartId = pricePartId;
		}

		/// <summary> CTor</summary>
		/// <param name="portalId">PK value for PortalPricePart which data should be fetched into this PortalPricePart object</param>
		/// <param name="pricePartId">PK value for PortalPricePart which data should be fetched into this PortalPricePart object</param>
		/// <param name="validator">The custom validator object for this PortalPricePartEntity</param>
		public PortalPricePartEntity(System.Guid portalId, System.Guid pricePartId, IValidator validator):base("PortalPricePartEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.PortalId = portalId;
			this.PricePartId = pricePartId;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PortalPricePartEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
					if(_portal!=null)
					{
						_portal.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
				_pricePart = (PricePartEntity)info.GetValue("_pricePart", typeof(PricePartEntity));
					if(_pricePart!=null)
					{
						_pricePart.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>This method will be invoked from the base class during the change of a field's value, when the base class has to change a field which is marked to be a field mapping on a related entity's primary key field.</summary>
		/// <param name="fieldIndex">Index of the field which is being altered</param>
		/// <remarks>When overriding in a derived class, the PerformDesyncSetupFKFieldChange() routine of the derived class should be called at the end of the code.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PortalPricePartFieldIndex)fieldIndex)
			{
				case PortalPricePartFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
					break;
				case PortalPricePartFieldIndex.PricePartId:
					DesetupSyncPricePart(true, false);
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

		/// <summary> Method which will set the passed in related entity to the correct member, based on the passed in relation type.</summary>
		/// <param name="propertyName">Name of the property of which the related entity has to be set.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				case "PricePart":
					this.PricePart = (PricePartEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field passed in.</summary>
		/// <param name="fieldName">Fieldname to get relations of</param>
		/// <returns>Requested RelationCollection</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field passed in.</summary>
		/// <param name="fieldName">Fieldname to get relations of</param>
		/// <returns>Requested RelationCollection</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Portal":
					toReturn.Add(PortalPricePartEntity.Relations.PortalEntityUsingPortalId);
					break;
				case "PricePart":
					toReturn.Add(PortalPricePartEntity.Relations.PricePartEntityUsingPricePartId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// 			  will return true if the entity has any one way relation
		/// </summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check for 1:1 relation, or null to check if the entity has any 1:1 relation at all.</param>
		/// <returns>true if the relation is a 1:1 relation, false otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if (propertyName == null)
			{
				return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Field name signaling the relation, if it applies to a member of a typed view, otherwise empty</param>
		/// <remarks>Only one to one relations and m:1 relations are supported.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				case "PricePart":
					SetupSyncPricePart(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property referenced by the field specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field which maps to the relation to remove the entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Portal":
					DesetupSyncPortal(false, true);
					break;
				case "PricePart":
					DesetupSyncPricePart(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets the dependingRelatedEntities of this entity.</summary>
		/// <returns>List with all entities this entity depends on and that are directly related to this entity. Use this method for recursive deletion</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Gets the dependentRelatedEntities of this entity.</summary>
		/// <returns>List with all entities this entity depends on and that are directly related to this entity. Use this method for recursive save.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_portal != null)
			{
				toReturn.Add(_portal);
			}
			if(_pricePart != null)
			{
				toReturn.Add(_pricePart);
			}

			return toReturn;
		}


		/// <summary>Gets the member entity collections of this entity.</summary>
		/// <returns>List with all entity collections this entity holds as members</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
				info.AddValue("_pricePart", (!this.MarkedForDeletion?_pricePart:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Method which will test if the original value of the field specified is null.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its original value is null.</param>
		/// <returns>true if the field's original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(PortalPricePartFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field is null.</summary>
		/// <param name="fieldIndex">The fieldindex of the field to test for null.</param>
		/// <returns>true if the field's current value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(PortalPricePartFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PortalPricePartRelations().GetAllRelations();
		}


		/// <summary>Gets all related data objects, based on the relations this entity has with other entity classes.<br/><br/>
		/// The name of the member is given as the name of the property in this class which represents the related entity e.g. 
		/// 
		/// for an OrderEntity object, the name is "Customer" if there is a relation between Customer and Order, and Customer is the 'one' side. If the relation Customer - Order was set
		/// to be mapped onto a field in Order, the name is "" (empty string). If two relations exists between Customer and Order, the name for the member related to the field in Order list is "Customer"
		/// and for the member related to Customer is "CustomerReferencingOrders".
		/// </summary>
		/// <returns>Collection with loaded related entities, mapped by the member name they are related with</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Portal", _portal);
			toReturn.Add("PricePart", _pricePart);
			return toReturn;
		}


		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPricePart()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PricePartFields.PricePartId, null, ComparisonOperator.Equal, this.PricePartId));
			return bucket;
		}


		/// <summary>Creates a new EntityFields object with the EntityFields instances for this entity and its subtypes and sub-subtypes, type is based on passed in entity type value. </summary>
		/// <returns>Fully hydrated EntityFields instance for this type and its subtypes / sub-subtypes.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.PortalPricePartEntity);
		}

		/// <summary> Creates a new instance of the ITypeDefaultValue object for this entity.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PortalPricePartEntityFactory));
		}

		#region Custom Property Hashtable Setup
		/// <summary> Adds the member entity collections queues for queueing them for saving. They're First in First Out collections, which have to be saved in a specific order
		///			  So the queue is created here and will be passed to the save routines. </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary> Gets the member entity collections queues for saving. They're First in First Out collections, which have to be saved in a specific order
		///			  So the queue is used here and will be passed to the save routines. </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary> Checks if any of the entity collections contain dirty entities (also when the collection itself isn't dirty). If the entity
		///			  is self servicing it will set IsDirty to false on all of the collections.</summary>
		/// <returns>True if anything is dirty in any of the collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>
		/// Create the member entity collection queues in case all sub dependent entities of this instance have to be saved
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

#if !CF
		/// <summary> Adds internals to the context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_portal!=null)
			{
				_portal.ActiveContext = base.ActiveContext;
			}
			if(_pricePart!=null)
			{
				_pricePart.ActiveContext = base.ActiveContext;
			}
		}
#endif


		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_portal = null;
			_pricePart = null;
			
			PerformDependencyInjection();
			
			
			OnInitClassMembersComplete();
		}
		
		
		/// <summary>
		/// Sets up the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PricePartId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Order", fieldHashtable);
		}
		#endregion


		/// <summary>Removes the sync logic for member _portal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", PortalPricePartEntity.Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "PortalPricePart", resetFKFields, new int[] { (int)PortalPricePartFieldIndex.PortalId } );		
			_portal = null;
		}
		
		/// <summary>setups the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			if(_portal!=relatedEntity)
			{		
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", PortalPricePartEntity.Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Handles property change notifications which are sent by Entities this Entity has a relation with. This is used to synchronize related entity field values with field values of this entity
		/// </summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnPortalPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _pricePart</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPricePart(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pricePart, new PropertyChangedEventHandler( OnPricePartPropertyChanged ), "PricePart", PortalPricePartEntity.Relations.PricePartEntityUsingPricePartId, true, signalRelatedEntity, "PortalPricePart", resetFKFields, new int[] { (int)PortalPricePartFieldIndex.PricePartId } );		
			_pricePart = null;
		}
		
		/// <summary>setups the sync logic for member _pricePart</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPricePart(IEntity2 relatedEntity)
		{
			if(_pricePart!=relatedEntity)
			{		
				DesetupSyncPricePart(true, true);
				_pricePart = (PricePartEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pricePart, new PropertyChangedEventHandler( OnPricePartPropertyChanged ), "PricePart", PortalPricePartEntity.Relations.PricePartEntityUsingPricePartId, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Handles property change notifications which are sent by Entities this Entity has a relation with. This is used to synchronize related entity field values with field values of this entity
		/// </summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnPricePartPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PortalPricePartEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static PortalPricePartRelations Relations
		{
			get	{ return new PortalPricePartRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Portal' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))),	(IEntityRelation)GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.PortalPricePartEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PricePart' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPricePart
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PricePartEntityFactory))),	(IEntityRelation)GetRelationsForField("PricePart")[0], (int)Zalrivex.Skyline.EntityType.PortalPricePartEntity, (int)Zalrivex.Skyline.EntityType.PricePartEntity, 0, null, null, null, null, "PricePart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PortalPricePartEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PortalPricePartEntity.FieldsCustomProperties;}
		}

		/// <summary> The PortalId property of the Entity PortalPricePart</summary>
		public virtual System.Guid PortalId
		{
			get { return (System.Guid)GetValue((int)PortalPricePartFieldIndex.PortalId, true); }
			set	{ SetValue((int)PortalPricePartFieldIndex.PortalId, value); }
		}

		/// <summary> The PricePartId property of the Entity PortalPricePart</summary>
		public virtual System.Guid PricePartId
		{
			get { return (System.Guid)GetValue((int)PortalPricePartFieldIndex.PricePartId, true); }
			set	{ SetValue((int)PortalPricePartFieldIndex.PricePartId, value); }
		}

		/// <summary> The Order property of the Entity PortalPricePart</summary>
		public virtual System.Int32 Order
		{
			get { return (System.Int32)GetValue((int)PortalPricePartFieldIndex.Order, true); }
			set	{ SetValue((int)PortalPricePartFieldIndex.Order, value); }
		}

		/// <summary> Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PortalEntity Portal
		{
			get
			{
				return _portal;
			}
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
							_portal.UnsetRelatedEntity(this, "PortalPricePart");
						}
					}
					else
					{
						if(_portal!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "PortalPricePart");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PricePartEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PricePartEntity PricePart
		{
			get
			{
				return _pricePart;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPricePart(value);
				}
				else
				{
					if(value==null)
					{
						if(_pricePart != null)
						{
							_pricePart.UnsetRelatedEntity(this, "PortalPricePart");
						}
					}
					else
					{
						if(_pricePart!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "PortalPricePart");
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
		
		/// <summary>Returns the Zalrivex.Skyline.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)Zalrivex.Skyline.EntityType.PortalPricePartEntity; }
		}
		#endregion

		/// <summary>Gets the XML schema of this entity type for XML serialization.</summary>
		/// <param name="schemaSet">The schema set to add the schema to.</param>
		/// <returns>The qualified name of the entity's complex type.</returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string ns = "http://Zalrivex.Skyline/xml/serialization";
			XmlSchema schema = XmlSchema.Read(new StringReader(string.Format("<xs:schema id='PortalPricePartEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='PortalPricePartEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", ns)), null);
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(schema);
			return new XmlQualifiedName("PortalPricePartEntity", ns);
		}
	}

}
