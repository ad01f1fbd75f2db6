using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalrivex.Skyline;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TemplateLibrary'.</summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class TemplateLibraryEntity : CommonEntityBase
		, ISerializable
	{
		#region Class Member Declarations
		private Zalrivex.Skyline.HelperClasses.EntityCollection<MediaTemplateEntity>	_mediaTemplate;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<RoleTemplateLibraryEntity>	_roleTemplateLibrary;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<UserTemplateLibraryEntity>	_userTemplateLibrary;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>	_userCollectionViaUserTemplateLibrary;
		private PortalEntity _portal;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		#endregion

		#region Statics
		static TemplateLibraryEntity()
		{
			// Runs once per type before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>Initializes a new instance of the <see cref="TemplateLibraryEntity"/> class.</summary>
		public TemplateLibraryEntity() : base("TemplateLibraryEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="TemplateLibraryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>This constructor is provided for advanced types which want to setup the entity and will provide
		/// a fields object which is not a default initialized fields object. Not for general use.</remarks>
		public TemplateLibraryEntity(IEntityFields2 fields) : base("TemplateLibraryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="TemplateLibraryEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this TemplateLibraryEntity</param>
		public TemplateLibraryEntity(IValidator validator) : base("TemplateLibraryEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="TemplateLibraryEntity"/> class.</summary>
		/// <param name="templateLibraryId">PK value for TemplateLibrary which data should be fetched into this TemplateLibrary 
		/// object</param>
		public TemplateLibraryEntity(System.Int32 templateLibraryId) : base("TemplateLibraryEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only sets the key value on a new, empty entity. It does not fetch data, and IsNew
			// stays true from InitClassEmpty.
			this.TemplateLibraryId = templateLibraryId;
		}

		/// <summary>Initializes a new instance of the <see cref="TemplateLibraryEntity"/> class.</summary>
		/// <param name="templateLibraryId">PK value for TemplateLibrary which data should be fetched into this TemplateLibrary 
		/// object</param>
		/// <param name="validator">The custom validator object for this TemplateLibraryEntity</param>
		public TemplateLibraryEntity(System.Int32 templateLibraryId, IValidator validator) : base("TemplateLibraryEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same as above: the validator is installed before the key is set, so the key
			// assignment already goes through it.
			this.TemplateLibraryId = templateLibraryId;
		}

		/// <summary>Protected constructor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TemplateLibraryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related members are not read here, which matches
			// GetObjectData: it writes them only under the same condition. The two checks must
			// stay identical, or deserialization will look for values that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key strings must equal those passed to info.AddValue in GetObjectData.
				this._mediaTemplate = (Zalrivex.Skyline.HelperClasses.EntityCollection<MediaTemplateEntity>)info.GetValue("_mediaTemplate", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<MediaTemplateEntity>));
				this._roleTemplateLibrary = (Zalrivex.Skyline.HelperClasses.EntityCollection<RoleTemplateLibraryEntity>)info.GetValue("_roleTemplateLibrary", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<RoleTemplateLibraryEntity>));
				this._userTemplateLibrary = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserTemplateLibraryEntity>)info.GetValue("_userTemplateLibrary", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<UserTemplateLibraryEntity>));
				this._userCollectionViaUserTemplateLibrary = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>)info.GetValue("_userCollectionViaUserTemplateLibrary", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>));
				this._portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				// The portal arrives already deserialized, so the AfterSave handler is hooked up
				// again here. It is not carried over by serialization.
				if(this._portal!=null)
				{
					this._portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after all members are restored, so the fix-up sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs a complete setup of the FK references of the given fieldIndex. Based on the content of the other FK referenced fields it'll search for
		/// related entities and will link the.</summary>
		/// <remarks>This method is provided especially for databinding purposes in e.g. webforms and is used especially when the user changes a value in a related
		/// exclusivity group field and the bound entity should be changed to reference the new related entity (e.g. when a field PersonID has a new value
		/// and the live object graph contains an entity named 'Person' which references to a different person)</remarks>
		protected override void PerformDesyncSetupFKFieldChange(System.Int32 fieldIndex)
		{
			TemplateLibraryFieldIndex fieldIndexAsEnum = (TemplateLibraryFieldIndex)fieldIndex;
			switch(fieldIndexAsEnum)
			{
				case TemplateLibraryFieldIndex.PortalId:
					// When the PortalId field is changed directly, the portal reference is
					// detached and the related portal is signalled. resetFKFields is false so that
					// the newly set PortalId is kept and not cleared.
					DesetupSyncPortal(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Returns the IInheritanceInfoProvider instance for this entity, which supplies inheritance information for
		/// this entity and its related sub-entities. This method is used by the internals and has not been made private to allow
		/// static access to these values, given the entity type. Not for general use.</summary>
		/// <returns>IInheritanceInfoProvider containing inheritance information which is provided by the generated inheritance info provider singleton.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			// Shared singleton; this entity is in no hierarchy (see
			// LLBLGenProIsInHierarchyOfType).
			return InheritanceInfoProviderSingleton.GetInstance();
		}


		/// <remarks>The general contract of this method is: the property with the name passed in will have the value set to 
		/// (Or add to collection) the entity passed in in the entity parameter. It's expected that this method is used solely
		/// internally. Only in very specific scenario's this method should be called. This method doesn't reset the dirty status
		/// of the field identified by the propertyname parameter. Not for general use!</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// An unknown property name is ignored silently. Note that the m:n users are handled
			// here but not in SetRelatedEntity.
			switch(propertyName)
			{
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				case "MediaTemplate":
					this.MediaTemplate.Add((MediaTemplateEntity)entity);
					break;
				case "RoleTemplateLibrary":
					this.RoleTemplateLibrary.Add((RoleTemplateLibraryEntity)entity);
					break;
				case "UserTemplateLibrary":
					this.UserTemplateLibrary.Add((UserTemplateLibraryEntity)entity);
					break;
				case "UserCollectionViaUserTemplateLibrary":
					// The m:n collection is read-only from the moment it is created. It is opened
					// only for this one add and then locked again, so callers can never add users
					// to it directly.
					this.UserCollectionViaUserTemplateLibrary.IsReadOnly=false;
					this.UserCollectionViaUserTemplateLibrary.Add((UserEntity)entity);
					// Restores read-only even if the collection was empty before. An exception
					// thrown by Add would skip this line and leave the collection writable.
					this.UserCollectionViaUserTemplateLibrary.IsReadOnly=true;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static version, so instance and static lookups always return the
			// same relations.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Portal":
					// Unknown field names fall to default and return an empty collection, not an
					// error.
					toReturn.Add(Relations.PortalEntityUsingPortalId);
					break;
				case "MediaTemplate":
					toReturn.Add(Relations.MediaTemplateEntityUsingTemplateLibraryId);
					break;
				case "RoleTemplateLibrary":
					toReturn.Add(Relations.RoleTemplateLibraryEntityUsingTemplateLibraryId);
					break;
				case "UserTemplateLibrary":
					toReturn.Add(Relations.UserTemplateLibraryEntityUsingTemplateLibraryId);
					break;
				case "UserCollectionViaUserTemplateLibrary":
					// The alias "TemplateLibraryEntity__" here is the one
					// GetRelationInfoUserCollectionViaUserTemplateLibrary filters on. If one is
					// renamed without the other, the predicate will point at an alias that is not
					// in the join.
					toReturn.Add(Relations.UserTemplateLibraryEntityUsingTemplateLibraryId, "TemplateLibraryEntity__", "UserTemplateLibrary_", JoinHint.None);
					// The User side gets an empty alias, so it joins as the plain entity.
					// "UserTemplateLibrary_" chains this hop to the intermediate alias from the
					// previous line.
					toReturn.Add(UserTemplateLibraryEntity.Relations.UserEntityUsingUserId, "UserTemplateLibrary_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

	
		/// <summary>Checks whether the relation this entity has mapped by the propertyname parameter is a one way only relation or a one way relation for this entity.</summary>
		/// <param name="propertyName">Name of the property of a potential related entity to test for</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Stays zero: this entity declares no one-way relations of its own, so the answer for
			// null depends only on the base class.
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <remarks>The general contract of the SetRelatedEntity method is that the connection between this entity object
		///	and the related entity is updated. This method is only for normal entity processing and doesn't apply to
		///	entity collection logic. Only in very specific scenario's this method should be called.
		///	It is expected that this method is called from the Set[ReferenceMemberName] methods only.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// The m:n user collection has no case here, so it cannot be linked through this path.
			switch(fieldName)
			{
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				case "MediaTemplate":
					this.MediaTemplate.Add((MediaTemplateEntity)relatedEntity);
					break;
				case "RoleTemplateLibrary":
					this.RoleTemplateLibrary.Add((RoleTemplateLibraryEntity)relatedEntity);
					break;
				case "UserTemplateLibrary":
					this.UserTemplateLibrary.Add((UserTemplateLibraryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <remarks>The general contract of the UnsetRelatedEntity method is that the connection between this entity object
		///	and the given related entity is removed. So the related entity is unset (set to null for example). This method 
		///	is only for normal entity processing and doesn't apply to
		///	entity collection logic. Only in very specific scenario's this method should be called. 
		///	It is expected that this method is called from the Set[ReferenceMemberName] methods only and not for manually unsetting the
		///	relation based on the field index.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Portal":
					// Unset here comes from the portal side, so the portal is not signalled back,
					// which avoids a loop. The FK field is reset because the link no longer
					// exists.
					DesetupSyncPortal(false, true);
					break;
				case "MediaTemplate":
					base.PerformRelatedEntityRemoval(this.MediaTemplate, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RoleTemplateLibrary":
					base.PerformRelatedEntityRemoval(this.RoleTemplateLibrary, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTemplateLibrary":
					base.PerformRelatedEntityRemoval(this.UserTemplateLibrary, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		public override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no related entity is listed as depending on this one.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on.</summary>
		public override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			// The portal is the only entity this library depends on. When it is present it is
			// returned, so it can be handled ahead of this entity in unit-of-work ordering.
			if(this._portal!=null)
			{
				toReturn.Add(this._portal);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member variables which are of type IEntityCollection. This method is only used by the prefetch code path algorithms and not for general use.</summary>
		/// <returns>A list with all the member collections of an instance.</returns>
		public override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			// These property getters create empty collections when none exist, so calling this
			// method materializes them. The read-only m:n user collection is left out of this
			// list.
			toReturn.Add(this.MediaTemplate);
			toReturn.Add(this.RoleTemplateLibrary);
			toReturn.Add(this.UserTemplateLibrary);
			return toReturn;
		}
		
		/// <summary>Serializes the content of this instance.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must mirror the check in the deserialization constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization such a collection is absent, and the
				// property getter creates an empty one on first access.
				info.AddValue("_mediaTemplate", ((this._mediaTemplate!=null) && (this._mediaTemplate.Count>0) && !this.MarkedForDeletion)?this._mediaTemplate:null);
				info.AddValue("_roleTemplateLibrary", ((this._roleTemplateLibrary!=null) && (this._roleTemplateLibrary.Count>0) && !this.MarkedForDeletion)?this._roleTemplateLibrary:null);
				info.AddValue("_userTemplateLibrary", ((this._userTemplateLibrary!=null) && (this._userTemplateLibrary.Count>0) && !this.MarkedForDeletion)?this._userTemplateLibrary:null);
				info.AddValue("_userCollectionViaUserTemplateLibrary", ((this._userCollectionViaUserTemplateLibrary!=null) && (this._userCollectionViaUserTemplateLibrary.Count>0) && !this.MarkedForDeletion)?this._userCollectionViaUserTemplateLibrary:null);
				// The portal is dropped for entities marked for deletion, so a deleted library
				// does not carry its portal graph along.
				info.AddValue("_portal", (!this.MarkedForDeletion?this._portal:null));
			}
			// The base data is always written, even under Fast optimization.
			base.GetObjectData(info, context);
		}

			
		/// <summary>Tests if the field with the index specified has its IsNull flag set.</summary>
		/// <param name="fieldIndex">Index in the fields list enum of the field which value to test</param>
		public bool TestOriginalFieldValueForNull(TemplateLibraryFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests if the current value of the field with property name 'propertyname' is NULL</summary>
		/// <param name="fieldIndex">Index in the fields list enum of the field which value to test</param>
		public bool TestCurrentFieldValueForNull(TemplateLibraryFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns a list of all the Relation objects an Entity can have with other entities.</summary>
		/// <returns>A list which contains of unique IEntityRelation objects with information for this entity to be able to navigate through the object graph 
		/// based on defined relations and the entity's current contents.</returns>
		public override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new Zalrivex.Skyline.RelationClasses.TemplateLibraryRelations().GetAllRelations();
		}

#region Custom Relation management functions

		/// <summary>Returns an IRelationPredicateBucket object with all the relations of this entity to other entities in which the FK
		/// field(s) the value(s) of the passed in fields are stored.</summary>
		/// <returns>IRelationPredicateBucket object which contains all the relations to other entities and expressions to 
		/// obtain the values of the fields of this entity objects which represent the FK field(s)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMediaTemplate()
		{
			var toReturn = new RelationPredicateBucket();
			// Uses the current TemplateLibraryId. On an entity whose key was never set, this
			// filters on the field's default value.
			toReturn.PredicateExpression.Add(MediaTemplateFields.TemplateLibraryId == this.TemplateLibraryId);

			return toReturn;
		}

		/// <summary>Returns an IRelationPredicateBucket object with all the relations of this entity to other entities in which the FK
		/// field(s) the value(s) of the passed in fields are stored.</summary>
		/// <returns>IRelationPredicateBucket object which contains all the relations to other entities and expressions to 
		/// obtain the values of the fields of this entity objects which represent the FK field(s)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRoleTemplateLibrary()
		{
			var toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(RoleTemplateLibraryFields.TemplateLibraryId == this.TemplateLibraryId);

			return toReturn;
		}

		/// <summary>Returns an IRelationPredicateBucket object with all the relations of this entity to other entities in which the FK
		/// field(s) the value(s) of the passed in fields are stored.</summary>
		/// <returns>IRelationPredicateBucket object which contains all the relations to other entities and expressions to 
		/// obtain the values of the fields of this entity objects which represent the FK field(s)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTemplateLibrary()
		{
			var toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(UserTemplateLibraryFields.TemplateLibraryId == this.TemplateLibraryId);

			return toReturn;
		}

		/// <summary>Returns an IRelationPredicateBucket object with all the relations of this entity to other entities in which the FK
		/// field(s) the value(s) of the passed in fields are stored.</summary>
		/// <returns>IRelationPredicateBucket object which contains all the relations to other entities and expressions to 
		/// obtain the values of the fields of this entity objects which represent the FK field(s)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaUserTemplateLibrary()
		{
			var toReturn = new RelationPredicateBucket();
			// Uses the relations from GetRelationsForFieldOfType, so a bucket for the m:n users
			// always joins through UserTemplateLibrary.
			toReturn.Relations.AddRange(this.GetRelationsForFieldOfType("UserCollectionViaUserTemplateLibrary"));
			// The predicate compares the id under the "TemplateLibraryEntity__" alias, so it
			// applies only together with the aliased relations added just above.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateLibraryFields.TemplateLibraryId, null, ComparisonOperator.Equal, this.TemplateLibraryId, "TemplateLibraryEntity__"));

			return toReturn;
		}

		/// <summary>Returns an IRelationPredicateBucket object with all the relations of this entity to other entities in which the FK
		/// field(s) the value(s) of the passed in fields are stored.</summary>
		/// <returns>IRelationPredicateBucket object which contains all the relations to other entities and expressions to 
		/// obtain the values of the fields of this entity objects which represent the FK field(s)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
			var toReturn = new RelationPredicateBucket();
			// Filters the portal by this entity's PortalId field, not by the attached Portal
			// object, so the two can differ until they are synced.
			toReturn.PredicateExpression.Add(PortalFields.PortalId == this.PortalId);

			return toReturn;
		}


		#endregion


		#region Create field objects

		/// <summary>Creates the entityfields object for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.TemplateLibraryEntity);
		}
		#endregion


		#region Create default value provider

		/// <summary>Creates the typeDefaultValue provider for this entity.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// The default value provider decides what non-nullable getters return for fields that
			// hold no value.
			return new Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}
		#endregion


		#region Create Factory Objects

		/// <summary>Creates and returns the entity factory which can produce entity objects for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.TemplateLibraryEntityFactory));
		}
		#endregion


		#region Collection fetching

		/// <summary>Adds all member entity collections to the queue passed. The entity type doesn't have any related sub-types</summary>
		/// <param name="collectionsQueue">Queue to add the member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// This enqueue order is a contract with GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. A null collection is still enqueued, which keeps
			// every position in step.
			collectionsQueue.Enqueue(this._mediaTemplate);
			collectionsQueue.Enqueue(this._roleTemplateLibrary);
			collectionsQueue.Enqueue(this._userTemplateLibrary);
			collectionsQueue.Enqueue(this._userCollectionViaUserTemplateLibrary);
		}

		/// <summary>Gets all member entity collections from the queue passed in, in the same order as they were put in, and assigns them to
		/// the member entity collections.</summary>
		/// <param name="collectionsQueue">Queue with collections to assign to member entity collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in exactly the order AddToMemberEntityCollectionsQueue enqueued: media,
			// role, user link, then users. The base class takes its entries first on both sides,
			// so reordering either method assigns collections to the wrong fields or fails on the
			// cast.
			this._mediaTemplate = (Zalrivex.Skyline.HelperClasses.EntityCollection<MediaTemplateEntity>)collectionsQueue.Dequeue();
			this._roleTemplateLibrary = (Zalrivex.Skyline.HelperClasses.EntityCollection<RoleTemplateLibraryEntity>)collectionsQueue.Dequeue();
			this._userTemplateLibrary = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserTemplateLibraryEntity>)collectionsQueue.Dequeue();
			this._userCollectionViaUserTemplateLibrary = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if one or more member entity collections are set</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Checks the fields, not the properties, so asking the question never creates a
			// collection. A collection that exists but is empty still counts as populated.
			if((this._mediaTemplate != null))
			{
				return true;
			}
			if((this._roleTemplateLibrary != null))
			{
				return true;
			}
			if((this._userTemplateLibrary != null))
			{
				return true;
			}
			if((this._userCollectionViaUserTemplateLibrary != null))
			{
				return true;
			}
			if(base.HasPopulatedMemberEntityCollections())
			{
				return true;
			}
			return false;
		}

		/// <summary>Creates the member entity collections queue for fetching. The entity doesn't have any sub-types so this method will only handle this entity type's member collections</summary>
		/// <param name="collectionsQueue">Queue to put the member entity collections into.</param>
		/// <param name="requiredQueue">Queue for indicating for every entity collection whether it has to be fetched</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each line takes one flag from requiredQueue in the same fixed order. A false flag
			// enqueues null in place of a collection, so positions stay aligned with the member
			// fields.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<MediaTemplateEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.MediaTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<RoleTemplateLibraryEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.RoleTemplateLibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<UserTemplateLibraryEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserTemplateLibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory))) : null);
		}
		#endregion

		/// <summary>Gets a Dictionary with the name of the membervariable which contains the related entity as the Key and the related entity object as the Value. Is empty if there are
		/// no related entities.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Every key is always present. A value is null when that member was never created or
			// fetched.
			toReturn.Add("Portal", _portal);
			toReturn.Add("MediaTemplate", _mediaTemplate);
			toReturn.Add("RoleTemplateLibrary", _roleTemplateLibrary);
			toReturn.Add("UserTemplateLibrary", _userTemplateLibrary);
			toReturn.Add("UserCollectionViaUserTemplateLibrary", _userCollectionViaUserTemplateLibrary);
			return toReturn;
		}

		/// <summary>Adds the internals to the context, which aren't serialized because they're seen as 'Details'. Used internally by ApplyContext</summary>
		protected override void AddInternalsToContext()
		{
			// Only members that already exist receive the context; none is created here.
			if(this._mediaTemplate!=null)
			{
				this._mediaTemplate.ActiveContext = this.ActiveContext;
			}
			if(this._roleTemplateLibrary!=null)
			{
				this._roleTemplateLibrary.ActiveContext = this.ActiveContext;
			}
			if(this._userTemplateLibrary!=null)
			{
				this._userTemplateLibrary.ActiveContext = this.ActiveContext;
			}
			if(this._userCollectionViaUserTemplateLibrary!=null)
			{
				this._userCollectionViaUserTemplateLibrary.ActiveContext = this.ActiveContext;
			}
			if(this._portal!=null)
			{
				this._portal.ActiveContext = this.ActiveContext;
			}
		}
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			this._mediaTemplate = null;
			this._roleTemplateLibrary = null;
			this._userTemplateLibrary = null;
			this._userCollectionViaUserTemplateLibrary = null;

			this._portal = null;
			// Injection runs after all members are nulled, so injected values are not overwritten.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		

		/// <summary> Sets up the custom properties hashtables. </summary>
		/// <remarks>Custom properties are properties which are NOT stored in the dictionary, but live only in-memory</remarks>
		private static void SetupCustomPropertyHashtables()
		{
			// Built once by the static constructor and shared by all instances. Each field has its
			// own empty per-field dictionary, keyed by the field's property name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateLibraryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Order", fieldHashtable);
		}
		#region Class Initialization

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TemplateLibraryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before InitClassMembers and the property setters, since
			// everything else reads and writes through them.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			
			// Runs after IsNew and Validator are set, so dependency injection and
			// OnInitClassMembersComplete see a fully configured new entity.
			InitClassMembers();

			OnInitialized();
		}
		#endregion

		#region Relations
		/// <summary>Returns a new TemplateLibraryRelations object which holds the relations of this entity with other entities.</summary>
		public static Zalrivex.Skyline.RelationClasses.TemplateLibraryRelations Relations
		{
			// A new relations object is returned per call, so aliases set on one returned relation
			// do not leak into later callers.
			get	{ return new Zalrivex.Skyline.RelationClasses.TemplateLibraryRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type, per field name.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of the type of this entity instance, per field name.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains the information to prefetch the related entities of type 'MediaTemplate' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMediaTemplate
		{
			// Index [0] relies on the "MediaTemplate" case returning exactly one relation. The
			// same holds for the other 1:n and portal prefetch paths.
			get	{ return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<MediaTemplateEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.MediaTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("MediaTemplate")[0], (int)Zalrivex.Skyline.EntityType.TemplateLibraryEntity, (int)Zalrivex.Skyline.EntityType.MediaTemplateEntity, 0, null, null, null, null, "MediaTemplate", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));	}
		}
					
		/// <summary>Creates a new PrefetchPathElement2 object which contains the information to prefetch the related entities of type 'RoleTemplateLibrary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRoleTemplateLibrary
		{
			get	{ return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<RoleTemplateLibraryEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.RoleTemplateLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("RoleTemplateLibrary")[0], (int)Zalrivex.Skyline.EntityType.TemplateLibraryEntity, (int)Zalrivex.Skyline.EntityType.RoleTemplateLibraryEntity, 0, null, null, null, null, "RoleTemplateLibrary", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));	}
		}
					
		/// <summary>Creates a new PrefetchPathElement2 object which contains the information to prefetch the related entities of type 'UserTemplateLibrary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTemplateLibrary
		{
			get	{ return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<UserTemplateLibraryEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserTemplateLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("UserTemplateLibrary")[0], (int)Zalrivex.Skyline.EntityType.TemplateLibraryEntity, (int)Zalrivex.Skyline.EntityType.UserTemplateLibraryEntity, 0, null, null, null, null, "UserTemplateLibrary", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));	}
		}
					
		/// <summary>Creates a new PrefetchPathElement2 object which contains the information to prefetch the related entities of type 'User' for this entity, via UserTemplateLibrary.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserCollectionViaUserTemplateLibrary
		{
			get
			{
				// Builds the first hop of the m:n prefetch: TemplateLibrary to
				// UserTemplateLibrary. The second hop, to User, comes from the relations passed
				// further down.
				IEntityRelation intermediateRelation = TemplateLibraryEntity.Relations.UserTemplateLibraryEntityUsingTemplateLibraryId;
				// The Relations property returns a new object on every call, so setting aliases
				// here affects only this prefetch element. The "UserTemplateLibrary_" alias must
				// match the one used for the intermediate entity in GetRelationsForField.
				intermediateRelation.SetAliases(string.Empty, "UserTemplateLibrary_");
				// The fixed alias relations from "UserCollectionViaUserTemplateLibrary" let the
				// fetch join TemplateLibrary through UserTemplateLibrary to User. The relation
				// type is ManyToMany, unlike the 1:n prefetch paths above.
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.TemplateLibraryEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, GetRelationsForField("UserCollectionViaUserTemplateLibrary"), null, "UserCollectionViaUserTemplateLibrary", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany));
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains the information to prefetch the related entity of type 'Portal' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			// The portal path uses a non-generic collection and ManyToOne, because it fetches a
			// single related entity, which many libraries may share.
			get	{ return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))), (IEntityRelation)GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.TemplateLibraryEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));	}
		}
					
		#endregion

		#region Class Property Declarations

		/// <summary>The TemplateLibraryId property of the Entity TemplateLibrary</summary>
		public virtual System.Int32 TemplateLibraryId
		{
			// The true argument and the non-nullable cast assume the column holds a value.
			// ParentId below passes false and is read as Nullable<Int32>, so a library without a
			// parent yields null.
			get { return (System.Int32)GetValue((int)TemplateLibraryFieldIndex.TemplateLibraryId, true); }
			set	{ SetValue((int)TemplateLibraryFieldIndex.TemplateLibraryId, value); }
		}

		/// <summary>The PortalId property of the Entity TemplateLibrary</summary>
		public virtual System.Guid PortalId
		{
			get { return (System.Guid)GetValue((int)TemplateLibraryFieldIndex.PortalId, true); }
			set	{ SetValue((int)TemplateLibraryFieldIndex.PortalId, value); }
		}

		/// <summary>The ParentId property of the Entity TemplateLibrary</summary>
		public virtual Nullable<System.Int32> ParentId
		{
			// A null ParentId marks a library with no parent.
			get { return (Nullable<System.Int32>)GetValue((int)TemplateLibraryFieldIndex.ParentId, false); }
			set	{ SetValue((int)TemplateLibraryFieldIndex.ParentId, value); }
		}

		/// <summary>The Name property of the Entity TemplateLibrary</summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)TemplateLibraryFieldIndex.Name, true); }
			set	{ SetValue((int)TemplateLibraryFieldIndex.Name, value); }
		}

		/// <summary>The Order property of the Entity TemplateLibrary</summary>
		public virtual System.Int32 Order
		{
			get { return (System.Int32)GetValue((int)TemplateLibraryFieldIndex.Order, true); }
			set	{ SetValue((int)TemplateLibraryFieldIndex.Order, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MediaTemplateEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MediaTemplateEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<MediaTemplateEntity> MediaTemplate
		{
			get
			{
				if(_mediaTemplate==null)
				{
					_mediaTemplate = new Zalrivex.Skyline.HelperClasses.EntityCollection<MediaTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.MediaTemplateEntityFactory)));
					// Registers this entity as the container under "TemplateLibrary", so entities
					// added to the collection get their TemplateLibrary reference set.
					_mediaTemplate.SetContainingEntityInfo(this, "TemplateLibrary");
				}
				return _mediaTemplate;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'RoleTemplateLibraryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(RoleTemplateLibraryEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<RoleTemplateLibraryEntity> RoleTemplateLibrary
		{
			get
			{
				if(_roleTemplateLibrary==null)
				{
					_roleTemplateLibrary = new Zalrivex.Skyline.HelperClasses.EntityCollection<RoleTemplateLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.RoleTemplateLibraryEntityFactory)));
					_roleTemplateLibrary.SetContainingEntityInfo(this, "TemplateLibrary");
				}
				return _roleTemplateLibrary;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'UserTemplateLibraryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(UserTemplateLibraryEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<UserTemplateLibraryEntity> UserTemplateLibrary
		{
			get
			{
				if(_userTemplateLibrary==null)
				{
					_userTemplateLibrary = new Zalrivex.Skyline.HelperClasses.EntityCollection<UserTemplateLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserTemplateLibraryEntityFactory)));
					_userTemplateLibrary.SetContainingEntityInfo(this, "TemplateLibrary");
				}
				return _userTemplateLibrary;
			}
		}

		/// <summary>Gets the read-only EntityCollection with the related entities of type 'UserEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(UserEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity> UserCollectionViaUserTemplateLibrary
		{
			get
			{
				if(_userCollectionViaUserTemplateLibrary==null)
				{
					_userCollectionViaUserTemplateLibrary = new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory)));
					// This collection gets no containing-entity info and is read-only. Its content
					// comes only from fetches or from SetRelatedEntityProperty.
					_userCollectionViaUserTemplateLibrary.IsReadOnly=true;
				}
				return _userCollectionViaUserTemplateLibrary;
			}
		}

		/// <summary>Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PortalEntity Portal
		{
			get { return _portal; }
			set
			{
				// During deserialization the portal is wired up directly, without calling back
				// into the portal, since the other side of the graph is restored on its own.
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
							// Setting null asks the portal to drop this entity. The portal's side
							// then calls back UnsetRelatedEntity here, which clears _portal.
							_portal.UnsetRelatedEntity(this, "TemplateLibrary");
						}
					}
					else
					{
						// Assigning the current portal again does nothing. A different portal is
						// linked through the portal's SetRelatedEntity, which calls back
						// SetRelatedEntity here and ends in SetupSyncPortal.
						if(_portal!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "TemplateLibrary");
						}
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the Zalrivex.Skyline.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)Zalrivex.Skyline.EntityType.TemplateLibraryEntity; }
		}

		#endregion

		#region Custom Sync functions 
		/// <summary>Called by DesetupSync to execute the Desync call to the related entity in property Portal</summary>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields) 
		{
			// The single-element field index array names PortalId as the FK field that may be
			// reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", TemplateLibraryEntity.Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "TemplateLibrary", resetFKFields, new int[] { (int)TemplateLibraryFieldIndex.PortalId } );		
			// Cleared after the base call, because that call still needs the old instance to
			// unhook the handler and signal it.
			_portal = null;
		}
		
		/// <summary>setups the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			// Re-assigning the same instance is a no-op. Without this guard, the desync below
			// would reset PortalId and re-subscribe events for no reason.
			if(_portal!=relatedEntity)
			{		
				// The old portal must be detached (signalled, FK reset) before the new one is
				// stored; otherwise its property-change handler would stay attached.
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				// PerformSetupSyncRelatedEntity attaches OnPortalPropertyChanged and uses
				// PortalEntityUsingPortalId to keep PortalId in step with the new portal. The
				// empty array means no further fields are synced.
				base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", TemplateLibraryEntity.Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which have to be routed to synced related entities</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event args which hold the property name which changed</param>
		private void OnPortalPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			// No portal property changes are routed to this entity; every notification falls to
			// the default case and is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		#endregion

		/// <summary>Adds the XML schema of this entity type to the schema set passed in and returns its qualified name.</summary>
		/// <param name="schemaSet">The schema set to add the schema to.</param>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string ns = "http://Zalrivex.Skyline/xml/serialization";
			// The schema declares one complex type whose sequence holds an optional xs:any, so any
			// element content is accepted for a TemplateLibraryEntity. Its targetNamespace and the
			// returned qualified name must both use ns, or the XmlSchemaProvider lookup will not
			// match.
			System.Xml.Schema.XmlSchema schema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format("<xs:schema id='TemplateLibraryEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='TemplateLibraryEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", ns)), null);
			// The schema is read from a string with no external references. The resolver is set on
			// the shared schemaSet before the schema is added to it.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(schema);
			return new System.Xml.XmlQualifiedName("TemplateLibraryEntity", ns);
		}

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
			/// <summary>Member name MediaTemplate</summary>
			public static readonly string MediaTemplate = "MediaTemplate";
			/// <summary>Member name RoleTemplateLibrary</summary>
			public static readonly string RoleTemplateLibrary = "RoleTemplateLibrary";
			/// <summary>Member name UserTemplateLibrary</summary>
			public static readonly string UserTemplateLibrary = "UserTemplateLibrary";
			/// <summary>Member name UserCollectionViaUserTemplateLibrary</summary>
			public static readonly string UserCollectionViaUserTemplateLibrary = "UserCollectionViaUserTemplateLibrary";
		}

	}
}
