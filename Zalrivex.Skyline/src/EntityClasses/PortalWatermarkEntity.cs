namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PortalWatermark'.<br/><br/></summary>
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	[System.Serializable]
	public class PortalWatermarkEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		private PortalEntity _portal;
		private WatermarkEntity _watermark;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors

		static PortalWatermarkEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public PortalWatermarkEntity():base("PortalWatermarkEntity")
		{
			InitClassEmpty(null, CreateFields());
		}



		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PortalWatermarkEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("PortalWatermarkEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PortalWatermarkEntity</param>
		public PortalWatermarkEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PortalWatermarkEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="portalId">PK value for PortalWatermark which data should be fetched into this PortalWatermark object</param>
		/// <param name="watermarkId">PK value for PortalWatermark which data should be fetched into this PortalWatermark object</param>
		public PortalWatermarkEntity(System.Guid portalId, System.Guid watermarkId):base("PortalWatermarkEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.PortalId = portalId;
			this.WatermarkId = watermarkId;
		}

		/// <summary> CTor</summary>
		/// <param name="portalId">PK value for PortalWatermark which data should be fetched into this PortalWatermark object</param>
		/// <param name="watermarkId">PK value for PortalWatermark which data should be fetched into this PortalWatermark object</param>
		/// <param name="validator">The custom validator object for this PortalWatermarkEntity</param>
		public PortalWatermarkEntity(System.Guid portalId, System.Guid watermarkId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PortalWatermarkEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.PortalId = portalId;
			this.WatermarkId = watermarkId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PortalWatermarkEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Fast serialization leaves the related entities out of the stream, so they are read
			// back only when the optimization is off. This test must match the one in
			// GetObjectData, or the keys read here will not be in the stream.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(_portal!=null)
				{
					// A deserialized Portal is not wired through SetupSyncPortal, so the AfterSave
					// handler is attached here so that this entity still hears when the related
					// entity is saved.
					_portal.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_watermark = (WatermarkEntity)info.GetValue("_watermark", typeof(WatermarkEntity));
				if(_watermark!=null)
				{
					_watermark.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				// Runs only after both related entities are restored, so the field fixup sees the
				// complete graph.
				base.FixupDeserialization(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}


		#endregion

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static Zalrivex.Skyline.RelationClasses.PortalWatermarkRelations Relations
		{
			get	{ return new Zalrivex.Skyline.RelationClasses.PortalWatermarkRelations(); }
		}


		/// <summary>Returns the custom properties hashtable for this object</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used to eagerly fetch the related entity(ies) of type 'Portal' to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortal
		{
			get	
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Portal")[0], (int)Skyline.EntityType.PortalWatermarkEntity, (int)Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Returns a prefetch path element which can be used to eagerly fetch the related entity(ies) of type 'Watermark' to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathWatermark
		{
			get	
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.WatermarkEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Watermark")[0], (int)Skyline.EntityType.PortalWatermarkEntity, (int)Skyline.EntityType.WatermarkEntity, 0, null, null, null, null, "Watermark", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns the custom properties hashtable for this object or its subtypes.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PortalWatermarkEntity.CustomProperties;}
		}

		/// <summary>Returns the a hashtable with custom properties hashtables per field set for this object</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the field custom properties hashtable per field for this object or its subtypes.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PortalWatermarkEntity.FieldsCustomProperties;}
		}

		/// <summary>The PortalId property of the Entity PortalWatermark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortalWatermark"."PortalId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly, is virtual): 'false', 'False', 'False'<br/>Property type characteristics (type, precision, scale, length): Guid, 0, 0, 0.</remarks>
		public virtual System.Guid PortalId
		{
			get { return (System.Guid)GetValue((int)PortalWatermarkFieldIndex.PortalId, true); }
			set	{ SetValue((int)PortalWatermarkFieldIndex.PortalId, value); }
		}
		/// <summary>The WatermarkId property of the Entity PortalWatermark<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortalWatermark"."WatermarkId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly, is virtual): 'false', 'False', 'False'<br/>Property type characteristics (type, precision, scale, length): Guid, 0, 0, 0.</remarks>
		public virtual System.Guid WatermarkId
		{
			get { return (System.Guid)GetValue((int)PortalWatermarkFieldIndex.WatermarkId, true); }
			set	{ SetValue((int)PortalWatermarkFieldIndex.WatermarkId, value); }
		}

		/// <summary> Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortalEntity Portal
		{
			get	{ return _portal; }
			set
			{
				// During deserialization the related entity is wired directly with no signal back.
				// The other side of the graph is being rebuilt at the same time and signalling it
				// could recurse into half-built objects.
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
							// Setting null makes the current Portal unset this entity through the
							// framework, which ends in this entity's DesetupSyncPortal. _portal is
							// cleared there, not here.
							_portal.UnsetRelatedEntity(this, "PortalWatermark");
						}
					}
					else
					{
						// Assigning the same instance again is a no-op. A different instance is
						// asked to set this entity as related, and that call comes back through
						// SetRelatedEntity and SetupSyncPortal to store it in _portal.
						if(_portal!=value)
						{
							((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "PortalWatermark");
						}
					}
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'WatermarkEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual WatermarkEntity Watermark
		{
			get	{ return _watermark; }
			set
			{
				// Same rule as for Portal: while deserializing, wire directly and don't signal the
				// related Watermark.
				if(this.IsDeserializing)
				{
					SetupSyncWatermark(value);
				}
				else
				{
					if(value==null)
					{
						if(_watermark != null)
						{
							// Clearing goes through the current Watermark, which calls back into
							// this entity's DesetupSyncWatermark to drop the reference.
							_watermark.UnsetRelatedEntity(this, "PortalWatermark");
						}
					}
					else
					{
						// A reassignment is routed through the new Watermark so both sides of the
						// relation are updated in one path.
						if(_watermark!=value)
						{
							((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "PortalWatermark");
						}
					}
				}
			}
		}

		/// <summary>Returns true if the current object is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>The type of the hierarchy this entity instance is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the EntityType value of this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)Skyline.EntityType.PortalWatermarkEntity; }
		}

		#endregion

		#region Custom Entity code

		/// <summary>Returns true if the original value for the field represented by the passed in PortalWatermarkFieldIndex is null.</summary>
		/// <param name="fieldIndex">Index of the field to get the original isnull value for, based on the PortalWatermarkFieldIndex enum</param>
		/// <returns>True if the field's original value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(PortalWatermarkFieldIndex fieldIndex)
		{
			// This reads the null flag held in the fields object, which is not the same as the
			// current-value check below. For a new entity both can report null before any value is
			// set.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field represented by the passed in PortalWatermarkFieldIndex is null.</summary>
		/// <param name="fieldIndex">Index of the field to get the current isnull value for, based on the PortalWatermarkFieldIndex enum</param>
		/// <returns>True if the field's value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PortalWatermarkFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity.</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new Zalrivex.Skyline.RelationClasses.PortalWatermarkRelations().GetAllRelations();
		}

		/// <summary>Gets the InheritanceInfoProvider instance used by the entity.</summary>
		/// <returns>the inheritance info provider instance of this entity</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the related entity property</param>
		/// <param name="entity">Entity to set as the related entity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Portal":
					// The cast throws InvalidCastException if the entity is not a PortalEntity.
					// Unknown property names fall through to the default case and are ignored.
					this.Portal = (PortalEntity)entity;
					break;
				case "Watermark":
					this.Watermark = (WatermarkEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Portal":
					// Each known name maps to exactly one relation, so the prefetch paths can
					// index [0]. An unknown name gives an empty collection, and indexing that
					// would throw.
					toReturn.Add(PortalWatermarkEntity.Relations.PortalEntityUsingPortalId);
					break;
				case "Watermark":
					toReturn.Add(PortalWatermarkEntity.Relations.WatermarkEntityUsingWatermarkId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Gets a dictionary with the current related data.</summary>
		/// <remarks>Used by DAO classes for entity graph persistence.</remarks>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Both keys are always present, even when the value is null, so callers can test the
			// value without first checking the key.
			toReturn.Add("Portal", _portal);
			toReturn.Add("Watermark", _watermark);
			return toReturn;
		}

		/// <summary>Gets a list of all entity objects which depend on this entity.</summary>
		/// <returns>List of entity objects which depend on this entity</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity; it is the many side of both relations, so this list
			// is always empty.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}

		/// <summary>Gets all related data objects, based on the relations the entity participates in.</summary>
		/// <remarks>For internal use by the framework.</remarks>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Portal and Watermark hold the primary keys this entity's foreign keys point to. They
			// are returned so a graph save can persist them before this entity, and a null
			// reference is skipped.
			if(_portal != null)
			{
				toReturn.Add(_portal);
			}
			if(_watermark != null)
			{
				toReturn.Add(_watermark);
			}
			return toReturn;
		}

		/// <summary>Gets all the related entity collections of this entity.</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
		}


		/// <summary>Performs the desync setup when a field is changed which is used in one or more FK relations.
		/// It will unset the related entity reference(s), and will reset the foreign key fields if the entity isn't in the process of getting deleted.
		/// since the entity is gone.</summary>
		/// <param name="fieldIndex">The FieldIndex of the field which value was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PortalWatermarkFieldIndex)fieldIndex)
			{
				case PortalWatermarkFieldIndex.PortalId:
					// A change to the PortalId foreign key drops the Portal reference without
					// resetting the foreign key, since the new value the caller just set must be
					// kept. The related entity is still signalled.
					DesetupSyncPortal(true, false);
					break;
				case PortalWatermarkFieldIndex.WatermarkId:
					// The same rule applies to WatermarkId: unlink the stale Watermark object but
					// leave the new key value in place.
					DesetupSyncWatermark(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Gets the object data object for serialization of related data. Is recursive.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null references, so the entities it was
				// about to leave behind are not carried along. The keys must match the ones read
				// in the deserialization constructor.
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
				info.AddValue("_watermark", (!this.MarkedForDeletion?_watermark:null));
			}
			// The base call runs last and in every optimization mode, so the fields are always
			// written even when the related entities are not.
			base.GetObjectData(info, context);
		}


		/// <summary>Checks if all the one-way relations for this entity, defined by the passed in property name, are still valid.
		/// Typical scenario is calling this method when the related entity is set to null, with as argument the name of the related
		/// property, e.g.: CheckOneWayRelations("Customer"). The Entity Framework calls CheckOneWayRelations overloaded with an empty
		/// string to check all one-way relations for this entity.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the counter stays 0 and the
			// result rests only on the base check.
			int numberOfInvalidRelations = 0;
			if(propertyName == null)
			{
				return (numberOfInvalidRelations > 0) || base.CheckOneWayRelations(null);
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will
		/// add the entity specified to that collection.</summary>
		/// <remarks>Mainly used by the DataAccessAdapter when it's saving an entity graph</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field in relation object for the relation between this entity and the entity specified</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Portal":
					// This is the framework's entry point for linking during a graph save or a
					// property set. The property setters above end up here.
					SetupSyncPortal(relatedEntity);
					break;
				case "Watermark":
					SetupSyncWatermark(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property currently set to the entity specified. If the property is a collection, it will
		/// remove the entity specified to that collection.</summary>
		/// <remarks>Used by DataAccessAdapter when it's synchronizing entities</remarks>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field in the relation object for the relation between this entity and
		/// the entity specified</param>
		/// <param name="signalRelatedEntityManyToOne">Framework internal parameter which is used for recursion breaking. Specify true to get this entity to signal
		/// the many-to-one related entity it has to remove itself from its collection.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Portal":
					// The foreign key is reset and the related entity is not signalled back,
					// because this call comes from that entity and signalling it would recurse.
					// The relatedEntity argument is not checked against _portal.
					DesetupSyncPortal(false, true);
					break;
				case "Watermark":
					DesetupSyncWatermark(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Creates the collection relations collection which can be used to do a syncronized delete or fetch action efficiently.</summary>
		/// <returns>IRelationPredicateBucket implementing object with the necessary predicates to do a synced delete or fetch.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortal()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters Portal rows by this entity's current PortalId. If no id has been set, that
			// is the Guid default value.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PortalId));
			return bucket;
		}


		/// <summary>Creates the collection relations collection which can be used to do a syncronized delete or fetch action efficiently.</summary>
		/// <returns>IRelationPredicateBucket implementing object with the necessary predicates to do a synced delete or fetch.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWatermark()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters Watermark rows by the current WatermarkId, with the same default-value
			// caveat as for the portal.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.WatermarkFields.WatermarkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.WatermarkId));
			return bucket;
		}


		/// <summary>Creates the fields object for entity PortalWatermark</summary>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return Zalrivex.Skyline.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(Skyline.EntityType.PortalWatermarkEntity);
		}

		/// <summary>Creates new typed default value provider</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory instance of the type as this entity is.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalWatermarkEntityFactory));
		}

		/// <summary>Add to the current queue of members which are entity collections, which have been modified at the framework level, the related data members of this entity</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the current queue of members which are entity collections the member based on the passed in name and returns it.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if the current object has any member collections with populated data.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Determines which collections are required to save as part of a save action of this entity.</summary>
		/// <param name="collectionsQueue">The queue containing all the collections coming from sub types of this collection</param>
		/// <param name="requiredQueue">The bool queue for the required state of the top level collections.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Adds the internals of this entity to the active context of this entity.</summary>
		protected override void AddInternalsToContext()
		{
			if(_portal!=null)
			{
				// Related entities are put in the same context so that a fetch through this entity
				// gives back the instances the context already tracks.
				_portal.ActiveContext = this.ActiveContext;
			}
			if(_watermark!=null)
			{
				_watermark.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. The dictionaries are shared by every
			// instance, and each field has its own empty table.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WatermarkId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _portal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will update the information in the related entity as well. </param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler passed here is a new delegate instance. Removal relies on delegate
			// equality by target and method, not on reference identity. Clearing _portal after the
			// base call matters, because the base call still needs the old instance to detach from
			// it.
			base.PerformDesetupSyncRelatedEntity( _portal, new System.ComponentModel.PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", PortalWatermarkEntity.Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "PortalWatermark", resetFKFields, new int[] { (int)PortalWatermarkFieldIndex.PortalId } );
			// Clearing happens even when _portal was already null, so this method can safely be
			// called again.
			_portal = null;
		}

		/// <summary>setups the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPortal(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Reference comparison: setting the same instance again does not re-run desync, so the
			// foreign key is not reset for nothing.
			if(_portal!=relatedEntity)
			{
				// The old link is fully removed, with a signal back and the foreign key reset,
				// before the new one is stored. The base setup then copies the new Portal's key
				// into PortalId.
				DesetupSyncPortal(true, true);
				// The cast throws if a non-Portal entity arrives. A null relatedEntity leaves the
				// relation cleared.
				_portal = (PortalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _portal, new System.ComponentModel.PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", PortalWatermarkEntity.Relations.PortalEntityUsingPortalId, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are propagated by the related entity of type PortalEntity. Property changes are one-way (from target to this object).</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments coming from the eventhandler</param>
		private void OnPortalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No Portal property is mirrored onto this entity, so every notification is ignored.
			// Any case added here must stay one-way.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _watermark</summary>
		/// <param name="signalRelatedEntity">If set to true, it will update the information in the related entity as well. </param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWatermark(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _watermark, new System.ComponentModel.PropertyChangedEventHandler( OnWatermarkPropertyChanged ), "Watermark", PortalWatermarkEntity.Relations.WatermarkEntityUsingWatermarkId, true, signalRelatedEntity, "PortalWatermark", resetFKFields, new int[] { (int)PortalWatermarkFieldIndex.WatermarkId } );
			_watermark = null;
		}

		/// <summary>setups the sync logic for member _watermark</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncWatermark(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Same pattern as for Portal: skip when unchanged, else desync the old Watermark first
			// and then sync the new one, which sets WatermarkId.
			if(_watermark!=relatedEntity)
			{
				// Desync comes before the assignment, because it clears _watermark and would
				// otherwise wipe the new value.
				DesetupSyncWatermark(true, true);
				_watermark = (WatermarkEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _watermark, new System.ComponentModel.PropertyChangedEventHandler( OnWatermarkPropertyChanged ), "Watermark", PortalWatermarkEntity.Relations.WatermarkEntityUsingWatermarkId, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are propagated by the related entity of type WatermarkEntity. Property changes are one-way (from target to this object).</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments coming from the eventhandler</param>
		private void OnWatermarkPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the members of the entity. This method is called from all constructors, passing null or empty arguments so all members are initialized in the same way, always.</summary>
		/// <param name="validator">The validator object for this PortalWatermarkEntity</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Order matters: the fields must be in place before the members are initialized, and
			// IsNew is set so that a first save inserts. The constructors that take keys set them
			// after this runs, so the values are kept as changes.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_portal = null;
			_watermark = null;

			// Injection runs after the references are nulled, so injected members are not
			// overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion

		/// <summary>
		/// Schema file for XML serialization. If code using this class was generated using
		/// the 'Typed Views as XmlSerializable objects' option, then this schema should be set
		/// as the xml schema file on the property sheet of the Typed Views file added to the
		/// project.
		/// </summary>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			// The namespace and type name must match the ones in the schema text below, because
			// the returned name is looked up in that schema.
			System.Xml.XmlQualifiedName typeName = new System.Xml.XmlQualifiedName("PortalWatermarkEntity", "http://Zalrivex.Skyline/xml/serialization");
			System.Xml.Schema.XmlSchema schema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(
@"<xs:schema id='PortalWatermarkEntitySchema'
	targetNamespace='http://Zalrivex.Skyline/xml/serialization'
	elementFormDefault='qualified'
	xmlns='http://Zalrivex.Skyline/xml/serialization'
	xmlns:mstns='http://Zalrivex.Skyline/xml/serialization'
	xmlns:xs='http://www.w3.org/2001/XMLSchema'
>
	<xs:complexType name='" + typeName.Name + @"'>
		<xs:sequence>
			<xs:any minOccurs=""0"" />
		</xs:sequence>
	</xs:complexType>
</xs:schema>"), null);

			// A resolver is set so that schema compilation can resolve references. The schema text
			// has no imports, so nothing needs to be fetched.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(schema);

			return typeName;
		}
		
		/// <summary>Names of the member entities of this entity, by type.</summary>
		public static class MemberNames
		{
			/// <summary>Member Portal</summary>
			public static readonly string Portal = "Portal";
			/// <summary>Member Watermark</summary>
			public static readonly string Watermark = "Watermark";
		}
	}
}
