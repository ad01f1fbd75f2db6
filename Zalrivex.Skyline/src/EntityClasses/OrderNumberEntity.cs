using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses {
    /// <summary>
    /// Entity class which represents the entity 'OrderNumber'.<br/><br/>
    /// 
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
    public partial class OrderNumberEntity : CommonEntityBase, ISerializable
    {
        private PortalEntity _portal;

        static OrderNumberEntity()
        {
            // The static dictionaries are filled once per AppDomain before any instance exists, so
            // the CustomProperties getters never return null.
            SetupCustomPropertyHashtables();
        }
        

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

            System.Collections.Generic.Dictionary<string, string> fieldHashtable;
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            // One empty dictionary per field, keyed by field name; a lookup for any other field
            // name will throw KeyNotFoundException.
            _fieldsCustomProperties.Add("PortalId", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("OrderNumber", fieldHashtable);
        }
        /// <summary> Initializes a new instance of the <see cref="OrderNumberEntity"/> class.</summary>
        public OrderNumberEntity()
            : base("OrderNumberEntity")
        {
            // Each constructor routes through InitClassEmpty, so every instance starts flagged as
            // new with its members reset.
            InitClassEmpty(null, CreateFields());
        }

        /// <summary> Initializes a new instance of the <see cref="OrderNumberEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public OrderNumberEntity(IEntityFields2 fields)
            : base("OrderNumberEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> Initializes a new instance of the <see cref="OrderNumberEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this OrderNumberEntity</param>
        public OrderNumberEntity(IValidator validator)
            : base("OrderNumberEntity")
        {
            InitClassEmpty(validator, CreateFields());
        }

        /// <summary> Initializes a new instance of the <see cref="OrderNumberEntity"/> class.</summary>
        /// <param name="portalId">PK value for OrderNumber which data should be fetched into this OrderNumber object</param>
        public OrderNumberEntity(System.Guid portalId):
            base("OrderNumberEntity")
        {
            InitClassEmpty(null, CreateFields());
            // Only sets the key; the entity stays new and nothing is fetched until an adapter
            // fills it.
            this.PortalId = portalId;
        }

        /// <summary> Initializes a new instance of the <see cref="OrderNumberEntity"/> class.</summary>
        /// <param name="portalId">PK value for OrderNumber which data should be fetched into this OrderNumber object</param>
        /// <param name="validator">The custom validator object for this OrderNumberEntity</param>
        public OrderNumberEntity(System.Guid portalId, IValidator validator):
            base("OrderNumberEntity")
        {
            InitClassEmpty(validator, CreateFields());
            this.PortalId = portalId;
        }

        /// <summary> Protected constructor for deserialization.</summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Context info.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected OrderNumberEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // With fast optimization the related portal is not written by GetObjectData, so
            // reading "_portal" here would find no entry; both methods must use the same
            // condition.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
                if(_portal!=null)
                {
                    // Re-attaches the AfterSave handler, because handlers are left out of
                    // serialization and the deserialized portal would otherwise not report its
                    // save back to this entity.
                    _portal.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                // Must run after _portal is restored so the field info is fixed up with the
                // related entity already in place.
                this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary> Performs a desync setup of the FK fields. This method is called instead of SetupSyncRelatedEntity if the related entity is not available, however
        /// it has to perform the synchronization still.</summary>
        /// <param name="fieldIndex">The field index.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // in case the parent FK field needs nulling and a linked entity is focused using FK fields, null it, otherwise do the default
            OrderNumberFieldIndex fieldIndexEnum = (OrderNumberFieldIndex)fieldIndex;
            switch(fieldIndexEnum)
            {
                // A direct change of PortalId means the loaded Portal object no longer matches the
                // key, so the link is dropped without signalling the portal and without resetting
                // the FK, keeping the newly set value.
                case OrderNumberFieldIndex.PortalId:
                    // always disassociate the entity if the FK field was updated 
                    this.DesetupSyncPortal(true, false);
                    break;

                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
        /// <returns>Inheritance info provider.</returns>
        protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
        {
            return InheritanceInfoProviderSingleton.GetInstance();
        }

        /// <summary>Implementation of the routine which is called when for the given <paramref name="propertyName"/> there is a set action triggered.</summary>
        /// <remarks>Only implemented in subclasses which have related members.</remarks>
        /// <param name="propertyName">Name of the property to get the related entity for</param>
        /// <param name="entity">The entity to set the property name propertyname to</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
        {
            switch(propertyName)
            {
                case "Portal":
                    this.Portal = (PortalEntity)entity;
                    break;
            }
        }
        /// <summary>Gets the relations collection which holds the relations for the field with the fieldname specified.</summary>
        /// <param name="fieldName">Name of the field to get the relations collection for</param>
        /// <returns>Relation mappings collection for a field with the fieldname specified</returns>
        public override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }
        /// <summary>Gets the relations collection which holds the relations for the field with the fieldname specified.</summary>
        /// <param name="fieldName">Name of the field to get the relations collection for</param>
        /// <returns>Relation mappings collection for a field with the specified fieldname</returns>
        public static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "Portal":
                    // "Portal" is the only navigable field; any other name gives an empty
                    // collection rather than an error.
                    toReturn.Add(OrderNumberEntity.Relations.PortalEntityUsingPortalId);
                    break;
            }
            return toReturn;
        }
        /// <summary>Performs the check if there are not just many-to-one relations (which are FK searches) placed on this entity. If a relation has been found, returns true.</summary>
        /// <param name="propertyName">The propertyname to check, must not be null</param>
        /// <returns>true if a property is looked for which is used in a many-to-one relation on this entity, false otherwise</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int setCount=0;
            
            // setCount is never raised, so for a null name this always defers to the base result.
            if(propertyName==null)
            {
                return (setCount > 0) || base.CheckOneWayRelations(null);
            }

            return base.CheckOneWayRelations(propertyName);
        }
        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Only useful in entity fetches.</remarks>
        /// <param name="relatedEntity">Entity to set as a related entity</param>
        /// <param name="fieldName">Name of the related entity property to set (or add to)</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "Portal":
                    SetupSyncPortal(relatedEntity);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Unsets the related entity property which matches with the PropertyName specified. If it's a single value property, it will set the property to null, otherwise it will remove the entity from the related entity collection.</summary>
        /// <remarks>Only useful in entity fetches.</remarks>
        /// <param name="relatedEntity">Entity to unset as a related entity</param>
        /// <param name="fieldName">Name of the related entity property to unset (or remove from the collection)</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relationships in the opposite direction.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "Portal":
                    // Called from the related side during unlinking, so the reverse signal is
                    // suppressed to avoid an endless back-and-forth, while the FK field is reset.
                    DesetupSyncPortal(false, true);
                    break;
                default:
                    break;
            }
        }
        /// <summary>Gets a List of all entity instances which are depending on the current entity instance.</summary>
        /// <returns>List with dependent related entities residing in this graph</returns>
        public override List<IEntity2> GetDependingRelatedEntities()
        {
            // Nothing depends on an order number record, so this list is always empty.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>Gets a List of all entity instances which this entity is depending on.</summary>
        /// <returns>List with entity instances this entity depends on.</returns>
        public override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            // The portal is the only entity this record depends on, so the portal is saved before
            // this row; its PortalId is both the primary key and the FK.
            if(_portal!=null)
            {
                toReturn.Add(_portal);
            }
            return toReturn;
        }

        /// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
        /// <returns>List with member entity collections.</returns>
        public override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            return toReturn;
        }

        /// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Context info.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // An entity marked for deletion is serialized without its portal, so a deleted
                // record does not carry its related graph across the wire.
                info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
            }
            base.GetObjectData(info, context);
        }

        /// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
        /// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
        /// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
        public bool TestOriginalFieldValueForNull(OrderNumberFieldIndex fieldIndex)
        {
            return base.Fields[(int)fieldIndex].IsNull;
        }

        /// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
        /// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
        /// <returns>true if the field's value isn't defined yet, false otherwise</returns>
        public bool TestCurrentFieldValueForNull(OrderNumberFieldIndex fieldIndex)
        {
            return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
        }

        /// <summary>Gets the data of this entity in the <see cref="System.Xml.Serialization.XmlSchemaProvider"/> compatible format.</summary>
        /// <param name="schemaSet">The schema set.</param>
        /// <returns>Schema for this entity.</returns>
        public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
        {
            System.Xml.XmlQualifiedName qualifiedName = new System.Xml.XmlQualifiedName("OrderNumberEntity", "http://Zalrivex.Skyline/xml/serialization");
            // The schema allows any content in the complexType, so XML consumers get a type name
            // and namespace, but no element layout.
            System.Xml.Schema.XmlSchema entitySchema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format("<xs:schema id='OrderNumberEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='OrderNumberEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", qualifiedName.Namespace)), null);
            // A resolver is set on the shared schema set before adding, because the schema imports
            // the XML Schema namespace.
            schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
            schemaSet.Add(entitySchema);

            return qualifiedName;
        }

        /// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection instance with all relations the OrderNumberEntity has.</summary>
        /// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection instance.</returns>
        public override List<IEntityRelation> GetAllRelations()
        {
            return new OrderNumberRelations().GetAllRelations();
        }

        /// <summary>Gets an IRelationPredicateBucket object which contains a predicateexpression and relationcollection which represent the target of the 'Portal' relation.</summary>
        /// <returns>A fully filled IPredicateBucket object</returns>
        public virtual IRelationPredicateBucket GetRelationInfoPortal()
        {
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            // Builds a filter of Portal.PortalId equal to this entity's PortalId; because that is
            // the shared key, it matches at most one portal.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
            return bucket;
        }

        /// <summary>Creates a new IEntityFields2 object which has the currently used IFieldPersistenceInfo objects in it, for proper usage in an IRelationPredicateExpression.</summary>
        /// <returns>The new IEntityFields2 object</returns>
        protected virtual IEntityFields2 CreateFields()
        {
            return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.OrderNumberEntity);
        }

        /// <summary>Creates a new ITypeDefaultValue instance which is used by this Entity to retrieve the default values of its fields.</summary>
        /// <returns>Create TypeDefaultValue object</returns>
        protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
        {
            return new TypeDefaultValue();
        }

        /// <summary>Creates the entity factory for this type.</summary>
        /// <returns>the entity factory for this type.</returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(OrderNumberEntityFactory));
        }

        /// <summary> Adds the member collections to the collections queue (detailedQueue).</summary>
        /// <remarks>Used by \'CommonEntityBase.AddToTransactionQueue()\'</remarks>
        /// <param name="collectionsQueue">Queue to add the member collections to.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }
        /// <summary> Gets the member collections which are stored in the queue (fetchResultsQueue).</summary>
        /// <remarks>Used by \'CommonEntityBase.FetchMembersFromContext()\'.</remarks>
        /// <param name="collectionsQueue">Queue to get the fetch results from.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Determines whether this instance has populated member entity collections.</summary>
        /// <returns><c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            return base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>Creates the child member entity collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary>Gets all related data objects, stored in member variables by name. Also fills the dictionary.</summary>
        /// <returns>Dictionary with mappings between membervariable name and the related IEntity or IEntityCollection object</returns>
        public override Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new Dictionary<string, object>();
            // The entry is added even when _portal is null, so callers always find the "Portal"
            // key.
            toReturn.Add("Portal", _portal);
            return toReturn;
        }

        /// <summary>Sets the internal parameters of the related entities to the active context of this entity.</summary>
        protected override void AddInternalsToContext()
        {
            if(_portal != null)
            {
                // Only a linked portal joins the context; with no portal, nothing happens.
                _portal.ActiveContext = base.ActiveContext;
            }
        }

        /// <summary>Initializes the class members</summary>
        protected virtual void InitClassMembers()
        {
            _portal = null;
            PerformDependencyInjection();

            OnInitClassMembersComplete();
        }

        /// <summary> Removes the sync logic for member _portal</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
        {
            // The PortalId field index is the only FK listed, so resetting FK fields affects just
            // that column; "OrderNumber" names the property on the portal side used when
            // signalling.
            base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", OrderNumberEntity.Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "OrderNumber", false, new int[] { (int)OrderNumberFieldIndex.PortalId } );
            // The member is cleared after the base call because that call still needs the old
            // instance to unhook its handler.
            _portal = null;
        }

        /// <summary> setups the sync logic for member _portal</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncPortal(IEntity2 relatedEntity)
        {
            // Re-linking the same instance is skipped; otherwise DesetupSyncPortal would detach
            // and reset the FK of the very portal being kept.
            if(_portal!=relatedEntity)
            {
                // The old portal is detached first, with signalling and FK reset, so no stale
                // property-changed handler stays attached to the previous portal.
                DesetupSyncPortal(true, true);
                _portal = (PortalEntity)relatedEntity;
                // The relation is passed with the flag set to true, and an empty array of property
                // names is passed, so changes to the portal's own properties are not copied onto
                // fields of this entity.
                base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", OrderNumberEntity.Relations.PortalEntityUsingPortalId, true, new string[] {  } );
            }
        }

        /// <summary>Handles property change events of properties in a related entity.</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPortalPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            switch( e.PropertyName )
            {
                default:
                    break;
            }
        }

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this OrderNumberEntity</param>
        /// <param name="fields">Fields of this entity</param>
        protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            this.Fields = fields;
            // IsNew is set right after the fields, so a save on a fresh instance inserts rather
            // than updates.
            this.IsNew = true;
            
            this.Validator = validator;
            // Members are initialized after the fields and the validator are assigned, so
            // dependency injection and OnInitClassMembersComplete already see a complete entity.
            InitClassMembers();


            OnInitialized();
        }

        /// <summary>Returns the relations this entity has as a collection.</summary>
        /// <returns>EntityRelations object with all relations this entity has.</returns>
        public static OrderNumberRelations Relations {
            // A new relations object is built on every access, so each call pays the allocation,
            // and callers never share one mutable instance.
            get	{ return new OrderNumberRelations(); }
        }

        /// <summary>Returns the custom properties as set in the LLBLGen Pro designer for the entity this instance represents</summary>
        /// <returns>Hashtable with custom properties</returns>
        public static Dictionary<string, string> CustomProperties {
            get { return _customProperties;}
        }

        /// <summary>Returns an IPrefetchPathElement2 object which specifies an intermediate path element to fetch entities of type 'PortalEntity'.</summary>
        /// <returns>An IPrefetchPathElement2 object</returns>
        public static IPrefetchPathElement2 PrefetchPathPortal {
            // The one-to-one element takes relation index 0 from GetRelationsForField("Portal"),
            // which holds exactly one relation; the name "Portal" must match the property for
            // prefetched results to be assigned.
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), (IEntityRelation)GetRelationsForField("Portal")[0], (int)EntityType.OrderNumberEntity, (int)EntityType.PortalEntity, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
        }
        /// <summary>Returns the custom properties as set in the LLBLGen Pro designer for the entity this instance represents</summary>
        /// <returns>Hashtable with custom properties</returns>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public override Dictionary<string, string> CustomPropertiesOfType { get { return OrderNumberEntity.CustomProperties;}}

        /// <summary>Returns the custom properties as set in the LLBLGen Pro designer for the entity's fields this instance represents</summary>
        /// <returns>Hashtable with hashtables per fieldname which contain custom properties</returns>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {
            get	{ return _fieldsCustomProperties; }
        }

        /// <summary>Returns the custom properties as set in the LLBLGen Pro designer for the entity's fields this instance represents</summary>
        /// <returns>Hashtable with hashtables per fieldname which contain custom properties</returns>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
        { 
            get { return OrderNumberEntity.FieldsCustomProperties;}
        }

        /// <summary>The PortalId property of the Entity OrderNumber<br/><br/></summary>
        /// <remarks>Mapped on  table field: "OrderNumber"."PortalId".<br/>Primary key field in table: "OrderNumber"</remarks>
        /// <remarks>Mapped on view field: "OrderNumber"."PortalId".<br/>Primary key field in view: "OrderNumber"</remarks>
        public virtual System.Guid PortalId
        {
            // The primary key is a Guid shared with the portal, which is what makes this one
            // record per portal.
            get { return (System.Guid)GetValue((int)OrderNumberFieldIndex.PortalId, true); }
            set	{ SetValue((int)OrderNumberFieldIndex.PortalId, value);	}
        }

        /// <summary>The OrderNumber property of the Entity OrderNumber<br/><br/></summary>
        /// <remarks>Mapped on  table field: "OrderNumber"."OrderNumber".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        /// <remarks>Mapped on view field: "OrderNumber"."OrderNumber".<br/>View field characteristics (type, precision, scale, length): Int32, 10, 0, 0.<br/>View field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
        public virtual System.Int32 OrderNumber
        {
            // Not an identity column, so the application sets and increments the value itself; the
            // column is non-nullable INT, which caps it at 2,147,483,647.
            get { return (System.Int32)GetValue((int)OrderNumberFieldIndex.OrderNumber, true); }
            set	{ SetValue((int)OrderNumberFieldIndex.OrderNumber, value);	}
        }

        /// <summary>Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
        public virtual PortalEntity Portal
        {
            get { return _portal; }
            set
            {
                // While deserializing, the related portal is wired without the reverse
                // SetRelatedEntity call, because in non-fast mode the portal's side of the link is
                // restored from its own serialized data. Only fast optimization needs the reverse
                // link set here, since it skips the manual "_portal" restore in the
                // deserialization constructor.
                if(this.IsDeserializing)
                {
                    SetupSyncPortal(value);
                    if((SerializationHelper.Optimization == SerializationOptimization.Fast) && (value != null))
                    {
                        value.SetRelatedEntity(this, "OrderNumber");
                    }
                }
                else
                {
                    // Setting Portal to null both signals the old portal and resets the PortalId
                    // FK field, so a cleared reference also clears the key that pointed at it.
                    if(value == null)
                    {
                        DesetupSyncPortal(true, true);
                    }
                    else
                    {
                        // Assigning the portal that is already linked does nothing, so the portal
                        // is not notified twice and the existing sync handlers are not torn down
                        // and rebuilt.
                        if(_portal != value)
                        {
                            IEntity2 relatedEntity = (IEntity2)value;
                            // The portal is told about this entity before the local sync is set
                            // up, so both sides of the one-to-one link point at each other once
                            // SetupSyncPortal runs.
                            relatedEntity.SetRelatedEntity(this, "OrderNumber");
                            SetupSyncPortal(relatedEntity);
                        }
                    }
                }
            }
        }
        /// <summary>Returns the InheritanceHierarchyType value for this particular entity instance</summary>
        protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

        /// <summary>Returns true if this entity instance is actually a subtype one level down. Always false for this entity type.</summary>
        
        protected override bool LLBLGenProIsSubType { get { return false; }}

        /// <summary>Returns the value of the Type discriminator field for this particular Entity</summary>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public override int LLBLGenProEntityTypeValue { get { return (int)EntityType.OrderNumberEntity; } }

		#region Custom Property Hashtables Setup

        /// <summary> The custom properties for this entity type.</summary>
        private static Dictionary<string, string> _customProperties;
        /// <summary> The custom properties for the type of this entity instance.</summary>
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

        /// <summary>Names of the related entity members of this entity.</summary>
        public static class MemberNames
        {
            /// <summary>Member name Portal</summary>
            public static readonly string Portal = "Portal";
        }
    }
}
