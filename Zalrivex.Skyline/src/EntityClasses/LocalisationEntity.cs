using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;


namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Localisation'.<br/><br/></summary>
	[global::System.Serializable]
	[global::System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class LocalisationEntity : CommonEntityBase, global::System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		private LanguageEntity _language;
		private PortalEntity _portal;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static LocalisationEntity()
		{
			// The field tables are filled before any instance exists, so the static properties are
			// never null when read.
			SetupCustomPropertyHashtables();
		}


		/// <summary>Initializes a new instance of the <see cref="LocalisationEntity"/> class.</summary>
		public LocalisationEntity():base("LocalisationEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="LocalisationEntity"/> class.</summary>
		/// <param name="fields">Fields object with values to use in this new entity</param>
		public LocalisationEntity(IEntityFields2 fields):base("LocalisationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="LocalisationEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this LocalisationEntity</param>
		public LocalisationEntity(IValidator validator):base("LocalisationEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="LocalisationEntity"/> class.</summary>
		/// <param name="localisationId">PK value for Localisation which data should be fetched into this Localisation object</param>
		public LocalisationEntity(System.Guid localisationId):base("LocalisationEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.LocalisationId = localisationId;
		}

		/// <summary>Initializes a new instance of the <see cref="LocalisationEntity"/> class.</summary>
		/// <param name="localisationId">PK value for Localisation which data should be fetched into this Localisation object</param>
		/// <param name="validator">The custom validator object for this LocalisationEntity</param>
		public LocalisationEntity(System.Guid localisationId, IValidator validator):base("LocalisationEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.LocalisationId = localisationId;
		}

		/// <summary>Initializes a new instance of the <see cref="LocalisationEntity"/> class</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected LocalisationEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related members were never written by GetObjectData, so
			// they must not be read back here; the two branches have to stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_language = (LanguageEntity)info.GetValue("_language", typeof(LanguageEntity));
				if(_language!=null)
				{
					// The AfterSave handlers are re-attached by hand, because events are not
					// carried across serialization and a saved related entity must still notify
					// this one.
					_language.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(_portal!=null)
				{
					_portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs only after both related members are restored, so the fixup sees the
				// complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A direct change to an FK field breaks the link to the matching related object. The
			// FK field is not reset, since it holds the new value, but the related side is
			// signalled.
			switch((LocalisationFieldIndex)fieldIndex)
			{
				case LocalisationFieldIndex.LanguageId:
					DesetupSyncLanguage(true, false);
					break;
				case LocalisationFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is
		/// not found in this, the call is forwarded to all subtype which embed the other subtype in an inheritance hierarchy.
		/// If this entity doesn't embed the entity related to us using propertyName no action is performed.</summary>
		/// <param name="propertyName">Name of a relation property to set the related entity of.</param>
		/// <param name="entity">entity to set as related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]// hide it from the normal intellisense, but it's public to allow derived entities to forward calls
		override public void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// An unknown name is ignored silently, so a misspelt property name has no effect and
			// raises no error.
			switch(propertyName)
			{
				case "Language":
					this.Language = (LanguageEntity)entity;
					break;
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations collection for the specified fieldname. Virtual method which is stateful. Do not use this method in a static way! Overrides method in EntityBase, more specific in CommonEntityBase</summary>
		/// <param name="fieldName">Name of the field to get traverse the relation for.</param>
		/// <returns>collection of relations related to the specified field. </returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return LocalisationEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the specified fieldname and entity type. Static method which is stateless, so directly calling this method without an instance is supported. (with 'staticness' the possible overhead when using the VTable to emulate an interface is eliminated)</summary>
		/// <param name="fieldName">Name of the field of the entity in this class to get the relation info for.</param>
		/// <returns>RelationCollection containing all relations related to the passed in field name</returns>
		new public static RelationCollection GetRelationsForField(string fieldName)
		{
			// For an unknown field name, an empty collection is returned rather than null.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Language":
					toReturn.Add(LocalisationEntity.Relations.LanguageEntityUsingLanguageId);
					break;
				case "Portal":
					toReturn.Add(LocalisationEntity.Relations.PortalEntityUsingPortalId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks relations in the relation object tree of this entity in one-way relations from this entity to another entity,
		/// if the specified property has a value. Used for resolving one-way relation stubs for prefetch paths. </summary>
		/// <param name="propertyName">Name of a property to check the relations for. If null, no restrictions on property are performed</param>
		/// <returns>true if a related Entity instance exists</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the count stays 0 and
					// the answer rests on the base class.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is
		/// not found in this, the call is forwarded to all subtype which embed the other subtype in an inheritance hierarchy.
		/// If this entity doesn't embed the entity related to us using propertyName no action is performed.</summary>
		/// <param name="relatedEntity">Entity instance the current entity has to be set to as related entity.</param>
		/// <param name="fieldName">Name of the field to set the related entity for</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		override public void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Language":
					SetupSyncLanguage(relatedEntity);
					break;
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is
		/// not found in this, the call is forwarded to all subtype which embed the other subtype in an inheritance hierarchy.
		/// If this entity doesn't embed the entity related to us using propertyName no action is performed.</summary>
		/// <param name="relatedEntity">Entity instance to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field to set the related entity for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		override public void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlinking always clears the FK field, whatever signalRelatedEntityManyToOne says,
			// and never signals back to the related side, because that side started the call.
			switch(fieldName)
			{
				case "Language":
					DesetupSyncLanguage(false, true);
					break;
				case "Portal":
					DesetupSyncPortal(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities (not only directly related entities but all dependent entities)
		/// which have to be removed before this entity can be removed. This method is used by LLBLGen Pro runtime library
		/// but can be used by the developer to analyze what's going to be deleted in a cascading delete.</summary>
		/// <returns>List of IEntity2 instances which have to be deleted before this entity can be deleted.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on a Localisation, since it has only many-to-one links, so no entity
			// must be deleted before it.
			return new List<IEntity2>();
		}

		/// <summary>Gets a list of all entities (not only directly related entities but all dependent entities) which will be deleted when this entity
		/// is deleted through a recursive cascade delete operation. This method is used by LLBLGen Pro runtime library
		/// but can be used by the developer to analyze what's going to be deleted in a cascading delete.</summary>
		/// <returns>List of IEntity2 instances which will be deleted after this entity will be deleted.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Language and Portal are returned only when loaded; an unfetched link adds nothing,
			// so the list can hold 0, 1 or 2 entries.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_language != null)
			{
				toReturn.Add(_language);
			}
			if(_portal != null)
			{
				toReturn.Add(_portal);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections (not only directly related entity collections but all dependent entity collections)
		/// which will be deleted when this entity is deleted through a recursive cascade delete operation or is updated through an update cascade. This method is used by LLBLGen Pro runtime library
		/// but can be used by the developer to analyze what's going to be deleted in a cascading delete.</summary>
		/// <returns>List of IEntityCollection2 instances which will be deleted after this entity will be deleted. </returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related member is written as null while this entity is marked for deletion, so
				// a deserialized copy carries no link to it.
				info.AddValue("_language", (!this.MarkedForDeletion?_language:null));
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
			}
			// The base data is written after the related members, matching the deserializing
			// constructor, which reads them after base(info, context) returns.
			base.GetObjectData(info, context);
		}


		/// <summary>Check on null for Original field setting</summary>
		/// <param name="fieldIndex">Field index to check</param>
		/// <returns>True if null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(LocalisationFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Check on null for CurrentField field setting</summary>
		/// <param name="fieldIndex">Field index to check</param>
		/// <returns>True if null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(LocalisationFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all related data objects, referenced by their name by calling GetRelationInfo[name]. Used by DataAccessAdapter refetching related entities after a precommit</summary>
		/// <returns>Dictionary with the related entities.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{									
			var fetchedEntities = new Dictionary<string, object>();
											// Both keys are always present, even when the related
											// entity is null, so callers can look them up without
											// checking first.
											fetchedEntities.Add("Language", this.Language);
											fetchedEntities.Add("Portal", this.Portal);
			return fetchedEntities;
		}

		/// <summary>Gets all relations of this entity, as well as the relations of potential subtypes, except the relation with the type specified. Used by DeleteEntity.</summary>
		/// <returns>Complete collection of relations of this entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new LocalisationRelations().GetAllRelations();
		}

		/// <summary>Gets the relation information which identifies the Language instance of this entity with the Localisation instance of this entity.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket which identifies the Language instance of this entity with the Localisation instance of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoLanguage()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			// The predicate compares with the current LanguageId; when that is null, the bucket
			// matches on a null key rather than throwing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LanguageFields.LanguageId, null, ComparisonOperator.Equal, this.LanguageId));
			
			return bucket;
		}

		/// <summary>Gets the relation information which identifies the Portal instance of this entity with the Localisation instance of this entity.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket which identifies the Portal instance of this entity with the Localisation instance of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			// This uses the current PortalId in the same way as the Language bucket, including
			// when PortalId is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
			
			return bucket;
		}

	
		/// <summary>Creates the fields which map to the fields in their current state as they're stored in the database. </summary>
		/// <returns>IEntityFields2 instance with Fields which are all marked as old, e.g. they represent the state of the fields in the database. </returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LocalisationEntity);
		}
				
		/// <summary>Creates the type default value provider. </summary>
		/// <returns>A default type value provider, which should not be null</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		/// <summary>CreateEntityFactory for the
		/// particular entity in the inheritance hierarchy</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LocalisationEntityFactory));
		}
		
		/// <summary> Add to member collections queue (used by ToMemberCollectionsQueue) for this entity and its subtypes</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Get as collections queue (opposite of AddToMemberCollectionsQueue) for this entity and its subtypes</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Returns true if this entity or subtype entities have populated member collections using the ToMemberCollectionsQueue method</summary>
		/// <returns>true if the collections queue method should be called</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the queue with member collections which should be populated with related entities. Only the collections which are set to be required
		/// should be added</summary>
		/// <param name="collectionsQueue">the queue to put the collections in</param>
		/// <param name="requiredQueue">queue with booleans which indicate which collection is required and which one is not: true=required, false=not required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#region Custom Entity code
		
		/// <summary>Adds the internals to the context, if they were not already added. Called by performsetupsync</summary>
		protected override void AddInternalsToContext()
		{
			if(_language!=null)
			{
				// Related entities are moved into this entity's context, so a fetch or save
				// through that context treats the whole graph as one unit.
				_language.ActiveContext = this.ActiveContext;
			}
			if(_portal!=null)
			{
				_portal.ActiveContext = this.ActiveContext;
			}
		}
		#endregion

		#region Class Initialization of members
		/// <summary>Method for initializing class members which aren't already initialized through inline initialization.</summary>
		protected virtual void InitClassMembers()
		{
			// Both members are nulled before dependency injection, so injected code never sees a
			// stale related entity.
			_language = null;
			_portal = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets an empty table of its own rather than one shared instance, so a
			// later entry for one field does not leak into the others.
			_fieldsCustomProperties.Add("LocalisationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Key", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Value", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Type", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LanguageId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Default", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Namespace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateModified", fieldHashtable);
		}
		#endregion
		
		#region Custom Entity Sync logic
		/// <summary>Desetups the sync logic for member _language</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncLanguage(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _language, new PropertyChangedEventHandler( OnLanguagePropertyChanged ), "Language", LocalisationEntity.Relations.LanguageEntityUsingLanguageId, true, signalRelatedEntity, "Localisation", resetFKFields, new int[] { (int)LocalisationFieldIndex.LanguageId } );
			_language = null;
		}
		
		/// <summary>Sets the sync logic for member _language</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLanguage(IEntity2 relatedEntity)
		{
			// Reassigning the same instance is a no-op, so re-setting the current Language never
			// detaches and re-attaches it or resets LanguageId.
			if(_language!=relatedEntity)
			{
				// The old Language is detached first, with signalling and an FK reset, so it drops
				// this entity before the new one is wired in; otherwise both would point at this
				// entity.
				DesetupSyncLanguage(true, true);
				_language = (LanguageEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _language, new PropertyChangedEventHandler( OnLanguagePropertyChanged ), "Language", LocalisationEntity.Relations.LanguageEntityUsingLanguageId, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for property changes in the The referenced LanguageEntity object, which is set as a relatedEntity (many-to-one) in this entity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The instance containing the event data.</param>
		private void OnLanguagePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desetups the sync logic for member _portal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", LocalisationEntity.Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "Localisation", resetFKFields, new int[] { (int)LocalisationFieldIndex.PortalId } );
			_portal = null;
		}
		
		/// <summary>Sets the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			if(_portal!=relatedEntity)
			{
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", LocalisationEntity.Relations.PortalEntityUsingPortalId, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for property changes in the The referenced PortalEntity object, which is set as a relatedEntity (many-to-one) in this entity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The instance containing the event data.</param>
		private void OnPortalPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		#endregion
				
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this LocalisationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned before IsNew and InitClassMembers, because the property setters
			// and injected code read through Fields.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the LocalisationEntity.Relations object is used by the entity fetch logic.</summary>
		public static LocalisationRelations Relations
		{
			// Each access builds a new relations object, so callers may change the result without
			// affecting others.
			get	{ return new LocalisationRelations(); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'Language' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathLanguage
		{
			// Index 0 is safe here, because GetRelationsForField always adds exactly one relation
			// for "Language".
			get	{ return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(LanguageEntityFactory))), (IEntityRelation)GetRelationsForField("Language")[0], (int)Zalrivex.Skyline.EntityType.LocalisationEntity, (int)Zalrivex.Skyline.EntityType.LanguageEntity, 0, null, null, null, null, "Language", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'Portal' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			// The same applies for "Portal": one relation is always present at index 0.
			get	{ return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), (IEntityRelation)GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.LocalisationEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a Dictionary with name-value pairs. This is a shortcut for accessing the hashtables in this hashtable.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a Dictionary with name-value pairs. Can be used for doing reflection on fields.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns the XmlSchema for this entity instance. Implements IXmlSerializable.GetSchema. Is implemented to allow XmlDatacontract based serializing of entity objects.</summary>
		/// <returns>XmlSchema instance describing the structure of the xml representation of this object</returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string ns = "http://entities.example/xml/serialization";
			// The schema uses a single optional xs:any, so the XML content of the entity is left
			// unconstrained for data-contract serialization.
			XmlSchema schema = XmlSchema.Read(new StringReader(String.Format("<xs:schema id=\"LocalisationEntitySchema\" targetNamespace=\"{0}\" elementFormDefault=\"qualified\" xmlns=\"{0}\" xmlns:mstns=\"{0}\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:complexType name=\"LocalisationEntity\"><xs:sequence><xs:any minOccurs=\"0\"/></xs:sequence></xs:complexType></xs:schema>", ns)), null);
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(schema);
			return new XmlQualifiedName("LocalisationEntity", ns);
		}
	

		/// <summary>Gets / sets the value of the LocalisationId field.<br/><br/></summary>
		public virtual System.Guid LocalisationId
		{
			// The true argument makes the getter return the type default for a null value, so a
			// non-nullable Guid can be cast safely here.
			get { return (System.Guid)GetValue((int)LocalisationFieldIndex.LocalisationId, true); }
			set	{ SetValue((int)LocalisationFieldIndex.LocalisationId, value);}
		}

		/// <summary>Gets / sets the value of the Key field.<br/><br/></summary>
		public virtual System.String Key
		{
			get { return (System.String)GetValue((int)LocalisationFieldIndex.Key, true); }
			set	{ SetValue((int)LocalisationFieldIndex.Key, value);}
		}

		/// <summary>Gets / sets the value of the Value field.<br/><br/></summary>
		public virtual System.String Value
		{
			get { return (System.String)GetValue((int)LocalisationFieldIndex.Value, true); }
			set	{ SetValue((int)LocalisationFieldIndex.Value, value);}
		}

		/// <summary>Gets / sets the value of the Type field.<br/><br/></summary>
		public virtual System.String Type
		{
			get { return (System.String)GetValue((int)LocalisationFieldIndex.Type, true); }
			set	{ SetValue((int)LocalisationFieldIndex.Type, value);}
		}

		/// <summary>Gets / sets the value of the LanguageId field.<br/><br/></summary>
		public virtual Nullable<System.Int32> LanguageId
		{
			// The false argument keeps null, which is why this property and the other nullable
			// ones are Nullable; changing the flag would alter what readers see.
			get { return (Nullable<System.Int32>)GetValue((int)LocalisationFieldIndex.LanguageId, false); }
			set	{ SetValue((int)LocalisationFieldIndex.LanguageId, value);}
		}

		/// <summary>Gets / sets the value of the PortalId field.<br/><br/></summary>
		public virtual Nullable<System.Guid> PortalId
		{
			get { return (Nullable<System.Guid>)GetValue((int)LocalisationFieldIndex.PortalId, false); }
			set	{ SetValue((int)LocalisationFieldIndex.PortalId, value);}
		}

		/// <summary>Gets / sets the value of the Default field.<br/><br/></summary>
		public virtual Nullable<System.Boolean> Default
		{
			get { return (Nullable<System.Boolean>)GetValue((int)LocalisationFieldIndex.Default, false); }
			set	{ SetValue((int)LocalisationFieldIndex.Default, value);}
		}

		/// <summary>Gets / sets the value of the Namespace field.<br/><br/></summary>
		public virtual System.String Namespace
		{
			get { return (System.String)GetValue((int)LocalisationFieldIndex.Namespace, true); }
			set	{ SetValue((int)LocalisationFieldIndex.Namespace, value);}
		}

		/// <summary>Gets / sets the value of the DateModified field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> DateModified
		{
			get { return (Nullable<System.DateTime>)GetValue((int)LocalisationFieldIndex.DateModified, false); }
			set	{ SetValue((int)LocalisationFieldIndex.DateModified, value);}
		}

		/// <summary>Gets / sets related entity of type 'LanguageEntity' which has to be set using a fetch action earlier.<br/><br/></summary>
		[Browsable(false)]
		public virtual LanguageEntity Language
		{
			get { return _language; }
			set
			{
				// While deserializing, the related entity is wired in directly. Calling
				// SetRelatedEntity on it would touch a graph that is only partly rebuilt and could
				// raise the reverse side twice.
				if(this.IsDeserializing)
				{
					SetupSyncLanguage(value);
				}
				else
				{
					// Outside deserialization, the change is routed through the related entity,
					// which calls back into SetRelatedEntity or UnsetRelatedEntity here. Both
					// sides of the link are thus updated by one path.
					if(value==null)
					{
						if(_language != null)
						{
							_language.UnsetRelatedEntity(this, "Localisation");
						}
					}
					else
					{
						// Setting the same Language again does nothing, so no change events are
						// raised for a repeat assignment.
						if(_language != value)
						{
							value.SetRelatedEntity(this, "Localisation");
						}
					}
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier.<br/><br/></summary>
		[Browsable(false)]
		public virtual PortalEntity Portal
		{
			get { return _portal; }
			set
			{
				// This follows the same rules as the Language setter. While deserializing, wiring
				// is direct; otherwise the change is routed through the PortalEntity's
				// SetRelatedEntity or UnsetRelatedEntity.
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
							_portal.UnsetRelatedEntity(this, "Localisation");
						}
					}
					else
					{
						if(_portal != value)
						{
							value.SetRelatedEntity(this, "Localisation");
						}
					}
				}
			}
		}
	
		/// <summary>The hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary> Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Gets the type of the Entity as an enum value</summary>
		/// <remarks>This property is used for deserialized entities, so at a point where LLBLGenProEntityName is empty. </remarks>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue {	get { return (int)Zalrivex.Skyline.EntityType.LocalisationEntity; } }
		#endregion

		/// <summary>Names of the related entity members of this entity, used for prefetch path logic.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Language</summary>
			public static readonly string Language = "Language";
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
		}
	}
}
