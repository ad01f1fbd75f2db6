using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'SecurityGroupName'.<br/><br/>
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class SecurityGroupNameEntity : CommonEntityBase, ISerializable
	{
		private Zalrivex.Skyline.HelperClasses.EntityCollection<SecurityGroupEntity> _securityGroup;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity> _portalCollectionViaSecurityGroup;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static SecurityGroupNameEntity()
		{
			// The static tables are built once, before any instance or static member is used.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SecurityGroupNameEntity():base("SecurityGroupNameEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SecurityGroupNameEntity(IEntityFields2 fields):base("SecurityGroupNameEntity")
		{
			// The fields passed in are used as they are and are not created by the factory.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SecurityGroupNameEntity</param>
		public SecurityGroupNameEntity(IValidator validator):base("SecurityGroupNameEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="securityGroupName">PK value for SecurityGroupName which data should be fetched into this SecurityGroupName object</param>
		public SecurityGroupNameEntity(System.String securityGroupName):base("SecurityGroupNameEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is only assigned here, not fetched, and the entity stays marked as new.
			this.SecurityGroupName = securityGroupName;
		}

		/// <summary> CTor</summary>
		/// <param name="securityGroupName">PK value for SecurityGroupName which data should be fetched into this SecurityGroupName object</param>
		/// <param name="validator">The custom validator object for this SecurityGroupNameEntity</param>
		public SecurityGroupNameEntity(System.String securityGroupName, IValidator validator):base("SecurityGroupNameEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.SecurityGroupName = securityGroupName;
		}
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SecurityGroupNameEntity(SerializationInfo info, StreamingContext context) :
				base(info, context)
		{
			// With Fast optimization, the collections are not read here, matching GetObjectData,
			// which does not write them in that mode either. Both sides must test the same
			// condition or the stream will not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			this._securityGroup = (Zalrivex.Skyline.HelperClasses.EntityCollection<SecurityGroupEntity>)info.GetValue("_securityGroup", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<SecurityGroupEntity>));
			this._portalCollectionViaSecurityGroup = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaSecurityGroup", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>));

			// Fixup runs only after both collections are restored, so the related entities can be
			// linked back to this entity.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) is updated to reference this entity from the entity the FK fields are pointing to, the reference is set to the new value</summary>
		/// <param name="fieldIndex">FK field which value has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// no actions required
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Returns an instance of the InheritanceInfoProvider singleton to initialize the entity's InheritanceInfoProvider property.</summary>
		/// <returns>Instance of InheritanceInfoProvider.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider() 
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets a related entity property in the internal members so it won't be fetched again.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "SecurityGroup":
					// Prefetched entities are appended, so a second prefetch into the same entity
					// adds to the collection rather than replacing it.
					this.SecurityGroup.Add((SecurityGroupEntity)entity);
					break;
				case "PortalCollectionViaSecurityGroup":
					// The Portal collection is kept read-only because it is reached through
					// SecurityGroup rows and cannot be changed directly. The flag is lifted only
					// for the time it takes to add a prefetched entity and then set back, so
					// callers still see a read-only collection afterwards.
					this.PortalCollectionViaSecurityGroup.IsReadOnly = false;
					this.PortalCollectionViaSecurityGroup.Add((PortalEntity)entity);
					this.PortalCollectionViaSecurityGroup.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the relations which are included in this entity for the fieldname passed</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>relations for this field</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which are included in this entity for the fieldname passed</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>relations for this field</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "SecurityGroup": 
					toReturn.Add(SecurityGroupNameEntity.Relations.SecurityGroupEntityUsingSecurityGroupName);
					break;
				case "PortalCollectionViaSecurityGroup": 
					// The alias "SecurityGroup_" set on this first relation must match the alias
					// given to the start of the second relation. The two relations are chained
					// through it, and the alias "SecurityGroupNameEntity__" is the one the
					// predicate in GetRelationInfoPortalCollectionViaSecurityGroup filters on.
					toReturn.Add(SecurityGroupNameEntity.Relations.SecurityGroupEntityUsingSecurityGroupName, "SecurityGroupNameEntity__", "SecurityGroup_", JoinHint.None);
					toReturn.Add(SecurityGroupEntity.Relations.PortalEntityUsingPortalId, "SecurityGroup_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// eliminates the possibility that the relation is a single sided one-way relation</summary>
		/// <param name="propertyName">Name of the property which represents the relation to check.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are defined, so with a null name the answer depends
					// only on the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Only SecurityGroup can be set directly. The Portal collection is not handled
				// here and is left unchanged.
				case "SecurityGroup":
					this.SecurityGroup.Add((SecurityGroupEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property / removes the related entity from the internal collection, which ever is the opposite of the relation specified with
		/// complement of the field name specified. If the related entity isn't set/contained, it one-way sets the opposite to null</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SecurityGroup":
					base.PerformRelatedEntityRemoval(this.SecurityGroup, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by FK fields in this entity. Only http://llblgen.com/tinyurl/3882usefull with PersistenceInfoProvider AlwaysFetchReferencedEntities functionality. </summary>
		/// <returns>A list of all entities this entity has a reference to, with the name of the property used in this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			return new List<IEntity2>();
		}

		/// <summary>Gets a list of all entities that depend on this entity, ie. entities that have FK fields pointing to this entity. Only http://llblgen.com/tinyurl/3882usefull with
		/// PersistenceInfoProvider AlwaysFetchReferencedEntities functionality</summary>
		/// <returns>A list of all entities that depend on this entity, with the name of the property used in the other entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			return new List<IEntity2>();
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>A list of all entity collections this entity has stored in member variables.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Only SecurityGroup is listed here. The Portal collection is a read-only view reached
			// through SecurityGroup rows.
			return new List<IEntityCollection2> {
				this.SecurityGroup};
		}
		/// <summary>Gets the xml representation of this entity, according to the settings made with the XmlSerializationConfiguration() object.</summary>
		/// <param name="context">The streaming context.</param>
		/// <param name="info">The serialization info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization the field is then null and is recreated
				// empty on first access through the property.
				info.AddValue("_securityGroup", ((this._securityGroup!=null) && (this._securityGroup.Count>0) && !(this.MarkedForDeletion) ? this._securityGroup : null));
				info.AddValue("_portalCollectionViaSecurityGroup", ((this._portalCollectionViaSecurityGroup!=null) && (this._portalCollectionViaSecurityGroup.Count>0) && !(this.MarkedForDeletion) ? this._portalCollectionViaSecurityGroup : null));
			}
			base.GetObjectData(info, context);
		}

		public bool TestOriginalFieldValueForNull(SecurityGroupNameFieldIndex fieldIndex) {
			// This reads the stored field's IsNull flag, while the next method asks the base class
			// about the current value.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		public bool TestCurrentFieldValueForNull(SecurityGroupNameFieldIndex fieldIndex) {
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		public override List<IEntityRelation> GetAllRelations() {
			return new RelationClasses.SecurityGroupNameRelations().GetAllRelations();
		}
		public virtual IRelationPredicateBucket GetRelationInfoSecurityGroup() {
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate matches SecurityGroup rows whose foreign key equals this entity's
			// primary key value. No join is needed.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SecurityGroupFields.SecurityGroupName, null, ComparisonOperator.Equal, this.SecurityGroupName));
			return bucket;
		}
		public virtual IRelationPredicateBucket GetRelationInfoPortalCollectionViaSecurityGroup() {
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PortalCollectionViaSecurityGroup"));
			// The alias passed here must equal the one given to this entity in
			// GetRelationsForField. Without it, the predicate would not bind to the joined
			// SecurityGroupName table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SecurityGroupNameFields.SecurityGroupName, null, ComparisonOperator.Equal, this.SecurityGroupName, "SecurityGroupNameEntity__"));
			return bucket;
		}
		protected virtual IEntityFields2 CreateFields() {
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.SecurityGroupNameEntity);
		}
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider() {
			return new TypeDefaultValue();
		}
		protected override IEntityFactory2 CreateEntityFactory() {
			return EntityFactoryCache2.GetEntityFactory(typeof(SecurityGroupNameEntityFactory));
		}
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of the queued collections is a contract with
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue.
			// Reordering or adding a collection in only one of them would cast the wrong
			// collection on dequeue.
			collectionsQueue.Enqueue(this._securityGroup);
			collectionsQueue.Enqueue(this._portalCollectionViaSecurityGroup);
		}
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// These must be dequeued in the order they were enqueued, after the base class has
			// taken its own entries.
			this._securityGroup = (EntityCollection<SecurityGroupEntity>)collectionsQueue.Dequeue();
			this._portalCollectionViaSecurityGroup = (EntityCollection<PortalEntity>)collectionsQueue.Dequeue();
		}
		protected override bool HasPopulatedMemberEntityCollections() {
			// A collection counts as populated as soon as it exists, even when it is empty.
			if (this._securityGroup != null) {
				return true;
			}
			if (this._portalCollectionViaSecurityGroup != null) {
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) {
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue of requiredQueue must match one collection, in the same order as
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue:
			// SecurityGroup first, then PortalCollectionViaSecurityGroup. A false value enqueues
			// null, which keeps the positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SecurityGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecurityGroupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))) : null);
		}
		public override Dictionary<string, object> GetRelatedData() {
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Entries can be null when a collection was never created.
			toReturn.Add("SecurityGroup", this._securityGroup);
			toReturn.Add("PortalCollectionViaSecurityGroup", this._portalCollectionViaSecurityGroup);
			return toReturn;
		}
		protected override void AddInternalsToContext() {
			// Only collections that already exist join the context; lazily created ones are not
			// added later by this method.
			if (this._securityGroup != null) {
				this._securityGroup.ActiveContext = base.ActiveContext;
			}
			if (this._portalCollectionViaSecurityGroup != null) {
				this._portalCollectionViaSecurityGroup.ActiveContext = base.ActiveContext;
			}
		}
		protected virtual void InitClassMembers() {
			// The collections start null and are created on first access through their properties.
			this._securityGroup = null;
			this._portalCollectionViaSecurityGroup = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		private static void SetupCustomPropertyHashtables() {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Only SecurityGroupName has a per-field table, and it is left empty.
			_fieldsCustomProperties.Add("SecurityGroupName", fieldHashtable);
		}
		/// <summary>
		/// The fields must be set before InitClassMembers runs, because the initialization hooks
		/// may read them. IsNew is always set to true, even when fields are supplied.
		/// </summary>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields) {
			OnInitializing();
			base.Fields = fields;
			base.IsNew = true;
			base.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		public static SecurityGroupNameRelations Relations {
			// A new Relations object is returned on each access, so alias changes made by one
			// caller do not leak to another.
			get { return new SecurityGroupNameRelations(); }
		}
		public static Dictionary<string, string> CustomProperties {
			get { return _customProperties; }
		}
		public static IPrefetchPathElement2 PrefetchPathSecurityGroup {
			get {
				// Index 0 is the only relation GetRelationsForField returns for "SecurityGroup".
				return new PrefetchPathElement2(new EntityCollection<SecurityGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecurityGroupEntityFactory))), (IEntityRelation)GetRelationsForField("SecurityGroup")[0], (int)EntityType.SecurityGroupNameEntity, (int)EntityType.SecurityGroupEntity, 0, null, null, null, null, "SecurityGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		public static IPrefetchPathElement2 PrefetchPathPortalCollectionViaSecurityGroup {
			get {
				IEntityRelation intermediateRelation = SecurityGroupNameEntity.Relations.SecurityGroupEntityUsingSecurityGroupName;
				// The relation comes from a fresh Relations instance on each call, so setting
				// aliases here does not affect other callers. The end alias must be
				// "SecurityGroup_" to match the relations from GetRelationsForField used for the
				// many-to-many fetch.
				intermediateRelation.SetAliases(string.Empty, "SecurityGroup_");
				return new PrefetchPathElement2(new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), intermediateRelation, (int)EntityType.SecurityGroupNameEntity, (int)EntityType.PortalEntity, 0, null, null, GetRelationsForField("PortalCollectionViaSecurityGroup"), null, "PortalCollectionViaSecurityGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType {
			get { return CustomProperties; }
		}
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {
			get { return _fieldsCustomProperties; }
		}
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType {
			get { return FieldsCustomProperties; }
		}
		/// <summary>
		/// The property is the primary key. Setting it goes through SetValue, so the entity can see
		/// the change.
		/// </summary>
		public virtual string SecurityGroupName
		{ get { return (string)GetValue((int)SecurityGroupNameFieldIndex.SecurityGroupName, true); } set { SetValue((int)SecurityGroupNameFieldIndex.SecurityGroupName, value); } }
		/// <summary> Represents the collection of entities of type 'SecurityGroup'</summary>
		[TypeContainedAttribute(typeof(SecurityGroupEntity))]
		public virtual EntityCollection<SecurityGroupEntity> SecurityGroup
		{ get { if(this._securityGroup==null) {
				// The collection is created lazily, so a null field means it was never touched or
				// was serialized as empty.
				this._securityGroup = new EntityCollection<SecurityGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecurityGroupEntityFactory)));
				// Registering this entity as the container links added SecurityGroup entities back
				// to it through their "SecurityGroupName_" property.
				this._securityGroup.SetContainingEntityInfo(this, "SecurityGroupName_");}
				return this._securityGroup;}  }
		/// <summary> Represents the collection of entities of type 'Portal'</summary>
		[TypeContainedAttribute(typeof(PortalEntity))]
		public virtual EntityCollection<PortalEntity> PortalCollectionViaSecurityGroup
		{ get { if(this._portalCollectionViaSecurityGroup==null) {
				// The collection is created lazily and read-only. Entries are added only through
				// SetRelatedEntityProperty, which lifts the flag for the add.
				this._portalCollectionViaSecurityGroup = new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory)));
				this._portalCollectionViaSecurityGroup.IsReadOnly = true;}
				return this._portalCollectionViaSecurityGroup;}  }
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
		protected override bool LLBLGenProIsSubType { get { return  false;} }
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{ get  { return (int)Zalrivex.Skyline.EntityType.SecurityGroupNameEntity; } }
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet) {
			// The type allows any single optional child element, so the XML content is not
			// constrained by this schema.
			var strSchema = @"<xs:schema id='SecurityGroupNameEntitySchema' targetNamespace='http://Zalrivex.Skyline/xml/serialization' elementFormDefault='qualified' xmlns='http://Zalrivex.Skyline/xml/serialization' xmlns:mstns='http://Zalrivex.Skyline/xml/serialization' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='SecurityGroupNameEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>";
			var reader = new System.IO.StringReader(strSchema);
			// A URL resolver is set on the schema set before the schema is added.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			var dataSchemaSet = System.Xml.Schema.XmlSchema.Read(reader, null);
			schemaSet.Add(dataSchemaSet);
			// The returned name must match the complexType name and target namespace declared in
			// the schema string.
			return new System.Xml.XmlQualifiedName("SecurityGroupNameEntity", "http://Zalrivex.Skyline/xml/serialization");
		}
		public static class MemberNames {
			public static readonly string SecurityGroup = "SecurityGroup";
			public static readonly string PortalCollectionViaSecurityGroup = "PortalCollectionViaSecurityGroup";
		}
	}
}
