using System;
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
	/// <summary>Entity class which represents the entity 'PortalDeliveryType'.<br/><br/></summary>
	[Serializable()]
	[XmlSchemaProvider("GetEntitySchema")]
	public class PortalDeliveryTypeEntity : CommonEntityBase, ISerializable
	{
		private DeliveryTypeEntity _deliveryType;
		private PortalEntity _portal;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PortalDeliveryTypeEntity()
		{
			// Runs once per type, so all instances share the same two dictionaries; the field
			// entries start empty.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PortalDeliveryTypeEntity():base("PortalDeliveryTypeEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PortalDeliveryTypeEntity(IEntityFields2 fields):base("PortalDeliveryTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PortalDeliveryTypeEntity</param>
		public PortalDeliveryTypeEntity(IValidator validator):base("PortalDeliveryTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="portalId">PK value for PortalDeliveryType which data should be fetched into this PortalDeliveryType object</param>
		/// <param name="deliveryTypeId">PK value for PortalDeliveryType which data should be fetched into this PortalDeliveryType object</param>
		public PortalDeliveryTypeEntity(System.Guid portalId, System.Guid deliveryTypeId):base("PortalDeliveryTypeEntity")
		{
			// Setting the key values after initialization marks them as changed on a new entity;
			// the constructor does not load any data by itself.
			InitClassEmpty(null, CreateFields());
			PortalId = portalId;
			DeliveryTypeId = deliveryTypeId;
		}

		/// <summary> CTor</summary>
		/// <param name="portalId">PK value for PortalDeliveryType which data should be fetched into this PortalDeliveryType object</param>
		/// <param name="deliveryTypeId">PK value for PortalDeliveryType which data should be fetched into this PortalDeliveryType object</param>
		/// <param name="validator">The custom validator object for this PortalDeliveryTypeEntity</param>
		public PortalDeliveryTypeEntity(System.Guid portalId, System.Guid deliveryTypeId, IValidator validator):base("PortalDeliveryTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
			PortalId = portalId;
			DeliveryTypeId = deliveryTypeId;
		}


		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PortalDeliveryTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// In the Fast optimization mode the related entities are never written by
			// GetObjectData, so returning early here keeps reads matched to writes; the fixup
			// below is then skipped as well.
			_deliveryType = (DeliveryTypeEntity)info.GetValue("_deliveryType", typeof(DeliveryTypeEntity));
			if(_deliveryType!=null)
			{
				// The deserialized related entity arrives without event subscriptions, so
				// AfterSave is re-attached here; without it a save of the related entity would no
				// longer reach this entity.
				_deliveryType.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
			if(_portal!=null)
			{
				_portal.AfterSave += new EventHandler(OnEntityAfterSave);
			}

			// Runs only after both references are restored, so the fixup sees the complete object
			// graph.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field makes the referenced entity stale, so only that side is
			// dereferenced; the key value just set is kept, which is why resetFKFields is false.
			switch((PortalDeliveryTypeFieldIndex)fieldIndex)
			{
				case PortalDeliveryTypeFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
					break;
				case PortalDeliveryTypeFieldIndex.DeliveryTypeId:
					DesetupSyncDeliveryType(true, false);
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

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "DeliveryType":
					DeliveryType = (DeliveryTypeEntity)entity;
					break;
				case "Portal":
					Portal = (PortalEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DeliveryType":
					toReturn.Add(Relations.DeliveryTypeEntityUsingDeliveryTypeId);
					break;
				case "Portal":
					toReturn.Add(Relations.PortalEntityUsingPortalId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				// This entity declares no one-way relations itself, so the answer comes from the
				// base class alone.
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DeliveryType":
					SetupSyncDeliveryType(relatedEntity);
					break;
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityName</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DeliveryType":
					// Reached when the related entity removes this one; resetFKFields is true so
					// DeliveryTypeId no longer points at the removed entity, and the related side
					// is not signalled back, avoiding a loop.
					DesetupSyncDeliveryType(false, true);
					break;
				case "Portal":
					// Reached when the related entity removes this one; resetFKFields is true so
					// PortalId is reset, and the related side is not signalled back.
					DesetupSyncPortal(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing references this entity by key, so no entity needs to be saved after it.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are the primary key side, so a recursive save must write them
			// before this row; null references are left out, giving zero to two entries.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			if(_deliveryType!=null)
			{
				toReturn.Add(_deliveryType);
			}
			if(_portal!=null)
			{
				toReturn.Add(_portal);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		public override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This condition must stay the mirror of the check in the deserializing constructor,
			// or the reader will ask for names that were never added.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for its related entities, so the
				// deleted row does not carry its references along; the deserializing constructor
				// then sees null and skips the AfterSave hookup.
				info.AddValue("_deliveryType", (!this.MarkedForDeletion?_deliveryType:null));
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Method which will determine if the original value of the field specified is null.</summary>
		/// <param name="fieldIndex">The index of the field to test.</param>
		/// <returns>true if the original value of the field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(PortalDeliveryTypeFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PortalDeliveryTypeFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Gets all relations of the PortalDeliveryTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		public override System.Collections.Generic.List<IEntityRelation> GetAllRelations() { return new PortalDeliveryTypeRelations().GetAllRelations(); }

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'DeliveryType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDeliveryType()
		{
			RelationPredicateBucket	bucket = new RelationPredicateBucket();
			// Filters only on the key value held in this entity, so it works even when the
			// DeliveryType reference is not loaded; with an unset key it compares against the type
			// default.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.DeliveryTypeFields.DeliveryTypeId, null, ComparisonOperator.Equal, this.DeliveryTypeId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Portal' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
			RelationPredicateBucket	bucket = new RelationPredicateBucket();
			// Filters only on the PortalId held in this entity, so it works even when the Portal
			// reference is not loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
			return bucket;
		}

		/// <summary>Creates the fields object which will be used to initialize this entity.</summary>
		/// <returns>Valid Fields object for this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.PortalDeliveryTypeEntity);
		}
		
		/// <summary>Creates the ITypeDefaultValue instance to use for this type.</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}


		/// <summary>Creates the entity factory to use to create instances of this entity and related entities</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PortalDeliveryTypeEntityFactory));
		}



		/// <summary> Adds the member entity collections, which were not created on construction, to the QueueForMemberEntityCollectionCreation queue so they can be created.</summary>
		/// <param name="collectionsQueue">The queue to add the member entity collections.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections from the queue filled by CreateMemberEntityCollectionsQueue()</summary>
		/// <param name="collectionsQueue">The queue with member entity collections to get.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary> Returns true if the entity has any populated member entity collections</summary>
		/// <returns>true if the entity has any populated member entity collection, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Populates the queue with all populatable member entity collections which are not yet populated.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue of booleans which indicate for each element in collectionsQueue if it is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Returns all related Entities of this Entity in a Dictionary which uses the fieldname used in the relation as a key, </summary>
		/// <returns>Dictionary with at most 2 elements. </returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Both keys are always present, even when the related entity is null, so callers can
			// rely on the two names.
			toReturn.Add("DeliveryType", _deliveryType);
			toReturn.Add("Portal", _portal);
			return toReturn;
		}

		/// <summary> Adds all Internals (other than Relations/Properties etc.) to the ActiveContext</summary>
		protected override void AddInternalsToContext()
		{
			if (_deliveryType != null) _deliveryType.ActiveContext = base.ActiveContext;
			if (_portal != null) _portal.ActiveContext = base.ActiveContext;
		}

		/// <summary>Initializes all class members of this instance and its sub types</summary>
		protected virtual void InitClassMembers()
		{
			_deliveryType = null;
			_portal = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// One empty dictionary per key field, so lookups by field name never miss for these
			// two fields.
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeliveryTypeId", fieldHashtable);
		}


		/// <summary>Will desetup the sync setup of the DeliveryType side of a relation to a given entity.</summary>
		/// <param name="signalRelatedEntity">If set to true it will, via this relation, signal the related entity to obey the sync command.</param>
		/// <param name="resetFKFields">Determines whether to also reset the fk fields involved in this relation (see other overload)</param>
		private void DesetupSyncDeliveryType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _deliveryType, new PropertyChangedEventHandler( OnDeliveryTypePropertyChanged ), "DeliveryType", Relations.DeliveryTypeEntityUsingDeliveryTypeId, true, signalRelatedEntity, "PortalDeliveryType", resetFKFields, new int[] { (int)PortalDeliveryTypeFieldIndex.DeliveryTypeId } );
			// Cleared after the base call because that call needs the old reference to unsubscribe
			// its handler.
			_deliveryType = null;
		}

		/// <summary>Will setup the sync logic for DeliveryType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncDeliveryType(IEntity2 relatedEntity)
		{
			// Reference comparison: re-linking the same instance is skipped, so the FK field is
			// not reset and rebound for nothing.
			if(_deliveryType!=relatedEntity)
			{
				// The old reference is released first, with its FK field reset and the old entity
				// signalled, before the new one is bound; reversing the order would leave the old
				// entity still subscribed.
				DesetupSyncDeliveryType(true, true);
				_deliveryType = (DeliveryTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _deliveryType, new PropertyChangedEventHandler( OnDeliveryTypePropertyChanged ), "DeliveryType", Relations.DeliveryTypeEntityUsingDeliveryTypeId, true, new string[] {  } );
			}
		}

		///<summary>Event handler which is executed when a property is changed on a related entity. This method will signal this entity that a possible sync action has to be executed.</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnDeliveryTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Will desetup the sync setup of the Portal side of a relation to a given entity.</summary>
		/// <param name="signalRelatedEntity">If set to true it will, via this relation, signal the related entity to obey the sync command.</param>
		/// <param name="resetFKFields">Determines whether to also reset the fk fields involved in this relation (see other overload)</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "PortalDeliveryType", resetFKFields, new int[] { (int)PortalDeliveryTypeFieldIndex.PortalId } );
			// Cleared after the base call because that call needs the old reference to unsubscribe
			// its handler.
			_portal = null;
		}

		/// <summary>Will setup the sync logic for Portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			// Same rule as for DeliveryType: only a different instance causes a desync and a new
			// setup.
			if(_portal!=relatedEntity)
			{
				// Releases the previous Portal and resets PortalId before binding the new one.
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}

		///<summary>Event handler which is executed when a property is changed on a related entity. This method will signal this entity that a possible sync action has to be executed.</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnPortalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields object to set in this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before IsNew and before members are initialized, since the
			// later steps work on this fields object.
			this.Fields = fields;
			this.IsNew=true;
			this.Validator = validator;

			// Resets both references to null before OnInitialized runs, so overrides of that hook
			// see an entity with no related entities.
			InitClassMembers();

			OnInitialized();
		}

#region Custom Property Hashtable Setup
		/// <summary>Gets the custom properties hashtable.</summary>
		/// <value>The custom properties.</value>
		public static new System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
#endregion

#region RelationClasses accessors
			/// <summary>Gets a new PortalDeliveryTypeRelations object which can be used to create a Predicate Expression which will contain predicates based on associated relations to PortalDeliveryTypeEntity</summary>
		public static PortalDeliveryTypeRelations Relations { get { return new PortalDeliveryTypeRelations();}	}


		/// <summary> Gets a IPrefetchPathElement2 object which contains the information in PortalDeliveryTypeEntity's relationships so a path can be built to prefetch the entities of interest to.</summary>
		public static IPrefetchPathElement2 PrefetchPathDeliveryType
		{
			// Index 0 is safe because GetRelationsForField returns exactly one relation for
			// "DeliveryType"; renaming that case would make this throw.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DeliveryTypeEntityFactory))),(IEntityRelation)GetRelationsForField("DeliveryType")[0], (int)EntityType.PortalDeliveryTypeEntity, (int)EntityType.DeliveryTypeEntity, 0, null, null, null, null, "DeliveryType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets a IPrefetchPathElement2 object which contains the information in PortalDeliveryTypeEntity's relationships so a path can be built to prefetch the entities of interest to.</summary>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			// Index 0 relies on the "Portal" case in GetRelationsForField returning exactly one
			// relation.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))),(IEntityRelation)GetRelationsForField("Portal")[0], (int)EntityType.PortalDeliveryTypeEntity, (int)EntityType.PortalEntity, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

#endregion

	#region ObjectModel related property hashtable setup

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>Mainly for usage by the UI components where they can add meta-data for this entity type.</remarks>
		/// <value>The custom properties.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return PortalDeliveryTypeEntity.CustomProperties;} }


		/// <summary> Gets all field name -> custom properties hashtables.</summary>
		public static new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary> Gets the custom properties for this entity type's fields.</summary>
		/// <remarks>Mainly for usage by the UI components where they can add meta-data for this entity type's fields.</remarks>
		/// <value>The custom properties.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PortalDeliveryTypeEntity.FieldsCustomProperties;} }


		#endregion

		
#region Custom Attributes

		/// <summary>Returns the value of the entity field PortalId.<br/><br/></summary>
		/// <returns>Value of the entity field PortalId<br/>Entity field type: <i>EntityField2</i></returns>
		public virtual System.Guid PortalId
		{
			get { return (System.Guid)GetValue((int)PortalDeliveryTypeFieldIndex.PortalId, true); }
			set	{ SetValue((int)PortalDeliveryTypeFieldIndex.PortalId, value);}
		}

		/// <summary>Returns the value of the entity field DeliveryTypeId.<br/><br/></summary>
		/// <returns>Value of the entity field DeliveryTypeId<br/>Entity field type: <i>EntityField2</i></returns>
		public virtual System.Guid DeliveryTypeId
		{
			get { return (System.Guid)GetValue((int)PortalDeliveryTypeFieldIndex.DeliveryTypeId, true); }
			set	{ SetValue((int)PortalDeliveryTypeFieldIndex.DeliveryTypeId, value);}
		}

		/// <summary>Gets / sets related entity of type 'DeliveryTypeEntity'.</summary>
		[Browsable(false)]
		public virtual Zalrivex.Skyline.EntityClasses.DeliveryTypeEntity DeliveryType
		{
			get
			{
				return _deliveryType;
			}
			set
			{
				// During deserialization the other side may still be half built in a circular
				// graph, so the sync is set up directly instead of asking the related entity to
				// link back.
				if(base.IsDeserializing)
				{
					// we're in deserialization of a potential circular reference. Defer this call.
					SetupSyncDeliveryType(value);
				}
				else
				{
					// Assigning null asks the current related entity to drop this entity, which in
					// turn desyncs this side; if nothing is referenced, null is a no-op.
					if(value==null)
					{
						if(_deliveryType != null)
						{
							_deliveryType.UnsetRelatedEntity(this, "PortalDeliveryType");
						}
					}
					else
					{
						// Assigning the same instance again does nothing, so repeated assignment
						// never triggers a desync and resync cycle.
						if(_deliveryType!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "PortalDeliveryType");
						}
					}
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'PortalEntity'.</summary>
		[Browsable(false)]
		public virtual Zalrivex.Skyline.EntityClasses.PortalEntity Portal
		{
			get
			{
				return _portal;
			}
			set
			{
				if(base.IsDeserializing)
				{
					// we're in deserialization of a potential circular reference. Defer this call.
					SetupSyncPortal(value);
				}
				else
				{
					if(value==null)
					{
						if(_portal != null)
						{
							_portal.UnsetRelatedEntity(this, "PortalDeliveryType");
						}
					}
					else
					{
						if(_portal!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "PortalDeliveryType");
						}
					}
				}
			}
		}


		/// <summary> Returns the type of inheritance hierarchy this entity is in. This entity is not in a hierarchy.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary> Returns true if this entity is actually a subtype of another entity, instead of a regular entity. </summary>
		protected override System.Boolean LLBLGenProIsSubType { get { return false; } }

		/// <summary> Returns the EntityType value of this entity as an integer.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)Zalrivex.Skyline.EntityType.PortalDeliveryTypeEntity; } }

		/// <summary>Gets the XmlSchema of this class. Used by the XmlSerializer when this object is (de)serialized.</summary>
		/// <remarks>Not for user usage.</remarks>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string typeNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema allows any optional content, so the XmlSerializer does not check the
			// shape of the entity data.
			string schemaAsString = string.Format("<xs:schema id='PortalDeliveryTypeEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='PortalDeliveryTypeEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", typeNamespace);
			XmlSchema schema = XmlSchema.Read(new System.IO.StringReader(schemaAsString), null);
			// Set before Add so the imported XML Schema namespace can be resolved while the set is
			// built.
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(schema);
			return new XmlQualifiedName("PortalDeliveryTypeEntity", typeNamespace);
		}
		#endregion

		/// <summary>Member names class which contains for every element in this entity class a const string of the fieldname.</summary>
		public static class MemberNames
		{
			/// <summary>Member name DeliveryType</summary>
			public static readonly string DeliveryType = "DeliveryType";
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
		}
	}
}
