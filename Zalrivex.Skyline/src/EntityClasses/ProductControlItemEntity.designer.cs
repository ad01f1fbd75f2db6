using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	public partial class ProductControlItemEntity : CommonEntityBase
	{
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemLocXml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
		}
		#endregion
		
		#region Class Property Declarations
		/// <summary>Gets the <see cref="Zalrivex.Skyline.RelationClasses.ProductControlItemRelations"/>.<br/> Navigating from this Entity to Related Entities that use Relation collection 'ProductControlItemRelations'. If the Related Entity's primary key field is a field in the collection of the source entity, the relation collection will always be navigated using an outer-join.<br/></summary>
		public static Zalrivex.Skyline.RelationClasses.ProductControlItemRelations Relations
		{
			get	{ return new Zalrivex.Skyline.RelationClasses.ProductControlItemRelations(); }
		}

		/// <summary>Gets the custom property hashtable, which will contain the names and values of all the custom properties set to this entity via code and the designer.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties hashtable for the fields. These custom properties are fixed per entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductControlControlItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductControlControlItem
		{
			get
			{
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlControlItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductControlControlItemEntityFactory))),
					(IEntityRelation)GetRelationsForField("ProductControlControlItem")[0], (int)Zalrivex.Skyline.EntityType.ProductControlItemEntity, (int)Zalrivex.Skyline.EntityType.ProductControlControlItemEntity, 0, null, null, null, null, "ProductControlControlItem", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductControlItemElement' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductControlItemElement
		{
			get
			{
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlItemElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductControlItemElementEntityFactory))),
					(IEntityRelation)GetRelationsForField("ProductControlItemElement")[0], (int)Zalrivex.Skyline.EntityType.ProductControlItemEntity, (int)Zalrivex.Skyline.EntityType.ProductControlItemElementEntity, 0, null, null, null, null, "ProductControlItemElement", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductControl' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductControlCollectionViaProductControlControlItem
		{
			get
			{
				IEntityRelation intermediateRelation = ProductControlItemEntity.Relations.ProductControlControlItemEntityUsingControlItemId;
				intermediateRelation.SetAliases(string.Empty, "ProductControlControlItem_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductControlEntityFactory))), intermediateRelation,
					(int)Zalrivex.Skyline.EntityType.ProductControlItemEntity, (int)Zalrivex.Skyline.EntityType.ProductControlEntity, 0, null, null, GetRelationsForField("ProductControlCollectionViaProductControlControlItem"), null, "ProductControlCollectionViaProductControlControlItem", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductElement' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductElementCollectionViaProductControlItemElement
		{
			get
			{
				IEntityRelation intermediateRelation = ProductControlItemEntity.Relations.ProductControlItemElementEntityUsingControlItemId;
				intermediateRelation.SetAliases(string.Empty, "ProductControlItemElement_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductElementEntityFactory))), intermediateRelation,
					(int)Zalrivex.Skyline.EntityType.ProductControlItemEntity, (int)Zalrivex.Skyline.EntityType.ProductElementEntity, 0, null, null, GetRelationsForField("ProductElementCollectionViaProductControlItemElement"), null, "ProductElementCollectionViaProductControlItemElement", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Portal' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			get
			{
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))),
					(IEntityRelation)GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.ProductControlItemEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", RelationType.ManyToOne);
			}
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Gets / sets the value of the 'ControlItemId' field.<br/><br/> </summary>
		public virtual System.Guid ControlItemId
		{ 
			get { return (System.Guid)GetValue((int)ProductControlItemFieldIndex.ControlItemId, true);}
			set { SetValue((int)ProductControlItemFieldIndex.ControlItemId, value);}		}

		/// <summary> Gets / sets the value of the 'Name' field.<br/><br/> </summary>
		public virtual System.String Name
		{ 
			get { return (System.String)GetValue((int)ProductControlItemFieldIndex.Name, true);}
			set { SetValue((int)ProductControlItemFieldIndex.Name, value);}		}

		/// <summary> Gets / sets the value of the 'ItemLocXml' field.<br/><br/> </summary>
		public virtual System.String ItemLocXml
		{ 
			get { return (System.String)GetValue((int)ProductControlItemFieldIndex.ItemLocXml, true);}
			set { SetValue((int)ProductControlItemFieldIndex.ItemLocXml, value);}		}

		/// <summary> Gets / sets the value of the 'PortalId' field.<br/><br/> </summary>
		public virtual Nullable<System.Guid> PortalId
		{ 
			get { return (Nullable<System.Guid>)GetValue((int)ProductControlItemFieldIndex.PortalId, false);}
			set { SetValue((int)ProductControlItemFieldIndex.PortalId, value);}		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ProductControlControlItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ProductControlControlItemEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlControlItemEntity> ProductControlControlItem
		{
            get
            { 
				if(_productControlControlItem==null)
				{
					_productControlControlItem = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlControlItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductControlControlItemEntityFactory)));
					_productControlControlItem.SetContainingEntityInfo(this, "ProductControlItem");
				}
				return _productControlControlItem;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ProductControlItemElementEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ProductControlItemElementEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlItemElementEntity> ProductControlItemElement
		{
            get
            { 
				if(_productControlItemElement==null)
				{
					_productControlItemElement = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlItemElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductControlItemElementEntityFactory)));
					_productControlItemElement.SetContainingEntityInfo(this, "ProductControlItem");
				}
				return _productControlItemElement;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'ProductControlEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ProductControlEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlEntity> ProductControlCollectionViaProductControlControlItem
		{
            get
            { 
				if(_productControlCollectionViaProductControlControlItem==null)
				{
					_productControlCollectionViaProductControlControlItem = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductControlEntityFactory)));
					_productControlCollectionViaProductControlControlItem.IsReadOnly=true;
				}
				return _productControlCollectionViaProductControlControlItem;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'ProductElementEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ProductElementEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductElementEntity> ProductElementCollectionViaProductControlItemElement
		{
            get
            { 
				if(_productElementCollectionViaProductControlItemElement==null)
				{
					_productElementCollectionViaProductControlItemElement = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ProductElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductElementEntityFactory)));
					_productElementCollectionViaProductControlItemElement.IsReadOnly=true;
				}
				return _productElementCollectionViaProductControlItemElement;
			}
		}

		/// <summary>Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual Zalrivex.Skyline.EntityClasses.PortalEntity Portal
		{
			get { return _portal; }
			set
			{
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
							_portal.UnsetRelatedEntity(this, "ProductControlItem");
						}
					}
					else
					{
						if(_portal!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "ProductControlItem");
						}
					}
				}
			}
		}

		/// <summary>Returns the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get 
			{ 
				return false;
			}
		}
		/// <summary>The EntityType value which will be returned when the GetEntityType() method is called.</summary>
		[XmlIgnore, Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			get {return (int)Zalrivex.Skyline.EntityType.ProductControlItemEntity; }
		}
		
		/// <summary> Adds the XmlSchema of this entity type to the schema set specified.</summary>
		/// <param name="schemaSet">XmlSchemaSet to add the schema of this entity type to</param>
		/// <returns>The qualified name of the type of this entity in the schema</returns>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string xmlNamespace = "http://Zalrivex.Skyline/xml/serialization";
			System.Xml.Schema.XmlSchema schemaFile = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format("<xs:schema id='ProductControlItemEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='ProductControlItemEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", xmlNamespace)), null);
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(schemaFile);
			return new System.Xml.XmlQualifiedName("ProductControlItemEntity", xmlNamespace);
		}
		#endregion

		/// <summary>Removes the sync logic for member _portal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", ProductControlItemEntity.Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "ProductControlItem", resetFKFields, new int[] { (int)ProductControlItemFieldIndex.PortalId } );		
			_portal = null;
		}
		
		/// <summary>setups the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			if(_portal!=relatedEntity)
			{		
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", ProductControlItemEntity.Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entities, to perform synchronization or entity maintenance if required.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPortalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

			
		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this ProductControlItemEntity</param>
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
	}
}
