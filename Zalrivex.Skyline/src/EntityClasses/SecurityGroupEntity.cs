using System;
using System.Collections.Generic;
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
	/// <summary>
	/// Entity class which represents the entity 'SecurityGroup'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class SecurityGroupEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable	{
		private PortalEntity _portal;
		private SecurityGroupNameEntity _securityGroupName_;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;		
	
		#region Enums declaration

		
		/// <summary>Member names as string constants, for improved code safety in e.g. some webdesigner binding scenario's</summary>
		public static class MemberNames
		{
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";		
			/// <summary>Member name SecurityGroupName_</summary>
			public static readonly string SecurityGroupName_ = "SecurityGroupName_";		
		}
		
		/// <summary>Enum definition for GroupName. </summary>
		public enum GroupName
		{
			/// <summary>Host</summary>
			Host = 1,
			/// <summary>Administrator</summary>
			Administrator = 2,
			/// <summary>Manager</summary>
			Manager = 3,
			/// <summary>Staff</summary>
			Staff = 4,
			/// <summary>Approver</summary>
			Approver = 5,
			/// <summary>Editor</summary>
			Editor = 6,
			/// <summary>User</summary>
			User = 7,
		}
		#endregion

		static SecurityGroupEntity()
		{
			// The custom property tables are static and built once per type, before any instance
			// is created.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SecurityGroupEntity():base("SecurityGroupEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SecurityGroupEntity(IEntityFields2 fields):base("SecurityGroupEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SecurityGroupEntity</param>
		public SecurityGroupEntity(IValidator validator):base("SecurityGroupEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="securityGroupId">PK value for SecurityGroup which data should be fetched into this SecurityGroup object</param>
		public SecurityGroupEntity(System.Guid securityGroupId):base("SecurityGroupEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is set after initialization so that SetValue works on the new fields
			// collection.
			this.SecurityGroupId = securityGroupId;
		}

		/// <summary> CTor</summary>
		/// <param name="securityGroupId">PK value for SecurityGroup which data should be fetched into this SecurityGroup object</param>
		/// <param name="validator">The custom validator object for this SecurityGroupEntity</param>
		public SecurityGroupEntity(System.Guid securityGroupId, IValidator validator):base("SecurityGroupEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.SecurityGroupId = securityGroupId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SecurityGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are read back only when serialization was not in Fast mode,
			// mirroring GetObjectData; both sides must agree on the mode, or the values read here
			// will not match what was written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(_portal!=null)
				{
					// A deserialized related entity has no event subscriptions yet, so the
					// AfterSave handler is attached again here; without it, saving the portal
					// would no longer notify this entity.
					_portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_securityGroupName_ = (SecurityGroupNameEntity)info.GetValue("_securityGroupName_", typeof(SecurityGroupNameEntity));
				if(_securityGroupName_!=null)
				{
					_securityGroupName_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

			
				// Verify that all entity fields which are mapped through a field mapping are synchronized with their target fields
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field detaches the related entity it pointed to; the related
			// entity is signalled, but the FK field is not reset, because it already holds the new
			// value.
			switch((SecurityGroupFieldIndex)fieldIndex)
			{
				case SecurityGroupFieldIndex.SecurityGroupName:
					// The SecurityGroupName field is the key to the group-name lookup record, so
					// changing it drops the linked SecurityGroupName_ entity.
					DesetupSyncSecurityGroupName_(true, false);
					break;
				case SecurityGroupFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

	
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				case "SecurityGroupName_":
					this.SecurityGroupName_ = (SecurityGroupNameEntity)entity;
					break;

			}
		}
		
		/// <summary> Gets the relations collection for a given field, using the fieldname specified. This function is a lookup
		/// function for relations, to quickly obtain all relations for a given fieldname.</summary>
		/// <param name="fieldName">Name of the field to obtain the relations collection for.</param>
		/// <returns>the relations collection for the field's relations specified.</returns>
		/// <remarks>fieldName must be an already mapped field name and have FK relations</remarks>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for a given field, using the fieldname specified. This function is a lookup
		/// function for relations, to quickly obtain all relations for a given fieldname.</summary>
		/// <param name="fieldName">Name of the field to obtain the relations collection for.</param>
		/// <returns>the relations collection for the field's relations specified.</returns>
		/// <remarks>fieldName must be an already mapped field name and have FK relations</remarks>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Portal":
					toReturn.Add(SecurityGroupEntity.Relations.PortalEntityUsingPortalId);
					break;
				case "SecurityGroupName_":
					toReturn.Add(SecurityGroupEntity.Relations.SecurityGroupNameEntityUsingSecurityGroupName);
					break;

			}
			return toReturn;
		}



		/// <summary>Checks if for the specified property a related entity is set, for which PropertyChanged handlers were registered. If so,
		/// and the passed propertyName is null, it removes the handler from the related entity. If a propertyName is specified,
		/// this one is used to check for handlers and to remove the handler.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// True if the property has related entities for which handlers were registered and all specified handlers were disjoined. When a propertyname was specified and nothing is checked because there are no registered handlers, this method returns true as well.
		/// It returns false if the property name is invalid.
		/// </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the counter stays at zero and the result
			// always comes from the base class.
			int numberOfOneWayRelations = 0;
			if(propertyName==null)
			{
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Names that do not match either relation are ignored without error.
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				case "SecurityGroupName_":
					SetupSyncSecurityGroupName_(relatedEntity);
					break;
				default:
					break;
			}
		}

	
		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to <c>true</c> it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Portal":
					// Called from the related side, so that side is not signalled again, which
					// avoids a loop; the FK field is reset because the link is being removed.
					DesetupSyncPortal(false, true);
					break;
				case "SecurityGroupName_":
					DesetupSyncSecurityGroupName_(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity has a dependency on. This set of entities should be saved in the transaction in which this entity is saved.</summary>
		/// <returns>Entities this entity has a dependancy on</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity. This set of entities should be saved AFTER this entity is saved, in the same transaction.</summary>
		/// <returns>Entities which depend on this entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Portal and group-name records are returned here rather than as dependencies of this
			// entity, so the save order depends on this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_portal!=null)
			{
				toReturn.Add(_portal);
			}
			if(_securityGroupName_!=null)
			{
				toReturn.Add(_securityGroupName_);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as a member variable in this entity.</summary>
		/// <returns>Collection with sub-entity collections which are referenced (either as a container or as a grouped entity) by this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available when running in the Framework.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>Gets the custom properties for the field with the passed in name for this entity type, if any.</summary>
		/// <remarks>Only available when running in the Framework.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }


		/// <summary> Initiates the serialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written with null related entities, so its
				// portal and group name are not carried along with it.
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
				info.AddValue("_securityGroupName_", (!this.MarkedForDeletion?_securityGroupName_:null));
			}
			// The base call comes after the related entities are added so that both values are
			// written under their keys for the matching deserialization constructor to read.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Tests the original value of the field with the fieldIndex specified for null.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(SecurityGroupFieldIndex fieldIndex)
		{
			// This reads the field's stored null flag, while TestCurrentFieldValueForNull checks
			// the current value.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current value of the field with the fieldIndex specified for null.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SecurityGroupFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Returns all related entities of this entity in a list.</summary>
		/// <returns>A list with all related entities of this Entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SecurityGroupRelations().GetAllRelations();
		}

		/// <summary> Gets the relation information specified by this object for the <see cref="PortalEntity">Portal(s)</see> related to this entity using PortalId = PortalId</summary>
		/// <returns>A relation bucket with the relation information.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares against the nullable PortalId, so a group with no portal
			// gives a comparison with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));

			return bucket;
		}

		/// <summary> Gets the relation information specified by this object for the <see cref="SecurityGroupNameEntity">SecurityGroupName</see> related to this entity using SecurityGroupName = SecurityGroupName</summary>
		/// <returns>A relation bucket with the relation information.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSecurityGroupName_()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SecurityGroupNameFields.SecurityGroupName, null, ComparisonOperator.Equal, this.SecurityGroupName));

			return bucket;
		}



		/// <summary> Creates the fields collection for this entity. The fields collection is initialized with the correct meta data for the fields e.g. the right field index number. No values are set to the fields yet.</summary>
		/// <returns>A Fields object which contains all Field objects this entity has in the correct order.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.SecurityGroupEntity);
		}
		
		/// <summary>Creates the provider of default values for the types used by this entity.</summary>
		/// <returns>A new type default value provider.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}

				
		#region Custom Entity code
				
		
		/// <summary>Creates a new entity factory for the entity of this type.</summary>
		/// <returns>A new IEntityFactory2 instance which is meant for this entity's type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SecurityGroupEntityFactory));
		}
		
		#region Custom override for Serializable entities

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if it the entity has populated member collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>		
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		#endregion

		
		/// <summary>Gets the dictionary with the related properties for JSON serialization.</summary>
		/// <returns>The dictionary with the properties to serialize.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Null references are still added, so both keys are always in the dictionary.
			toReturn.Add("Portal", _portal);
			toReturn.Add("SecurityGroupName_", _securityGroupName_);
			return toReturn;
		} 
		
		/// <summary>Adds entity specific elements, but only if an identity is present with a valid value (So not default)</summary>
		/// <remarks>Run in a try-catch statement</remarks>
		protected override void AddInternalsToContext()
		{
			if(_portal!=null)
			{
				// Related entities join the same context, so identity tracking in the context
				// covers them as well.
				_portal.ActiveContext = base.ActiveContext;
			}
			if(_securityGroupName_!=null)
			{
				_securityGroupName_.ActiveContext = base.ActiveContext;
			}
		}
			
		#endregion
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_portal = null;
			_securityGroupName_ = null;

			// The relation references are cleared first so injected members start from an entity
			// with nothing linked.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Gets the relations object which contains pre-defined meta-data for all relations.</summary>
		public static SecurityGroupRelations Relations { get { return new SecurityGroupRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Portal' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			get
			{
				// Index 0 relies on GetRelationsForField("Portal") returning exactly one relation;
				// a changed field name would give an empty collection and fail here.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), (IEntityRelation)GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.SecurityGroupEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SecurityGroupName' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSecurityGroupName_
		{
			get
			{
				// This also depends on the single relation that GetRelationsForField returns for
				// "SecurityGroupName_".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SecurityGroupNameEntityFactory))), (IEntityRelation)GetRelationsForField("SecurityGroupName_")[0], (int)Zalrivex.Skyline.EntityType.SecurityGroupEntity, (int)Zalrivex.Skyline.EntityType.SecurityGroupNameEntity, 0, null, null, null, null, "SecurityGroupName_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Sets up the property bags for custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty bag, so looking up any of the five field names in
			// FieldsCustomProperties succeeds.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecurityGroupId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecurityGroupName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsGlobal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _portal</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only the PortalId field is reset when resetFKFields is true; the reference is
			// cleared afterwards, whatever the flags are.
			base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", SecurityGroupEntity.Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "SecurityGroup", resetFKFields, new int[] { (int)SecurityGroupFieldIndex.PortalId } );
			_portal = null;
		}

		/// <summary> setups the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			// Assigning the entity already linked is skipped, so handlers are not attached twice.
			if(_portal!=relatedEntity)
			{
				// The old portal is detached first, with its FK field reset and the portal
				// signalled, before the new reference is stored and synced.
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", SecurityGroupEntity.Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities.</summary>
		private void OnPortalPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// The value read here is not used, so related-entity property changes have no effect
			// on this entity.
			string propertyName = e.PropertyName;
		}
		/// <summary> Removes the sync logic for member _securityGroupName_</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSecurityGroupName_(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only the SecurityGroupName field is reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _securityGroupName_, new PropertyChangedEventHandler( OnSecurityGroupName_PropertyChanged ), "SecurityGroupName_", SecurityGroupEntity.Relations.SecurityGroupNameEntityUsingSecurityGroupName, true, signalRelatedEntity, "SecurityGroup", resetFKFields, new int[] { (int)SecurityGroupFieldIndex.SecurityGroupName } );
			_securityGroupName_ = null;
		}

		/// <summary> setups the sync logic for member _securityGroupName_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSecurityGroupName_(IEntity2 relatedEntity)
		{
			if(_securityGroupName_!=relatedEntity)
			{
				// The previous group-name record is detached, and its FK field reset, before the
				// new one is linked.
				DesetupSyncSecurityGroupName_(true, true);
				_securityGroupName_ = (SecurityGroupNameEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _securityGroupName_, new PropertyChangedEventHandler( OnSecurityGroupName_PropertyChanged ), "SecurityGroupName_", SecurityGroupEntity.Relations.SecurityGroupNameEntityUsingSecurityGroupName, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities.</summary>
		private void OnSecurityGroupName_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// As with the portal handler, the property name is read but nothing is done with it.
			string propertyName = e.PropertyName;
		}




	
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this SecurityGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before InitClassMembers, because dependency injection and
			// the completion hook may read them.
			this.Fields = fields;
			// Every constructor marks the entity as new; the Guid constructors only set the key
			// and fetch nothing.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}



	


		/// <summary>The link to the entity instance of the type PortalEntity for which this entity has a m:1 relation (fk to PortalId)</summary>
		[Browsable(false)]
		public virtual PortalEntity Portal
		{
			get	
			{
				return _portal;
			}
			set
			{
				// While deserializing, only the local reference and its change handler are set up,
				// so FK field values coming from the stream are not overwritten.
				if(base.IsDeserializing)
				{
					// don't execute logic like setting new FK field values when this object is currently being deserialized
					SetupSyncPortal(value);
				}
				else
				{
					// Setting null asks the current portal to unset this entity; when no portal is
					// linked, nothing happens and the PortalId field is left unchanged.
					if(value==null)
					{
						if(_portal != null)
						{
							_portal.UnsetRelatedEntity(this, "SecurityGroup");

						}
					}
					else
					{
						// Assigning the portal already linked does nothing; a different one is
						// linked through the portal's SetRelatedEntity, which calls back into this
						// entity to set up the sync.
						if(_portal!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "SecurityGroup");

						}
					}
				}
			}
		}

		/// <summary>The link to the entity instance of the type SecurityGroupNameEntity for which this entity has a m:1 relation (fk to SecurityGroupName)</summary>
		[Browsable(false)]
		public virtual SecurityGroupNameEntity SecurityGroupName_
		{
			get	
			{
				return _securityGroupName_;
			}
			set
			{
				if(base.IsDeserializing)
				{
					// don't execute logic like setting new FK field values when this object is currently being deserialized
					SetupSyncSecurityGroupName_(value);
				}
				else
				{
					// Null detaches through the current group-name record; assigning the same
					// record again is a no-op.
					if(value==null)
					{
						if(_securityGroupName_ != null)
						{
							_securityGroupName_.UnsetRelatedEntity(this, "SecurityGroup");

						}
					}
					else
					{
						if(_securityGroupName_!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "SecurityGroup");

						}
					}
				}
			}
		}

		/// <summary>Gets / sets the SecurityGroupId field. </summary>
		/// <remarks>Mapped on  table field: "SecurityGroup"."SecurityGroupId". <br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly</remarks>
		public virtual System.Guid SecurityGroupId
		{
			// A cast of the stored value to a non-nullable type; the other non-nullable fields
			// follow the same pattern.
			get { return (System.Guid)GetValue((int)SecurityGroupFieldIndex.SecurityGroupId, true); }
			set	{ SetValue((int)SecurityGroupFieldIndex.SecurityGroupId, value); }
		}

		/// <summary>Gets / sets the SecurityGroupName field. </summary>
		/// <remarks>Mapped on  table field: "SecurityGroup"."SecurityGroupName". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly</remarks>
		public virtual System.String SecurityGroupName
		{
			get { return (System.String)GetValue((int)SecurityGroupFieldIndex.SecurityGroupName, true); }
			set	{ SetValue((int)SecurityGroupFieldIndex.SecurityGroupName, value); }
		}

		/// <summary>Gets / sets the RoleName field. </summary>
		/// <remarks>Mapped on  table field: "SecurityGroup"."RoleName". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly</remarks>
		public virtual System.String RoleName
		{
			get { return (System.String)GetValue((int)SecurityGroupFieldIndex.RoleName, true); }
			set	{ SetValue((int)SecurityGroupFieldIndex.RoleName, value); }
		}

		/// <summary>Gets / sets the IsGlobal field. </summary>
		/// <remarks>Mapped on  table field: "SecurityGroup"."IsGlobal". <br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly</remarks>
		public virtual System.Boolean IsGlobal
		{
			get { return (System.Boolean)GetValue((int)SecurityGroupFieldIndex.IsGlobal, true); }
			set	{ SetValue((int)SecurityGroupFieldIndex.IsGlobal, value); }
		}

		/// <summary>Gets / sets the PortalId field. </summary>
		/// <remarks>Mapped on  table field: "SecurityGroup"."PortalId". <br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Guid> PortalId
		{
			// This is the only field read with false as the second argument, and it returns a
			// nullable Guid because the column may be null, as it is for a group with no owning
			// portal.
			get { return (Nullable<System.Guid>)GetValue((int)SecurityGroupFieldIndex.PortalId, false); }
			set	{ SetValue((int)SecurityGroupFieldIndex.PortalId, value); }
		}




		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		/// <returns></returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Determines whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		/// <returns></returns>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get{ return (int)Zalrivex.Skyline.EntityType.SecurityGroupEntity; } }
		#region Schema serialization methods
		
		/// <summary>Gets the schema for the entity</summary>
		/// <param name="schemaSet">The schemaset to use to resolve references.</param>
		/// <returns>An XmlQualifiedName identifying the corresponding &lt;complexType/&gt;</returns>
		/// <see cref="System.Xml.Serialization.IXmlSerializable.GetSchema"/>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			const string targetNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema allows any content, so the XML structure is not checked against it.
			XmlSchema schema = XmlSchema.Read(new System.IO.StringReader(String.Format(@"<xs:schema id='SecurityGroupEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='SecurityGroupEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", targetNamespace)), null);
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(schema);
			return new XmlQualifiedName("SecurityGroupEntity", targetNamespace);
		}
		#endregion
	}
}
