using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.EntityClasses {

	/// <summary>
	/// Entity class which represents the entity 'Menu'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class MenuEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
	{
		#region Static Member Declarations

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		#region Class Member Declarations
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalMenuEntity> _portalMenu;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity> _portalCollectionViaPortalMenu;
		#endregion

		#region Statics

		/// <summary>CTor</summary>
		static MenuEntity()
		{
			// Runs once per AppDomain before any instance or static member is used, so
			// CustomProperties and FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}


		/// <summary>Fills the lookup hashtables with custom properties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty dictionary; the keys must match the field names, and a
			// duplicate key would make Add throw inside the static constructor.
			_fieldsCustomProperties.Add("MenuId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Url", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
		}
		#endregion
		
		/// <summary> Initializes a new instance of the <see cref="MenuEntity"/> class.</summary>
		public MenuEntity():base("MenuEntity")
		{
			// The fields are created first and passed in, so InitClassEmpty can set them before
			// the member collections are reset.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="MenuEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MenuEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("MenuEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="MenuEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this MenuEntity</param>
		public MenuEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MenuEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="MenuEntity"/> class.</summary>
		/// <param name="menuId">PK value for Menu which data should be fetched into this Menu object</param>
		public MenuEntity(System.Guid menuId):base("MenuEntity")
		{
			InitClassEmpty(null, CreateFields());
			// MenuId is set after InitClassEmpty so the value is written into the freshly created
			// fields; the entity still starts as new.
			this.MenuId = menuId;
		}

		/// <summary> Initializes a new instance of the <see cref="MenuEntity"/> class.</summary>
		/// <param name="menuId">PK value for Menu which data should be fetched into this Menu object</param>
		/// <param name="validator">The custom validator object for this MenuEntity</param>
		public MenuEntity(System.Guid menuId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MenuEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.MenuId = menuId;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MenuEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The member collections are read back only when serialization optimization is not
			// Fast; under Fast the collections travel through the member queue methods instead, so
			// both sides must check the same setting.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._portalMenu = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalMenuEntity>)info.GetValue("_portalMenu", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalMenuEntity>));
				this._portalCollectionViaPortalMenu = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaPortalMenu", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary> Performs the desync setup when a FK field has been changed. The entity referenced based on the FK field, will be dereferenced, which can trigger a detached state load on this object (and 'this' object will become dirty). When the field is part of the PK and this object is persisted, the related entity is marked for delete</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Returns the IInheritanceInfoProvider singleton instance</summary>
		/// <returns>Returns the IInheritanceInfoProvider singleton instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "PortalMenu":
					this.PortalMenu.Add((PortalMenuEntity)entity);
					break;
				case "PortalCollectionViaPortalMenu":
					// The many-to-many collection is kept read-only for callers; the flag is
					// lifted only for this single add and restored right after, so an exception
					// from the cast or Add would leave it writable.
					this.PortalCollectionViaPortalMenu.IsReadOnly = false;
					this.PortalCollectionViaPortalMenu.Add((PortalEntity)entity);
					this.PortalCollectionViaPortalMenu.IsReadOnly = true;
					break;
			}
		}
		
		/// <summary> Gets the relations of this entity, with the field with the name specified.</summary>
		/// <returns>ORMSupportClasses.RelationCollection instance</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity, with the field with the name specified.</summary>
		/// <returns>ORMSupportClasses.RelationCollection instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch (fieldName)
			{
				case "PortalMenu":
					toReturn.Add(Relations.PortalMenuEntityUsingMenuId);
					break;
				case "PortalCollectionViaPortalMenu":
					// The join to PortalMenu uses the aliases "MenuEntity__" and "PortalMenu_";
					// GetRelationInfoPortalCollectionViaPortalMenu filters on the "MenuEntity__"
					// alias, so the alias strings must stay in step.
					toReturn.Add(Relations.PortalMenuEntityUsingMenuId, "MenuEntity__", "PortalMenu_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					// The second hop starts from the "PortalMenu_" alias set by the first relation
					// and goes on to Portal without an alias.
					toReturn.Add(PortalMenuEntity.Relations.PortalEntityUsingPortalId, "PortalMenu_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Evaluates the one way relations for this entity and returns true if there are foreign keys in this entity which have to be updated (natural key matching)</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// With a null property name no one-way relations are counted here, so the result
				// comes entirely from the base check with null; any other name is passed straight
				// to the base.
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of type 'PortalMenu'</param>
		/// <param name="fieldName">Name of field, to perform the set action on.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PortalMenu":
					this.PortalMenu.Add((PortalMenuEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity of type 'PortalMenu', using the relation specified. If the relation is 1:1 the related field will be set to null, otherwise the related entity is removed from the collection</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of type 'PortalMenu'</param>
		/// <param name="fieldName">Name of field, to perform the unset op on.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PortalMenu":
					base.PerformRelatedEntityRemoval(this.PortalMenu, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		

		/// <summary> Gets a list of all entities referenced by this entity using a m:1 relation. (so.FK -> pk)</summary>
		/// <returns>List of referenced entities</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referenced by this entity using a 1:m relation or 1:1 relation. (pk -> so.FK)</summary>
		/// <returns>List of referenced entities</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all related sub entities referenced by this entity</summary>
		/// <returns>List of referenced entities, which aren't m:1</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// Only PortalMenu is listed; the read-only many-to-many collection is derived from it
			// and is not a member collection to persist.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>() {
				this.PortalMenu
			};
			return toReturn;
		}

		/// <summary>Serializes this entity into the SerializationInfo specified.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Must match the check in the deserialization constructor: the keys "_portalMenu" and
			// "_portalCollectionViaPortalMenu" are written only when the reader will also look for
			// them.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity and this
				// entity is not marked for deletion; otherwise null is stored so deserialization
				// restores an unset member and the getter can recreate it lazily.
				info.AddValue("_portalMenu", ((this._portalMenu!=null) && (this._portalMenu.Count>0) && !this.MarkedForDeletion)?this._portalMenu:null);
				info.AddValue("_portalCollectionViaPortalMenu", ((this._portalCollectionViaPortalMenu!=null) && (this._portalCollectionViaPortalMenu.Count>0) && !this.MarkedForDeletion)?this._portalCollectionViaPortalMenu:null);
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary> Determines whether the specified fieldIndex currently has original value different from null</summary>
		/// <returns>true if the original value for the field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(MenuFieldIndex fieldIndex)
		{
			return (base.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary> Determines whether the specified fieldIndex currently has new value different from null</summary>
		/// <returns>true if the original value for the field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(MenuFieldIndex fieldIndex)
		{
			return (base.CheckIfCurrentFieldValueIsNull((int)fieldIndex));
		}
		
		/// <summary>Returns all relations of this object, in an array. This method can be used for general purpose stuff, like tracing</summary>
		/// <returns>array with IEntityRelation objects which represent a relation this object has.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new Zalrivex.Skyline.RelationClasses.MenuRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity, related to this entity through the relation 'PortalMenu'. These related entities are returned in a SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpressionBucket object.</summary>
		/// <returns>It returns the related entities as an IPredicateExpressionBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortalMenu()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// No relations are needed here because PortalMenu carries MenuId itself, so a plain
			// compare on that column selects the related rows.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.PortalMenuFields.MenuId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, MenuId));
			
			return bucket;
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity, related to this entity through the relation 'PortalCollectionViaPortalMenu'. These related entities are returned in a SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpressionBucket object.</summary>
		/// <returns>It returns the related entities as an IPredicateExpressionBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortalCollectionViaPortalMenu()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PortalCollectionViaPortalMenu"));
			// The MenuId filter names the alias "MenuEntity__" because the relations added above
			// join Menu under that alias.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.MenuFields.MenuId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, MenuId, "MenuEntity__"));
			return bucket;
		}

		/// <summary> Creates the field collection object which holds meta-data for the fields of the EntityFactory associated with this EntityType</summary>
		/// <returns>Fully created IEntityFields2 implementation instance.</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(global::Zalrivex.Skyline.EntityType.MenuEntity);
		}
		
		/// <summary> Creates a new ITypeDefaultValue object, used by the InitClassMembers method.</summary>
		/// <returns>A newly created ITypeDefaultValue instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new global::Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates the factory for instances of this entity type</summary>
		/// <returns>an IEntityFactory2 instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() 
		{ 
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(MenuEntityFactory)); 
		}

		/// <summary>Adds the member entity collections queue</summary>
		/// <param name="collectionsQueue">The queue to add the entity collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue; the base class goes first on all three, so
			// reordering or adding a collection must change all three alike.
			collectionsQueue.Enqueue(this._portalMenu);
			collectionsQueue.Enqueue(this._portalCollectionViaPortalMenu);
		}

		/// <summary>Gets the member entity collections from the queue</summary>
		/// <param name="collectionsQueue">The queue to get the entity collection from</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeued in the same order they were enqueued: PortalMenu first, then
			// PortalCollectionViaPortalMenu. A mismatch would throw an InvalidCastException.
			this._portalMenu = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalMenuEntity>)collectionsQueue.Dequeue();
			this._portalCollectionViaPortalMenu = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if the entity has a populated member collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it has been created, even if it is
			// empty.
			if(this._portalMenu!=null) return true;
			if(this._portalCollectionViaPortalMenu!=null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the requested memeber entity collections and adds these to the passed queue and adds the required boolean to the passed queue as well</summary>
		/// <param name="collectionsQueue">Queue to put the newly created entity collections in</param>
		/// <param name="requiredQueue">Queue to put the requirement booleans in per newly created entity collections</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One boolean is taken from requiredQueue per collection, in the same order as the
			// enqueue methods; a false yields a null slot so the positions in collectionsQueue
			// stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalMenuEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalMenuEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))) : null);
		}
		
		/// <summary>Gets a dictionary containing the instances of all referenced entities, stored in fields of this entity.</summary>
		/// <returns>A dictionary with as the key the name of the field which is mapped onto the property in this partial class which points to the instance of the entity. Example: custCompanyTitleEntityReferencingInPropertyCompanyTitle</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PortalMenu", this._portalMenu);
			toReturn.Add("PortalCollectionViaPortalMenu", this._portalCollectionViaPortalMenu);
			return toReturn;
		}

		/// <summary>Adds the internal to context.</summary>
		protected override void AddInternalsToContext()
		{
			// Collections that were never created are skipped, since the getters create them
			// lazily and without the context.
			if(this._portalMenu!=null)
			{
				this._portalMenu.ActiveContext = base.ActiveContext;
			}
			if(this._portalCollectionViaPortalMenu!=null)
			{
				this._portalCollectionViaPortalMenu.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary> Initializes all member variables in this entity class which aren't used in this entity itself. Used by constructors.</summary>
		protected virtual void InitClassMembers()
		{
			this._portalMenu = null;
			this._portalCollectionViaPortalMenu = null;

			// Runs after both collections are reset to null, so injected state is not overwritten
			// by the reset.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes all field only members in this entity, which point to objects which are only using in New() constructors.</summary>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields, IsNew and Validator are set before InitClassMembers, so the dependency
			// injection and completion hooks that run there see an initialized entity.
			base.Fields = fields;
			base.IsNew = true;
			base.Validator = validator;

			InitClassMembers();

			
			OnInitialized();
		}
		
		/// <summary>Names of the related members of this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name PortalMenu</summary>
			public static readonly string PortalMenu = "PortalMenu";
			
			/// <summary>Member name PortalCollectionViaPortalMenu</summary>
			public static readonly string PortalCollectionViaPortalMenu = "PortalCollectionViaPortalMenu";
		}

		/// <summary>Gets the Relations collection with all the relations of this type</summary>
		public static Zalrivex.Skyline.RelationClasses.MenuRelations Relations
		{
			get	{ return new Zalrivex.Skyline.RelationClasses.MenuRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks> Only available in the class, not on an instance!</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		

						/// <summary> PrefetchPath, used for fetching related data for Menu instances and other data related to these related data. Use these PrefetchPath elements when fetching a set of Menu entities and you also want to fetch related entities along with this set.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in prefetch path definitions</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortalMenu
		{
			get
			{
				// Index 0 is the single relation GetRelationsForField returns for "PortalMenu".
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalMenuEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalMenuEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PortalMenu")[0], (int)global::Zalrivex.Skyline.EntityType.MenuEntity, (int)global::Zalrivex.Skyline.EntityType.PortalMenuEntity, 0, null, null, null, null, "PortalMenu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> PrefetchPath, used for fetching related data for Menu instances and other data related to these related data. Use these PrefetchPath elements when fetching a set of Menu entities and you also want to fetch related entities along with this set.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in prefetch path definitions</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortalCollectionViaPortalMenu
		{
			get
			{
				// Relations returns a new MenuRelations on every access, so setting aliases on
				// this relation object does not affect other callers.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = Relations.PortalMenuEntityUsingMenuId;
				// The alias "PortalMenu_" matches the one used in GetRelationsForField, so the
				// intermediate relation and the sub-path relations refer to the same join table.
				intermediateRelation.SetAliases(string.Empty, "PortalMenu_");
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), intermediateRelation, (int)global::Zalrivex.Skyline.EntityType.MenuEntity, (int)global::Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, GetRelationsForField("PortalCollectionViaPortalMenu"), null, "PortalCollectionViaPortalMenu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		
		/// <summary>Returns the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Gets the field custom properties for this entity type</summary>
		/// <remarks> Only available in the class, not on an instance!</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the field custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The MenuId property of the Entity Menu<br/><br/></summary>
		public virtual System.Guid MenuId
		{
			// Passing true returns a type default instead of null when the field holds no value,
			// so the cast to Guid cannot fail on null.
			get { return (System.Guid)GetValue((int)MenuFieldIndex.MenuId, true); }
			set	{ SetValue((int)MenuFieldIndex.MenuId, value);}
		}

		/// <summary> The Url property of the Entity Menu<br/><br/></summary>
		public virtual System.String Url
		{
			get { return (System.String)GetValue((int)MenuFieldIndex.Url, true); }
			set	{ SetValue((int)MenuFieldIndex.Url, value);}
		}

		/// <summary> The PortalId property of the Entity Menu<br/><br/></summary>
		public virtual System.Nullable<System.Guid> PortalId
		{
			// Passing false means a null database value is returned as null rather than replaced
			// by a type default, matching the nullable Guid.
			get { return (System.Nullable<System.Guid>)GetValue((int)MenuFieldIndex.PortalId, false); }
			set	{ SetValue((int)MenuFieldIndex.PortalId, value);}
		}

		/// <summary> The Name property of the Entity Menu<br/><br/></summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)MenuFieldIndex.Name, true); }
			set	{ SetValue((int)MenuFieldIndex.Name, value);}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PortalMenuEntity', created on first access.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalMenuEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalMenuEntity> PortalMenu
		{
			get
			{
				if(_portalMenu==null)
				{
					_portalMenu = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalMenuEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalMenuEntityFactory)));
					// Registers this entity as the owner under the name "Menu", so entities added
					// to the collection are linked back to this menu.
					_portalMenu.SetContainingEntityInfo(this, "Menu");
				}
				return _portalMenu;
			}
		}
		/// <summary> Gets the read-only EntityCollection with the related entities of type 'PortalEntity', reached through 'PortalMenu', created on first access.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity> PortalCollectionViaPortalMenu
		{
			get
			{
				if(_portalCollectionViaPortalMenu==null)
				{
					_portalCollectionViaPortalMenu = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory)));
					// Marked read-only because its contents come from the PortalMenu join;
					// SetRelatedEntityProperty is the only shown code that lifts the flag.
					_portalCollectionViaPortalMenu.IsReadOnly = true;

				}
				return _portalCollectionViaPortalMenu;
			}
		}

		/// <summary> Returns the ORMSupportClasses.InheritanceHierarchyType value for this entity.</summary>
		/// <remarks>Only useful in entity inheritance scenarios. See remarks of ORMSupportClasses.InheritanceHierarchyType for further details.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Returns true if this entity is a subtype in an inheritance hierarchy, false otherwise.</summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType value of this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)global::Zalrivex.Skyline.EntityType.MenuEntity; }
		}

		/// <summary>Used for schema generation for web service support. Has to return a schema (either inline or a schema reference pointing to the schema file located at GetSchemaLocation().</summary>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string schema = "<xs:schema id='MenuEntitySchema' targetNamespace='http://Zalrivex.Skyline/xml/serialization' elementFormDefault='qualified' xmlns='http://Zalrivex.Skyline/xml/serialization' xmlns:mstns='http://Zalrivex.Skyline/xml/serialization' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='MenuEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>";
			System.Xml.Schema.XmlSchema xsd = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(schema), null);
			// The schema set needs a resolver to handle the namespace references in the inline
			// schema.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(xsd);
			// The returned name must match the complexType name and targetNamespace in the schema
			// string above.
			return new System.Xml.XmlQualifiedName("MenuEntity", "http://Zalrivex.Skyline/xml/serialization");
		}
	}
}
