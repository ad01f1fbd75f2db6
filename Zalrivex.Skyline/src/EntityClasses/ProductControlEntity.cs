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
	/// Entity class which represents the entity 'ProductControl'. <br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class ProductControlEntity : CommonEntityBase
		, ISerializable
	{
		#region	Fields

		private Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlControlItemEntity> _productControlControlItem;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemEntity> _productControlItemCollectionViaProductControlControlItem;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion
		
		#region Class Constructors

		/// <summary> CTor</summary>
		/// <remarks>Required fields (which have to be set by API code) are: ControlId, ControlType.<br/><br/>
		/// Mandatory fields (which can be null, yet the database requires a specified value) are: ControlType, GroupType, Name, ControlXml.</remarks>
		/// <param name="controlId"></param>
		public ProductControlEntity(System.Guid controlId) : base("ProductControlEntity")
		{
			// The fields must exist before ControlId is assigned, because the setter writes into
			// the field collection.
			this.InitClassEmpty(null, this.CreateFields());
			this.ControlId = controlId;
		}
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static ProductControlEntity()
		{
			// This runs once per type, before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ProductControlEntity() : base("ProductControlEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor
		/// Initializes a new instance of the <see cref="ProductControlEntity"/> class using injected field collection</summary>
		/// <param name="fields">Instance of field collection to inject.</param>
		public ProductControlEntity(IEntityFields2 fields) : base("ProductControlEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="validator">The validator object for this ProductControlEntity</param>
		public ProductControlEntity(IValidator validator) : base("ProductControlEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.<br/><br/>
		/// Required fields (which have to be set by API code) are: ControlId, ControlType.<br/><br/>
		/// Mandatory fields (which can be null, yet the database requires a specified value) are: ControlType, GroupType, Name, ControlXml.</remarks>
		/// <param name="controlId"></param>
		/// <param name="validator">The validator object for this ProductControlEntity</param>
		public ProductControlEntity(System.Guid controlId, IValidator validator) : base("ProductControlEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// This constructor follows the same order: initialize first, then set the key.
			this.ControlId = controlId;
		}

		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductControlEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// Fast-optimization streams never carry these member collections, so the constructor
			// returns early; otherwise both collections are read back by the same keys
			// GetObjectData writes, and a renamed key on one side only makes deserialization fail.
			this._productControlControlItem = (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlControlItemEntity>)info.GetValue("_productControlControlItem", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlControlItemEntity>));
			this._productControlItemCollectionViaProductControlControlItem = (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemEntity>)info.GetValue("_productControlItemCollectionViaProductControlControlItem", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemEntity>));

			
			// Fixup runs only after both collections are restored, so the base class can relink
			// the entity with the restored members in place.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		#endregion
		
		
		/// <summary>Performs the desync setup when a FK field has been changed. This function will make sure the referenced entity (if any) is fetched and will
		/// set itself up as related entity to that entity. </summary>
		/// <remarks>Notice that when the fetch fails because the entity doesn't exist, this routine won't fail but leaves the entity as it is. If the field causing this referal has
		/// been set to null, any old related entity is unset. </remarks>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Returns an instance of a class which implements IInheritanceInfoProvider which will provide information about the inheritance hierarchy this Entity instance is in.</summary>
		/// <returns>Instance of IInheritanceInfoProvider.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		#region Custom Entity Methods
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ProductControlControlItem":
					this.ProductControlControlItem.Add((ProductControlControlItemEntity)entity);
					break;
				case "ProductControlItemCollectionViaProductControlControlItem":
					// No setter, you can't set a m:n relation when this entity is in the targeted set. You have to set it on the entity on the other side of the relation.
					this.ProductControlItemCollectionViaProductControlControlItem.IsReadOnly=false;
					this.ProductControlItemCollectionViaProductControlControlItem.Add(((ProductControlItemEntity)entity));
					// Read-only is restored unconditionally, so an invalid cast or a failed add on
					// the line above would leave the collection writable.
					this.ProductControlItemCollectionViaProductControlControlItem.IsReadOnly=true;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations which are available in this entity for the field specified through its name.</summary>
		/// <param name="fieldName">The name of the field for which the relations have to be returned.</param>
		/// <returns>Relations for the field specified.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which are available in this entity for the field specified through its name, statically.</summary>
		/// <param name="fieldName">The name of the field for which the relations have to be returned.</param>
		/// <returns>Relations for the field specified.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ProductControlControlItem":
					toReturn.Add(Relations.ProductControlControlItemEntityUsingControlId);
					break;
				case "ProductControlItemCollectionViaProductControlControlItem":
					// The m:n path has two hops joined through the alias
					// "ProductControlControlItem_". The first hop aliases this entity as
					// "ProductControlEntity__", which is the alias the predicate in
					// GetRelationInfoProductControlItemCollectionViaProductControlControlItem
					// filters on. The aliases must stay matched across these three places.
					toReturn.Add(Relations.ProductControlControlItemEntityUsingControlId, "ProductControlEntity__", "ProductControlControlItem_", JoinHint.None);
					toReturn.Add(ProductControlControlItemEntity.Relations.ProductControlItemEntityUsingControlItemId, "ProductControlControlItem_", string.Empty, JoinHint.None);
					break;
			}
			return toReturn;
		}
				/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if check succeeded, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// This entity has no one-way relations, so the counter stays 0 and the result
					// always comes from the base class.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
			}
		}
				/// <summary>Sets the related entity property directly, which doesn't do any safety actions.</summary>
		/// <param name="relatedEntity">Entity which will be set as the entity related to this entity and will be put into the mentioned field.</param>
		/// <param name="fieldName">Name of the field which is the foreign key on this entity and which is used in the relation</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ProductControlControlItem":
					// 1:M, set the contained entity of this M collection.
					this.ProductControlControlItem.Add((ProductControlControlItemEntity)relatedEntity);
					break;
				default:
					// all other cases: do nothing
					break;
			}		
		}
		/// <summary>Unsets the related entity property directly, which doesn't do any safety actions.</summary>
		/// <param name="relatedEntity">Entity which is currently having a reference set (see field name), which will be removed.</param>
		/// <param name="fieldName">Name of the field in which the related entity is referenced.</param>
		/// <param name="signalRelatedEntityManyToOne">If the unset action removes a relation from a 1:1 or m:1 target, this will signal the entity it removed itself from it (when true). </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "ProductControlControlItem":
					this.PerformRelatedEntityRemoval(this.ProductControlControlItem, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}		
		}

		/// <summary>Returns true if this entity contains at least one parent relation, which means it's a subtype in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CheckIsSubTypeGetter
			get { return false;}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Gets the hierarchy type this entity is in. If abstract, concrete instances of this entity are not possible. If targetpersistence, the targetpersistence
		/// member has to be used. Otherwise this value indicates how subtypes are persisted, e.g. in the same table hierarchy (SingleTableInheritance) or multiple tables (TargetsPerEntityHierarchy).</summary>
		/// <returns>The hierarchy type this entity is in or None otherwise.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CheckIsInInheritanceHierarchyGetter
			get { return InheritanceHierarchyType.None;}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		/// <returns>true if this entity is a subtype, false otherwise.</returns>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)Zalrivex.Skyline.EntityType.ProductControlEntity; }
		}
		
		/// <summary> Returns all related entities based on the relations in this entity. Recurses into sub entities if there are any.</summary>
		/// <returns>List with the related entities to be used for deletion of all related entities</returns>
		/// <remarks>Not to be used for entities with generated key values.</remarks>		
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Both lists are always empty here, so the ControlItem rows are not handed to
			// cascading saves or deletes from this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns all related entities based on the relations in this entity. Recurses into subentities if there are any</summary>
		/// <returns>List with the related entities to be used for saving all related entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Returns all member entity collections of this entity.</summary>
		/// <returns>List with the member entity collections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the 1:n collection is listed here; the read-only m:n collection is left out.
			toReturn.Add(ProductControlControlItem);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The member collections are written only outside Fast optimization, mirroring the
			// early return in the deserialization constructor; changing one condition without the
			// other breaks the round trip.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, a null one, or any collection on an entity marked for
				// deletion is written as null. A deserialized copy then starts with the field
				// null, and the property getter recreates an empty collection on first access.
				info.AddValue("_productControlControlItem", ((_productControlControlItem!=null) && (_productControlControlItem.Count>0) && !this.MarkedForDeletion)?_productControlControlItem:null);
				info.AddValue("_productControlItemCollectionViaProductControlControlItem", ((_productControlItemCollectionViaProductControlControlItem!=null) && (_productControlItemCollectionViaProductControlControlItem.Count>0) && !this.MarkedForDeletion)?_productControlItemCollectionViaProductControlControlItem:null);
			}
			base.GetObjectData(info, context);
		}

		#endregion
		#region Class Property Declarations
		/// <summary>
		/// Returns the relations this entity has with other entities, and the fields of the other entities which are related to this entity.
		/// </summary>
		public static ProductControlRelations Relations
		{
			get	{ return new ProductControlRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Prefetch path element for ProductControlControlItem. When set on a Fetch() call, related 'ProductControlControlItem' entities are loaded in the same query.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductControlControlItem
		{
			// Index 0 is the only relation returned for "ProductControlControlItem", so renaming
			// that case in GetRelationsForField would make this indexer throw.
			get { return new PrefetchPathElement2(new EntityCollection<ProductControlControlItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlControlItemEntityFactory))), (IEntityRelation)GetRelationsForField("ProductControlControlItem")[0], (int)Zalrivex.Skyline.EntityType.ProductControlEntity, (int)Zalrivex.Skyline.EntityType.ProductControlControlItemEntity, 0, null, null, null, null, "ProductControlControlItem", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}
		/// <summary>Prefetch path element for ProductControlItemCollectionViaProductControlControlItem. When set on a Fetch() call, related 'ProductControlItemCollectionViaProductControlControlItem' entities are loaded in the same query using a relation of type 'n:m'.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductControlItemCollectionViaProductControlControlItem
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.ProductControlControlItemEntityUsingControlId;
				// Relations builds a new object on each access, so setting aliases here alters
				// only this local relation and not a shared instance.
				intermediateRelation.SetAliases(string.Empty, "ProductControlControlItem_");
				return new PrefetchPathElement2(new EntityCollection<ProductControlItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlItemEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.ProductControlEntity, (int)Zalrivex.Skyline.EntityType.ProductControlItemEntity, 0, null, null, GetRelationsForField("ProductControlItemCollectionViaProductControlControlItem"), null, "ProductControlItemCollectionViaProductControlControlItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}


		/// <summary>Custom Properties of this object type</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ProductControlEntity.CustomProperties;}
		}

		/// <summary>Custom properties for the fields of this object. The outer dictionary in the FieldsCustomProperties dictionary uses the ProductControlFieldIndex
		/// enum value as the key.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Dictionary which contains per ProductControlFieldIndex enum value a dictionary with custom properties.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ProductControlEntity.FieldsCustomProperties;}
		}

		/// <summary>The Name property of the Entity ProductControl<br/><br/></summary>
		/// <remarks>Mapped on column ProductControlData.Name. </remarks>
		/// <remarks>Mandatory field.</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ProductControlFieldIndex.Name, true); }
			set	{ SetValue((int)ProductControlFieldIndex.Name, value); }
		}

		/// <summary>The ControlId property of the Entity ProductControl<br/><br/></summary>
		/// <remarks>Mapped on column ProductControlData.ControlId. </remarks>
		/// <remarks>Required field.</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public virtual System.Guid ControlId
		{
			// ControlId is the key that the relation predicates compare against.
			get { return (System.Guid)GetValue((int)ProductControlFieldIndex.ControlId, true); }
			set	{ SetValue((int)ProductControlFieldIndex.ControlId, value); }
		}

		/// <summary>The Caption property of the Entity ProductControl<br/><br/></summary>
		/// <remarks>Mapped on column ProductControlData.Caption. </remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public virtual System.String Caption
		{
			get { return (System.String)GetValue((int)ProductControlFieldIndex.Caption, true); }
			set	{ SetValue((int)ProductControlFieldIndex.Caption, value); }
		}

		/// <summary>The ControlType property of the Entity ProductControl<br/><br/></summary>
		/// <remarks>Mapped on column ProductControlData.ControlType. </remarks>
		/// <remarks>Required field.<br/><br/>Mandatory field.</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public virtual System.String ControlType
		{
			get { return (System.String)GetValue((int)ProductControlFieldIndex.ControlType, true); }
			set	{ SetValue((int)ProductControlFieldIndex.ControlType, value); }
		}

		/// <summary>The GroupType property of the Entity ProductControl<br/><br/></summary>
		/// <remarks>Mapped on column ProductControlData.GroupType. </remarks>
		/// <remarks>Mandatory field.</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public virtual System.String GroupType
		{
			get { return (System.String)GetValue((int)ProductControlFieldIndex.GroupType, true); }
			set	{ SetValue((int)ProductControlFieldIndex.GroupType, value); }
		}

		/// <summary>The PortalId property of the Entity ProductControl<br/><br/></summary>
		/// <remarks>Mapped on column ProductControlData.PortalId. </remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public virtual System.Nullable<System.Guid> PortalId
		{
			// Nullable columns are read with false as the second argument, unlike the non-nullable
			// ones, so a database NULL comes back as a null Guid.
			get { return (System.Nullable<System.Guid>)GetValue((int)ProductControlFieldIndex.PortalId, false); }
			set	{ SetValue((int)ProductControlFieldIndex.PortalId, value); }
		}

		/// <summary>The ParentControlId property of the Entity ProductControl<br/><br/></summary>
		/// <remarks>Mapped on column ProductControlData.ParentControlId. </remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public virtual System.Nullable<System.Guid> ParentControlId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)ProductControlFieldIndex.ParentControlId, false); }
			set	{ SetValue((int)ProductControlFieldIndex.ParentControlId, value); }
		}

		/// <summary>The ControlXml property of the Entity ProductControl<br/><br/></summary>
		/// <remarks>Mapped on column ProductControlData.ControlXml. </remarks>
		/// <remarks>Mandatory field.</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public virtual System.String ControlXml
		{
			get { return (System.String)GetValue((int)ProductControlFieldIndex.ControlXml, true); }
			set	{ SetValue((int)ProductControlFieldIndex.ControlXml, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'ProductControlControlItem' </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[TypeContainedAttribute(typeof(ProductControlControlItemEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlControlItemEntity> ProductControlControlItem
		{
			get
			{
				if(_productControlControlItem==null)
				{
					_productControlControlItem = new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlControlItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlControlItemEntityFactory)));
					// Registering this entity as the container lets the framework keep the
					// "ProductControl" back-reference of each added item in step with this
					// collection.
					_productControlControlItem.SetContainingEntityInfo(this, "ProductControl");
				}
				return _productControlControlItem;
			}
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'ProductControlItemEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		/// <remarks>Not to be used for entities with generated key values.</remarks>
		[TypeContainedAttribute(typeof(ProductControlItemEntity))]
	 	public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemEntity> ProductControlItemCollectionViaProductControlControlItem
		{
			get
			{
				if(_productControlItemCollectionViaProductControlControlItem==null)
				{
					_productControlItemCollectionViaProductControlControlItem = new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlItemEntityFactory)));
					// The m:n side is created read-only from the start, because related items are
					// linked through ProductControlControlItem rows and not added here directly.
					_productControlItemCollectionViaProductControlControlItem.IsReadOnly=true;
				}
				return _productControlItemCollectionViaProductControlControlItem;
			}
		}

		#endregion
		
		#region Custom Type Defines 
		#endregion
		
		#region Included Code

		#endregion
		#region Custom Methods

		/// <summary>Tests the original field value for NULL.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>True if the field's original adapter value is NULL, otherwise false</returns>
		/// <remarks>Mainly used inside the generated entities.</remarks>
		public bool TestOriginalFieldValueForNull(ProductControlFieldIndex fieldIndex)
		{
			// The index is cast straight to the field collection, so the enum must match the order
			// of the fields produced by CreateFields.
			return this.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests the current field value for NULL.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>True if the field's current adapter value is NULL, otherwise false</returns>
		/// <remarks>Mainly used inside the generated entities.</remarks>
		public bool TestCurrentFieldValueForNull(ProductControlFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary>Returns all relation objects which are specified for this type by its attributes.</summary>
		/// <returns>List with IEntityRelation implementations.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new Zalrivex.Skyline.RelationClasses.ProductControlRelations().GetAllRelations();
		}
		/// <summary>Gets the bucket of relation info which represents the relation specified by the name. Used to construct related queries.</summary>
		/// <returns>IRelationPredicateBucket object.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoProductControlControlItem()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters the link rows on the current ControlId; for a new entity that is
			// whatever value the key was given.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductControlControlItemFields.ControlId, null, ComparisonOperator.Equal, this.ControlId));

			return bucket;
			
		}
		/// <summary>Gets the bucket of relation info which represents the relation specified by the name. Used to construct related queries.</summary>
		/// <returns>IRelationPredicateBucket object.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoProductControlItemCollectionViaProductControlControlItem()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.Relations.AddRange(GetRelationsForFieldOfType("ProductControlItemCollectionViaProductControlControlItem"));
			// The alias must equal the one given to this entity in GetRelationsForField, or the
			// predicate will not bind to the joined set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductControlFields.ControlId, null, ComparisonOperator.Equal, this.ControlId, "ProductControlEntity__"));

			return bucket;
		}
		
		/// <summary>Creates a new IEntityFields object which has to be used with the persistence layer.</summary>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.ProductControlEntity);
		}
		/// <summary>Creates the default value provider.</summary>
		/// <returns>instance which implements ITypeDefaultValue.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}

		///<summary>Creates a new IEntityFactory2 instance which is capable of creating instances of this entity.</summary>
		/// <returns>IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductControlEntityFactory));
		}			
		/// <summary>Adds the member collections to the collection queue (m:n support)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Both fields are enqueued even when null, and GetFromMemberEntityCollectionsQueue
			// dequeues them in the same order. Adding, removing or reordering a collection must be
			// done in all three queue methods together.
			collectionsQueue.Enqueue(this._productControlControlItem);
			collectionsQueue.Enqueue(this._productControlItemCollectionViaProductControlControlItem);

		}
		/// <summary>Gets the member collections from the collection queue (m:n support)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the order used in AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue.
			this._productControlControlItem = (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlControlItemEntity>)collectionsQueue.Dequeue();
			this._productControlItemCollectionViaProductControlControlItem = (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemEntity>)collectionsQueue.Dequeue();

		}
		/// <summary>Determines if this entity has any element collections which have populated elements</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even an empty one created by a property
			// getter.
			if(this._productControlControlItem != null) { return true; } 
			if(this._productControlItemCollectionViaProductControlControlItem != null) { return true; } 

			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue, only referred in m:n scenario's. Used to preserve fetch order in recursive fetches (fetch loops).</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in field order. A false flag
			// enqueues null, so that collection is not fetched in the recursive fetch.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlControlItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlControlItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlItemEntityFactory))) : null);
		}
		
		/// <summary>Gets the related data objects of this entity.</summary>
		/// <returns>dictionary with keys being the navigational property name and as value 1 of the objects implementing IEntity2</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Null values are stored as they are for collections that were never created.
			toReturn.Add("ProductControlControlItem", _productControlControlItem);
			toReturn.Add("ProductControlItemCollectionViaProductControlControlItem", _productControlItemCollectionViaProductControlControlItem);
			return toReturn;
		}

		/// <summary>Adds the internals to context so they're serializable.</summary>
		protected override void AddInternalsToContext()
		{
			if(_productControlControlItem != null)
			{
				// The collections share the entity's context so that they serialize together with
				// it; a null collection has nothing to attach.
				this._productControlControlItem.ActiveContext = base.ActiveContext;
			}
			if(_productControlItemCollectionViaProductControlControlItem != null)
			{
				this._productControlItemCollectionViaProductControlControlItem.ActiveContext = base.ActiveContext;
			}
		}


		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Clearing the fields makes both collections lazy; the property getters create them on
			// first access.
			_productControlControlItem = null;
			_productControlItemCollectionViaProductControlControlItem = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Method which initializes the hashtables for the field and custom property hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty dictionary, keyed by the property name, so lookups
			// for any of the eight fields succeed without a null check.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Caption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentControlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlXml", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProductControlEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields are set and IsNew is marked before InitClassMembers, so anything injected or
			// any OnInitClassMembersComplete hook already sees a new entity.
			this.Fields = fields;	
			this.IsNew = true;

			
			this.Validator = validator;
			InitClassMembers();

		
			

			OnInitialized();

		}

		/// <summary>Gets the XML schema for this entity type, used by the XML serializer.</summary>
		/// <param name="schemaSet">The schema set to add the schema to.</param>
		/// <returns>The qualified name of the entity type in the schema.</returns>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string schemaNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema allows any optional content inside ProductControlEntity, so the XML
			// serializer does not validate individual fields.
			System.Xml.Schema.XmlSchema schema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format("<xs:schema id='ProductControlEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='ProductControlEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", schemaNamespace)), null);
			// The resolver is set on the caller's schema set, so it also applies to schemas added
			// to that set later.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(schema);
			return new System.Xml.XmlQualifiedName("ProductControlEntity", schemaNamespace);
		}


		#endregion	
		
		#region Custom Entity Collection Methods

		#endregion


		#region LLBLGen Pro ORM code

		/// <summary>Member names for this entity. Can be used e.g. in constructing prefetch paths.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ProductControlControlItem</summary>
			public static readonly string ProductControlControlItem = "ProductControlControlItem";
			/// <summary>Member name ProductControlItemCollectionViaProductControlControlItem</summary>
			public static readonly string ProductControlItemCollectionViaProductControlControlItem = "ProductControlItemCollectionViaProductControlControlItem";

		}

		#endregion
	}
}
