using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DocumentFrontCoverTracking'.<br/><br/></summary>
	[global::System.Serializable]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class DocumentFrontCoverTrackingEntity : CommonEntityBase
		, global::System.Runtime.Serialization.ISerializable		

	{
		private JobTicketTrackingEntity _jobTicketTracking;

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		public static global::System.Xml.XmlQualifiedName GetEntitySchema(global::System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string typeNamespace = "http://Zalrivex.Skyline/xml/serialization";
			global::System.Xml.Schema.XmlSchema dummySchema = global::System.Xml.Schema.XmlSchema.Read(new global::System.IO.StringReader(
				string.Format("<xs:schema id='DocumentFrontCoverTrackingEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='DocumentFrontCoverTrackingEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", typeNamespace)), 
				null);
			schemaSet.XmlResolver = new global::System.Xml.XmlUrlResolver();
			schemaSet.Add(dummySchema);
			return new global::System.Xml.XmlQualifiedName("DocumentFrontCoverTrackingEntity", typeNamespace);
		}

		static DocumentFrontCoverTrackingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion



		/// <summary> CTor</summary>
		public DocumentFrontCoverTrackingEntity():base("DocumentFrontCoverTrackingEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DocumentFrontCoverTrackingEntity(IEntityFields2 fields):base("DocumentFrontCoverTrackingEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this DocumentFrontCoverTrackingEntity</param>
		public DocumentFrontCoverTrackingEntity(IValidator validator):base("DocumentFrontCoverTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="frontCoverTrackingId">PK value for DocumentFrontCoverTracking which data should be fetched into this DocumentFrontCoverTracking object</param>
		/// <param name="trackingId">PK value for DocumentFrontCoverTracking which data should be fetched into this DocumentFrontCoverTracking object</param>
		public DocumentFrontCoverTrackingEntity(global::System.Guid frontCoverTrackingId, global::System.Guid trackingId):base("DocumentFrontCoverTrackingEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.FrontCoverTrackingId = frontCoverTrackingId;
			this.TrackingId = trackingId;
		}

		/// <summary> CTor</summary>
		/// <param name="frontCoverTrackingId">PK value for DocumentFrontCoverTracking which data should be fetched into this DocumentFrontCoverTracking object</param>
		/// <param name="trackingId">PK value for DocumentFrontCoverTracking which data should be fetched into this DocumentFrontCoverTracking object</param>
		/// <param name="validator">The custom validator object for this DocumentFrontCoverTrackingEntity</param>
		public DocumentFrontCoverTrackingEntity(global::System.Guid frontCoverTrackingId, global::System.Guid trackingId, IValidator validator):base("DocumentFrontCoverTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.FrontCoverTrackingId = frontCoverTrackingId;
			this.TrackingId = trackingId;
		}

#if !CF
		/// <summary> Protected CTor, for (de)serialization</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected DocumentFrontCoverTrackingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jobTicketTracking = (JobTicketTrackingEntity)info.GetValue("_jobTicketTracking", typeof(JobTicketTrackingEntity));
				if(_jobTicketTracking!=null)
				{
					_jobTicketTracking.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif


		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DocumentFrontCoverTrackingFieldIndex)fieldIndex)
			{
				case DocumentFrontCoverTrackingFieldIndex.TrackingId:
					DesetupSyncJobTicketTracking(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}


		#region Related Entity Handling
		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is allowed. <br/><br/>
		/// Used by data-binding.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "JobTicketTracking":
					this.JobTicketTracking = (JobTicketTrackingEntity)entity;
					break;
				default:
					break;
			}
		}
		/// <summary> Gets the relations objects which are of the EntityRelation type which form a RelationGroup instance for the field specified. Implements IEntity2.GetRelationsForFieldOfType</summary>
		/// <param name="fieldName">Name of the field which has to be returned</param>
		/// <returns>a collection of zero or more entity relation objects which are of EntityRelation type</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations objects which are of the EntityRelation type which form a RelationGroup instance for the field specified. Implements IEntity2.GetRelationsForFieldOfType</summary>
		/// <param name="fieldName">Name of the field which has to be returned</param>
		/// <returns>a collection of zero or more entity relation objects which are of EntityRelation type</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "JobTicketTracking":
					toReturn.Add(DocumentFrontCoverTrackingEntity.Relations.JobTicketTrackingEntityUsingTrackingId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary> Checks the one way relations to see if the one way relation with the property name specified is still alive.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>Always true unless the one-way related entity property is set to null.</returns>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null)));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is allowed. <br/><br/>
		/// Used by data-binding.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JobTicketTracking":
					this.SetupSyncJobTicketTracking(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the propertyname specified is allowed. <br/><br/></summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JobTicketTracking":
					this.DesetupSyncJobTicketTracking(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Returns a list with entity objects with which this entity has a dependent relation. A dependent relation is a relation for which the navigator objects returned cannot survive the 'deletion' of this entity, the parent.</summary>
		/// <returns>List with zero or more IEntity objects.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			return new List<IEntity2>();
		}
		
		/// <summary> Returns a list with the related entity objects this entity depends on, which have to be saved before this entity.</summary>
		/// <returns>List with zero or more IEntity objects.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_jobTicketTracking != null)
			{
				toReturn.Add(_jobTicketTracking);
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects, related to this entity</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();;
			return toReturn;
		}

		#endregion

		#region Serialization

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_jobTicketTracking", (!this.MarkedForDeletion?_jobTicketTracking:null));
			}

			
			base.GetObjectData(info, context);
		}
		#endregion





		/// <summary> Gets a value indicating whether the field with the fieldIndex specified has a value of NULL in the database, or if
		/// the current instance was setup without the field value for the field specified.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if field's value is NULL in the db, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(DocumentFrontCoverTrackingFieldIndex fieldIndex)
		{
			return ((IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
		}

		/// <summary> Gets a value indicating whether the field with the fieldIndex specified currently has a value of null.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(DocumentFrontCoverTrackingFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Returns all the EntityRelation objects for this entity and any of its subtypes. This method is internally
		/// used for constructing prefetch paths</summary>
		/// <returns>a list of EntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new DocumentFrontCoverTrackingRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>an IRelationPredicateBucket instance which contains a pre-constructed expression which can be used directly in the filter of queries.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJobTicketTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.JobTicketTrackingFields.TrackingId, null, ComparisonOperator.Equal, this.TrackingId));
			return bucket;
		}



		
		/// <summary>Creates a new IEntityFields object (collection) which is ready for use by an entity of this type</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.DocumentFrontCoverTrackingEntity);		
		}

		/// <summary>Creates a new ITypeDefaultValue instance which is used for providing default values for
		/// fields which have no runtime value yet and no DefaultValue set (it's a fallback).</summary>
		/// <returns>Newly created ITypeDefaultValue instance. Null if not available.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new global::Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Gets the entity factory for entities of this type.</summary>
		/// <returns>The factory instance of the type DocumentFrontCoverTrackingEntityFactory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(global::Zalrivex.Skyline.FactoryClasses.DocumentFrontCoverTrackingEntityFactory));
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
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("JobTicketTracking", _jobTicketTracking);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_jobTicketTracking!=null)
			{
				_jobTicketTracking.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_jobTicketTracking = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			string[] fieldNames = new string[] { "FrontCoverTrackingId", "TrackingId", "FrontCoating", "BackCoating", "PrintedSides", "PrinterType", "DescriptiveName", "MediaName", "MediaType", "MediaColour", "MediaOpacity", "MediaWeight", "FinishedSize", "NumUp", "ProductionType", "Laminated", "PrePunchedHoles" };
			foreach(string fieldName in fieldNames)
			{
				_fieldsCustomProperties.Add(fieldName, new Dictionary<string, string>());
			}
		}

		/// <summary> Removes the sync logic for member _jobTicketTracking</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJobTicketTracking(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jobTicketTracking, new global::System.ComponentModel.PropertyChangedEventHandler( OnJobTicketTrackingPropertyChanged ), "JobTicketTracking", DocumentFrontCoverTrackingEntity.Relations.JobTicketTrackingEntityUsingTrackingId, true, signalRelatedEntity, "DocumentFrontCoverTracking", resetFKFields, new int[] { (int)DocumentFrontCoverTrackingFieldIndex.TrackingId } );
			_jobTicketTracking = null;
		}
		
		/// <summary> Sets up the sync logic for member _jobTicketTracking</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJobTicketTracking(IEntity2 relatedEntity)
		{
			if(_jobTicketTracking!=relatedEntity)
			{
				DesetupSyncJobTicketTracking(true, true);
				_jobTicketTracking = (JobTicketTrackingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _jobTicketTracking, new global::System.ComponentModel.PropertyChangedEventHandler( OnJobTicketTrackingPropertyChanged ), "JobTicketTracking", DocumentFrontCoverTrackingEntity.Relations.JobTicketTrackingEntityUsingTrackingId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnJobTicketTrackingPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DocumentFrontCoverTrackingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations


		/// <summary>Returns an instance of the Relations class which has all methods to create entity relation objects for the relations this entity has.</summary>
		public static global::Zalrivex.Skyline.RelationClasses.DocumentFrontCoverTrackingRelations Relations
		{
			get	{ return new global::Zalrivex.Skyline.RelationClasses.DocumentFrontCoverTrackingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Custom Properties added to this collection will not survive (de)serialization, e.g. after deserialization the custom property is gone. Persist the value in the EntityFields collection as
		/// a so called hidden field (See designer for how to do this)</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{ 
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'JobTicketTracking'.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification="False positive, it's correctly checked through RelationShips token type")]
		public static IPrefetchPathElement2 PrefetchPathJobTicketTracking
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.JobTicketTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("JobTicketTracking")[0], (int)global::Zalrivex.Skyline.EntityType.DocumentFrontCoverTrackingEntity, (int)global::Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, 0, null, null, null, null, "JobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return DocumentFrontCoverTrackingEntity.CustomProperties;}
		}

		/// <summary> The custom properties per field of this entity type, stored by field name.</summary>
		/// <returns>Field custom property collections of this entity type.</returns>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties per field of the type of this entity instance, stored by field name.</summary>
		/// <returns>Field custom property collections of this entity type.</returns>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return DocumentFrontCoverTrackingEntity.FieldsCustomProperties;}
		}

		/// <summary>The FrontCoverTrackingId property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual global::System.Guid FrontCoverTrackingId
		{
			get { return (global::System.Guid)GetValue((int)DocumentFrontCoverTrackingFieldIndex.FrontCoverTrackingId, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.FrontCoverTrackingId, value); }
		}

		/// <summary>The TrackingId property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual global::System.Guid TrackingId
		{
			get { return (global::System.Guid)GetValue((int)DocumentFrontCoverTrackingFieldIndex.TrackingId, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.TrackingId, value); }
		}

		/// <summary>The FrontCoating property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual string FrontCoating
		{
			get { return (string)GetValue((int)DocumentFrontCoverTrackingFieldIndex.FrontCoating, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.FrontCoating, value); }
		}

		/// <summary>The BackCoating property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual string BackCoating
		{
			get { return (string)GetValue((int)DocumentFrontCoverTrackingFieldIndex.BackCoating, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.BackCoating, value); }
		}

		/// <summary>The PrintedSides property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual string PrintedSides
		{
			get { return (string)GetValue((int)DocumentFrontCoverTrackingFieldIndex.PrintedSides, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.PrintedSides, value); }
		}

		/// <summary>The PrinterType property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual string PrinterType
		{
			get { return (string)GetValue((int)DocumentFrontCoverTrackingFieldIndex.PrinterType, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.PrinterType, value); }
		}

		/// <summary>The DescriptiveName property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual string DescriptiveName
		{
			get { return (string)GetValue((int)DocumentFrontCoverTrackingFieldIndex.DescriptiveName, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.DescriptiveName, value); }
		}

		/// <summary>The MediaName property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual string MediaName
		{
			get { return (string)GetValue((int)DocumentFrontCoverTrackingFieldIndex.MediaName, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.MediaName, value); }
		}

		/// <summary>The MediaType property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual string MediaType
		{
			get { return (string)GetValue((int)DocumentFrontCoverTrackingFieldIndex.MediaType, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.MediaType, value); }
		}

		/// <summary>The MediaColour property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual string MediaColour
		{
			get { return (string)GetValue((int)DocumentFrontCoverTrackingFieldIndex.MediaColour, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.MediaColour, value); }
		}

		/// <summary>The MediaOpacity property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual string MediaOpacity
		{
			get { return (string)GetValue((int)DocumentFrontCoverTrackingFieldIndex.MediaOpacity, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.MediaOpacity, value); }
		}

		/// <summary>The MediaWeight property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual string MediaWeight
		{
			get { return (string)GetValue((int)DocumentFrontCoverTrackingFieldIndex.MediaWeight, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.MediaWeight, value); }
		}

		/// <summary>The FinishedSize property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual string FinishedSize
		{
			get { return (string)GetValue((int)DocumentFrontCoverTrackingFieldIndex.FinishedSize, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.FinishedSize, value); }
		}

		/// <summary>The NumUp property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual string NumUp
		{
			get { return (string)GetValue((int)DocumentFrontCoverTrackingFieldIndex.NumUp, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.NumUp, value); }
		}

		/// <summary>The ProductionType property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual string ProductionType
		{
			get { return (string)GetValue((int)DocumentFrontCoverTrackingFieldIndex.ProductionType, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.ProductionType, value); }
		}

		/// <summary>The Laminated property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual string Laminated
		{
			get { return (string)GetValue((int)DocumentFrontCoverTrackingFieldIndex.Laminated, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.Laminated, value); }
		}

		/// <summary>The PrePunchedHoles property of the Entity DocumentFrontCoverTracking<br/><br/></summary>
		public virtual string PrePunchedHoles
		{
			get { return (string)GetValue((int)DocumentFrontCoverTrackingFieldIndex.PrePunchedHoles, true); }
			set	{ SetValue((int)DocumentFrontCoverTrackingFieldIndex.PrePunchedHoles, value); }
		}

		/// <summary>Gets / sets related entity of type 'JobTicketTrackingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual JobTicketTrackingEntity JobTicketTracking
		{
			get { return _jobTicketTracking; }
			set
			{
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
							_jobTicketTracking.UnsetRelatedEntity(this, "DocumentFrontCoverTracking");
						}
					}
					else
					{
						if(_jobTicketTracking!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "DocumentFrontCoverTracking");
						}
					}
				}
			}
		}



		/// <summary>Gets the type of the hierarchy this entity is a part of. For detailed info, see the enum definition.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType)(global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None); }
		}

		/// <summary>Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return (bool)false; }
		}
		
		/// <summary>Gets the type of the entity, expressed as the value of the related enum</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)Zalrivex.Skyline.EntityType.DocumentFrontCoverTrackingEntity; }
		}

		#endregion

		/// <summary>static class which is used for providing MemberNames for use in DataBinding and Update/Delete/get by methods using predicates. </summary>
		public static class MemberNames
		{
			/// <summary>Member name JobTicketTracking </summary>
			public static readonly string JobTicketTracking = "JobTicketTracking";
		}
	}
}
