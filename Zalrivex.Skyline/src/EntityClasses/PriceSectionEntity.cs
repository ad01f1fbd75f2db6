///////////////////////////////////////////////////////////////
// This is generated code.
///////////////////////////////////////////////////////////////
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
	/// <summary>Entity class which represents the entity 'PriceSection'.<br/><br/></summary>
	/// <remarks>Mapped on table: 'PriceSection'</remarks>
	[Serializable]
	public partial class PriceSectionEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private PricePartEntity _pricePart;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is used.</summary>
		static PriceSectionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PriceSectionEntity():base("PriceSectionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public PriceSectionEntity(IEntityFields2 fields):base("PriceSectionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PriceSectionEntity</param>
		public PriceSectionEntity(IValidator validator):base("PriceSectionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>PK value(s) of the PriceSection to fetch into this object.</remarks>
		public PriceSectionEntity(System.Guid priceSectionId):base("PriceSectionEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.PriceSectionId = priceSectionId;
		}

		/// <summary> Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PriceSectionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pricePart = (PricePartEntity)info.GetValue("_pricePart", typeof(PricePartEntity));
				if(_pricePart!=null)
				{
					_pricePart.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed in this object.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PriceSectionFieldIndex)fieldIndex)
			{
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. Unknown property names are ignored.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "PricePart":
					this.PricePart = (PricePartEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname.</summary>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PriceSectionEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Zero elements collection if there are no relations hooked up the field specified</summary>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PricePart":
					toReturn.Add(PriceSectionEntity.Relations.PricePartEntityUsingPriceSectionId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Sets the related entity which is mapped onto the field specified. Unknown field names are ignored.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PricePart":
					SetupSyncPricePart(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property referenced using the passed in fieldName. Unknown field names are ignored.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PricePart":
					DesetupSyncPricePart(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related entities which depend on this entity, i.e. for which this entity is on the PK side of the relation.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			return new List<IEntity2>();
		}

		/// <summary>Gets all loaded related entities this entity depends on, i.e. for which this entity is on the FK side of the relation.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_pricePart!=null)
			{
				toReturn.Add(_pricePart);
			}
			return toReturn;
		}

		/// <summary>Gets all the EntityCollections referenced by the members of this entity</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Stores the related entity members of this entity in the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_pricePart", (!this.MarkedForDeletion?_pricePart:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Determines whether the new value for the specified field is null or not.</summary>
		public bool TestCurrentFieldValueForNull(PriceSectionFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list with all the relations this entity type has.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PriceSectionRelations().GetAllRelations();
		}

		/// <summary> Creates a new IEntityFields object (or better: an EntityFields instance) for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.PriceSectionEntity);
		}

		/// <summary> Creates a new, empty ITypeDefaultValue instance.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PriceSectionEntityFactory));
		}

		/// <summary>Gets the related entity members of this entity, keyed by member name.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PricePart", _pricePart);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_pricePart = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_fieldsCustomProperties.Add("PriceSectionId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Name", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("ContainsPrices", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("PortalId", new Dictionary<string, string>());
		}

		/// <summary>Removes the sync logic for member _pricePart</summary>
		private void DesetupSyncPricePart(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pricePart, new PropertyChangedEventHandler( OnPricePartPropertyChanged ), "PricePart", PriceSectionEntity.Relations.PricePartEntityUsingPriceSectionId, true, signalRelatedEntity, "PriceSection", resetFKFields, new int[] {  } );
			_pricePart = null;
		}

		/// <summary>setups the sync logic for member _pricePart</summary>
		private void SetupSyncPricePart(IEntity2 relatedEntity)
		{
			if(_pricePart!=relatedEntity)
			{
				DesetupSyncPricePart(true, true);
				_pricePart = (PricePartEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pricePart, new PropertyChangedEventHandler( OnPricePartPropertyChanged ), "PricePart", PriceSectionEntity.Relations.PricePartEntityUsingPriceSectionId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnPricePartPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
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
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PriceSectionRelations Relations
		{
			get	{ return new PriceSectionRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PricePart' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPricePart
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PricePartEntityFactory))), (IEntityRelation)GetRelationsForField("PricePart")[0], (int)Zalrivex.Skyline.EntityType.PriceSectionEntity, (int)Zalrivex.Skyline.EntityType.PricePartEntity, 0, null, null, null, null, "PricePart", RelationType.OneToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PriceSectionEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PriceSectionEntity.FieldsCustomProperties;}
		}

		/// <summary> The PriceSectionId property of the Entity PriceSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PriceSection"."PriceSectionId"</remarks>
		public virtual System.Guid PriceSectionId
		{
			get { return (System.Guid)GetValue((int)PriceSectionFieldIndex.PriceSectionId, true); }
			set	{ SetValue((int)PriceSectionFieldIndex.PriceSectionId, value); }
		}

		/// <summary> The Name property of the Entity PriceSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PriceSection"."Name"</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)PriceSectionFieldIndex.Name, true); }
			set	{ SetValue((int)PriceSectionFieldIndex.Name, value); }
		}

		/// <summary> The ContainsPrices property of the Entity PriceSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PriceSection"."ContainsPrices"</remarks>
		public virtual System.Boolean ContainsPrices
		{
			get { return (System.Boolean)GetValue((int)PriceSectionFieldIndex.ContainsPrices, true); }
			set	{ SetValue((int)PriceSectionFieldIndex.ContainsPrices, value); }
		}

		/// <summary> The PortalId property of the Entity PriceSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PriceSection"."PortalId"</remarks>
		public virtual System.Nullable<System.Guid> PortalId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)PriceSectionFieldIndex.PortalId, true); }
			set	{ SetValue((int)PriceSectionFieldIndex.PortalId, value); }
		}

		/// <summary> Gets / sets related entity of type 'PricePartEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PricePartEntity PricePart
		{
			get { return _pricePart; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPricePart(value);
				}
				else
				{
					if(value==null)
					{
						if(_pricePart != null)
						{
							_pricePart.UnsetRelatedEntity(this, "PriceSection");
						}
					}
					else
					{
						if(_pricePart!=value)
						{
							value.SetRelatedEntity(this, "PriceSection");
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
			get { return (int)Zalrivex.Skyline.EntityType.PriceSectionEntity; }
		}
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PricePart</summary>
			public static readonly string PricePart = "PricePart";
		}
	}
}
