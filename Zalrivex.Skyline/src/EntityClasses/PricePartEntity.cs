using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PricePart'.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class PricePartEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<PortalPricePartEntity> _portalPricePart;
		private EntityCollection<PortalEntity> _portalCollectionViaPortalPricePart;
		private PortalEntity _portal;
		private PriceSectionEntity _priceSection;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		#region Statics
		static PricePartEntity()
		{
			// Runs once per AppDomain before first use of the type, so CustomProperties and
			// FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Initializes the type.</summary>
		public PricePartEntity():base("PricePartEntity")
		{
			// Every public constructor goes through InitClassEmpty, so each instance starts as a
			// new entity with no related members.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes the type using the <see cref="validator"/> specified.</summary>
		public PricePartEntity(IValidator validator):base("PricePartEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>Initializes the class with the passed in IEntityFields instance.</summary>
		/// <param name="fields">The fields.</param>
		public PricePartEntity(IEntityFields2 fields):base("PricePartEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes the type using the primary key fields passed in.</summary>
		/// <param name="pricePartId">PK value for PricePart which data should be fetched into this PricePart object.</param>
		public PricePartEntity(System.Guid pricePartId):base("PricePartEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only assigns the key value on a new, empty entity; nothing is fetched here. The
			// entity stays IsNew until a fetch or save changes that.
			PricePartId = pricePartId;
		}

		/// <summary>Initializes the type using the primary key fields passed in.</summary>
		/// <param name="pricePartId">PK value for PricePart which data should be fetched into this PricePart object.</param>
		/// <param name="validator">The custom validator object for this PricePartEntity</param>
		public PricePartEntity(System.Guid pricePartId, IValidator validator):base("PricePartEntity")
		{
			InitClassEmpty(validator, CreateFields());
			PricePartId = pricePartId;
		}
		

		/// <summary> CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PricePartEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This test mirrors the one in GetObjectData. Under Fast optimization the members are
			// not read from the stream, and no fixup is run here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_portalPricePart = (EntityCollection<PortalPricePartEntity>)info.GetValue("_portalPricePart", typeof(EntityCollection<PortalPricePartEntity>));
				_portalCollectionViaPortalPricePart = (EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaPortalPricePart", typeof(EntityCollection<PortalEntity>));
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(_portal!=null)
				{
					// Deserialization does not go through SetupSyncPortal, so the AfterSave
					// handler is wired up by hand here; without it a save of the restored related
					// entity would not reach OnEntityAfterSave.
					_portal.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_priceSection = (PriceSectionEntity)info.GetValue("_priceSection", typeof(PriceSectionEntity));
				if(_priceSection!=null)
				{
					_priceSection.AfterSave+= new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all four members are restored, because the fixup works on the
				// entity together with its related objects.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
						
		#endregion


		/// <summary>Performs the desync setup when a FK field change was made which effectively changes the value of the related PK field.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PricePartFieldIndex)fieldIndex)
			{
				case PricePartFieldIndex.PortalId:
					// Called when the FK value itself changed. The related Portal is signalled,
					// but the FK field is not reset, because it already holds the new value the
					// caller just set.
					DesetupSyncPortal(true, false);
					break;
				case PricePartFieldIndex.PriceSectionId:
					// The FK value changed directly, so the old PriceSection is signalled but the
					// freshly set FK is kept.
					DesetupSyncPriceSection(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		
		/// <summary>Returns an InheritanceInfoProvider instance which is used by the base class TypeDefaultValue to determine the default value for a field of a given type.</summary>
		/// <returns>Inheritance info provider instance.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName"></param>
		/// <param name="entity"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Unknown property names are ignored silently. The collection cases add to the
			// collection, while the single-entity cases go through the property setters and their
			// sync logic.
			switch(propertyName)
			{
				case "Portal":
					Portal = (PortalEntity)entity;
					break;
				case "PriceSection":
					PriceSection = (PriceSectionEntity)entity;
					break;
				case "PortalPricePart":
					this.PortalPricePart.Add((PortalPricePartEntity)entity);
					break;
				case "PortalCollectionViaPortalPricePart":
					// The m:n collection is kept read-only for callers. It is opened only for this
					// one Add and closed again straight after, so an exception from Add would
					// leave it writable.
					PortalCollectionViaPortalPricePart.IsReadOnly = false;
					PortalCollectionViaPortalPricePart.Add((PortalEntity)entity);
					PortalCollectionViaPortalPricePart.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection and not null. The prefetch getters
			// index the result with [0], so they require a known name.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Portal":
					toReturn.Add(Relations.PortalEntityUsingPortalId);
					break;
				case "PriceSection":
					toReturn.Add(Relations.PriceSectionEntityUsingPriceSectionId);
					break;
				case "PortalPricePart":
					toReturn.Add(Relations.PortalPricePartEntityUsingPricePartId);
					break;
				case "PortalCollectionViaPortalPricePart":
					// the m:n relation is formed by the following two relations
					toReturn.Add(Relations.PortalPricePartEntityUsingPricePartId, "PricePartEntity__", "PortalPricePart_", JoinHint.None);
					toReturn.Add(PortalPricePartEntity.Relations.PortalEntityUsingPortalId, "PortalPricePart_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks / validates all one way relations of the entity instance. This function is used to check the state when the check detected only an empty FK field. Because it could be the parent is new and then the FK field can still be empty. </summary>
		/// <returns>true if ok, false otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				case null:
					// No one-way relations are defined, so the counter stays at 0 and a null
					// property name defers entirely to the base check.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}

			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field to set the relation for.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// "PortalCollectionViaPortalPricePart" is not handled here: the m:n collection is
			// filled only through SetRelatedEntityProperty.
			switch(fieldName)
			{
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				case "PriceSection":
					SetupSyncPriceSection(relatedEntity);
					break;
				case "PortalPricePart":
					this.PortalPricePart.Add((PortalPricePartEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Portal":
					// Called from the related side while it drops this entity. That side already
					// knows about the removal, so it is not signalled back, which avoids a loop;
					// the FK field is cleared.
					DesetupSyncPortal(false, true);
					break;
				case "PriceSection":
					DesetupSyncPriceSection(false, true);
					break;
				case "PortalPricePart":
					// Removes the entity from the 1:n collection; signalRelatedEntityManyToOne
					// decides whether the removed child is told to drop its link back.
					base.PerformRelatedEntityRemoval(this.PortalPricePart, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of all the related entities which are depending on this entity, so the entities which have to be saved first before this entity can be saved</summary>
		/// <returns>Collection of dependent related entities which have to be saved first, 
		/// otherwise this entity can't be saved. Empty collection if there are none.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always returns an empty list: no related entity of this type has to be saved before
			// this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all the related entities which are depending on this entity, so the entities which have to be saved after this entity was saved</summary>
		/// <returns>Collection of dependent related entities which have to be saved after this entity, 
		/// otherwise this entity can't be saved. Empty collection if there are none.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Portal and PriceSection are on the referenced side of this entity's FKs, so they are
			// returned here; the PortalPricePart collection is not part of this list.
			if(_portal!=null)
			{
				toReturn.Add(_portal);
			}
			if(_priceSection!=null)
			{
				toReturn.Add(_priceSection);
			}
			return toReturn;
		}

		/// <summary>Gets a list of the 1:n related entity collections held by this entity.</summary>
		/// <returns>List of entity collections contained in this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PortalPricePart);
			return toReturn;
		}
		
		/// <summary> Gets the data necessary for deserialization. </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimization nothing is added here, and the deserialization constructor
			// skips its reads under the same check; both sides must test the same condition or
			// GetValue will look for keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity and this
				// entity is not marked for deletion; otherwise null is stored under the same key,
				// so the deserialization constructor always finds every key it reads.
				info.AddValue("_portalPricePart", ((_portalPricePart!=null) && (_portalPricePart.Count >0) && !this.MarkedForDeletion)?_portalPricePart:null);
				info.AddValue("_portalCollectionViaPortalPricePart", ((_portalCollectionViaPortalPricePart!=null) && (_portalCollectionViaPortalPricePart.Count >0) && !this.MarkedForDeletion)?_portalCollectionViaPortalPricePart:null);
				// Single related entities are dropped from the stream when this entity is marked
				// for deletion, so a deleted entity does not carry its references across a
				// serialization boundary.
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
				info.AddValue("_priceSection", (!this.MarkedForDeletion?_priceSection:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Tests the original value of the field with the index passed in for null.</summary>
		/// <param name="fieldIndex">Index of the field to test if its contents are null</param>
		/// <returns>True if the field's value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(PricePartFieldIndex fieldIndex)
		{
			// Reads Fields directly by index, so the result follows whatever that field object
			// reports for IsNull.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current value of the field with the index passed in for null.</summary>
		/// <param name="fieldIndex">Index of the field to test if its contents are null</param>
		/// <returns>True if the field's value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PricePartFieldIndex fieldIndex)
		{
			// Unlike TestOriginalFieldValueForNull, this goes through
			// CheckIfCurrentFieldValueIsNull for the current value.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		#region Custom Entity code

        /// <summary>
        /// These constants match the names used in the switch statements and in GetRelatedData, so
        /// related members can be referenced without literal strings.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string Portal = "Portal";
            public static readonly string PriceSection = "PriceSection";
            public static readonly string PortalPricePart = "PortalPricePart";
            public static readonly string PortalCollectionViaPortalPricePart = "PortalCollectionViaPortalPricePart";
        }
		
		#endregion

		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PortalPricePart' for this entity using the relations the related entity has defined which point to this entity.
		/// </summary>
		/// <returns>IRelationPredicateBucket object to pass to a Fetch method.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalPricePart()
		{
			RelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Filters on this entity's current PricePartId, so an unsaved entity gets a predicate
			// on whatever key value it holds at the moment.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PortalPricePartFields.PricePartId, null, ComparisonOperator.Equal, this.PricePartId));
			return toReturn;
		}

		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Portal' over the m:n relation via 'PortalPricePart'.
		/// </summary>
		/// <returns>IRelationPredicateBucket object to pass to a Fetch method.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalCollectionViaPortalPricePart()
		{
			RelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.Relations.AddRange(GetRelationsForFieldOfType("PortalCollectionViaPortalPricePart"));

			// The filter uses the alias "PricePartEntity__" from GetRelationsForField, so the
			// predicate binds to this entity's side of the two joins. Renaming the alias in one
			// place only breaks the query.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PricePartFields.PricePartId, null, ComparisonOperator.Equal, this.PricePartId, "PricePartEntity__"));
			return toReturn;
		}

		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Portal' for this entity using the relations the related entity has defined which point to this entity.
		/// </summary>
		/// <returns>IRelationPredicateBucket object to pass to a Fetch method.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
			RelationPredicateBucket toReturn = new RelationPredicateBucket();

			// PortalId is nullable. When it is null the predicate compares with a null value, so
			// the fetch relies on how the framework handles that comparison.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
			return toReturn;
		}

		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PriceSection' for this entity using the relations the related entity has defined which point to this entity.
		/// </summary>
		/// <returns>IRelationPredicateBucket object to pass to a Fetch method.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPriceSection()
		{
			RelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Same as GetRelationInfoPortal: built from the current FK value, which may be null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PriceSectionFields.PriceSectionId, null, ComparisonOperator.Equal, this.PriceSectionId));
			return toReturn;
		}


		/// <summary>Creates the IEntityFields2 object belonging to this Entity object. This method is used during de-serialization and initialization of the object so custom code is persisted over de-serialization.</summary>
		/// <returns>Newly created IEntityFields2 object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.PricePartEntity);
		}

		/// <summary>Creates a new instance of the TypeDefaultValue class.</summary>
		/// <returns>Newly created TypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the factory for this Entity object.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PricePartEntityFactory));
		}

		/// <summary>Adds the member collections which are known for this entity to the collection passed in. It adds them so they can be cleared prior to save actions.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, because
			// slots are matched by position only. Null members are enqueued as well, so every slot
			// is kept.
			collectionsQueue.Enqueue(_portalPricePart);
			collectionsQueue.Enqueue(_portalCollectionViaPortalPricePart);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts depend on the positional order set in AddToMemberEntityCollectionsQueue.
			// The base class dequeues its own slots first, mirroring the base call made before
			// enqueueing.
			_portalPricePart = (EntityCollection<PortalPricePartEntity>)collectionsQueue.Dequeue();
			_portalCollectionViaPortalPricePart = (EntityCollection<PortalEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has filled member entity collections.</summary>
		/// <returns>true if this instance has filled member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A non-null collection counts as populated even when it is empty. Reading the public
			// properties creates the collections, so after that this returns true.
			if(_portalPricePart !=null)
			{
				return true;
			}
			if(_portalCollectionViaPortalPricePart !=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue takes one flag from requiredQueue, in the same order as
			// AddToMemberEntityCollectionsQueue enqueues the collections: PortalPricePart first,
			// then PortalCollectionViaPortalPricePart. A false flag enqueues null in that slot.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<PortalPricePartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalPricePartEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))) : null));
		}

        /// <summary>
        /// Returns the data stored in related entities in a dictionary where the key is the name of the member variable holding the related entity.
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, object> GetRelatedData()
        {
            // Keys follow the public member names. Values may be null, because the lazy getters
            // are not used here.
            var toReturn = new Dictionary<string, object>();
            toReturn.Add("Portal", _portal);
            toReturn.Add("PriceSection", _priceSection);
            toReturn.Add("PortalPricePart", _portalPricePart);
            toReturn.Add("PortalCollectionViaPortalPricePart", _portalCollectionViaPortalPricePart);
            return toReturn;
        }

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only members that already exist get the context; null members are left alone and are
			// not created here.
			if(_portalPricePart!=null)
			{
				_portalPricePart.ActiveContext = base.ActiveContext;
			}
			if(_portalCollectionViaPortalPricePart!=null)
			{
				_portalCollectionViaPortalPricePart.ActiveContext = base.ActiveContext;
			}
			if(_portal!=null)
			{
				_portal.ActiveContext = base.ActiveContext;
			}
			if(_priceSection!=null)
			{
				_priceSection.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Inits the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All related members start as null so the lazy getters create collections only on
			// demand. The dependency injection hook runs after the reset so injected values are
			// not overwritten.
			_portalPricePart = null;
			_portalCollectionViaPortalPricePart = null;
			_portal = null;
			_priceSection = null;

			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the hashtables for holding the PropertyDescriptor objects used by this entity type, both for relations as for fields.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Each field gets its own empty dictionary, so callers can look up any field name
			// listed here without a null check. The entity-level dictionary stays empty.
			Dictionary<string, string> fieldHashtable = null;

			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PricePartId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Name", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PricePartQuery", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PortalId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PriceSectionId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Constant", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("String", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Number", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("GlobalStatic", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _portal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-change handler and, when asked, clears field PortalId. The
			// member is set to null afterwards whatever the flags are, so callers cannot rely on
			// _portal after this call.
			base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "PricePart", resetFKFields, new int[] { (int)PricePartFieldIndex.PortalId } );		
			_portal = null;
		}
		
		/// <summary>setups the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			// Reference comparison: assigning the same instance again does nothing. Otherwise the
			// old link is torn down first, which signals the old Portal and resets PortalId, and
			// only then is the new one set up.
			if(_portal!=relatedEntity)
			{
				// The first argument notifies the previous Portal so it drops this entity. The
				// second resets the PortalId FK field before the new relation fills it again.
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity in this entity. It will handle the property change notifications for referenced properties.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event args.</param>
		private void OnPortalPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _priceSection</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPriceSection(bool signalRelatedEntity, bool resetFKFields)
		{
			// Clears PriceSectionId only when resetFKFields is true. The member is always set to
			// null.
			base.PerformDesetupSyncRelatedEntity( _priceSection, new PropertyChangedEventHandler( OnPriceSectionPropertyChanged ), "PriceSection", Relations.PriceSectionEntityUsingPriceSectionId, true, signalRelatedEntity, "PricePart", resetFKFields, new int[] { (int)PricePartFieldIndex.PriceSectionId } );		
			_priceSection = null;
		}
		
		/// <summary>setups the sync logic for member _priceSection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPriceSection(IEntity2 relatedEntity)
		{
			if(_priceSection!=relatedEntity)
			{
				// Tears down the previous PriceSection link first, signalling it and resetting
				// PriceSectionId, before the new instance is stored and hooked up.
				DesetupSyncPriceSection(true, true);
				_priceSection = (PriceSectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _priceSection, new PropertyChangedEventHandler( OnPriceSectionPropertyChanged ), "PriceSection", Relations.PriceSectionEntityUsingPriceSectionId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity in this entity. It will handle the property change notifications for referenced properties.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event args.</param>
		private void OnPriceSectionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PricePartEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields are assigned and IsNew is set before InitClassMembers, so the
			// injection and completion hooks see a new entity with its fields in place.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Gets the relations of this entity, somehow relevant for persistence.</summary>
		/// <returns>List with relations.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call; the list is not cached.
			return new Zalrivex.Skyline.RelationClasses.PricePartRelations().GetAllRelations();
		}

		/// <summary>Gets the relations object which contains all relations of this entity.</summary>
		public static PricePartRelations Relations
		{
			get { return new PricePartRelations(); }
		}

		/// <summary>Gets the custom properties defined for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PortalPricePart' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortalPricePart
		{
			get
			{
				// The 1:n relation is taken as the single entry that GetRelationsForField returns
				// for "PortalPricePart".
				return new PrefetchPathElement2(new EntityCollection<PortalPricePartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalPricePartEntityFactory))),
					(IEntityRelation)GetRelationsForField("PortalPricePart")[0], (int)Zalrivex.Skyline.EntityType.PricePartEntity, (int)Zalrivex.Skyline.EntityType.PortalPricePartEntity, 0, null, null, null, null, "PortalPricePart", RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Portal' over the m:n relation via 'PortalPricePart'.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortalCollectionViaPortalPricePart
		{
			get
			{
				// Relations builds a new PricePartRelations on every access, so setting aliases
				// here changes only this relation object and not any shared instance.
				IEntityRelation intermediateRelation = Relations.PortalPricePartEntityUsingPricePartId;
				// The alias "PortalPricePart_" must match the one used in GetRelationsForField for
				// "PortalCollectionViaPortalPricePart", which is passed into the same prefetch
				// element below.
				intermediateRelation.SetAliases(string.Empty, "PortalPricePart_");
				return new PrefetchPathElement2(new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), intermediateRelation,
					(int)Zalrivex.Skyline.EntityType.PricePartEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, GetRelationsForField("PortalCollectionViaPortalPricePart"), null, "PortalCollectionViaPortalPricePart", RelationType.ManyToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Portal' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			get
			{
				// The ManyToOne prefetch uses a non-generic collection; the related Portal is
				// placed into the Portal property after the fetch.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))),
					(IEntityRelation)GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.PricePartEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PriceSection' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPriceSection
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PriceSectionEntityFactory))),
					(IEntityRelation)GetRelationsForField("PriceSection")[0], (int)Zalrivex.Skyline.EntityType.PricePartEntity, (int)Zalrivex.Skyline.EntityType.PriceSectionEntity, 0, null, null, null, null, "PriceSection", RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the related entities of type 'PortalPricePartEntity' using a relation of type '1:n'</summary>
		/// <returns>A collection of related entities of type 'PortalPricePartEntity'</returns>
		[TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalPricePartEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPricePartEntity> PortalPricePart
		{
			get
			{
				// Created lazily on first read, so this getter never returns null, and the
				// containing entity is registered so added items link back through "PricePart".
				// Code that must not allocate should read the field _portalPricePart instead.
				if(_portalPricePart==null)
				{
					_portalPricePart = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPricePartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalPricePartEntityFactory)));
					_portalPricePart.SetContainingEntityInfo(this, "PricePart");
				}
				return _portalPricePart;
			}
		}

		/// <summary>Gets the related entities of type 'PortalEntity' using a relation of type 'm:n'. The collection is read-only.</summary>
		/// <returns>A collection of related entities of type 'PortalEntity'</returns>
		[TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity> PortalCollectionViaPortalPricePart
		{
			get
			{
				// Lazily created and marked read-only. Items are added only through
				// SetRelatedEntityProperty, which lifts the flag for a single Add.
				if(_portalCollectionViaPortalPricePart==null)
				{
					_portalCollectionViaPortalPricePart = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory)));
					
					_portalCollectionViaPortalPricePart.IsReadOnly=true;
				}
				return _portalCollectionViaPortalPricePart;
			}
		}

		/// <summary>Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual PortalEntity Portal
		{
			get
			{
				return _portal;
			}
			set
			{
				// While deserializing, the link is set up directly, without calling back into the
				// related entity, because that entity's graph may still be incomplete.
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
							// Outside deserialization, the change goes through the related entity,
							// which calls back into UnsetRelatedEntity or SetRelatedEntity on this
							// side. Setting null when no Portal is linked does nothing.
							_portal.UnsetRelatedEntity(this, "PricePart");
						}
					}
					else
					{
						// Setting the same Portal instance again is ignored, so no sync round trip
						// happens.
						if(_portal!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "PricePart");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PriceSectionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual PriceSectionEntity PriceSection
		{
			get
			{
				return _priceSection;
			}
			set
			{
				// Same pattern as Portal: direct setup during deserialization, and otherwise the
				// change is routed through the related entity so both sides stay in step.
				if(this.IsDeserializing)
				{
					SetupSyncPriceSection(value);
				}
				else
				{
					if(value==null)
					{
						if(_priceSection != null)
						{
							_priceSection.UnsetRelatedEntity(this, "PricePart");
						}
					}
					else
					{
						if(_priceSection!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "PricePart");
						}
					}
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns false, as this entity is not a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of this entity instance. </summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)Zalrivex.Skyline.EntityType.PricePartEntity; } 
		}

		/// <summary>Returns the XmlSchema used for entity XML serialization.</summary>
		/// <param name="schemaSet">Set holding schema.</param>
		/// <returns>XML Schema.</returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string namespaceToUse = "http://Zalrivex.Skyline/xml/serialization";
			// The schema declares the entity type as a sequence with one optional xs:any element,
			// so schema validation does not constrain the entity's content. It is added to the
			// caller's set on every call.
			var schema = XmlSchema.Read(new StringReader("<xs:schema id=\"PricePartEntitySchema\" targetNamespace=\"" + namespaceToUse + "\" elementFormDefault=\"qualified\" xmlns=\"" + namespaceToUse + "\" xmlns:mstns=\"" + namespaceToUse + "\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:complexType name=\"PricePartEntity\"><xs:sequence><xs:any minOccurs=\"0\" /></xs:sequence></xs:complexType></xs:schema>"), null);
			// The set's resolver is replaced with a default XmlUrlResolver, which affects later
			// schema compilation for the whole set.
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(schema);
			
			return new XmlQualifiedName("PricePartEntity", namespaceToUse);
		}

		/// <summary>Gets a dictionary of custom properties for this entity type which are defined for the entity itself, for example a custom meta-data which is not field specific. </summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets a dictionary of custom entity field properties, per field a list of custom key-value pairs as defined in the custom format definition file.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets a dictionary of custom entity field properties, per field a list of custom key-value pairs as defined in the custom format definition file.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The PricePartId property of the Entity PricePart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PricePart"."PricePartId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 16, 0, 0.</remarks>
		public virtual System.Guid PricePartId
		{
			// The second argument true makes the getter supply a type default when the field is
			// null, so the non-nullable cast does not fail on an unset field.
			get { return (System.Guid)GetValue((int)PricePartFieldIndex.PricePartId, true); }
			set	{ SetValue((int)PricePartFieldIndex.PricePartId, value); }
		}
		/// <summary>The Name property of the Entity PricePart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PricePart"."Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)PricePartFieldIndex.Name, true); }
			set	{ SetValue((int)PricePartFieldIndex.Name, value); }
		}
		/// <summary>The PricePartQuery property of the Entity PricePart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PricePart"."PricePartQuery".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.</remarks>
		public virtual System.String PricePartQuery
		{
			get { return (System.String)GetValue((int)PricePartFieldIndex.PricePartQuery, true); }
			set	{ SetValue((int)PricePartFieldIndex.PricePartQuery, value); }
		}
		/// <summary>The PortalId property of the Entity PricePart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PricePart"."PortalId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 16, 0, 0.</remarks>
		public virtual System.Nullable<System.Guid> PortalId
		{
			// Read with false, so a database NULL comes back as null instead of a default Guid.
			get { return (System.Nullable<System.Guid>)GetValue((int)PricePartFieldIndex.PortalId, false); }
			set	{ SetValue((int)PricePartFieldIndex.PortalId, value); }
		}
		/// <summary>The PriceSectionId property of the Entity PricePart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PricePart"."PriceSectionId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 16, 0, 0.</remarks>
		public virtual System.Nullable<System.Guid> PriceSectionId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)PricePartFieldIndex.PriceSectionId, false); }
			set	{ SetValue((int)PricePartFieldIndex.PriceSectionId, value); }
		}
		/// <summary>The Constant property of the Entity PricePart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PricePart"."Constant".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Boolean Constant
		{
			get { return (System.Boolean)GetValue((int)PricePartFieldIndex.Constant, true); }
			set	{ SetValue((int)PricePartFieldIndex.Constant, value); }
		}
		/// <summary>The String property of the Entity PricePart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PricePart"."String".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual Nullable<System.Boolean> String
		{
			// Nullable Bit column: read without a default, so the getter can return null.
			get { return (Nullable<System.Boolean>)GetValue((int)PricePartFieldIndex.String, false); }
			set	{ SetValue((int)PricePartFieldIndex.String, value); }
		}
		/// <summary>The Number property of the Entity PricePart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PricePart"."Number".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual Nullable<System.Boolean> Number
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PricePartFieldIndex.Number, false); }
			set	{ SetValue((int)PricePartFieldIndex.Number, value); }
		}
		/// <summary>The GlobalStatic property of the Entity PricePart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PricePart"."GlobalStatic".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Boolean GlobalStatic
		{
			// Non-nullable boolean; an unset field reads as the type default through the true
			// argument.
			get { return (System.Boolean)GetValue((int)PricePartFieldIndex.GlobalStatic, true); }
			set	{ SetValue((int)PricePartFieldIndex.GlobalStatic, value); }
		}
	}
}
