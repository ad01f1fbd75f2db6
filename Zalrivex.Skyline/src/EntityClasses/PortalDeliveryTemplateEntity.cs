using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using Zalrivex.Skyline;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PortalDeliveryTemplate'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class PortalDeliveryTemplateEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		private DeliveryTemplateEntity _deliveryTemplate;
		private PortalEntity _portal;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#endregion
		
		#region Static CTor for customproperty hashtables
		static PortalDeliveryTemplateEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		

		/// <summary> CTor</summary>
		public PortalDeliveryTemplateEntity():base("PortalDeliveryTemplateEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PortalDeliveryTemplateEntity(IEntityFields2 fields):base("PortalDeliveryTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PortalDeliveryTemplateEntity</param>
		public PortalDeliveryTemplateEntity(IValidator validator):base("PortalDeliveryTemplateEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="portalId">PK value for PortalDeliveryTemplate which data should be fetched into this PortalDeliveryTemplate object</param>
		/// <param name="deliveryTemplateId">PK value for PortalDeliveryTemplate which data should be fetched into this PortalDeliveryTemplate object</param>
		public PortalDeliveryTemplateEntity(System.Guid portalId, System.Guid deliveryTemplateId):base("PortalDeliveryTemplateEntity")
		{
			// Construction only places the key values into a new entity. IsNew is left true and
			// nothing is read from the database here.
			InitClassEmpty(null, CreateFields());
			// Both keys together form the primary key, and each is also the foreign key of one
			// relation. Setting them triggers PerformDesyncSetupFKFieldChange, which is harmless
			// here because no related entity is attached yet.
			this.PortalId = portalId;
			this.DeliveryTemplateId = deliveryTemplateId;
		}

		/// <summary> CTor</summary>
		/// <param name="portalId">PK value for PortalDeliveryTemplate which data should be fetched into this PortalDeliveryTemplate object</param>
		/// <param name="deliveryTemplateId">PK value for PortalDeliveryTemplate which data should be fetched into this PortalDeliveryTemplate object</param>
		/// <param name="validator">The custom validator object for this PortalDeliveryTemplateEntity</param>
		public PortalDeliveryTemplateEntity(System.Guid portalId, System.Guid deliveryTemplateId, IValidator validator):base("PortalDeliveryTemplateEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.PortalId = portalId;
			this.DeliveryTemplateId = deliveryTemplateId;
		}

		/// <summary> Protected CTor, for (de)serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PortalDeliveryTemplateEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the related references were never written by
			// GetObjectData, so they must not be read here. Both methods have to test the same
			// setting or the stream keys will not match.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_deliveryTemplate = (DeliveryTemplateEntity)info.GetValue("_deliveryTemplate", typeof(DeliveryTemplateEntity));
				if(_deliveryTemplate!=null)
				{
					// A deserialized related entity gets the AfterSave handler reattached, because
					// event subscriptions are not carried across serialization.
					_deliveryTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(_portal!=null)
				{
					_portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after both references are restored, so that the base class sees
				// the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A foreign key value that is set directly no longer has to match the cached related
			// entity, so that entity is dropped. The first argument asks for it to be signalled.
			// The second is false because the field already holds the new value and must not be
			// reset.
			switch((PortalDeliveryTemplateFieldIndex)fieldIndex)
			{
				case PortalDeliveryTemplateFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
					break;
				case PortalDeliveryTemplateFieldIndex.DeliveryTemplateId:
					DesetupSyncDeliveryTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		#region Custom Entity code
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "DeliveryTemplate":
					// The cast throws if an entity of another type is passed under this name.
					// Unknown names are ignored.
					this.DeliveryTemplate = (DeliveryTemplateEntity)entity;
					break;
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				default:
					break;
			}			
		}
		
		/// <summary> Gets the relations collection for the navigator with the specified fieldname.</summary>
		/// <param name="fieldName">Name of the navigator, for example "Customer"</param>
		/// <returns>The relations to the related entity named fieldName, empty relationcollection if fieldname is unknown</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the navigator with the specified fieldname.</summary>
		/// <param name="fieldName">Name of the navigator, for example "Customer"</param>
		/// <returns>The relations to the related entity named fieldName, empty relationcollection if fieldname is unknown</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name gives an empty collection rather than an error. The prefetch paths
			// index element 0, so they rely on these two names always matching a case.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DeliveryTemplate":
					toReturn.Add(Relations.DeliveryTemplateEntityUsingDeliveryTemplateId);
					break;
				case "Portal":
					toReturn.Add(Relations.PortalEntityUsingPortalId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// returns if the entity has any one way relation.</summary>
		/// <param name="propertyName">Name of the property to check the relation for, or null to check if the entity has any relation</param>
		/// <returns>True if the relation is a one way relation, false otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always zero for this entity, so a null name defers entirely to the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// no name passed in -> find out if there are any one way relations.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Sets the related entity property to NULL, or if it is a collection, tries to remove the entity specified 
		/// from the collection</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DeliveryTemplate":
					// Called by the related entity when it links back. This sets the reference and
					// hooks change notification without signalling that entity again.
					SetupSyncDeliveryTemplate(relatedEntity);
					break;
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				default:
					break;
			}				
		}


		/// <summary> Unsets the related entity property to NULL, or if the property is a collection, 
		/// tries to remove the entity specified from the collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DeliveryTemplate":
					// Unlike the foreign key path above, this path clears the foreign key field
					// (resetFKFields true) and does not ask for the related entity to be
					// signalled, because this call comes from that entity.
					DesetupSyncDeliveryTemplate(false, true);
					break;
				case "Portal":
					DesetupSyncPortal(false, true);
					break;
				default:
					break;
			}				
		}


		/// <summary> Gets a list of all entities referenced by foreign keys in this entity.</summary>
		/// <returns>A list with all entities this entity has a relationship with, which will be saved using it, when it will be saved.</returns>
		public override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// Always returns an empty list; no entities are reported from this side.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities which depend on this entity, e.g. have a foreign key field referencing to this entity.</summary>
		/// <returns>A list with all entities this entity has a relationship with, which will be saved after it is saved.</returns>
		public override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are listed when they are attached. An unattached side simply
			// does not appear, and with neither attached the list is empty.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			if(_deliveryTemplate!=null)
			{
				toReturn.Add(_deliveryTemplate);
			}
			if(_portal!=null)
			{
				toReturn.Add(_portal);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all EntityCollections this entity instance has a reference to. Hierarchical info dependent, so if this entity isn't the
		/// supertype in a hierarchy, the collections returned by the subtype are included as well.</summary>
		/// <returns>List with all the EntityCollection member entities this entity has a relationship with.</returns>
		public override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity holds no collections, so the list is always empty.
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}
	
		/// <summary> Method which create the object from serialization info. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities, so a deleted
				// row does not drag its graph along. The key names must stay identical to the ones
				// read in the deserialization constructor.
				info.AddValue("_deliveryTemplate", (!this.MarkedForDeletion?_deliveryTemplate:null));
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
			}
			// The base data is written after the related references, whichever optimization is in
			// force.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the database, is NULL.</summary>
		/// <param name="fieldIndex">Index of the field to test if its original value is NULL</param>
		/// <returns>True if the field's original value is NULL, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(PortalDeliveryTemplateFieldIndex fieldIndex)
		{
			// This reads the IsNull flag of the stored field, which is the state read from the
			// database, not the value currently assigned.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>True if the field's current value is NULL, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(PortalDeliveryTemplateFieldIndex fieldIndex)
		{
			// Null here also covers a field that has never been set.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Gets the relations this entitytype has with other entities in the form of references to the relation objects.</summary>
		/// <returns>Relation objects for the relations this entity has with other entities.</returns>
		public override List<IEntityRelation> GetAllRelations() 
		{
			return new PortalDeliveryTemplateRelations().GetAllRelations();
		}

		/// <summary>Gets the predicate expression to select related entities for the relation which is mapped onto the navigator DeliveryTemplate.</summary>
		/// <returns>IRelationPredicateBucket instance holding all information together with the predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDeliveryTemplate()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The predicate selects the template whose key equals the current DeliveryTemplateId,
			// not the attached instance, so it reflects any unsaved change to the foreign key.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DeliveryTemplateFields.DeliveryTemplateId, null, ComparisonOperator.Equal, this.DeliveryTemplateId));
			return toReturn;
		}

		/// <summary>Gets the predicate expression to select related entities for the relation which is mapped onto the navigator Portal.</summary>
		/// <returns>IRelationPredicateBucket instance holding all information together with the predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The predicate is built from the current PortalId field value.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
			return toReturn;
		}

		#endregion
		
		/// <summary> Creates new fields collection object. It will create it with info from ActiveContext if not null, otherwise it will
		/// create it with info from this entity's factory.</summary>
		/// <returns>New IEntityFields2 object with all the fields defined for this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.PortalDeliveryTemplateEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue instance.</summary>
		/// <returns>A new ITypeDefaultValue implementation instance which is used to retrieve defaults for CLR types used in the field mappings.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}

		/// <summary> Creates a new IEntityFactory2 instance.</summary>
		/// <returns>A new IEntityFactory2 implementation instance which is used to produce new entity instances for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PortalDeliveryTemplateEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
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

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present, with a null value when the related entity is not
			// attached.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DeliveryTemplate", _deliveryTemplate);
			toReturn.Add("Portal", _portal);
			return toReturn;
		}

		/// <summary>Adds all internals to the active context of this entity.</summary>
		protected override void AddInternalsToContext() 
		{
			// Only attached related entities join the context; null members are skipped.
			if(_deliveryTemplate!=null)
			{
				_deliveryTemplate.ActiveContext = base.ActiveContext;
			}
			if(_portal!=null)
			{
				_portal.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the members, after a clone or deserialization.</summary>
		protected virtual void InitClassMembers()
		{
			// References are reset before dependency injection, so injected code never sees stale
			// related entities after a clone.
			_deliveryTemplate = null;
			_portal = null;


			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Built once in the static constructor. Each field starts with an empty name-value
			// table, so lookups by "PortalId" or "DeliveryTemplateId" find an entry rather than
			// failing.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeliveryTemplateId", fieldHashtable);
		}
		#endregion

		#region Custom Desync Setups
		
		/// <summary>Desets the DeliveryTemplate using DeliveryTemplateId which will also update the FK field if needed.</summary>
		/// <param name="signalRelatedEntity">If set to true, the related entity will be signalled about the change, if false, DOES NOT MEAN that the related entity will not be signalled!</param>
		/// <param name="resetFKFields">Determines which FK fields to reset. If the array is empty, all FK fields matching with the south entity's PK fields are reset.</param>
		private void DesetupSyncDeliveryTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// The integer array names the foreign key field to reset when resetFKFields is true.
			// It must follow the field index enum if fields are reordered.
			base.PerformDesetupSyncRelatedEntity( _deliveryTemplate, new PropertyChangedEventHandler( OnDeliveryTemplatePropertyChanged ), "DeliveryTemplate", Relations.DeliveryTemplateEntityUsingDeliveryTemplateId, true, signalRelatedEntity, "PortalDeliveryTemplate", resetFKFields, new int[] { (int)PortalDeliveryTemplateFieldIndex.DeliveryTemplateId } );		
			// The reference is cleared after the base call, because that call still needs the old
			// instance to unhook the handler.
			_deliveryTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _deliveryTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDeliveryTemplate(IEntity2 relatedEntity)
		{
			// Reference comparison, so the same instance passed again keeps its existing handler
			// and no second handler is added. A different instance first unhooks and resets the
			// old one. The new entity may be null, and then only the old one is released.
			if(_deliveryTemplate!=relatedEntity)
			{
				DesetupSyncDeliveryTemplate(true, true);
				_deliveryTemplate = (DeliveryTemplateEntity)relatedEntity;
				// An empty name array means no property of the related entity is copied into this
				// one beyond what the relation itself implies.
				base.PerformSetupSyncRelatedEntity( _deliveryTemplate, new PropertyChangedEventHandler( OnDeliveryTemplatePropertyChanged ), "DeliveryTemplate", Relations.DeliveryTemplateEntityUsingDeliveryTemplateId, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are sent from Related entities via the PropertyChanged event. These handlers will
		/// set the synchronization logic in motion for synchronizing properties of this entity with Related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnDeliveryTemplatePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desets the Portal using PortalId which will also update the FK field if needed.</summary>
		/// <param name="signalRelatedEntity">If set to true, the related entity will be signalled about the change, if false, DOES NOT MEAN that the related entity will not be signalled!</param>
		/// <param name="resetFKFields">Determines which FK fields to reset. If the array is empty, all FK fields matching with the south entity's PK fields are reset.</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			// The integer array names PortalId as the foreign key field to reset.
			base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "PortalDeliveryTemplate", resetFKFields, new int[] { (int)PortalDeliveryTemplateFieldIndex.PortalId } );		
			// Cleared last for the same reason as _deliveryTemplate.
			_portal = null;
		}
		
		/// <summary>setups the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			// Same rule as SetupSyncDeliveryTemplate: the link is rewired only when the instance
			// actually changes, and the old Portal is unhooked first.
			if(_portal!=relatedEntity)
			{
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are sent from Related entities via the PropertyChanged event. These handlers will
		/// set the synchronization logic in motion for synchronizing properties of this entity with Related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnPortalPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PortalDeliveryTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: the fields must be in place and IsNew set before InitClassMembers and
			// OnInitialized run, because hooks may read them.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static PortalDeliveryTemplateRelations Relations
		{
			// A new relations object is created on every access; it holds no state to share.
			get	{ return new PortalDeliveryTemplateRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DeliveryTemplate' 
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDeliveryTemplate
		{
			get
			{
				// A many-to-one path with a fresh collection on each access. The relation is taken
				// from GetRelationsForField, so the name string here must match the one in that
				// switch.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DeliveryTemplateEntityFactory))),	(IEntityRelation)GetRelationsForField("DeliveryTemplate")[0], (int)EntityType.PortalDeliveryTemplateEntity, (int)EntityType.DeliveryTemplateEntity, 0, null, null, null, null, "DeliveryTemplate", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Portal' 
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			get
			{
				// Same construction as the DeliveryTemplate path, and it depends on the "Portal"
				// case in GetRelationsForField.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))),	(IEntityRelation)GetRelationsForField("Portal")[0], (int)EntityType.PortalDeliveryTemplateEntity, (int)EntityType.PortalEntity, 0, null, null, null, null, "Portal", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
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
		[Browsable(false), XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The PortalId property of the Entity PortalDeliveryTemplate<br/><br/></summary>
		public virtual System.Guid PortalId
		{
			// The cast assumes the field holds a Guid. Because of the second argument the base
			// class may hand back a default value when the field is unset.
			get { return (System.Guid)GetValue((int)PortalDeliveryTemplateFieldIndex.PortalId, true); }
			set	{ SetValue((int)PortalDeliveryTemplateFieldIndex.PortalId, value); }
		}

		/// <summary> The DeliveryTemplateId property of the Entity PortalDeliveryTemplate<br/><br/></summary>
		public virtual System.Guid DeliveryTemplateId
		{
			get { return (System.Guid)GetValue((int)PortalDeliveryTemplateFieldIndex.DeliveryTemplateId, true); }
			set	{ SetValue((int)PortalDeliveryTemplateFieldIndex.DeliveryTemplateId, value); }
		}

		/// <summary> Gets / sets related entity of type 'DeliveryTemplateEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual DeliveryTemplateEntity DeliveryTemplate
		{
			get
			{
				return _deliveryTemplate;
			}
			set
			{
				// During deserialization the setter wires the reference and its change handler
				// directly. The public path below hands off to the related entity instead, and
				// that entity may call back into this one while it is still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncDeliveryTemplate(value);
				}
				else
				{
					if(value==null)
					{
						if(_deliveryTemplate != null)
						{
							// Clearing goes through the current related entity so that it drops
							// this entity from its own side first. Through UnsetRelatedEntity this
							// lands in DesetupSyncDeliveryTemplate, which also resets the
							// DeliveryTemplateId foreign key field.
							_deliveryTemplate.UnsetRelatedEntity(this, "PortalDeliveryTemplate");
						}
					}
					else
					{
						// Assigning the instance already held does nothing, so repeated assignment
						// raises no extra sync events. A different instance is asked to link back,
						// which reaches SetRelatedEntity here and then SetupSyncDeliveryTemplate.
						if(_deliveryTemplate!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "PortalDeliveryTemplate");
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
			get
			{
				return _portal;
			}
			set
			{
				// This mirrors the DeliveryTemplate setter: a direct setup while deserializing,
				// and a round trip through the related Portal otherwise, so that both sides stay
				// in step.
				if(base.IsDeserializing)
				{
					SetupSyncPortal(value);
				}
				else
				{
					if(value==null)
					{
						if(_portal != null)
						{
							// Clearing lets the current Portal remove this entity first. The call
							// comes back through UnsetRelatedEntity and resets the PortalId
							// foreign key field.
							_portal.UnsetRelatedEntity(this, "PortalDeliveryTemplate");
						}
					}
					else
					{
						// The same instance is ignored. A new one links itself back through
						// SetRelatedEntity and then SetupSyncPortal.
						if(_portal!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "PortalDeliveryTemplate");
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
			get { return (int)EntityType.PortalDeliveryTemplateEntity; }
		}
		#endregion

		/// <summary>Builds the xml schema used when this entity is serialized to xml.</summary>
		/// <param name="schemaSet">The schema set to add the schema to.</param>
		/// <returns>The qualified name of the entity's type in the schema.</returns>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string ns = "http://Zalrivex.Skyline/xml/serialization";
			// The type is an open sequence of any element, so the schema does not restrict the
			// serialized content.
			System.Xml.Schema.XmlSchema schema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(String.Format("<xs:schema id='PortalDeliveryTemplateEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='PortalDeliveryTemplateEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", ns)), null);
			// A URL resolver is attached before Add so that the schema set can resolve references
			// while the schema is added.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(schema);
			return new System.Xml.XmlQualifiedName("PortalDeliveryTemplateEntity", ns);
		}
		
		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name DeliveryTemplate</summary>
			public static readonly string DeliveryTemplate = "DeliveryTemplate";
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
		}
	}
}
