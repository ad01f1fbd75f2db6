using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Zalrivex.Skyline;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.EntityClasses
{
    /// <summary>Entity class which represents the entity 'MembershipProvider'.<br/><br/></summary>
    [Serializable]
    [System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
    public class MembershipProviderEntity : CommonEntityBase	, ISerializable
    {
#if !CF
        /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
        static MembershipProviderEntity()
        {
            SetupCustomPropertyHashtables();
        }
#endif
        
        private EntityCollection<PortalEntity>	_portal;


        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary> All names of fields mapped onto a relation. Usable for RelationPredicateBucket related logic. </summary>
        public static class MemberNames
        {
			/// <summary>Member name Portal</summary>
            public static readonly string Portal = "Portal";
        }

        /// <summary> CTor</summary>
        public MembershipProviderEntity() : base("MembershipProviderEntity")
        {
            InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object which is to be used for this entity.</param>
		public MembershipProviderEntity(IEntityFields2 fields) : base("MembershipProviderEntity")
		{
            InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MembershipProviderEntity</param>
		public MembershipProviderEntity(IValidator validator) : base("MembershipProviderEntity")
		{
            InitClassEmpty(validator, CreateFields());
		}

        /// <summary> CTor</summary>
        /// <param name="membershipProviderName">Primary key value</param>
        /// <remarks>The entity is added to the InstanceProvider.</remarks>
        public MembershipProviderEntity(System.String membershipProviderName) : this(membershipProviderName, null) {}

        /// <summary> CTor</summary>
        /// <param name="membershipProviderName">Primary key value</param>
        /// <param name="validator">The custom validator object for this MembershipProviderEntity</param>
        /// <remarks>The entity is added to the InstanceProvider.</remarks>
        public MembershipProviderEntity(System.String membershipProviderName, IValidator validator) : base("MembershipProviderEntity")
		{
            InitClassEmpty(validator, CreateFields());
            this.MembershipProviderName = membershipProviderName;
        }

        /// <summary>Private CTor for deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected MembershipProviderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _portal = (EntityCollection<PortalEntity>)info.GetValue("_portal", typeof(EntityCollection<PortalEntity>));
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

		#region Class Property Declarations
		
		/// <summary>Performs the desync setup when an FK field has been changed.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
		    base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
        
        /// <summary>Returns the InheritanceInfoProvider singleton instance</summary>
        protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
        {
            return InheritanceInfoProviderSingleton.GetInstance();
        }


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Portal":
					this.Portal.Add((PortalEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all the relations this Entity, and possibly any sub-Entity of this Entity, has.</summary>
		/// <param name="fieldName">Name of the field for which all relations have to be retrieved</param>
        public override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>Gets a list of all the relations this Entity, and possibly any sub-Entity of this Entity, has.</summary>
        /// <param name="fieldName">Name of the field for which all relations have to be retrieved</param>
        public static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
            {
				case "Portal":
					toReturn.Add(Relations.PortalEntityUsingMembershipProviderName);
					break;
                default:
                    break;
            }
			return toReturn;
        }

		/// <summary>Checks all one on one relationships if the field name specified is participating in a one on one relation. If so, it returns true and the related entity.
		/// Otherwise it returns false.</summary>
		/// <param name="propertyName">Name of the field to check</param>
		/// <returns>True if fieldname is participating in a one on one relation, false otherwise</returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field of the Entity as it appears in the database, also used to indicate which RelatedEntity has to be set (for access speed)</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Portal":
					this.Portal.Add((PortalEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field of the Entity as it appears in the database, also used to indicate which RelatedEntity has to be unset (for access speed)</param>
		/// <param name="signalRelatedEntityManyToOne">When set, will signal to the PK entity collection of its m:1 back reference the unset event. This parameter is therefore only for re-entrancy control if this
		/// method was called from the m:1 collection side already. In all other cases this parameter should be false. Caller has to make sure re-entrancy doesn't occur anyway.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Portal":
					base.PerformRelatedEntityRemoval(this.Portal, relatedEntity, signalRelatedEntityManyToOne);
					break;				
				default:
					break;
			}
		}
	
        /// <summary>Gets a list of all entity objects this entity depends on.</summary>
        /// <returns>List with the related entities this entity depends on.</returns>
        public override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>Gets a list of all entity objects which depend on this entity.</summary>
        /// <returns>List with the related entities which depend on this entity.</returns>
        public override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>Gets the member entity collections which have to be serialized, when serializing the object graph this object is a part of.</summary>
        /// <returns>Collection of entity collections which have to be serialized</returns>
        public override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(this.Portal);
            return toReturn;
        }

        /// <summary>Serializes this entity using the runtime environment internals.</summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                info.AddValue("_portal", ((_portal!=null) && (_portal.Count>0) && !this.MarkedForDeletion) ? _portal : null);
            }
            base.GetObjectData(info, context);
        }


		/// <summary>Tests if the field specified by the fieldIndex contained an original value before the last fetch/save action. If the field is new, and thus
		/// no fetch/save action has been taken before, it will return false.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field has an original value</param>
		/// <returns>True if the field has an original value, false otherwise</returns>
		public  bool TestOriginalFieldValueForNull(MembershipProviderFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests if the field mapped onto the SQL field specified contans null. If so, it will return true, otherwise false. If the fieldname
		/// is not an existing fieldname in this elementfactory, it returns false.</summary>
		/// <param name="fieldIndex">Index of the field to test if its value is null</param>
		/// <returns>True if the field's value is null, false otherwise</returns>
		public  bool TestCurrentFieldValueForNull(MembershipProviderFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		#endregion
		
		
        /// <summary>Returns a list of all the relations this Entity has. Used for recursive saves.</summary>
        /// <returns>A list with all the relations this Entity has</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new MembershipProviderRelations().GetAllRelations();
			return toReturn;
		}


		/// <summary> Gets the relationinfo as it is specified in the DAO Factory by the relation which constitutes this member.</summary>
		/// <returns>Creates a new IRelationPredicateBucket object which only contains the predicate filter necessary for this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.MembershipProviderName, null, ComparisonOperator.Equal, this.MembershipProviderName));	

            return bucket;
		}

		/// <summary>Creates a new fields' object ready for use with this entity. Is also used by the EntityFactory classes to produce a new fields object.</summary>
		/// <returns>ready to use Fields object for this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.MembershipProviderEntity);
		}
		
		/// <summary>Gets the ITypeDefaultValue implementation to use for this entity instance.</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new instance of a factory which is meant to produce EntityFactory instances for this entity class.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MembershipProviderEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to the collections queue (<see cref="AddToMemberEntityCollectionsQueue"/>) on which the recursive search/fetch/save methods work.</summary>
		/// <param name="collectionsQueue">Queue instance to add the member entity collections of this entity to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_portal);
		}
		
		/// <summary>Gets the member entity collections from the collections queue (<see cref="GetFromMemberEntityCollectionsQueue"/>) on which the recursive fetch methods work</summary>
		/// <param name="collectionsQueue">Queue instance to get the member entity collections of this entity from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_portal = (EntityCollection<PortalEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated any of its own member entity collections.</summary>
		/// <returns>true if any of the collections was populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			if(_portal!=null) return true;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates and empty collections queue and fills it with the member entity collections which are not null. First all subclass queues are called to add their member entity collections,
		/// before the local ones are added. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue which will have to contain the results of the query execution of the entity collection at the same queue position</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))) : null);
		}
		
        /// <summary>Gets the related data of the InstantiatorTypes which are in a 1:1 or N:1 relation with this type, which are deleted, directly or indirectly
        /// related to this entity. This means that this method will only return data which was loaded into this entity's m:1 or 1:1 sibling entity fields and
        /// is about to be deleted. It doesn't query any data from the persistent storage.</summary>
        /// <returns>A generic dictionary, with in the key the members' name (e.g. if property Bar refers instance f, it will have 'Bar' as the key and f as the value)
        /// which are in a m:1 or 1:1 relation with this entity, and in the value the instance referred by the member. The instance can be an entity or a typed/untyped list.
        /// If the member refers to an EntityCollection (so a 1:n relation) the value is not returned.</returns>
        public override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("Portal", _portal);
            return toReturn;
        }

        /// <summary>Adds the internals to the passed context.</summary>
        protected override void AddInternalsToContext()
        {
            if(_portal!=null)
            {
                _portal.ActiveContext = this.ActiveContext;
            }
        }

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_portal = null;
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}


#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable = null;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("MembershipProviderName", fieldHashtable);
        }
#endregion
        
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MembershipProviderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
            OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			base.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_END
			
        }

		#region Custom Entity code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Included Code
		
		#endregion


		/// <summary>Gets a instance of the RelationCollection which represents all the relations in which this EntityType is related as an end.</summary>
		public static Zalrivex.Skyline.RelationClasses.MembershipProviderRelations Relations
		{
			get {	return new Zalrivex.Skyline.RelationClasses.MembershipProviderRelations(); }
		}
  
		/// <summary>Gets a CustomProperty value for an EntityType.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get {	return _customProperties; }
		}
  
		/// <summary>Gets the prefetch path element, which can be used to eagerly fetch Multi-related entities from an entity of this
		/// type in a single query.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) to use for prefetch path definition for entity fetches, which will
		/// fetch the related entities into the TargetElement object.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.MembershipProviderEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets a Hashtable with custom property hashtables, per fieldname, per custom property name, per fieldname.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets a Hashtable with custom property hashtables, per fieldname, per custom property name, per fieldname for all fields which have custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets a Hashtable with custom property hashtables, per fieldname, per custom property name, per fieldname.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The MembershipProviderName property of the Entity MembershipProvider<br/><br/>
		/// PK, AllowNull: False</summary>
		public virtual System.String MembershipProviderName
		{
			get { return (System.String)GetValue((int)MembershipProviderFieldIndex.MembershipProviderName, true); }
			set	{ SetValue((int)MembershipProviderFieldIndex.MembershipProviderName, value); }
		}

		/// <summary> The Portal property of the Entity MembershipProvider<br/><br/>
		/// FK, AllowNull: False</summary>
		[TypeContainedAttribute(typeof(PortalEntity))]
		public virtual EntityCollection<PortalEntity> Portal
		{
			get
			{
				if(_portal == null)
				{
					_portal = new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory)));
					_portal.SetContainingEntityInfo(this, "MembershipProvider");

				}
				return _portal;
			}
		}
	
		/// <summary>Returns the inheritance hierarchy type of this EntityType.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns if this type is a subtype in the inheritance hierarchy, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the EntityType property of this object.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)Zalrivex.Skyline.EntityType.MembershipProviderEntity; }
		}



        /// <summary> Gets the XML Schema for this entity. </summary>
        /// <returns>The XmlQualifiedName of the schema type that should be in the schema set.</returns>
        /// <param name="schemaSet">The XML Schema Set that is provided by the designer support.</param>
        public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
        {
            string targetNamespace = "http://Zalrivex.Skyline/xml/serialization";
            
            string schemaText = string.Format("<xs:schema id=\'MembershipProviderEntitySchema\' targetNamespace=\'{0}\' elementFormDefault=\'qualified\' xmlns=\'{0}\' xmlns:mstns=\'{0}\' xmlns:xs=\'http://www.w3.org/2001/XMLSchema\'><xs:complexType name=\'MembershipProviderEntity\'><xs:sequence><xs:any minOccurs=\'0\'/></xs:sequence></xs:complexType></xs:schema>", targetNamespace);
            System.Xml.Schema.XmlSchema dummySchema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(schemaText), null);
            schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
	        schemaSet.Add(dummySchema);
            
            return new System.Xml.XmlQualifiedName("MembershipProviderEntity", targetNamespace);
        }
    }
}
