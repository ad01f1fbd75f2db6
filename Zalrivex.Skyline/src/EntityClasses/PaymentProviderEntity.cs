using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PaymentProvider'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class PaymentProviderEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		/// <summary>
		/// Rows of the link table that point at this provider. The field stays null until first
		/// read through PortalPaymentProvider, or until filled by fetch or deserialization.
		/// </summary>
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPaymentProviderEntity>	_portalPaymentProvider;
		/// <summary>
		/// Portals reached through the link table. This is a read-only view that is filled only by
		/// fetches and by SetRelatedEntityProperty.
		/// </summary>
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>	_portalCollectionViaPortalPaymentProvider;


		/// <summary>
		/// Shared by all instances and filled once by the static constructor.
		/// CustomPropertiesOfType returns this same dictionary, so a change here is seen by every
		/// instance.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PaymentProviderEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public PaymentProviderEntity():base("PaymentProviderEntity")
		{
			// A new entity with freshly built fields and no validator. IsNew is set to true inside
			// InitClassEmpty.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PaymentProviderEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("PaymentProviderEntity")
		{
			// The fields object passed in is used as given. The entity is still marked new, even
			// if the fields hold fetched values.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PaymentProviderEntity</param>
		public PaymentProviderEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PaymentProviderEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor for creating an empty typed object ready for use in an EntityProvider</summary>
		/// <param name="paymentProviderId">Primary key</param>
		public PaymentProviderEntity(System.Int32 paymentProviderId):base("PaymentProviderEntity")
		{
			// The fields must exist before the key can be assigned, so InitClassEmpty has to run
			// first.
			InitClassEmpty(null, CreateFields());
			// Setting the key does not make this a fetched entity. It stays IsNew, and saving it
			// will insert, not update.
			PaymentProviderId = paymentProviderId;
		}

		/// <summary>CTor for creating an empty typed object ready for use in an EntityProvider</summary>
		/// <param name="paymentProviderId">Primary key</param>
		/// <param name="validator">The custom validator object for this PaymentProviderEntity</param>
		public PaymentProviderEntity(System.Int32 paymentProviderId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PaymentProviderEntity")
		{
			InitClassEmpty(validator, CreateFields());
			PaymentProviderId = paymentProviderId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PaymentProviderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This test must match the one in GetObjectData. Fast serialization writes no member
			// collections, so reading them here would fail on missing entries.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// This reads back null when GetObjectData wrote null for an empty collection or an
				// entity marked for deletion. The lazy getter then builds a new empty collection
				// on first access.
				_portalPaymentProvider = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPaymentProviderEntity>)info.GetValue("_portalPaymentProvider", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPaymentProviderEntity>));
				_portalCollectionViaPortalPaymentProvider = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaPortalPaymentProvider", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>));

				// Runs only in this branch. With fast serialization, the base class restores field
				// info by its own path.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Performs the desync setup when a FK field value has been changed. The entity will sync itself with the related entity depending on the fieldIndex specified.</summary>
		/// <param name="fieldIndex">Index of the field which value was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// This entity has no foreign key fields of its own, so there is nothing to sync beyond
			// the base behaviour.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Gets the InheritanceInfoProviderInterface which is the subtype info provider for this entity, and for which this entity is the root. Is a singleton.</summary>
		/// <returns>Inheritance info provider for the type hierarchy in which this entity instance exists.</returns>
		/// <remarks>Not usable for entities which are not in a hierarchy</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Sets a property of the entity to the specified related entity instance. The entity is not changed.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity / Poco to set as a property of the current entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "PortalPaymentProvider":
					// The cast throws InvalidCastException when the entity is not a
					// PortalPaymentProviderEntity. An unknown propertyName is ignored silently.
					PortalPaymentProvider.Add((PortalPaymentProviderEntity)entity);
					break;
				case "PortalCollectionViaPortalPaymentProvider":
					// The many-to-many collection is read-only to callers. The flag is lifted only
					// for this single add, so that fetch code can fill it.
					PortalCollectionViaPortalPaymentProvider.IsReadOnly = false;
					PortalCollectionViaPortalPaymentProvider.Add((PortalEntity)entity);
					// The flag is restored right away. If Add throws, the collection stays
					// writable.
					PortalCollectionViaPortalPaymentProvider.IsReadOnly = true;
					break;
			}
		}

		/// <summary>Returns the collection of valid relations this entity has as a source, for the field specified</summary>
		/// <param name="fieldName">Name of field to provide the relation collection for. Has to be a relation of an entityfield in this entity</param>
		/// <returns>RelationCollection with valid relations for the field specified which might be empty if no relations are valid for that field. If a wrong field is given, an emtpy collection is returned.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the collection of valid relations this entity has as a source, for the field specified. Static function so it can be called without an instantiation.</summary>
		/// <param name="fieldName">Name of field to provide the relation collection for. Has to be a relation of an entityfield in this entity</param>
		/// <returns>RelationCollection with valid relations for the field specified which might be empty if no relations are valid for that field. If a wrong field is given, an emtpy collection is returned.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "PortalPaymentProvider":
					toReturn.Add(Relations.PortalPaymentProviderEntityUsingPaymentProviderId);
					break;
				case "PortalCollectionViaPortalPaymentProvider":
					// The aliases are part of the contract.
					// GetRelationInfoPortalCollectionViaPortalPaymentProvider filters on
					// "PaymentProviderEntity__", and the second hop below joins from
					// "PortalPaymentProvider_". Renaming one alias without the other breaks the
					// query.
					toReturn.Add(Relations.PortalPaymentProviderEntityUsingPaymentProviderId, "PaymentProviderEntity__", "PortalPaymentProvider_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					// The empty alias leaves the PortalEntity end unaliased, so it is the entity
					// set being fetched.
					toReturn.Add(PortalPaymentProviderEntity.Relations.PortalEntityUsingPortalId, "PortalPaymentProvider_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				// An unknown field name gives an empty collection, not an exception.
				default:
					break;
			}
			return toReturn;
		}

				
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// checks if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relations at all.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation is not present), false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always 0 here, so the answer comes only from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				case "None":
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field which onto the property is mapped which should be set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PortalPaymentProvider":
					// Only the link-table collection can be set here. The many-to-many view is not
					// handled, so a request for it is ignored.
					PortalPaymentProvider.Add((PortalPaymentProviderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field which onto the property is mapped which should be set.</param>
		/// <param name="signalRelatedEntityManyToOne">when unsetting the related entity, the opposite related entity's related property is not nulled, however if the opposite relation is 1:1, this can be required for deletion. Then signal the related entity on the many-to-one side to null out the relation to avoid a constraint violation</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PortalPaymentProvider":
					// Only the link-table collection is handled. Removing from the read-only
					// portal view through this method does nothing.
					base.PerformRelatedEntityRemoval(PortalPaymentProvider, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references. Used by recursive save routine.</summary>
		/// <returns>List with IEntity2 instances which are related to this entity.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Empty: this entity references no parent through a foreign key, so nothing has to be
			// saved before it.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity references. Used by recursive delete routine.</summary>
		/// <returns>List with IEntity2 instances which are related to this entity.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Empty for the same reason. No entity is reached from this side that must be deleted
			// ahead of it.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all member variables which are currently IEntityCollection2 instances, which represent related entities which have to be removed by recursive deletion.</summary>
		/// <returns>List with member variables of type IEntityCollection2</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Only the writable link collection is listed. The read-only portal view is left out,
			// so recursive save and delete do not walk it.
			toReturn.Add(PortalPaymentProvider);
			return toReturn;
		}

		/// <summary>Serializes the member collections when fast serialization is not used.</summary>
		/// <param name="info">The serialization info to fill</param>
		/// <param name="context">The streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or one on an entity marked for deletion, is written as
				// null. This keeps the stream small and stops deleted graphs from travelling
				// along.
				info.AddValue("_portalPaymentProvider", ((_portalPaymentProvider!=null) && (_portalPaymentProvider.Count>0) && !this.MarkedForDeletion)?_portalPaymentProvider:null);
				info.AddValue("_portalCollectionViaPortalPaymentProvider", ((_portalCollectionViaPortalPaymentProvider!=null) && (_portalCollectionViaPortalPaymentProvider.Count>0) && !this.MarkedForDeletion)?_portalCollectionViaPortalPaymentProvider:null);
			}
			// Called after the member collections are added, in both serialization modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Checks if the passed in field has the passed in null status.</summary>
		/// <param name="fieldIndex">Index of the field to check</param>
		/// <returns>true if the passed in field's null status is equal to the passed in flag.</returns>
		public bool TestOriginalFieldValueForNull(PaymentProviderFieldIndex fieldIndex)
		{
			// Reads the null flag of the field object held in Fields.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Checks if the passed in field has the passed in null status.</summary>
		/// <param name="fieldIndex">Index of the field to check</param>
		/// <returns>true if the passed in field's null status is equal to the passed in flag.</returns>
		public bool TestCurrentFieldValueForNull(PaymentProviderFieldIndex fieldIndex)
		{
			// Checks the current value, as opposed to the field object read by
			// TestOriginalFieldValueForNull.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		#region Custom Entity code
		
		/// <summary> Gets the adapter objects related to this entity. This method is introduced for backward compatibility (v1.2RC). Please use GetAllRelations() from now on. </summary>
		/// <returns>List with IEntityRelation objects, containing all IEntityRelation implementations which relate to this entity.</returns>
		/// <remarks>As this method creates a new instance of every adapter object, and the method is not static, only use this method if you have to collect all relations for this
		/// entity.</remarks>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object on every call, as the remarks say.
			return new RelationClasses.PaymentProviderRelations().GetAllRelations();
		}

		/// Gets the related entity of type 'PortalPaymentProviderEntity'
		///<returns>A filled relation bucket with the information necessary to fetch the resultset</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortalPaymentProvider()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters directly on the foreign key in the link table, so no join is needed. The key
			// is read when the bucket is built; if it changes later, the bucket is not updated.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.PortalPaymentProviderFields.PaymentProviderId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PaymentProviderId));
			return bucket;
		}


		/// Gets the related entity of type 'PortalEntity'
		///<returns>A filled relation bucket with the information necessary to fetch the resultset</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortalCollectionViaPortalPaymentProvider()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Brings in the two-hop join path with the aliases set in GetRelationsForField.
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("PortalCollectionViaPortalPaymentProvider"));
			// The alias must equal the one used for the first hop in GetRelationsForField. If they
			// differ, the predicate points at a table that is not in the join.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.PaymentProviderFields.PaymentProviderId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PaymentProviderId, "PaymentProviderEntity__"));
			return bucket;
		}

		#endregion

		#region Included Code

		#endregion
		
		/// <summary>Creates a new PaymentProviderEntity fields object.</summary>
		/// <remarks>Creates a new entity fields object which fields are initialized to field definition objects. For PK fields, these objects are initialized
		/// as Primary key fields. For normal fields, these objects are initialized as normal entity fields object which do not represent a primary key.</remarks>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return Zalrivex.Skyline.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.PaymentProviderEntity);					
		}
	
		/// <summary>Creates a new typed TypeDefaultValue object. Needed for Linq Provider.</summary>
		/// <remarks>Creates a new typed TypeDefaultValue fields object.
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new Zalrivex.Skyline.HelperClasses.TypeDefaultValue();					
		}

		/// <summary>Creates a new entity factory instance which is related to this entity type</summary>
		/// <returns>Ready to use entity factory</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// Comes from the shared factory cache, not a new factory per entity.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PaymentProviderEntityFactory));
		}

		/// <summary>Adds the member collections which are currently not in the queue, but have to be, to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first. GetFromMemberEntityCollectionsQueue dequeues in the
			// same order, so both methods must list the collections in one sequence.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The raw fields are enqueued, not the lazy properties, so a null collection goes in
			// as null and no empty collection is created.
			collectionsQueue.Enqueue(_portalPaymentProvider);
			collectionsQueue.Enqueue(_portalCollectionViaPortalPaymentProvider);
		}
		/// <summary>Gets the member collections which were gathered by the recursive collection gathering routine.</summary>
		/// <param name="collectionsQueue">The queue to get the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// These casts rely on the order set in AddToMemberEntityCollectionsQueue. Swapping the
			// two lines there or here throws InvalidCastException.
			_portalPaymentProvider = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPaymentProviderEntity>)collectionsQueue.Dequeue();
			_portalCollectionViaPortalPaymentProvider = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has datacontaining member variables (which are not null), recursively</summary>
		/// <remarks>This method is called by ApplyFetchedData() after the code generated fetch object was run</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it exists, even when it is empty.
			if(_portalPaymentProvider!=null)
			{
				return true;
			}
			if(_portalCollectionViaPortalPaymentProvider!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue filled with all required member collections</summary>
		/// <remarks>This is used for deletion and saving routines</remarks>
		protected override void CreateMemberEntityCollectionsQueue(
			Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue,
			Queue<bool> requiredQueue)
		{
			// Each Dequeue on requiredQueue pairs with one Enqueue, in the same order as
			// AddToMemberEntityCollectionsQueue. A false flag enqueues null for that slot.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(
					requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPaymentProviderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalPaymentProviderEntityFactory))) : null
			);
			collectionsQueue.Enqueue(
					requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))) : null
			);
		}

		/// <summary>Gets a dictionary which has the related data information inside.</summary>
		/// <remarks>Called by the Generated Code Framework's Refetch routine
		public override Dictionary<string, object> GetRelatedData()
		{
			// The keys are the property names used by SetRelatedEntityProperty and
			// GetRelationsForField. Values may be null when a collection was never created.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PortalPaymentProvider", _portalPaymentProvider);
			toReturn.Add("PortalCollectionViaPortalPaymentProvider", _portalCollectionViaPortalPaymentProvider);
			return toReturn;
		}

		/// <summary>Adds any internal context to the passed in entity, if applicable.</summary>
		/// <remarks>used by AddToContext</remarks>
		protected override void AddInternalsToContext()
		{
			// A collection created later by a lazy getter is not given the context here.
			if(_portalPaymentProvider!=null)
			{
				this._portalPaymentProvider.ActiveContext = this.ActiveContext;
			}
			if(_portalCollectionViaPortalPaymentProvider!=null)
			{
				this._portalCollectionViaPortalPaymentProvider.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Cleared before dependency injection, so that injected code sees the members in their
			// empty state.
			_portalPaymentProvider = null;
			_portalCollectionViaPortalPaymentProvider = null;
			PerformDependencyInjection();
			// Called last, after injection, so handlers see a fully set-up instance.
			OnInitClassMembersComplete();
		}

		/// <summary>Initialize the hashtables for custom properties. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every mapped field gets its own empty dictionary, so lookups by "PaymentProviderId"
			// or "Name" never miss. No entries are added to either dictionary.
			_fieldsCustomProperties.Add("PaymentProviderId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PaymentProviderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Order matters. Fields must be assigned before InitClassMembers, because member setup
			// and OnInitialized may read field values.
			OnInitializing();
			Fields = fields;
			// Every constructor that goes through here yields a new entity, including those given
			// a key or a fields object.
			IsNew = true;
			Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Schema dictating serialization and deserialization of this entity</summary>
		/// <param name="schemaSet">XmlSchemaSet object to populate with schema</param>
		public static XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			var entitySchemaNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema allows any child element zero or more times at the single position, so
			// XML validation checks only the element name and namespace.
			System.Xml.Schema.XmlSchema schema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format("<xs:schema id='PaymentProviderEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='PaymentProviderEntity'><xs:sequence><xs:any minOccurs='0' maxOccurs='unbounded'/></xs:sequence></xs:complexType></xs:schema>", entitySchemaNamespace)), null);
			// Set on the caller's schema set, which replaces any resolver it already had.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(schema);
			// This name must match the complexType name inside the schema string, or the
			// XmlSchemaProvider lookup finds no type.
			return new XmlQualifiedName("PaymentProviderEntity", entitySchemaNamespace);
		}
		
		/// <summary>Gets the relations valid for this entity.</summary>
		public static Zalrivex.Skyline.RelationClasses.PaymentProviderRelations Relations
		{
			// A new object on every read. Relations taken from it can have aliases set without
			// touching any shared state.
			get	{ return new Zalrivex.Skyline.RelationClasses.PaymentProviderRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field, for the type of the entity (so PaymentProviderEntity). If the hashtable is empty, a new, empty hashtable is returned.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		#region Custom Entity properties code
		
		/// <summary>Gets a IPrefetchPathElement2 object which contains all information about this relation setup to be prefetched for a related Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortalPaymentProvider
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "PortalPaymentProvider".
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalPaymentProviderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalPaymentProviderEntityFactory))), (IEntityRelation)GetRelationsForField("PortalPaymentProvider")[0], (int)Zalrivex.Skyline.EntityType.PaymentProviderEntity, (int)Zalrivex.Skyline.EntityType.PortalPaymentProviderEntity, 0, null, null, null, null, "PortalPaymentProvider", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets a IPrefetchPathElement2 object which contains all information about this relation setup to be prefetched for a related Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortalCollectionViaPortalPaymentProvider
		{
			get
			{
				// This takes a fresh relation from a new Relations instance, so SetAliases does
				// not leak into other callers.
				IEntityRelation intermediateRelation = Relations.PortalPaymentProviderEntityUsingPaymentProviderId;
				// The link table is aliased "PortalPaymentProvider_" to match the second hop added
				// by GetRelationsForField.
				intermediateRelation.SetAliases(string.Empty, "PortalPaymentProvider_");
				// The many-to-many path passes both the intermediate relation and the full two-hop
				// relation set.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PaymentProviderEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, GetRelationsForField("PortalCollectionViaPortalPaymentProvider"), null, "PortalCollectionViaPortalPaymentProvider", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Returns the custom properties hashtable for this instance, per field, for the type of the entity (so PaymentProviderEntity). If the hashtable is empty, it is returned as an empty hashtable.</summary>
		[Browsable(false), XmlIgnore()]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			// The same static dictionary for every instance, not a copy.
			get { return PaymentProviderEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable, per field name, for all fields, for the type of the entity (so PaymentProviderEntity). If the hashtable is empty, a new, empty hashtable is returned.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable, per field name, for all fields , for the type of the entity (so PaymentProviderEntity).</summary>
		[Browsable(false), XmlIgnore()]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PaymentProviderEntity.FieldsCustomProperties;}
		}
		

		/// <summary>Gets or sets the PaymentProviderId field. </summary>
		/// <remarks>Mapped on  table field: "PaymentProvider"."PaymentProviderId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 PaymentProviderId
		{
			// The key is an identity column, so a value set before insert is not the one stored.
			get { return (System.Int32)base.GetValue((int)PaymentProviderFieldIndex.PaymentProviderId, true); }
			set	{ base.SetValue((int)PaymentProviderFieldIndex.PaymentProviderId, value); }
		}

		/// <summary>Gets or sets the Name field. </summary>
		/// <remarks>Mapped on  table field: "PaymentProvider"."Name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Name
		{
			// This may return null, because the column is nullable. The column holds up to 50
			// characters.
			get { return (System.String)base.GetValue((int)PaymentProviderFieldIndex.Name, true); }
			set	{ base.SetValue((int)PaymentProviderFieldIndex.Name, value); }
		}

		/// <summary>Gets the collection of related entities of type 'PortalPaymentProviderEntity' which are related to this entity via the relation 'PaymentProvider_-_PortalPaymentProvider'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalPaymentProviderEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalPaymentProviderEntity> PortalPaymentProvider
		{
			get
			{
				if(_portalPaymentProvider == null)
				{
					_portalPaymentProvider = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalPaymentProviderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalPaymentProviderEntityFactory)));
					// Ties the collection to this entity, so entities added to it are linked back
					// to this provider.
					_portalPaymentProvider.SetContainingEntityInfo(this, "PaymentProvider");
				}
				return _portalPaymentProvider;
			}
		}

		/// <summary>Gets the collection of related entities of type 'PortalEntity' which are related to this entity via the relation 'PortalPaymentProvider_-_PaymentProvider'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalEntity> PortalCollectionViaPortalPaymentProvider
		{
			get
			{
				if(_portalCollectionViaPortalPaymentProvider == null)
				{
					_portalCollectionViaPortalPaymentProvider = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory)));
					// Read-only from the moment it is created. Only SetRelatedEntityProperty lifts
					// the flag to add portals.
					_portalCollectionViaPortalPaymentProvider.IsReadOnly = true;
				}
				return _portalCollectionViaPortalPaymentProvider;
			}
		}

		/// <summary> Indicates what kind of hierarchy this object is in.</summary>
		[Browsable(false), XmlIgnore()]
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Returns whether or not this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Indicates what the concrete Entity type is of this object. For singular entities, this value always represents the entity type of the singular entity. Hierarchies can provide
		/// XxxxxEntity instances, which entity type value is determined at runtime and stored inside the object</summary>
		[Browsable(false), XmlIgnore()]
		public override Int32 LLBLGenProEntityTypeValue { get { return (Int32)Zalrivex.Skyline.EntityType.PaymentProviderEntity; } }
		

		#endregion
		#region Included Code

		#endregion

		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PortalPaymentProvider</summary>
			public static readonly string PortalPaymentProvider = "PortalPaymentProvider";
			/// <summary>Member name PortalCollectionViaPortalPaymentProvider</summary>
			public static readonly string PortalCollectionViaPortalPaymentProvider = "PortalCollectionViaPortalPaymentProvider";
		}
	}
}
