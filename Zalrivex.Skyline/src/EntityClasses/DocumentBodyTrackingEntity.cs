using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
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
	/// <summary>
	/// Entity class which represents the entity 'DocumentBodyTracking'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class DocumentBodyTrackingEntity : CommonEntityBase
		, ISerializable
	{
		private JobTicketTrackingEntity _jobTicketTracking;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name JobTicketTracking</summary>
			public static readonly string JobTicketTracking = "JobTicketTracking";

		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static DocumentBodyTrackingEntity()
		{
			// This runs before any instance exists, so CustomProperties and FieldsCustomProperties
			// are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public DocumentBodyTrackingEntity():base("DocumentBodyTrackingEntity")
		{
			// With no validator given, null is passed and validation is left to the base class.
			InitClassEmpty(null, CreateFields());
		}


		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DocumentBodyTrackingEntity(IEntityFields2 fields):base("DocumentBodyTrackingEntity")
		{
			// The supplied fields object is used as given, and the entity is still marked as new.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DocumentBodyTrackingEntity</param>
		public DocumentBodyTrackingEntity(IValidator validator):base("DocumentBodyTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor. Uses primary key value to prefetch (if selected) the specified related entities.</summary>
		/// <param name="trackingId">PK value for DocumentBodyTracking which data should be fetched into this DocumentBodyTracking object</param>
		/// <param name="bodyPartNumber">PK value for DocumentBodyTracking which data should be fetched into this DocumentBodyTracking object</param>
		public DocumentBodyTrackingEntity(System.Guid trackingId,System.Int32 bodyPartNumber):base("DocumentBodyTrackingEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key fields are set after InitClassEmpty, because that call replaces Fields and
			// would discard earlier values.
			this.TrackingId = trackingId;
			this.BodyPartNumber = bodyPartNumber;
		}
		
		/// <summary> CTor. Uses primary key value to prefetch (if selected) the specified related entities.</summary>
		/// <param name="trackingId">PK value for DocumentBodyTracking which data should be fetched into this DocumentBodyTracking object</param>
		/// <param name="bodyPartNumber">PK value for DocumentBodyTracking which data should be fetched into this DocumentBodyTracking object</param>
		/// <param name="validator">The custom validator object for this DocumentBodyTrackingEntity</param>
		public DocumentBodyTrackingEntity(System.Guid trackingId, System.Int32 bodyPartNumber, IValidator validator):base("DocumentBodyTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.TrackingId = trackingId;
			this.BodyPartNumber = bodyPartNumber;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DocumentBodyTrackingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must match the Fast-mode check in GetObjectData. The "_jobTicketTracking" entry
			// is only present when the writer also skipped Fast mode, and reading it otherwise
			// would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jobTicketTracking = (JobTicketTrackingEntity)info.GetValue("_jobTicketTracking", typeof(JobTicketTrackingEntity));
				if(_jobTicketTracking!=null)
				{
					// Handlers are not serialized, so the AfterSave subscription on the restored
					// job ticket must be wired up again by hand.
					_jobTicketTracking.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only in non-Fast mode, after the related entity has been restored, so
				// the fixup sees the reference in place.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The index in the Fields collection of the field which triggered this event.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			DocumentBodyTrackingFieldIndex fkField=(DocumentBodyTrackingFieldIndex)fieldIndex;
			switch(fkField)
			{
				case DocumentBodyTrackingFieldIndex.TrackingId:
					// Changing TrackingId breaks the link to the loaded job ticket. The related
					// entity is signalled, but the foreign key field is not reset, because it
					// holds the value just set.
					DesetupSyncJobTicketTracking(true, false);
					break;
				default:
					// Other fields are not foreign keys of any relation here, so the base handling
					// applies.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in. </summary>
		/// <returns>Null if no provider is specified in the project's custom code, the inheritance info provider otherwise</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "JobTicketTracking":
					// The cast throws InvalidCastException if the entity is not a
					// JobTicketTrackingEntity, while null is accepted and clears the relation.
					this.JobTicketTracking = (JobTicketTrackingEntity)entity;
					break;
				default:
					// no relations available, return
					break;
			}
		}

		/// <summary> Gets the relations collection for the passed in entity field</summary>
		/// <param name="fieldName">Name of the entity field for which to get the relation collection</param>
		/// <returns>RelationCollection the relations for the passed in entity field</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DocumentBodyTrackingEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the passed entity field. Static function to make it possible to retrieve relation info
		/// without creating an entity instance.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "JobTicketTracking":
					// An unknown field name yields an empty collection, not null, so callers can
					// enumerate it without a check.
					toReturn.Add(DocumentBodyTrackingEntity.Relations.JobTicketTrackingEntityUsingTrackingId);
					break;
				default:
					// No relations for field, return empty collection
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any
		/// single-sided relations.</param>
		/// <returns>True if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count stays zero here and exists only for the null-name branch.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer comes
					// from the base class alone.
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name is specified which represents a
		/// multi-entity relation it will set the right value to the value specified. This is used by prefetch path logic and
		/// by the designer tab controls to set directly empty collections.</summary>
		/// <param name="relatedEntity">Related entity to add to the collection or to set a property to </param>
		/// <param name="fieldName">Name of field which we're dealing with (either the property mapped onto the relation or the name of the FK field). Either the property
		/// name has to be specified or the field name. If no field name is specified, propertyName is used.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JobTicketTracking":
					// Only the property name "JobTicketTracking" is recognised. Other names,
					// including null, are ignored silently.
					SetupSyncJobTicketTracking(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified if it equals the current value. If the property name is specified which represents a
		/// multi-entity relation it will remove the entity specified of the collection.</summary>
		/// <param name="relatedEntity">Related entity to remove from the collection or to set a property to null</param>
		/// <param name="fieldName">Name of field which we're dealing with (either the property mapped onto the relation or the name of the FK field)</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JobTicketTracking":
					// Unlike the foreign key change path, this resets TrackingId and does not
					// signal the job ticket back. Callers reach it from the related side, so
					// signalling again would re-enter it.
					DesetupSyncJobTicketTracking(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities this entity references, related to the given entity. If the entity itself
		/// can be a reference to multiple other entities (subtype) it will return all entities it currently references.
		/// It uses the foreign keys currently set in the fields of the given entity.</summary>
		/// <returns>Referenced entities, and the relations to them.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which depend on this entity. This entity is the 'target' in a PK-FK relation, and all entities
		/// returned are hence the 'foreign key holders'.</summary>
		/// <returns>Entities which are depending on this entity, and the relations to them.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(this._jobTicketTracking!=null) { toReturn.Add(_jobTicketTracking);	}
			return toReturn;
		}

		/// <summary> Gets a list of all the collection members (one-to-many and many-many related entities) of this entity.</summary>
		/// <returns></returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// In Fast serialization mode the related job ticket entity is not written here. A
				// row marked for deletion writes null instead, so the related entity does not
				// travel with it.
				info.AddValue("_jobTicketTracking", (!this.MarkedForDeletion?_jobTicketTracking:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Method which will determine if the original value of the field specified was null.</summary>
		/// <param name="fieldIndex">The index of the field to test.</param>
		/// <returns>true if the original value of the field was null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(DocumentBodyTrackingFieldIndex fieldIndex)
		{
			// This reads the IsNull flag of the field object itself, unlike the current-value
			// check below.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field is null.</summary>
		/// <param name="fieldIndex">The index of the field to test.</param>
		/// <returns>true if the current value of the field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(DocumentBodyTrackingFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new DocumentBodyTrackingRelations().GetAllRelations();
		}


		/// <summary>Gets all related data objects, by name. This method is used by the DataSource load mechanism.</summary>
		/// <returns>A dictionary with per name a array of entities which are all related to this entity</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The key is always present, even when no job ticket is loaded, in which case the
			// value is null.
			toReturn.Add("JobTicketTracking", _jobTicketTracking);
			return toReturn;
		}
		
		/// <summary> Adds any applicable internals, added by implementing methods to internal collections so they get added to the transaction when it starts.</summary>
		protected override void AddInternalsToContext()
		{
			// The job ticket joins the same transaction context only when one is loaded. Otherwise
			// there is nothing to enlist.
			if(_jobTicketTracking!=null)
			{
				_jobTicketTracking.ActiveContext = ActiveContext;
			}
		}

		#region Class Property Declarations


		/// <summary>Returns a new IRelationPredicateBucket object which contains information to create a filter which correctly could be
		/// used to fetch related Entity(s) to this entity, it's a filter object in the direction of the related entities. This method is not
		/// static because related entity information can depend on values inside the entity (e.g. Order with OrderId is related to OrderDetail 
		/// with column OrderId, so this information is depending on the actual OrderId of the Order object)</summary>
		/// <returns>A new IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJobTicketTracking()
		{
			RelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This filter matches the job ticket by this row's current TrackingId, so it must be
			// rebuilt after TrackingId changes.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(JobTicketTrackingFields.TrackingId, null, ComparisonOperator.Equal, this.TrackingId));
			return toReturn;
		}

		/// <summary>Creates the fields for this entity.</summary>
		/// <returns>a new Fields collection object for this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// The field layout comes from the factory by entity type, and the field index enum
			// used in the properties depends on that order.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.DocumentBodyTrackingEntity);
		}

		/// <summary> Creates the type default value provider which is used by this entity. Override this method to create an type default value provider other
		/// than the default, static provider.</summary>
		/// <returns>ITypeDefaultValueProvider implementation which will be used by this entity as the type default value provider.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns>new IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories are cached per type, so repeated calls share one factory instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(DocumentBodyTrackingEntityFactory));
		}
		/// <summary>Adds the member collections to queue, used during the clone action.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Gets from queue the member entity collections which were added to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if populated collections are present, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}




		/// <summary>
		/// Initializes the class members
		/// </summary>
		protected virtual void InitClassMembers()
		{
			// This starts every new instance with no related job ticket, whichever constructor
			// ran.
			_jobTicketTracking = null;

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These dictionaries are built once in the static constructor and shared by every
			// instance. The getters hand them out directly, so they must not be altered at
			// runtime.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty entry per mapped field. The names must match the field names
			// exactly, or lookups by field name will miss.
			_fieldsCustomProperties.Add("TrackingId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BodyPartNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrontCoating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackCoating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrintedSides", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrinterType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DescriptiveName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MediaName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MediaType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MediaColour", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MediaOpacity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MediaWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FinishedSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NumUp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Laminated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrePunchedHoles", fieldHashtable);
		}
		
		/// <summary>Desetups the sync logic for member _jobTicketTracking</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's unsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJobTicketTracking(bool signalRelatedEntity, bool resetFKFields)
		{
			// TrackingId is the only foreign key field tied to this relation. With resetFKFields
			// true, that value is reset as part of detaching.
			base.PerformDesetupSyncRelatedEntity( _jobTicketTracking, new PropertyChangedEventHandler( OnJobTicketTrackingPropertyChanged ), "JobTicketTracking", DocumentBodyTrackingEntity.Relations.JobTicketTrackingEntityUsingTrackingId, true, signalRelatedEntity, "DocumentBodyTracking", resetFKFields, new int[] { (int)DocumentBodyTrackingFieldIndex.TrackingId } );
			// The reference is cleared after the base detach call, because that call needs the old
			// instance to remove its property-changed handler.
			_jobTicketTracking = null;
		}
		/// <summary>Sets the related entity property to the entity specified. If the property name is specified which represents a
		/// 1:1 relation it will set the reference to the persisted entity in the DB if applicable (also for the opposite direction if available).</summary>
		/// <param name="relatedEntity">Related entity to set as the 'relatedEntity'.</param>
		private void SetupSyncJobTicketTracking(IEntity2 relatedEntity)
		{
			// Re-assigning the same instance does nothing. A different instance first detaches the
			// old one and resets the TrackingId foreign key, and only then attaches the new one.
			if(_jobTicketTracking!=relatedEntity)
			{
				DesetupSyncJobTicketTracking(true, true);
				_jobTicketTracking = (JobTicketTrackingEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _jobTicketTracking, new PropertyChangedEventHandler( OnJobTicketTrackingPropertyChanged ), "JobTicketTracking", DocumentBodyTrackingEntity.Relations.JobTicketTrackingEntityUsingTrackingId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entities. It will resync when needed</summary>
		/// <param name="sender">the sender of the event</param>
		/// <param name="e">The event args object</param>
		private void OnJobTicketTrackingPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DocumentBodyTrackingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. Fields must exist before InitClassMembers runs dependency
			// injection, and the OnInitializing and OnInitialized hooks bracket the whole setup.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			
				InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static DocumentBodyTrackingRelations Relations
		{
			// Each read builds a new relations object, so callers should cache the value if they
			// use it in a loop.
			get	{ return new DocumentBodyTrackingRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JobTicketTracking' 
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathJobTicketTracking
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always adds exactly one relation
				// for "JobTicketTracking". Renaming that case would make this throw.
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory))),	(IEntityRelation)GetRelationsForField("JobTicketTracking")[0], (int)EntityType.DocumentBodyTrackingEntity, (int)EntityType.JobTicketTrackingEntity, 0, null, null, null, null, "JobTicketTracking", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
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
			get { return FieldsCustomProperties;}
		}

		/// <summary> The TrackingId property of the Entity DocumentBodyTracking</summary>
		public virtual System.Guid TrackingId
		{
			// The cast to Guid requires a non-null value. Both key getters assume the key has been
			// set or fetched.
			get { return (System.Guid)GetValue((int)DocumentBodyTrackingFieldIndex.TrackingId, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.TrackingId, value); }
		}

		/// <summary> The BodyPartNumber property of the Entity DocumentBodyTracking</summary>
		public virtual System.Int32 BodyPartNumber
		{
			get { return (System.Int32)GetValue((int)DocumentBodyTrackingFieldIndex.BodyPartNumber, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.BodyPartNumber, value); }
		}

		/// <summary> The FrontCoating property of the Entity DocumentBodyTracking</summary>
		public virtual System.String FrontCoating
		{
			get { return (System.String)GetValue((int)DocumentBodyTrackingFieldIndex.FrontCoating, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.FrontCoating, value); }
		}

		/// <summary> The BackCoating property of the Entity DocumentBodyTracking</summary>
		public virtual System.String BackCoating
		{
			get { return (System.String)GetValue((int)DocumentBodyTrackingFieldIndex.BackCoating, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.BackCoating, value); }
		}

		/// <summary> The PrintedSides property of the Entity DocumentBodyTracking</summary>
		public virtual System.String PrintedSides
		{
			get { return (System.String)GetValue((int)DocumentBodyTrackingFieldIndex.PrintedSides, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.PrintedSides, value); }
		}

		/// <summary> The PrinterType property of the Entity DocumentBodyTracking</summary>
		public virtual System.String PrinterType
		{
			get { return (System.String)GetValue((int)DocumentBodyTrackingFieldIndex.PrinterType, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.PrinterType, value); }
		}

		/// <summary> The DescriptiveName property of the Entity DocumentBodyTracking</summary>
		public virtual System.String DescriptiveName
		{
			get { return (System.String)GetValue((int)DocumentBodyTrackingFieldIndex.DescriptiveName, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.DescriptiveName, value); }
		}

		/// <summary> The MediaName property of the Entity DocumentBodyTracking</summary>
		public virtual System.String MediaName
		{
			get { return (System.String)GetValue((int)DocumentBodyTrackingFieldIndex.MediaName, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.MediaName, value); }
		}

		/// <summary> The MediaType property of the Entity DocumentBodyTracking</summary>
		public virtual System.String MediaType
		{
			get { return (System.String)GetValue((int)DocumentBodyTrackingFieldIndex.MediaType, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.MediaType, value); }
		}

		/// <summary> The MediaColour property of the Entity DocumentBodyTracking</summary>
		public virtual System.String MediaColour
		{
			get { return (System.String)GetValue((int)DocumentBodyTrackingFieldIndex.MediaColour, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.MediaColour, value); }
		}

		/// <summary> The MediaOpacity property of the Entity DocumentBodyTracking</summary>
		public virtual System.String MediaOpacity
		{
			get { return (System.String)GetValue((int)DocumentBodyTrackingFieldIndex.MediaOpacity, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.MediaOpacity, value); }
		}

		/// <summary> The MediaWeight property of the Entity DocumentBodyTracking</summary>
		public virtual System.String MediaWeight
		{
			get { return (System.String)GetValue((int)DocumentBodyTrackingFieldIndex.MediaWeight, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.MediaWeight, value); }
		}

		/// <summary> The FinishedSize property of the Entity DocumentBodyTracking</summary>
		public virtual System.String FinishedSize
		{
			get { return (System.String)GetValue((int)DocumentBodyTrackingFieldIndex.FinishedSize, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.FinishedSize, value); }
		}

		/// <summary> The NumUp property of the Entity DocumentBodyTracking</summary>
		public virtual System.String NumUp
		{
			get { return (System.String)GetValue((int)DocumentBodyTrackingFieldIndex.NumUp, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.NumUp, value); }
		}

		/// <summary> The ProductionType property of the Entity DocumentBodyTracking</summary>
		public virtual System.String ProductionType
		{
			get { return (System.String)GetValue((int)DocumentBodyTrackingFieldIndex.ProductionType, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.ProductionType, value); }
		}

		/// <summary> The Laminated property of the Entity DocumentBodyTracking</summary>
		public virtual System.String Laminated
		{
			get { return (System.String)GetValue((int)DocumentBodyTrackingFieldIndex.Laminated, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.Laminated, value); }
		}

		/// <summary> The PrePunchedHoles property of the Entity DocumentBodyTracking</summary>
		public virtual System.String PrePunchedHoles
		{
			get { return (System.String)GetValue((int)DocumentBodyTrackingFieldIndex.PrePunchedHoles, true); }
			set	{ SetValue((int)DocumentBodyTrackingFieldIndex.PrePunchedHoles, value); }
		}

		/// <summary> Gets / sets related entity of type 'JobTicketTrackingEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual JobTicketTrackingEntity JobTicketTracking
		{
			get { return _jobTicketTracking; }
			set
			{
				// During deserialization the reference is wired directly through
				// SetupSyncJobTicketTracking, bypassing the related entity's own SetRelatedEntity
				// or UnsetRelatedEntity.
				if(this.IsDeserializing)
				{
					SetupSyncJobTicketTracking(value);
				}
				else
				{
					if(value==null)
					{
						if(_jobTicketTracking != null)
						{
							// Clearing goes through the current job ticket, passing
							// "DocumentBodyTracking" as the field name. This field is not nulled
							// here, and a null set when nothing is referenced does nothing.
							_jobTicketTracking.UnsetRelatedEntity(this, "DocumentBodyTracking");
						}
					}
					else
					{
						// Assigning the entity already referenced is a no-op, so no unset or reset
						// is triggered for it.
						if(_jobTicketTracking!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "DocumentBodyTracking");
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
			get { return (int)EntityType.DocumentBodyTrackingEntity; }
		}

		/// <summary>Method which will construct a proper XmlSchema for this entity type so the XML serializer can produce a proper typed schema.</summary>
		/// <param name="schemaSet">The schema set to add the schema of this entity to.</param>
		/// <returns>The qualified name of this entity type within the schema.</returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			// This namespace is used for both targetNamespace and the qualified name returned, so
			// the two must change together.
			string nameSpace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema declares only an open sequence of any element, so the XML serializer
			// accepts any child content for this type.
			XmlSchema schema = XmlSchema.Read(new StringReader(string.Format("<xs:schema id='DocumentBodyTrackingEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='DocumentBodyTrackingEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", nameSpace)), null);
			// The resolver is set on the shared schema set passed in by the caller, not only on
			// this schema.
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(schema);
			// The returned name must match the complexType name and namespace in the schema above,
			// or the serializer cannot find the type.
			return new XmlQualifiedName("DocumentBodyTrackingEntity", nameSpace);
		}

		#endregion
	}
}
