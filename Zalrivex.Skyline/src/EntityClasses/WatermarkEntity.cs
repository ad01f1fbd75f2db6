using System;
using System.ComponentModel;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Watermark'.<br/><br/>
	/// 
	/// </summary>
	[Serializable()]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class WatermarkEntity : CommonEntityBase, global::System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		private global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalWatermarkEntity> _portalWatermark;
		private global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity> _portalCollectionViaPortalWatermark;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#endregion
		
		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 
		/// </summary>
		static WatermarkEntity()
		{
			// Runs once per AppDomain, before any instance exists, so the static property
			// dictionaries are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// CTor
		/// </summary>
		public WatermarkEntity()
			: base("WatermarkEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WatermarkEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("WatermarkEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this WatermarkEntity</param>
		public WatermarkEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("WatermarkEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="watermarkId">PK value for Watermark which data should be fetched into this Watermark object</param>
		public WatermarkEntity(System.Guid watermarkId)
			: base("WatermarkEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only sets the key field on a new, empty entity. The data still has to be fetched
			// through an adapter.
			this.WatermarkId = watermarkId;
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="watermarkId">PK value for Watermark which data should be fetched into this Watermark object</param>
		/// <param name="validator">The custom validator object for this WatermarkEntity</param>
		public WatermarkEntity(System.Guid watermarkId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("WatermarkEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.WatermarkId = watermarkId;
		}

		/// <summary>
		/// Protected CTor for deserialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WatermarkEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// In Fast mode these collections are neither written by GetObjectData nor read here,
			// so both fields keep their default null after deserialization and are created again
			// on first access through the properties.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Reads the collections back by the same names GetObjectData wrote them under, so
				// the keys "_portalWatermark" and "_portalCollectionViaPortalWatermark" must match
				// in both methods. A collection that was empty or belonged to an entity marked for
				// deletion was written as null and comes back as null.
				_portalWatermark = (global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalWatermarkEntity>)info.GetValue("_portalWatermark", typeof(global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalWatermarkEntity>));
				_portalCollectionViaPortalWatermark = (global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaPortalWatermark", typeof(global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>));
				// Runs only after both collections have been assigned, since the fixup works on
				// the state this constructor has just restored.
				this.FixupDeserialization(global::Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <inheritdoc/>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <inheritdoc/>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return global::Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>
		/// Sets the related entity property to the entity specified. If the propertyname is not found, nothing happens.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "PortalWatermark":
					// Casts without checking, so an entity of any other type throws
					// InvalidCastException. An unknown property name falls through to the default
					// branch and changes nothing.
					this.PortalWatermark.Add((PortalWatermarkEntity)entity);
					break;
				case "PortalCollectionViaPortalWatermark":
					// The m:n collection is kept read-only (see the
					// PortalCollectionViaPortalWatermark getter). The flag is lifted just long
					// enough to add one portal and is then set back. If the cast or Add throws,
					// the collection stays writable.
					this.PortalCollectionViaPortalWatermark.IsReadOnly = false;
					this.PortalCollectionViaPortalWatermark.Add((PortalEntity)entity);
					this.PortalCollectionViaPortalWatermark.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <inheritdoc/>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return WatermarkEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations of the WatermarkEntity which belong to the field specified.
		/// </summary>
		/// <returns>A collection with the relations for the field; empty if the field is unknown.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "PortalWatermark":
					relations.Add(WatermarkEntity.Relations.PortalWatermarkEntityUsingWatermarkId);
					break;
				case "PortalCollectionViaPortalWatermark":
					// The aliases "WatermarkEntity__" and "PortalWatermark_" link the two hops of
					// the m:n join. GetRelationInfoPortalCollectionViaPortalWatermark filters on
					// "WatermarkEntity__", so that alias has to stay the same in both places.
					relations.Add(WatermarkEntity.Relations.PortalWatermarkEntityUsingWatermarkId, "WatermarkEntity__", "PortalWatermark_", global::SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					// Second hop, from the link table to the portal. The empty end alias leaves
					// the portal side without an alias.
					relations.Add(PortalWatermarkEntity.Relations.PortalEntityUsingPortalId, "PortalWatermark_", string.Empty, global::SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName==null)
			{
				// numberOfOneWayRelations is always 0 here, so this always gives the result of the
				// base check.
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Only the 1:n link collection can be attached here. The m:n portal collection is
				// left out because it is read-only and is filled through SetRelatedEntityProperty
				// instead.
				case "PortalWatermark":
					this.PortalWatermark.Add((PortalWatermarkEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PortalWatermark":
					// The base class does the removal, and signalRelatedEntityManyToOne is passed
					// straight through to it.
					base.PerformRelatedEntityRemoval(this.PortalWatermark, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <inheritdoc/>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <inheritdoc/>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <inheritdoc/>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Only the 1:n collection is listed. The read-only m:n collection is not returned as a
			// member collection.
			toReturn.Add(this.PortalWatermark);
			return toReturn;
		}
		
		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Writes null instead of the collection when it is null, empty, or this entity is
				// marked for deletion. So a deleted watermark is serialized without its portal
				// links, and the constructor reads back null in each of these cases.
				info.AddValue("_portalWatermark", ((this._portalWatermark!=null) && (this._portalWatermark.Count>0) && !this.MarkedForDeletion)?this._portalWatermark:null);
				info.AddValue("_portalCollectionViaPortalWatermark", ((this._portalCollectionViaPortalWatermark!=null) && (this._portalCollectionViaPortalWatermark.Count>0) && !this.MarkedForDeletion)?this._portalCollectionViaPortalWatermark:null);
			}

			// The base call comes after the collections have been added, so one SerializationInfo
			// holds both the collections and the base entity state.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field specified is null (Nothing in Visual Basic)</summary>
		/// <returns>true if the original value for the field specified is null (Nothing in Visual Basic), false otherwise</returns>
		public bool TestOriginalFieldValueForNull(WatermarkFieldIndex fieldIndex)
		{
			// Despite the name, this checks the field's IsNull flag instead of comparing an
			// original value. CheckIfCurrentFieldValueIsNull below is the current-value check.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field specified is null (Nothing in Visual Basic)</summary>
		/// <returns>true if the current value for the field specified is null (Nothing in Visual Basic), false otherwise</returns>
		public bool TestCurrentFieldValueForNull(WatermarkFieldIndex fieldIndex)
		{
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity.</summary>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object on every call, so each caller gets its own relation
			// instances.
			return new global::Zalrivex.Skyline.RelationClasses.WatermarkRelations().GetAllRelations();
		}

		/// <summary>Creates a new relation predicate bucket to fetch the related entities of type 'PortalWatermarkEntity' (relation of type '1:n').</summary>
		/// <returns>A filled IRelationPredicateBucket object</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortalWatermark()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters the link rows on their own WatermarkId column, so no join is needed for the
			// 1:n fetch.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::Zalrivex.Skyline.HelperClasses.PortalWatermarkFields.WatermarkId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.WatermarkId));
			return bucket;
		}

		/// <summary>Creates a new relation predicate bucket to fetch the related entities of type 'PortalEntity' (relation of type 'm:n').</summary>
		/// <returns>A filled IRelationPredicateBucket object</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortalCollectionViaPortalWatermark()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// Pulls in the two-hop join from GetRelationsForField, so the filter below can use the
			// "WatermarkEntity__" alias defined there.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PortalCollectionViaPortalWatermark"));
			
			// The filter is tied to the aliased watermark side of the join, so only portals linked
			// to this WatermarkId are fetched.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::Zalrivex.Skyline.HelperClasses.WatermarkFields.WatermarkId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.WatermarkId, "WatermarkEntity__"));
			return bucket;
		}
		
		/// <summary>Creates the fields object for this entity.</summary>
		/// <returns>A new IEntityFields2 object with all meta-data properly set.</returns>
		protected virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return global::Zalrivex.Skyline.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(global::Zalrivex.Skyline.EntityType.WatermarkEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue object.</summary>
		/// <returns>A new ITypeDefaultValue instance</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new global::Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new entity collection factory for entities of the same type as this entity. Used by data-binding.</summary>
		/// <returns>A new entity collection factory for entities of the same type as this entity.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// Taken from a shared factory cache, so repeated calls reuse one
			// WatermarkEntityFactory.
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.WatermarkEntityFactory));
		}

		/// <summary>Adds any member entity collections to the queue passed in for batch fetch.</summary>
		/// <param name="collectionsQueue">Queue to enqueue member entity collections into.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first, so its entries sit ahead of this class's two entries
			// in the queue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of these two Enqueue calls has to match the Dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order of the requiredQueue flags in
			// CreateMemberEntityCollectionsQueue. If they drift apart, the casts either fail or
			// assign the wrong collection.
			collectionsQueue.Enqueue(_portalWatermark);
			collectionsQueue.Enqueue(_portalCollectionViaPortalWatermark);
		}

		/// <summary>Gets the member entity collections from the queue specified and assign it to the appropriate member entity collection.</summary>
		/// <param name="collectionsQueue">Queue with the entity collections to choose from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order AddToMemberEntityCollectionsQueue enqueued: link rows
			// first, then portals. A null entry restores a null field.
			_portalWatermark = (global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalWatermarkEntity>)collectionsQueue.Dequeue();
			_portalCollectionViaPortalWatermark = (global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if a member entity collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it exists, even if it is empty. The
			// getters create them on first access, so merely reading a property makes this method
			// return true.
			if(_portalWatermark != null)
			{
				return true;
			}
			if(_portalCollectionViaPortalWatermark != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Initializes the queue with member entity collections which have to be fetched.</summary>
		/// <param name="collectionsQueue">the queue to initialize</param>
		/// <param name="requiredQueue">Queue which defines which member entity collections should be initialized for each type encountered</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag per collection, in the same fixed order. A false flag enqueues null,
			// so that collection is not created for fetching.
			collectionsQueue.Enqueue(requiredQueue.Dequeue()?new global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalWatermarkEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.PortalWatermarkEntityFactory))):null);			
			collectionsQueue.Enqueue(requiredQueue.Dequeue()?new global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))):null);			
		}
		
		/// <summary>Gets the dependent property values, which are properties not directly mapped onto fields, but ARE persisted in the DB, for example in dependent tables. These field names are reported as well.</summary>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Gives the raw fields, which may be null, because the lazy getters are not called
			// here.
			toReturn.Add("PortalWatermark", _portalWatermark);
			toReturn.Add("PortalCollectionViaPortalWatermark", _portalCollectionViaPortalWatermark);
			return toReturn;
		}

		/// <summary>Adds any internal entity members to the context object</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections that already exist are attached to the context. A collection
			// created later through a getter does not pick up the context here.
			if(_portalWatermark != null)
			{
				_portalWatermark.ActiveContext = base.ActiveContext;
			}
			if(_portalCollectionViaPortalWatermark != null)
			{
				_portalCollectionViaPortalWatermark.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Both collections start as null and are created lazily by their getters, so a new
			// entity does not allocate empty collections.
			_portalWatermark = null;
			_portalCollectionViaPortalWatermark = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Method which initializes the hashtables for the custom properties and field custom properties. Is called from a static constructor. 
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// One empty dictionary per mapped field. The names match the properties below, and
			// nothing here adds custom properties to any field.
			_fieldsCustomProperties.Add("WatermarkId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Text", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FontFamily", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Size", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rotation", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Alpha", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Red", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Green", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Blue", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Use", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WatermarkEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// The fields are set before IsNew and before InitClassMembers, so the hooks that run
			// during class-member setup already see the new field set.
			this.Fields = fields;
			// Marks the entity as new even when a primary key is passed in: the Guid constructors
			// set WatermarkId after this, and nothing here fetches the row.
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		#region Custom Property Hashtable Setup
		/// <summary> Dictionary with custom properties. </summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties {get {return _customProperties;}}
		#endregion

		/// <summary>Returns a new instance with the relations of the Watermark entity.</summary>
		public static global::Zalrivex.Skyline.RelationClasses.WatermarkRelations Relations { get { return new global::Zalrivex.Skyline.RelationClasses.WatermarkRelations(); } }

		/// <summary>Gets the prefetch path to the related entity of type 'PortalWatermarkEntity'</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortalWatermark { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalWatermarkEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.PortalWatermarkEntityFactory))),(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PortalWatermark")[0], (int)global::Zalrivex.Skyline.EntityType.WatermarkEntity, (int)global::Zalrivex.Skyline.EntityType.PortalWatermarkEntity, 0, null, null, null, null, "PortalWatermark", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets the prefetch path to the related entity of type 'PortalEntity'</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortalCollectionViaPortalWatermark { get { var relation = WatermarkEntity.Relations.PortalWatermarkEntityUsingWatermarkId; relation.SetAliases(string.Empty, "PortalWatermark_"); return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))),relation, (int)global::Zalrivex.Skyline.EntityType.WatermarkEntity, (int)global::Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, GetRelationsForField("PortalCollectionViaPortalWatermark"), null, "PortalCollectionViaPortalWatermark", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); } }

		/// <summary> Gets a Dictionary with all the custom properties of this entity type. </summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return WatermarkEntity.CustomProperties;}}
		/// <summary>
		/// Gets a Hashtable with all the field custom properties of all fields in this entity type. Hashtable contains another Hashtable per field with the name as the Key.
		/// </summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>
		/// Gets a Hashtable with all the field custom properties of this entity type. (Shortcut for FieldsCustomProperties). Hashtable contains another Hashtable per field with the name as the Key.
		/// </summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return WatermarkEntity.FieldsCustomProperties;}}
		
		/// <summary>The WatermarkId property of the Entity Watermark<br/><br/></summary>
		public virtual System.Guid WatermarkId
		{
			// The primary key. The entity holds it only as a field value here, and the fetch
			// predicates compare related rows against it.
			get { return (System.Guid)GetValue((int)WatermarkFieldIndex.WatermarkId, true); }
			set { SetValue((int)WatermarkFieldIndex.WatermarkId, value); }
		}

		/// <summary>The PortalId property of the Entity Watermark<br/><br/></summary>
		public virtual System.Nullable<System.Guid> PortalId
		{
			// Passes false instead of the true used by most other getters, and returns a nullable
			// Guid, so a database null comes through as null.
			get { return (System.Nullable<System.Guid>)GetValue((int)WatermarkFieldIndex.PortalId, false); }
			set	{ SetValue((int)WatermarkFieldIndex.PortalId, value); }
		}

		/// <summary>The Text property of the Entity Watermark<br/><br/></summary>
		public virtual System.String Text
		{
			get { return (System.String)GetValue((int)WatermarkFieldIndex.Text, true); }
			set { SetValue((int)WatermarkFieldIndex.Text, value); }
		}

		/// <summary>The FontFamily property of the Entity Watermark<br/><br/></summary>
		public virtual System.String FontFamily
		{
			get { return (System.String)GetValue((int)WatermarkFieldIndex.FontFamily, true); }
			set { SetValue((int)WatermarkFieldIndex.FontFamily, value); }
		}

		/// <summary>The Size property of the Entity Watermark<br/><br/></summary>
		public virtual System.Int32 Size
		{
			get { return (System.Int32)GetValue((int)WatermarkFieldIndex.Size, true); }
			set { SetValue((int)WatermarkFieldIndex.Size, value); }
		}

		/// <summary>The Rotation property of the Entity Watermark<br/><br/></summary>
		public virtual System.Nullable<System.Int32> Rotation
		{
			// Nullable, like PortalId, so a watermark can have no rotation value.
			get { return (System.Nullable<System.Int32>)GetValue((int)WatermarkFieldIndex.Rotation, false); }
			set	{ SetValue((int)WatermarkFieldIndex.Rotation, value); }
		}

		/// <summary>The Alpha property of the Entity Watermark<br/><br/></summary>
		public virtual System.Int32 Alpha
		{
			get { return (System.Int32)GetValue((int)WatermarkFieldIndex.Alpha, true); }
			set { SetValue((int)WatermarkFieldIndex.Alpha, value); }
		}

		/// <summary>The Red property of the Entity Watermark<br/><br/></summary>
		public virtual System.Int32 Red
		{
			get { return (System.Int32)GetValue((int)WatermarkFieldIndex.Red, true); }
			set { SetValue((int)WatermarkFieldIndex.Red, value); }
		}

		/// <summary>The Green property of the Entity Watermark<br/><br/></summary>
		public virtual System.Int32 Green
		{
			get { return (System.Int32)GetValue((int)WatermarkFieldIndex.Green, true); }
			set { SetValue((int)WatermarkFieldIndex.Green, value); }
		}

		/// <summary>The Blue property of the Entity Watermark<br/><br/></summary>
		public virtual System.Int32 Blue
		{
			get { return (System.Int32)GetValue((int)WatermarkFieldIndex.Blue, true); }
			set { SetValue((int)WatermarkFieldIndex.Blue, value); }
		}

		/// <summary>The Use property of the Entity Watermark<br/><br/></summary>
		public virtual System.Boolean Use
		{
			get { return (System.Boolean)GetValue((int)WatermarkFieldIndex.Use, true); }
			set { SetValue((int)WatermarkFieldIndex.Use, value); }
		}

		/// <summary>Gets related entity of type 'PortalWatermarkEntity' which has to be handled as a collection. Will always return a non-null value.<br/><br/>
		/// The PortalWatermark which are related to this entity.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PortalWatermarkEntity))]
		public virtual global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalWatermarkEntity> PortalWatermark
		{
			get
			{
				if (_portalWatermark==null)
				{
					// Created on first access and tied to this entity under "Watermark", so items
					// added here are linked to this watermark when saved.
					_portalWatermark = new global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalWatermarkEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.PortalWatermarkEntityFactory)));
					_portalWatermark.SetContainingEntityInfo(this, "Watermark");
				}
				return _portalWatermark;
			}
		}
		
		/// <summary>Gets the EntityCollection with the related entities of type 'PortalEntity' which are related to this entity via a relation of type 'm:n'. If the EntityCollection hasn't been fetched, the collection returned will be empty. Use IsFetched on the returned collections to check if fetching has taken place.<br/><br/></summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PortalEntity))]
		public virtual global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity> PortalCollectionViaPortalWatermark
		{
			get
			{
				if(_portalCollectionViaPortalWatermark==null)
				{
					_portalCollectionViaPortalWatermark = new global::Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.PortalEntityFactory)));
					// Read-only because the portals are reached through the link table. Links are
					// changed through PortalWatermark. SetRelatedEntityProperty briefly lifts this
					// flag.
					_portalCollectionViaPortalWatermark.IsReadOnly=true;
				}
				return _portalCollectionViaPortalWatermark;
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is part of.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
	
		/// <summary> Gets the entity type of this instance in an int format (value in the EntityType enum).</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue {get {return (int)global::Zalrivex.Skyline.EntityType.WatermarkEntity;}}
		
		/// <summary>
		/// Gets the schema used to serialize this type in xml serialization processes such as web services.
		/// </summary>
		public static global::System.Xml.XmlQualifiedName GetEntitySchema(global::System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			// The namespace has to match the one in the returned qualified name, since both are
			// built from this constant.
			const string targetNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// An open schema: the WatermarkEntity type allows any single optional child element,
			// so XML consumers get no field-level structure.
			System.Xml.Schema.XmlSchema entitySchema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format("<xs:schema id='WatermarkEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='WatermarkEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", targetNamespace)), null);
			// Set before Add so the standard XSD namespace in the schema can be resolved when the
			// set is compiled.
			schemaSet.XmlResolver = new global::System.Xml.XmlUrlResolver();
			schemaSet.Add(entitySchema);
			return new System.Xml.XmlQualifiedName("WatermarkEntity", targetNamespace);
		}

		/// <summary>
		/// The names of the members of this entity which hold related entities.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>The PropertyName for the 1:n related entities.</summary>
			public static readonly string PortalWatermark = "PortalWatermark";
			/// <summary>The PropertyName for the m:n related entities.</summary>
			public static readonly string PortalCollectionViaPortalWatermark = "PortalCollectionViaPortalWatermark";
		}
	}
}
