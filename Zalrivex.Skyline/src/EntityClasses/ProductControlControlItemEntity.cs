using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProductControlControlItem'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class ProductControlControlItemEntity : CommonEntityBase
		, ISerializable
	{
		#region Class Member Declarations
		private ProductControlEntity _productControl;
		private ProductControlItemEntity _productControlItem;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ProductControlControlItemEntity()
		{
			// Runs once per type, so both custom property tables exist before any instance or
			// static accessor reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public ProductControlControlItemEntity() : base("ProductControlControlItemEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProductControlControlItemEntity(IEntityFields2 fields) : base("ProductControlControlItemEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ProductControlControlItemEntity</param>
		public ProductControlControlItemEntity(IValidator validator) : base("ProductControlControlItemEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary>CTor</summary>
		/// <param name="controlItemId">PK value for ProductControlControlItem which data should be fetched into this ProductControlControlItem object</param>
		/// <param name="controlId">PK value for ProductControlControlItem which data should be fetched into this ProductControlControlItem object</param>
		public ProductControlControlItemEntity(System.Guid controlItemId, System.Guid controlId) : base("ProductControlControlItemEntity")
		{
			// Key values are set after the fields exist; the entity stays new until it is fetched,
			// and setting the keys alone loads nothing.
			InitClassEmpty(null, CreateFields());
			this.ControlItemId = controlItemId;
			this.ControlId = controlId;
		}

		/// <summary>CTor</summary>
		/// <param name="controlItemId">PK value for ProductControlControlItem which data should be fetched into this ProductControlControlItem object</param>
		/// <param name="controlId">PK value for ProductControlControlItem which data should be fetched into this ProductControlControlItem object</param>
		/// <param name="validator">The custom validator object for this ProductControlControlItemEntity</param>
		public ProductControlControlItemEntity(System.Guid controlItemId, System.Guid controlId, IValidator validator) : base("ProductControlControlItemEntity")
		{
			// Same as the constructor above, with a custom validator set before the keys are
			// assigned.
			InitClassEmpty(validator, CreateFields());
			this.ControlItemId = controlItemId;
			this.ControlId = controlId;
		}
		
		/// <summary>Protected CTor, for (UN)Serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductControlControlItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are read back only when the stream was written in the same non-Fast
			// mode; GetObjectData writes the two members under that same condition, so the two
			// checks must stay in step or the reader will ask for keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_productControl = (ProductControlEntity)info.GetValue("_productControl", typeof(ProductControlEntity));
				if(_productControl!=null)
				{
					// Deserialized related entities get their AfterSave handler re-attached here
					// because event handlers are not carried through serialization; without it
					// this entity would not learn that its parent was saved.
					_productControl.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_productControlItem = (ProductControlItemEntity)info.GetValue("_productControlItem", typeof(ProductControlItemEntity));
				if(_productControlItem!=null)
				{
					_productControlItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Fixup code for deserialization for all related FK fields
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is set on this entity, which is related to a parent entity.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field by hand breaks the link to the matching parent object,
			// so the object reference is dropped without resetting the field that was just set
			// (resetFKFields false).
			switch((int)fieldIndex)
			{
				case (int)ProductControlControlItemFieldIndex.ControlItemId:
					// ControlItemId points to the ProductControlItem side, so only that link is
					// removed.
					DesetupSyncProductControlItem(true, false);
					break;
				case (int)ProductControlControlItemFieldIndex.ControlId:
					// ControlId points to the ProductControl side, so only that link is removed.
					DesetupSyncProductControl(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Will return the inheritance info provider instance of this entity type, for use with the SetRelatedEntityProperty() method.</summary>
		/// <returns>The IInheritanceInfoProvider instance.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Will set the property PropertyName to the value indicated by entity, if the property is in an in-memory inheritance hierarchy, otherwise it will be silently ignored.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to assign to the property 'propertyname'</param>
		[ EditorBrowsable(EditorBrowsableState.Never) ]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ProductControl":
					this.ProductControl = (ProductControlEntity)entity;
					break;
				case "ProductControlItem":
					this.ProductControlItem = (ProductControlItemEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the relations this entity type has for the field passed.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the field.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		#region Custom Property Hashtable Setup
		/// <summary>Fills the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty table, so a lookup by field name succeeds for all
			// three fields even though none has entries.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Order", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes the class members.</summary>
		protected virtual void InitClassMembers()
		{
			_productControl = null;
			_productControlItem = null;
			// Dependency injection runs after the related members are cleared, so whatever it sets
			// up is not wiped by the resets above it.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProductControlControlItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters here: the fields have to be in place before InitClassMembers, and
			// IsNew is set so the entity counts as unsaved until it is fetched or saved.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Removes the sync logic for member _productControl</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProductControl(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing ControlId as the field to reset ties this relation to that single foreign
			// key column.
			this.PerformDesetupSyncRelatedEntity(_productControl, new PropertyChangedEventHandler(OnProductControlPropertyChanged), "ProductControl", ProductControlControlItemEntity.Relations.ProductControlEntityUsingControlId, true, signalRelatedEntity, "ProductControlControlItem", resetFKFields, new int[] { (int)ProductControlControlItemFieldIndex.ControlId });
			_productControl = null;
		}

		/// <summary>Setups the sync logic for member _productControl</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProductControl(IEntity2 relatedEntity)
		{
			// Setting the same instance again is a no-op, which keeps the property changed handler
			// from being attached twice.
			if(_productControl!=relatedEntity)
			{
				// The old parent is unhooked and the foreign key field is reset before the new
				// parent is stored, so the old parent stops pointing at this entity.
				DesetupSyncProductControl(true, true);
				_productControl = (ProductControlEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_productControl, new PropertyChangedEventHandler(OnProductControlPropertyChanged), "ProductControl", ProductControlControlItemEntity.Relations.ProductControlEntityUsingControlId, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnProductControlPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _productControlItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProductControlItem(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing ControlItemId as the field to reset ties this relation to that single
			// foreign key column.
			this.PerformDesetupSyncRelatedEntity(_productControlItem, new PropertyChangedEventHandler(OnProductControlItemPropertyChanged), "ProductControlItem", ProductControlControlItemEntity.Relations.ProductControlItemEntityUsingControlItemId, true, signalRelatedEntity, "ProductControlControlItem", resetFKFields, new int[] { (int)ProductControlControlItemFieldIndex.ControlItemId });
			_productControlItem = null;
		}

		/// <summary>Setups the sync logic for member _productControlItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProductControlItem(IEntity2 relatedEntity)
		{
			// Same instance check as for ProductControl, so handlers are not added twice for one
			// item.
			if(_productControlItem!=relatedEntity)
			{
				// The old item is unhooked first, which also resets ControlItemId, before the new
				// item's sync takes over the field.
				DesetupSyncProductControlItem(true, true);
				_productControlItem = (ProductControlItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_productControlItem, new PropertyChangedEventHandler(OnProductControlItemPropertyChanged), "ProductControlItem", ProductControlControlItemEntity.Relations.ProductControlItemEntityUsingControlItemId, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnProductControlItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets the relations this entity type has for the field passed for sorting purposes.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the field.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ProductControl": toReturn.Add(ProductControlControlItemEntity.Relations.ProductControlEntityUsingControlId); break;
				case "ProductControlItem": toReturn.Add(ProductControlControlItemEntity.Relations.ProductControlItemEntityUsingControlItemId); break;
				default: break;
			}

			return toReturn;
		}

		/// <summary>Checks all one way relations of this entity. Useful for entity inheritance
		/// For every relation this entity type is the PK side off, it checks the value</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations on its own side, so the count stays zero and
			// the result depends on the base class.
			int numActiveRelations = 0;
			if(propertyName == null)
			{
				return numActiveRelations > 0 || base.CheckOneWayRelations(null);
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of fieldname for which the related entity is set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ProductControl":
					SetupSyncProductControl(relatedEntity);
					break;
				case "ProductControlItem":
					SetupSyncProductControlItem(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of fieldname for which the related entity is unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ProductControl":
					// The related entity started this unset, so it is not signalled back
					// (signalRelatedEntity false), which avoids a call loop, but the foreign key
					// field is reset.
					DesetupSyncProductControl(false, true);
					break;
				case "ProductControlItem":
					// As for ProductControl: no signal back to the caller, foreign key reset.
					DesetupSyncProductControlItem(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>List of the related entities which depend on this entity.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity; it holds only the foreign key side of its two
			// relations.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>List of the related entities this entity depends on.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both parents are returned so they can be saved ahead of this entity and their keys
			// copied into ControlId and ControlItemId; unset parents are left out.
			var toReturn = new List<IEntity2>();
			if(_productControl!=null)
			{
				toReturn.Add(_productControl);
			}
			if(_productControlItem!=null)
			{
				toReturn.Add(_productControlItem);
			}
			return toReturn;
		}

		/// <summary>Gets all entity collections stored in member variables of this entity.</summary>
		/// <returns>List of the member entity collections.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity. These objects can be project entities, but can also be multi-entity collections, typed lists and typed views.</summary>
		/// <returns>Dictionary with per member variable of type IEntityCore or IEnumerable a reference. The name is used in the key value.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Keys are added even when the value is null, so callers always see both members.
			toReturn.Add("ProductControl", _productControl);
			toReturn.Add("ProductControlItem", _productControlItem);
			return toReturn;
		}
		
		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		/// <returns>An InheritanceHierarchyType value, derived entities return the topmost entity value, subentities return Mixed(only 1 level deep)</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets the is subtype.</summary>
		/// <value>The is subtype.</value>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary>Gets the type of the entity, as a 32-bit signed integer.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)Zalrivex.Skyline.EntityType.ProductControlControlItemEntity; } 
		}
		
		#region Class Property Declarations
		/// <summary>Returns a new list filled with the relation information of this entity to other entity types.</summary>
		/// <returns>List with all relations of this entity to other entity types.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ProductControlControlItemRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object, filled with the Relation information of this entity to other entity types, to be used for fetching related entities.</summary>
		/// <returns>IRelationPredicateBucket with all relations of this entity to other entity types.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductControl()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches ProductControl rows on the current ControlId value, which is read when the
			// bucket is built, not when the fetch runs.
			bucket.PredicateExpression.Add(ProductControlFields.ControlId==ControlId);

			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object, filled with the Relation information of this entity to other entity types, to be used for fetching related entities.</summary>
		/// <returns>IRelationPredicateBucket with all relations of this entity to other entity types.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductControlItem()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches ProductControlItem rows on the current ControlItemId value at the time of
			// the call.
			bucket.PredicateExpression.Add(ProductControlItemFields.ControlItemId==ControlItemId);

			return bucket;
		}
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ProductControlControlItemRelations Relations
		{
			// A new relations object is returned on each access, so changes made to it do not
			// carry over to other callers.
			get	{ return new ProductControlControlItemRelations(); }
		}

		/// <summary>Gets the custom properties hashtable for this entity type, which can contain custom entity framework related settings for this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type, which can contain custom entity framework related settings for the fields of this type and its value</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable of this entity instance, which can contain custom entity framework related settings for this entity</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ProductControlControlItemEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type, which can contain custom entity framework related settings for the fields of this type and its value</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ProductControlControlItemEntity.FieldsCustomProperties;}
		}
		
		/// <summary>The ControlItemId property of the Entity ProductControlControlItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductControlControlItem"."ControlItemId". Other members similar to this member: ControlId</remarks>
		public virtual System.Guid ControlItemId
		{
			// ControlItemId and ControlId together form the key; the cast expects the field to
			// hold a Guid.
			get { return (System.Guid)GetValue((int)ProductControlControlItemFieldIndex.ControlItemId, true); }
			set	{ SetValue((int)ProductControlControlItemFieldIndex.ControlItemId, value); }
		}

		/// <summary>The ControlId property of the Entity ProductControlControlItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductControlControlItem"."ControlId". Other members similar to this member: ControlItemId</remarks>
		public virtual System.Guid ControlId
		{
			get { return (System.Guid)GetValue((int)ProductControlControlItemFieldIndex.ControlId, true); }
			set	{ SetValue((int)ProductControlControlItemFieldIndex.ControlId, value); }
		}

		/// <summary>The Order property of the Entity ProductControlControlItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductControlControlItem"."Order". Other members similar to this member: </remarks>
		public virtual System.Int32 Order
		{
			// Order sets the item's position within its control; the cast expects a value to be
			// present.
			get { return (System.Int32)GetValue((int)ProductControlControlItemFieldIndex.Order, true); }
			set	{ SetValue((int)ProductControlControlItemFieldIndex.Order, value); }
		}
		/// <summary>Tests the original value of the field with the fieldIndex passed in for null. </summary>
		/// <param name="fieldIndex">Field to test</param>
		/// <returns>true if original value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ProductControlControlItemFieldIndex fieldIndex)
		{
			// This checks the value as stored in the field object, which can differ from the
			// current value that TestCurrentFieldValueForNull reads.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current value of the field with the fieldIndex passed in for null. </summary>
		/// <param name="fieldIndex">Field to test</param>
		/// <returns>true if current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ProductControlControlItemFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets / sets related entity of type 'ProductControlEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ProductControlEntity ProductControl
		{
			get
			{
				return _productControl;
			}
			set
			{
				// During deserialization the sync is set up locally only; the related entity is
				// not told about this one, since the other side of the graph is still being
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncProductControl(value);
				}
				else
				{
					if(value==null)
					{
						if(_productControl != null)
						{
							// Setting null asks the current parent to drop this entity, which ends
							// in DesetupSyncProductControl and clears _productControl; when no
							// parent is set, null has no effect.
							_productControl.UnsetRelatedEntity(this, "ProductControlControlItem");
						}
					}
					else
					{
						if(_productControl!=value)
						{
							// Assigning a new parent goes through the parent's SetRelatedEntity,
							// which in turn calls back into SetRelatedEntity here, so both sides
							// stay in sync; assigning the same instance again does nothing.
							value.SetRelatedEntity(this, "ProductControlControlItem");
						}
					}
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'ProductControlItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ProductControlItemEntity ProductControlItem
		{
			get
			{
				return _productControlItem;
			}
			set
			{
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
							// Setting null asks the current item to drop this entity; that path
							// clears _productControlItem, and null with no current item does
							// nothing.
							_productControlItem.UnsetRelatedEntity(this, "ProductControlControlItem");
						}
					}
					else
					{
						if(_productControlItem!=value)
						{
							// The new item's SetRelatedEntity calls back into this entity, so the
							// link is recorded on both sides; reassigning the same instance is
							// skipped.
							value.SetRelatedEntity(this, "ProductControlControlItem");
						}
					}
				}
			}
		}

		/// <summary>Creates a new IEntityFields2 object which is meant to be used with the datatable of this entity: "ProductControlControlItem"</summary>
		/// <returns>New IEntityFields2 instance</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ProductControlControlItemEntity);
		}
		
		/// <summary>Creates the type default value provider to be used by the fields of this entity</summary>
		/// <returns>New ITypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating instances of this entity type at runtime</summary>
		/// <returns>A new IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductControlControlItemEntityFactory));
		}

		/// <summary>Adds to collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has porperties containing populated related entity collections</summary>
		/// <returns>true if there are populated related entity collections in this entity, false otherwise.</returns>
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
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When this entity is marked for deletion the related entities are written as
				// null, so a deleted link does not drag its parents along in the serialized graph.
				info.AddValue("_productControl", (!this.MarkedForDeletion?_productControl:null));
				info.AddValue("_productControlItem", (!this.MarkedForDeletion?_productControlItem:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Adds the internal related entities to this entity the property change notifier tree.</summary>
		/// <remarks>Called from the Context object during cloning. Override to add member objects to the prop change notifier tree.</remarks>
		protected override void AddInternalsToContext()
		{
			if(_productControl != null)
			{
				_productControl.ActiveContext = base.ActiveContext;
			}
			if(_productControlItem != null)
			{
				_productControlItem.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Gets the schema of the datacontract.</summary>
		/// <param name="schemaSet">XmlSchemaSet that will contain the schema of the objects (when specified) </param>
		/// <returns>schema of this data contract</returns>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			// The braces are string.Format placeholders filled with the namespace below, so
			// literal braces cannot be added to this text without escaping them.
			const string xsdStructure = "<xs:schema " +
									"id='ProductControlControlItemEntitySchema' " +
									"targetNamespace='{0}' " +
									"elementFormDefault='qualified' " +
									"xmlns='{0}' " +
									"xmlns:mstns='{0}' " +
									"xmlns:xs='http://www.w3.org/2001/XMLSchema'>" +
									"<xs:complexType name='ProductControlControlItemEntity'>" +
									"<xs:sequence>" +
									"<xs:any minOccurs='0'/>" +
									"</xs:sequence>" +
									"</xs:complexType>" +
									"</xs:schema>";
			string addNameSpace = "http://Zalrivex.Skyline/xml/serialization";
			System.Xml.Schema.XmlSchema schema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format(xsdStructure, addNameSpace)), null);
			// A resolver is set on the schema set so that references such as the XML Schema
			// namespace can be resolved when the set is compiled.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(schema);

			// The returned name must match the complexType name and namespace in the schema text
			// above.
			return new System.Xml.XmlQualifiedName("ProductControlControlItemEntity", addNameSpace);
		}
		#endregion
		
		#region Custom Entity code
		#region Prefetch Path code
		
		/// <summary>Prefetch Path for Entity type: ProductControl. Creates a new prefetch path element which contains the 
		/// passed on subpath hanging of this element </summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductControl
		{
			get
			{
				// Index 0 is safe here because GetRelationsForField always adds exactly one
				// relation for this name. The element is many-to-one: each link row loads one
				// ProductControl.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlEntityFactory))),
					 GetRelationsForField("ProductControl")[0], (int)EntityType.ProductControlControlItemEntity, (int)EntityType.ProductControlEntity, 0, null, null, null, null, "ProductControl", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Prefetch Path for Entity type: ProductControlItem. Creates a new prefetch path element which contains the 
		/// passed on subpath hanging of this element </summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductControlItem
		{
			get
			{
				// Index 0 is safe for the same reason; each link row loads one ProductControlItem.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlItemEntityFactory))),
					 GetRelationsForField("ProductControlItem")[0], (int)EntityType.ProductControlControlItemEntity, (int)EntityType.ProductControlItemEntity, 0, null, null, null, null, "ProductControlItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		#endregion

		#endregion

		#region Custom Entity Member Names
		/// <summary>MemberNames class which is typesafe.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ProductControl</summary>
			public static readonly string ProductControl = "ProductControl";
			/// <summary>Member name ProductControlItem</summary>
			public static readonly string ProductControlItem = "ProductControlItem";
		}
		#endregion
	}
}
