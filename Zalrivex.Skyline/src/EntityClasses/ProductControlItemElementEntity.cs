using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using Zalrivex.Skyline;
using Zalrivex.Skyline.RelationClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses {

	/// <summary>Entity class which represents the entity 'ProductControlItemElement'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class ProductControlItemElementEntity : CommonEntityBase, ISerializable
		{
		private ProductControlItemEntity _productControlItem;
		private ProductElementEntity _productElement;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ProductControlItemElementEntity()
		{
			// Both static dictionaries must exist before any instance reads CustomProperties or
			// FieldsCustomProperties, which only return the stored references.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="ProductControlItemElementEntity"/> class.</summary>
		public ProductControlItemElementEntity()
			: base("ProductControlItemElementEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="ProductControlItemElementEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProductControlItemElementEntity(IEntityFields2 fields)
			: base("ProductControlItemElementEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ProductControlItemElementEntity"/> class</summary>
		/// <param name="validator">The IValidator instance which will be used to validate this entity</param>
		public ProductControlItemElementEntity(IValidator validator)
			: base("ProductControlItemElementEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="ProductControlItemElementEntity"/> class.</summary>
		/// <param name="controlItemId">PK value for ProductControlItemElement which data should be fetched into this ProductControlItemElement object</param>
		/// <param name="elementId">PK value for ProductControlItemElement which data should be fetched into this ProductControlItemElement object</param>
		public ProductControlItemElementEntity(System.Guid controlItemId, System.Guid elementId)
			: base("ProductControlItemElementEntity")
		{
			// Field objects are created before the keys are set, because the key setters write
			// into those fields.
			InitClassEmpty(null, CreateFields());
			// Setting the composite key only fills the fields; no fetch happens in the
			// constructor, and the entity stays marked new.
			this.ControlItemId = controlItemId;
			this.ElementId = elementId;
		}

		/// <summary> Initializes a new instance of the <see cref="ProductControlItemElementEntity"/> class.</summary>
		/// <param name="controlItemId">PK value for ProductControlItemElement which data should be fetched into this ProductControlItemElement object</param>
		/// <param name="elementId">PK value for ProductControlItemElement which data should be fetched into this ProductControlItemElement object</param>
		/// <param name="validator">The custom validator object for this ProductControlItemElementEntity</param>
		public ProductControlItemElementEntity(System.Guid controlItemId, System.Guid elementId, IValidator validator)
			: base("ProductControlItemElementEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ControlItemId = controlItemId;
			this.ElementId = elementId;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductControlItemElementEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related entities are not written by GetObjectData, so
			// they are only read back in the other modes; the two blocks must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_productControlItem = (ProductControlItemEntity)info.GetValue("_productControlItem", typeof(ProductControlItemEntity));
				if(_productControlItem!=null)
				{
					// Re-attach the AfterSave handler that a normal setter would have wired,
					// because deserialization restores the field directly instead of going through
					// the sync setup.
					_productControlItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_productElement = (ProductElementEntity)info.GetValue("_productElement", typeof(ProductElementEntity));
				if(_productElement!=null)
				{
					_productElement.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after both related entities are restored so the field info and references
				// can be fixed up against a complete object.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field breaks the link to the object it referenced: the reference is
			// dropped and the related side is signalled, but the FK fields are not reset, since
			// the new value was just written.
			switch((ProductControlItemElementFieldIndex)fieldIndex)
			{
				case ProductControlItemElementFieldIndex.ControlItemId:
					// resetFKFields is false here; resetting would overwrite the ControlItemId
					// value that triggered this call.
					DesetupSyncProductControlItem(true, false);
					break;
				case ProductControlItemElementFieldIndex.ElementId:
					DesetupSyncProductElement(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Returns an IInheritanceInfoProvider instance which already contains the metadata to traverse the complete inheritance hierarchy this entity instance is part of.</summary>
		/// <returns>An IInheritanceInfoProvider instance with entity type-&gt; field collection mappings for the hierarchy this entity instance is part of</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. This method is used by the DataAccessAdapter to inject related entities loaded into this entity. Not for public usage.</summary>
		/// <param name="propertyName">Name of the property which points to the related entity</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by DataAccessAdapter when building an object graph</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ProductControlItem":
					this.ProductControlItem = (ProductControlItemEntity)entity;
					break;
				case "ProductElement":
					this.ProductElement = (ProductElementEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ProductControlItemElementEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ProductControlItem":
					toReturn.Add(ProductControlItemElementEntity.Relations.ProductControlItemEntityUsingControlItemId);
					break;
				case "ProductElement":
					toReturn.Add(ProductControlItemElementEntity.Relations.ProductElementEntityUsingElementId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether all 'one way relations' are meeted. E.g. for OneWay 1:n relations, checks if the foreign key value of each of the related entities, is equal to the value of the PrimaryKey field in this entity.</summary>
		/// <param name="propertyName">The propertyname of the related entity that should be checked, or null to check for all of these types.</param>
		/// <returns>true if they're all met, otherwise false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the count stays 0 and
					// the result always comes from the base check.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. This method is used by the DataAccessAdapter for setting related entities into this entity. It will also set references in the entity passed in, properly. Not for public usage.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which contains the FK which points to the PK field of the passed in entity.</param>
		/// <remarks>Used by DataAccessAdapter when building an object graph</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ProductControlItem":
					SetupSyncProductControlItem(relatedEntity);
					break;
				case "ProductElement":
					SetupSyncProductElement(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the
		/// entity specified. This method is used by the DataAccessAdapter for removing related entities into this entity. It will also reset the reference in the entity passed in, properly. Not for public usage.<br/><br/>
		/// This method changes state and can't be called for read-only properties.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset the relation with.</param>
		/// <param name="fieldName">Name of the field which contains the FK which points to the PK field of the passed in entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, it will call the related entity's UnsetMyselfForEntity method.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ProductControlItem":
					// The related side is already removing the link, so it is not signalled back
					// (false), while the FK field is reset (true) so this row no longer points at
					// it.
					DesetupSyncProductControlItem(false, true);
					break;
				case "ProductElement":
					DesetupSyncProductElement(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where this entity has a relation to, based on the relation specified by the name. When no foreign key fields are set in this entity, the list will not contain entities or will be empty</summary>
		/// <returns>List of related entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity holds only foreign keys, so no related entity depends on it for its key.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which have a relation to this entity, based on the relation specified by the name. When the primary key fields are not set in this entity, the list will not contain entities or will be empty</summary>
		/// <returns>List of related entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The referenced rows must exist before this link row, so only objects already
			// attached are returned and null references are skipped.
			if(_productControlItem!=null)
			{
				toReturn.Add(_productControlItem);
			}
			if(_productElement!=null)
			{
				toReturn.Add(_productElement);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with the member entity collections of this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Adds the related entities to the serialization info, unless this entity is marked for deletion.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so a
				// deserialized copy of it comes back with both references null.
				info.AddValue("_productControlItem", (!this.MarkedForDeletion?_productControlItem:null));
				info.AddValue("_productElement", (!this.MarkedForDeletion?_productElement:null));
			}
			// The base call comes after the related entities are added; the deserialization
			// constructor reads the same keys, so names here and there must match exactly.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the database, was NULL.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's OriginalValue is NULL</param>
		/// <returns>true if the field's original value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ProductControlItemElementFieldIndex fieldIndex)
		{
			// Despite the name, this reads IsNull on the field's current state rather than a
			// separately stored original value.
			return (this.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined.</summary>
		/// <returns>true if the field's current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ProductControlItemElementFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity. No recursion is performed.</summary>
		/// <returns>A list with relation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ProductControlItemElementRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ProductControlItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductControlItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's ControlItemId; on a new entity this is whatever the key
			// field currently holds, possibly the default Guid.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductControlItemFields.ControlItemId, null, ComparisonOperator.Equal, this.ControlItemId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ProductElement' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductElement()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same as for ProductControlItem, keyed on ElementId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductElementFields.ElementId, null, ComparisonOperator.Equal, this.ElementId));
			return bucket;
		}

		/// <summary>Gets / sets related entity of type 'ProductControlItemEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ProductControlItemEntity ProductControlItem
		{
			get
			{
				return _productControlItem;
			}
			set
			{
				// During deserialization the graph is rebuilt directly; going through the related
				// entity's SetRelatedEntity would call back into a half-built object.
				if(this.IsDeserializing)
				{
					SetupSyncProductControlItem(value);
				}
				else
				{
					if(value==null)
					{
						if(_productControlItem != null)
						{
							// Clearing goes through the related entity, which calls back into
							// UnsetRelatedEntity here; setting null when nothing is linked does
							// nothing.
							_productControlItem.UnsetRelatedEntity(this, "ProductControlItemElement");
						}
					}
					else
					{
						// Assigning the same instance again is a no-op, which avoids a redundant
						// desync and resync round trip.
						if(_productControlItem!=value)
						{
							// The related entity calls back into SetRelatedEntity on this object,
							// which ends in SetupSyncProductControlItem and copies its key into
							// ControlItemId.
							value.SetRelatedEntity(this, "ProductControlItemElement");
						}
					}
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'ProductElementEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ProductElementEntity ProductElement
		{
			get
			{
				return _productElement;
			}
			set
			{
				// Same pattern as ProductControlItem: direct setup while deserializing, otherwise
				// the change is routed through the related entity so both sides stay in sync.
				if(this.IsDeserializing)
				{
					SetupSyncProductElement(value);
				}
				else
				{
					if(value==null)
					{
						if(_productElement != null)
						{
							// The callback lands in UnsetRelatedEntity with fieldName
							// "ProductElement", which resets ElementId.
							_productElement.UnsetRelatedEntity(this, "ProductControlItemElement");
						}
					}
					else
					{
						if(_productElement!=value)
						{
							// The callback ends in SetupSyncProductElement, which takes ElementId
							// from the new related entity.
							value.SetRelatedEntity(this, "ProductControlItemElement");
						}
					}
				}
			}
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ProductControlItemElementRelations Relations
		{
			// A new relations object is built on every access; callers should not expect the same
			// instance twice.
			get	{ return new ProductControlItemElementRelations(); }
		}

		/// <summary>Gets the static list of name/value pairs of custom attributes</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductControlItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductControlItem
		{
			// Index [0] is safe because GetRelationsForField always adds exactly one relation for
			// "ProductControlItem"; renaming the case string would make this throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlItemEntityFactory))), (IEntityRelation)GetRelationsForField("ProductControlItem")[0], (int)Zalrivex.Skyline.EntityType.ProductControlItemElementEntity, (int)Zalrivex.Skyline.EntityType.ProductControlItemEntity, 0, null, null, null, null, "ProductControlItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductElement' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductElement
		{
			// Relies on the "ProductElement" case in GetRelationsForField returning exactly one
			// relation.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementEntityFactory))), (IEntityRelation)GetRelationsForField("ProductElement")[0], (int)Zalrivex.Skyline.EntityType.ProductControlItemElementEntity, (int)Zalrivex.Skyline.EntityType.ProductElementEntity, 0, null, null, null, null, "ProductElement", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable per field</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ProductControlItemElementEntity.CustomProperties;}
		}
		/// <summary>Gets the static hashtable of dictionaries with custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ProductControlItemElementEntity.FieldsCustomProperties;}
		}

		/// <summary>The ControlItemId property of the Entity ProductControlItemElement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductControlItemElement"."ControlItemId".<br/> </remarks>
		public virtual System.Guid ControlItemId
		{
			get { return (System.Guid)GetValue((int)ProductControlItemElementFieldIndex.ControlItemId, true); }
			set	{ SetValue((int)ProductControlItemElementFieldIndex.ControlItemId, value); }
		}

		/// <summary>The ElementId property of the Entity ProductControlItemElement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductControlItemElement"."ElementId".<br/> </remarks>
		public virtual System.Guid ElementId
		{
			get { return (System.Guid)GetValue((int)ProductControlItemElementFieldIndex.ElementId, true); }
			set	{ SetValue((int)ProductControlItemElementFieldIndex.ElementId, value); }
		}

		/// <summary>Gets the inheritance hierarchy type.</summary>
		/// <value>returns always InheritanceHierarchyType.None for this entity</value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Determines whether this entity is a subtype</summary>
		/// <value>Returns true if the entity has a supertype</value>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the entity, which is different per inherited entity type so it can be overriden in inherited classes.</summary>
		/// <value>Returns always 61 for ProductControlItemElementEntity.</value>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)Zalrivex.Skyline.EntityType.ProductControlItemElementEntity; }
		}

		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			// This namespace is also used for the returned qualified name, so the schema and its
			// type name always agree.
			string nameSpace="http://Zalrivex.Skyline/xml/serialization";			
			XmlSchema schemaFile = XmlSchema.Read(new System.IO.StringReader(
				String.Format(@"<xs:schema id='ProductControlItemElementEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='ProductControlItemElementEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>",
					nameSpace)), null);
			// The resolver is set on the caller's schema set, so it also applies to any other
			// schemas in that set.
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(schemaFile);
			return new XmlQualifiedName("ProductControlItemElementEntity", nameSpace);
		}

		/// <summary>Initializes the current instance.</summary>
		protected virtual void InitClassMembers()
		{
			// Both references start null; setting the fields directly skips sync, which is fine
			// because nothing is linked yet.
			_productControlItem = null;
			_productElement = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. Called from static cctor.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty dictionary per mapped field; keys must match field names, and adding a key
			// twice would throw.
			_fieldsCustomProperties.Add("ControlItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElementId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _productControlItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProductControlItem(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is nulled after the base call, because the base needs the current instance
			// to detach its handler and signal it.
			base.PerformDesetupSyncRelatedEntity( _productControlItem, new PropertyChangedEventHandler( OnProductControlItemPropertyChanged ), "ProductControlItem", ProductControlItemElementEntity.Relations.ProductControlItemEntityUsingControlItemId, true, signalRelatedEntity, "ProductControlItemElement", resetFKFields, new int[] { (int)ProductControlItemElementFieldIndex.ControlItemId } );
			_productControlItem = null;
		}

		/// <summary>setups the sync logic for member _productControlItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProductControlItem(IEntity2 relatedEntity)
		{
			// Re-setting the same instance is skipped, so its event handlers are not detached and
			// attached again.
			if(_productControlItem!=relatedEntity)
			{		
				// The old link is torn down first, signalling the previous entity and resetting
				// ControlItemId, so only one related instance is ever wired at a time.
				DesetupSyncProductControlItem(true, true);
				_productControlItem = (ProductControlItemEntity)relatedEntity;
				// The empty string array means no properties of the related entity are watched
				// beyond the key sync the relation itself performs.
				base.PerformSetupSyncRelatedEntity( _productControlItem, new PropertyChangedEventHandler( OnProductControlItemPropertyChanged ), "ProductControlItem", ProductControlItemElementEntity.Relations.ProductControlItemEntityUsingControlItemId, true, new string[] {  } );
			}
		}

		/// <summary>Event handler which is called when a property is changed on the synced entity _productControlItem (ProductControlItemEntity).</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnProductControlItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity triggers extra work; the handler exists so the
			// sync setup has a delegate to attach and detach.
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}

		/// <summary>Removes the sync logic for member _productElement</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProductElement(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _productElement, new PropertyChangedEventHandler( OnProductElementPropertyChanged ), "ProductElement", ProductControlItemElementEntity.Relations.ProductElementEntityUsingElementId, true, signalRelatedEntity, "ProductControlItemElement", resetFKFields, new int[] { (int)ProductControlItemElementFieldIndex.ElementId } );
			_productElement = null;
		}

		/// <summary>setups the sync logic for member _productElement</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProductElement(IEntity2 relatedEntity)
		{
			// Same order as SetupSyncProductControlItem: desync the old entity, store the new one,
			// then wire syncing through the ElementId relation.
			if(_productElement!=relatedEntity)
			{		
				DesetupSyncProductElement(true, true);
				_productElement = (ProductElementEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _productElement, new PropertyChangedEventHandler( OnProductElementPropertyChanged ), "ProductElement", ProductControlItemElementEntity.Relations.ProductElementEntityUsingElementId, true, new string[] {  } );
			}
		}

		/// <summary>Event handler which is called when a property is changed on the synced entity _productElement (ProductElementEntity).</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnProductElementPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}

		/// <summary>Initializes the class empty, called by all constructors</summary>
		/// <param name="validator">A validator object for this entity which enforces application logic rules which can't (easily) be enforced with even db constraints.</param>
		/// <param name="fields">Fieldsobject which will be set in the entity instance.</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields must exist before IsNew is set and before InitClassMembers,
			// which runs dependency injection against a ready entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew=true;

			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		/// <summary>Returns an empty IEntityFields2 instance, ready for use with this entity</summary>
		/// <returns>Empty IEntityFields2 object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.ProductControlItemElementEntity);
		}

		/// <summary>Returns an newly created TypeDefaultValue instance filled with the default values for the fields of this entity.</summary>
		/// <returns>Created TypeDefaultValue instance.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Returns an per entity unique factory which will create entity objects of the type of this entity.</summary>
		/// <returns>Factory to produce entity objects of the type of this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductControlItemElementEntityFactory));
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
		/// <summary> Determines if there are any non-empty entity collections in this entity referenced through it's member entity collections</summary>
		/// <returns>true if there is at least one member collection which is non-empty, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections and puts them in the passed in queue.</summary>
		/// <param name="collectionsQueue">The queue to put the member entity collections in.</param>
		/// <param name="requiredQueue">The required queue to put the bools indicating the requirement of the collection</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns a collection with
		/// name-&gt; related entity pairs which are directly related to this entity. Used by Dependency Injection to dependency inject related entities to this entity.</summary>
		/// <returns>Dictionary with key/value pairs for the related entities. </returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Null references are still added under their names, so callers always see both keys.
			toReturn.Add("ProductControlItem", _productControlItem);
			toReturn.Add("ProductElement", _productElement);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only attached related entities join the context; null ones are skipped.
			if(_productControlItem!=null)
			{
				_productControlItem.ActiveContext = base.ActiveContext;
			}
			if(_productElement!=null)
			{
				_productElement.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Member names of the related entity properties of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ProductControlItem</summary>
			public static readonly string ProductControlItem = "ProductControlItem";
			/// <summary>Member name ProductElement</summary>
			public static readonly string ProductElement = "ProductElement";
		}
	}
}
