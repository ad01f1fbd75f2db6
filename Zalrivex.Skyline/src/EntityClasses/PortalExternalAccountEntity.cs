using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PortalExternalAccount'.<br/><br/>
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class PortalExternalAccountEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		private ExternalAccountEntity _externalAccount;
		private PortalEntity _portal;

		private static System.Collections.Generic.Dictionary<string, string>  _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name ExternalAccount</summary>
			public static readonly string ExternalAccount = "ExternalAccount";
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
		}
		#endregion
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PortalExternalAccountEntity()
		{
			SetupCustomPropertyHashtables();
		}
		

		#region Constructors
		/// <summary> CTor</summary>
		public PortalExternalAccountEntity() : base("PortalExternalAccountEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PortalExternalAccountEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("PortalExternalAccountEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PortalExternalAccountEntity</param>
		public PortalExternalAccountEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PortalExternalAccountEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="portalId">PK value for PortalExternalAccount which data should be fetched into this PortalExternalAccount object</param>
		/// <param name="externalAccountId">PK value for PortalExternalAccount which data should be fetched into this PortalExternalAccount object</param>
		public PortalExternalAccountEntity(System.Guid portalId, System.Guid externalAccountId) : base("PortalExternalAccountEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.PortalId = portalId;
			this.ExternalAccountId = externalAccountId;
		}

		/// <summary> CTor</summary>
		/// <param name="portalId">PK value for PortalExternalAccount which data should be fetched into this PortalExternalAccount object</param>
		/// <param name="externalAccountId">PK value for PortalExternalAccount which data should be fetched into this PortalExternalAccount object</param>
		/// <param name="validator">The custom validator object for this PortalExternalAccountEntity</param>
		public PortalExternalAccountEntity(System.Guid portalId, System.Guid externalAccountId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PortalExternalAccountEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.PortalId = portalId;
			this.ExternalAccountId = externalAccountId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PortalExternalAccountEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Fast serialization optimization skips the related-entity fields here, so only the
			// base class restores state in that mode; this branch must read exactly the keys
			// GetObjectData writes when the mode is not Fast.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._externalAccount = (ExternalAccountEntity)info.GetValue("_externalAccount", typeof(ExternalAccountEntity));
				if(this._externalAccount!=null)
				{
					// Deserialized related entities arrive without this entity's save handler
					// attached, so it is re-subscribed for each non-null reference; a null
					// reference is skipped because no handler can be attached to it.
					this._externalAccount.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(this._portal!=null)
				{
					this._portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs last, after both related references are restored and subscribed, so
				// the base class sees the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}		
		}
		#endregion
		
		/// <summary>Will be called when entity sync code has to subscribe event handlers to detect changes in related entities</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field breaks the link to the entity it pointed at; the
			// reference is dropped without resetting the FK fields, because the new value just
			// written must stay.
			switch((PortalExternalAccountFieldIndex)fieldIndex)
			{
				case PortalExternalAccountFieldIndex.PortalId:
					// signalRelatedEntity is true so the portal also removes this entity from its
					// side, and resetFKFields is false so the new PortalId is kept.
					DesetupSyncPortal(true, false);
					break;
				case PortalExternalAccountFieldIndex.ExternalAccountId:
					DesetupSyncExternalAccount(true, false);
					break;
				default:
					// Any other field index is not a foreign key of this entity and is left to the
					// base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. Is not in the Framework.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				// Prefetch path logic passes the member name; going through the public property
				// keeps both sides of the relation in sync, unlike writing the field directly.
				case "ExternalAccount":
					this.ExternalAccount = (ExternalAccountEntity)entity;
					break;
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				// Unknown names are ignored silently, so a misspelled member name in a prefetch
				// path sets nothing.
				default:
					break;
			}
		}

		/// <summary>Gets the relations for the specified field and returns it. The relations are taken from the relations
		/// collection of this entity (so all entity specific relation objects). If fieldname is empty, it returns all relations.</summary>
		/// <param name="fieldName">Name of the field which figures in the relation to fetch.</param>
		/// <returns>Relations which are in this entity's relations collection for the specified fieldname.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the specified field and returns it.</summary>
		/// <param name="fieldName">Name of the field which figures in the relation to fetch.</param>
		/// <returns>Relations for the specified field</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An empty or unknown field name returns an empty collection here, even though the
			// base-class summary describes returning all relations.
			switch(fieldName)
			{
				case "ExternalAccount":
					toReturn.Add(Relations.ExternalAccountEntityUsingExternalAccountId);
					break;
				case "Portal":
					toReturn.Add(Relations.PortalEntityUsingPortalId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one way relations setting, it should set it one way back to this entity if it's not set to one-way-only. 
		/// Is done so many-to-one related entities know their one-to-many counterparts.</summary>
		/// <remarks>Due to the nature of code generation into partial classes, 1:1 relationships are by default set 2-way, which is done 
		/// based on the logic of this method.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays zero and the
			// result for a null name comes only from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0 ) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified by the field name specified. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ExternalAccount":
					// Called by the related entity when it takes this entity on its side; only the
					// local reference and sync handlers are set up here.
					SetupSyncExternalAccount(relatedEntity);
					break;
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified by the field name specified. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relation of the entity specified.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ExternalAccount":
					// The related entity has already let go of this entity, so it is not signalled
					// back, but the FK field is reset so it no longer points at that entity.
					DesetupSyncExternalAccount(false, true);
					break;
				case "Portal":
					DesetupSyncPortal(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Gets a list of all entity references made to related entities (e.g. not containing fields) which are the target of the relations
		/// this entity has and the entity references are kept in this entity only and have no gateway fields set. This method is used for recursive cascading deletes.
		/// </summary>
		/// <returns>List of IEntity2 elements which represent the targets of related entity references kept in this entity</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This entity keeps no references whose targets depend on it, so recursive cascading
			// deletes find nothing to follow from here.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Gets a list of all entity references made from this entity to other entities (so which are depending on this entity) and the entity references are kept 
		/// in the related entities only. This method is used for recursive cascading saves. If the list is empty, the dependent relations on the entity were all
		/// set to the left side of the relation(s), or not at all (which can be the case for optional relations)
		/// </summary>
		/// <returns>List of IEntity2 elements which represent the sources of related entity references kept in the related entities</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Both the account and the portal are on the primary-key side of their relations, so
			// they are returned as dependents and saved before this entity; a null reference is
			// left out.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_externalAccount!=null)
			{
				toReturn.Add(_externalAccount);
			}
			if(_portal!=null)
			{
				toReturn.Add(_portal);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which are referenced by members of this entity. The members are assumed to be in the majority entities of this entity (e.g. fields and m:1 properties)</summary>
		/// <returns></returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
 			// The entity owns no collections, so the list is always empty.
 			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		

		/// <summary>Gets the object data of the entity, only usable for binary serialization, do not use.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for its related entities, so a
				// deleted link does not carry its portal or account across the wire.
				info.AddValue("_externalAccount", (!this.MarkedForDeletion?_externalAccount:null));
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
			}
	
			// The base data is written after the related entities in both modes, matching the
			// order used by the deserialization constructor.
			base.GetObjectData(info, context);
		}

		/// <summary>Tests if the value of the field with the fieldName specified is SQL NULL</summary>
		/// <param name="fieldIndex">Index of the field to test. If the field doesn't exist it throws an exception</param>
		/// <returns>True if the field's value is SQL NULL in the database, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(PortalExternalAccountFieldIndex fieldIndex)
		{
			// Reads the IsNull flag of the field object itself, while TestCurrentFieldValueForNull
			// asks the base class about the current value.
			return (Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Tests if the value of the field with the fieldname specified is SQL NULL</summary>
		/// <param name="fieldIndex">Index of the field to test. If the field doesn't exist it throws an exception</param>
		/// <returns>True if the field's value is SQL NULL in the database, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PortalExternalAccountFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new Zalrivex.Skyline.RelationClasses.PortalExternalAccountRelations().GetAllRelations();
		}
		/// <summary>Creates a new instance of RelationPredicateBucket for the relation ExternalAccountEntityUsingExternalAccountId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoExternalAccount()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The filter is built from the current ExternalAccountId, so a bucket made before the
			// id changes matches the old account.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(ExternalAccountFields.ExternalAccountId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ExternalAccountId));

			return bucket;
		}


		/// <summary>Creates a new instance of RelationPredicateBucket for the relation PortalEntityUsingPortalId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortal()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// As for the account bucket, the PortalId is captured when the bucket is built.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(PortalFields.PortalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PortalId));

			return bucket;
		}
		
		
		/// <summary>Gets the fields object for this entity with the fields set. Used by constructors and entity factory.</summary>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(global::Zalrivex.Skyline.EntityType.PortalExternalAccountEntity);
		}

		/// <summary>Creates a new TypeDefaultValue object which is initialized for this Entity. Used by constructors.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new global::Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.PortalExternalAccountEntityFactory));
			
		}
		/// <summary>Adds to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Check if we need to save</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// No member collections exist, so only the base class can report populated
			// collections.
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Create the member entity collection queue, containing all new/modified collections. (not the collections which aren't changed)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue which indicates per collection whether adding it is required or just optional.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("ExternalAccount", _externalAccount);
			toReturn.Add("Portal", _portal);
			return toReturn;
		}

		/// <summary>Adds the internal related entities to the active context of this entity.</summary>
		protected override void AddInternalsToContext()
		{
			if(_externalAccount!=null)
			{
				// Related entities join the same context as this entity, so fetching the same rows
				// again resolves to the same instances; null references are skipped.
				_externalAccount.ActiveContext = base.ActiveContext;
			}
			if(_portal!=null)
			{
				_portal.ActiveContext = base.ActiveContext;
			}

		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The references are cleared before dependency injection and the completion hook run,
			// so neither sees a stale related entity.
			_externalAccount = null;
			_portal = null;
			
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes custom property hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			// Every field gets its own empty property table, so a lookup by the name PortalId or
			// ExternalAccountId always finds an entry; the entity-level table also starts empty.
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExternalAccountId", fieldHashtable);
		}

		/// <summary>Removes entity from any directional collections it can be related to.</summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> [signal related entity].</param>
		/// <param name="resetFKFields">if set to <c>true</c> [reset FK fields].</param>
		private void DesetupSyncExternalAccount(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array names the FK field that is cleared when resetFKFields is true;
			// the reference is nulled after the base call because that call still needs the old
			// entity.
			base.PerformDesetupSyncRelatedEntity( _externalAccount, new PropertyChangedEventHandler( OnExternalAccountPropertyChanged ), "ExternalAccount", Zalrivex.Skyline.RelationClasses.StaticPortalExternalAccountRelations.ExternalAccountEntityUsingExternalAccountIdStatic, true, signalRelatedEntity, "PortalExternalAccount", resetFKFields, new int[] { (int)PortalExternalAccountFieldIndex.ExternalAccountId } );		
			_externalAccount = null;
		}

		/// <summary>Setups the sync logic for member _externalAccount</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncExternalAccount(IEntity2 relatedEntity)
		{
			// Assigning the same instance again is a no-op, so handlers are not subscribed twice.
			if(_externalAccount!=relatedEntity)
			{			
				// The old account is released and signalled first, with its FK reset, before the
				// new one is attached, so an entity is never linked to two accounts at once.
				DesetupSyncExternalAccount(true, true);
				_externalAccount = (ExternalAccountEntity)relatedEntity;
				// The empty string array means no fields are copied from the account on property
				// change, which is why OnExternalAccountPropertyChanged handles no names.
				base.PerformSetupSyncRelatedEntity( _externalAccount, new PropertyChangedEventHandler( OnExternalAccountPropertyChanged ), "ExternalAccount", Zalrivex.Skyline.RelationClasses.StaticPortalExternalAccountRelations.ExternalAccountEntityUsingExternalAccountIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entity Any.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnExternalAccountPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes entity from any directional collections it can be related to.</summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> [signal related entity].</param>
		/// <param name="resetFKFields">if set to <c>true</c> [reset FK fields].</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same order as for the account: the base call uses the old portal, then the reference
			// is cleared; the reset targets PortalId only.
			base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Zalrivex.Skyline.RelationClasses.StaticPortalExternalAccountRelations.PortalEntityUsingPortalIdStatic, true, signalRelatedEntity, "PortalExternalAccount", resetFKFields, new int[] { (int)PortalExternalAccountFieldIndex.PortalId } );		
			_portal = null;
		}

		/// <summary>Setups the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			// Reassigning the current portal does nothing, which avoids a second subscription of
			// the change handler.
			if(_portal!=relatedEntity)
			{			
				// The previous portal is detached and signalled, with its FK reset, before the new
				// portal is stored.
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Zalrivex.Skyline.RelationClasses.StaticPortalExternalAccountRelations.PortalEntityUsingPortalIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entity Any.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPortalPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PortalExternalAccountEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before IsNew and the validator, and members are initialized only
			// after that, so injected code and the OnInitialized hook see a complete new entity.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

		
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static Zalrivex.Skyline.RelationClasses.PortalExternalAccountRelations Relations
		{
			// A new relations object is built on every access; callers that need it often can keep
			// the instance.
			get	{ return new Zalrivex.Skyline.RelationClasses.PortalExternalAccountRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ExternalAccount' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathExternalAccount
		{
			get
			{
				// The relation is taken from index 0 of GetRelationsForField, which holds exactly
				// one relation for this name; renaming the member name breaks that lookup. 41
				// matches LLBLGenProEntityTypeValue of this entity.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ExternalAccountEntityFactory))),	(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ExternalAccount")[0], 41, 16, 0, null, null, null, null, "ExternalAccount", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Portal' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortal
		{
			get
			{
				// Uses the same pattern as the account path; the first number is again this
				// entity's type value 41.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))),	(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Portal")[0], 41, 38, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The PortalId property of the Entity PortalExternalAccount</summary>
		public virtual System.Guid PortalId
		{
			get { return (System.Guid)GetValue((int)PortalExternalAccountFieldIndex.PortalId, true); }
			set	{ SetValue((int)PortalExternalAccountFieldIndex.PortalId, value); }
		}

		/// <summary> The ExternalAccountId property of the Entity PortalExternalAccount</summary>
		public virtual System.Guid ExternalAccountId
		{
			get { return (System.Guid)GetValue((int)PortalExternalAccountFieldIndex.ExternalAccountId, true); }
			set	{ SetValue((int)PortalExternalAccountFieldIndex.ExternalAccountId, value); }
		}

		/// <summary> Gets / sets related entity of type 'ExternalAccountEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ExternalAccountEntity ExternalAccount
		{
			get	{ return _externalAccount; }
			set
			{
				// During deserialization the reference is wired locally, because the related
				// entity may not be fully restored yet and must not be called back.
				if(this.IsDeserializing)
				{
					SetupSyncExternalAccount(value);
				}
				else
				{
					if(value==null)
					{
						if(_externalAccount != null)
						{
							// Setting null asks the current account to drop this entity, which in
							// turn calls UnsetRelatedEntity here; with no current account nothing
							// happens.
							_externalAccount.UnsetRelatedEntity(this, "PortalExternalAccount");
						}
					}
					else
					{
						// A different account is asked to adopt this entity, and it calls
						// SetRelatedEntity back here to update the reference and the sync
						// handlers.
						if(_externalAccount!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "PortalExternalAccount");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PortalEntity Portal
		{
			get	{ return _portal; }
			set
			{
				// During deserialization only the local link and handlers are set up, without
				// calling the portal.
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
							// Clearing goes through the portal so both sides drop the link
							// together.
							_portal.UnsetRelatedEntity(this, "PortalExternalAccount");
						}
					}
					else
					{
						// Setting the same portal again is skipped, so no redundant round trip
						// happens.
						if(_portal!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "PortalExternalAccount");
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
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// This value must match the EntityType enum entry used in CreateFields and the
			// prefetch path elements.
			get { return 41; }
		}
		#endregion

		/// <summary>Gets the XML schema for this entity type, used by XmlSchemaProvider.</summary>
		/// <param name="schemaSet">The schema set to add the schema to.</param>
		/// <returns>The qualified name of the entity's schema type.</returns>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string nsToUse = "http://Zalrivex.Skyline/xml/serialization";
			// The schema allows any optional content in the entity's type, so the XML serializer
			// accepts whatever the entity writes without listing its fields.
			System.Xml.Schema.XmlSchema schema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format("<xs:schema id='PortalExternalAccountEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='PortalExternalAccountEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", nsToUse)), null);
			// A resolver is set so the schema set can resolve references when it adds and compiles
			// the schema.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(schema);
			// The returned name must match the complexType name and the target namespace of the
			// schema above.
			return new System.Xml.XmlQualifiedName("PortalExternalAccountEntity", nsToUse);
		}
	}
}
