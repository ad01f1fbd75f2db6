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
	/// <summary>Entity class which represents the entity 'PriceQuote'.<br/><br/></summary>
	/// <remarks>Mapped on table: 'PriceQuote'</remarks>
	[Serializable]
	public partial class PriceQuoteEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private OrderDetailEntity _orderDetail;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is used.</summary>
		static PriceQuoteEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PriceQuoteEntity():base("PriceQuoteEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public PriceQuoteEntity(IEntityFields2 fields):base("PriceQuoteEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PriceQuoteEntity</param>
		public PriceQuoteEntity(IValidator validator):base("PriceQuoteEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>PK value(s) of the PriceQuote to fetch into this object.</remarks>
		public PriceQuoteEntity(System.Guid priceQuoteId, System.Guid orderDetailId):base("PriceQuoteEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.PriceQuoteId = priceQuoteId;
			this.OrderDetailId = orderDetailId;
		}

		/// <summary> Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PriceQuoteEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_orderDetail = (OrderDetailEntity)info.GetValue("_orderDetail", typeof(OrderDetailEntity));
				if(_orderDetail!=null)
				{
					_orderDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed in this object.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PriceQuoteFieldIndex)fieldIndex)
			{
				case PriceQuoteFieldIndex.OrderDetailId:
					DesetupSyncOrderDetail(true, false);
					break;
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
				case "OrderDetail":
					this.OrderDetail = (OrderDetailEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname.</summary>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PriceQuoteEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Zero elements collection if there are no relations hooked up the field specified</summary>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "OrderDetail":
					toReturn.Add(PriceQuoteEntity.Relations.OrderDetailEntityUsingOrderDetailId);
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
				case "OrderDetail":
					SetupSyncOrderDetail(relatedEntity);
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
				case "OrderDetail":
					DesetupSyncOrderDetail(false, true);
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
			if(_orderDetail!=null)
			{
				toReturn.Add(_orderDetail);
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
				info.AddValue("_orderDetail", (!this.MarkedForDeletion?_orderDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Determines whether the new value for the specified field is null or not.</summary>
		public bool TestCurrentFieldValueForNull(PriceQuoteFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list with all the relations this entity type has.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PriceQuoteRelations().GetAllRelations();
		}

		/// <summary> Creates a new IEntityFields object (or better: an EntityFields instance) for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.PriceQuoteEntity);
		}

		/// <summary> Creates a new, empty ITypeDefaultValue instance.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PriceQuoteEntityFactory));
		}

		/// <summary>Gets the related entity members of this entity, keyed by member name.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("OrderDetail", _orderDetail);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_orderDetail = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_fieldsCustomProperties.Add("PriceQuoteId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("OrderDetailId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("DateCreated", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Quote", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("QuoteNotes", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Approved", new Dictionary<string, string>());
		}

		/// <summary>Removes the sync logic for member _orderDetail</summary>
		private void DesetupSyncOrderDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _orderDetail, new PropertyChangedEventHandler( OnOrderDetailPropertyChanged ), "OrderDetail", PriceQuoteEntity.Relations.OrderDetailEntityUsingOrderDetailId, true, signalRelatedEntity, "PriceQuote", resetFKFields, new int[] { (int)PriceQuoteFieldIndex.OrderDetailId } );
			_orderDetail = null;
		}

		/// <summary>setups the sync logic for member _orderDetail</summary>
		private void SetupSyncOrderDetail(IEntity2 relatedEntity)
		{
			if(_orderDetail!=relatedEntity)
			{
				DesetupSyncOrderDetail(true, true);
				_orderDetail = (OrderDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _orderDetail, new PropertyChangedEventHandler( OnOrderDetailPropertyChanged ), "OrderDetail", PriceQuoteEntity.Relations.OrderDetailEntityUsingOrderDetailId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnOrderDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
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
		public static PriceQuoteRelations Relations
		{
			get	{ return new PriceQuoteRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory))), (IEntityRelation)GetRelationsForField("OrderDetail")[0], (int)Zalrivex.Skyline.EntityType.PriceQuoteEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, 0, null, null, null, null, "OrderDetail", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PriceQuoteEntity.CustomProperties;}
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
			get { return PriceQuoteEntity.FieldsCustomProperties;}
		}

		/// <summary> The PriceQuoteId property of the Entity PriceQuote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PriceQuote"."PriceQuoteId"</remarks>
		public virtual System.Guid PriceQuoteId
		{
			get { return (System.Guid)GetValue((int)PriceQuoteFieldIndex.PriceQuoteId, true); }
			set	{ SetValue((int)PriceQuoteFieldIndex.PriceQuoteId, value); }
		}

		/// <summary> The OrderDetailId property of the Entity PriceQuote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PriceQuote"."OrderDetailId"</remarks>
		public virtual System.Guid OrderDetailId
		{
			get { return (System.Guid)GetValue((int)PriceQuoteFieldIndex.OrderDetailId, true); }
			set	{ SetValue((int)PriceQuoteFieldIndex.OrderDetailId, value); }
		}

		/// <summary> The DateCreated property of the Entity PriceQuote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PriceQuote"."DateCreated"</remarks>
		public virtual System.DateTime DateCreated
		{
			get { return (System.DateTime)GetValue((int)PriceQuoteFieldIndex.DateCreated, true); }
			set	{ SetValue((int)PriceQuoteFieldIndex.DateCreated, value); }
		}

		/// <summary> The Quote property of the Entity PriceQuote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PriceQuote"."Quote"</remarks>
		public virtual System.Decimal Quote
		{
			get { return (System.Decimal)GetValue((int)PriceQuoteFieldIndex.Quote, true); }
			set	{ SetValue((int)PriceQuoteFieldIndex.Quote, value); }
		}

		/// <summary> The QuoteNotes property of the Entity PriceQuote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PriceQuote"."QuoteNotes"</remarks>
		public virtual System.String QuoteNotes
		{
			get { return (System.String)GetValue((int)PriceQuoteFieldIndex.QuoteNotes, true); }
			set	{ SetValue((int)PriceQuoteFieldIndex.QuoteNotes, value); }
		}

		/// <summary> The Approved property of the Entity PriceQuote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PriceQuote"."Approved"</remarks>
		public virtual System.Nullable<System.Boolean> Approved
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PriceQuoteFieldIndex.Approved, true); }
			set	{ SetValue((int)PriceQuoteFieldIndex.Approved, value); }
		}

		/// <summary> Gets / sets related entity of type 'OrderDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual OrderDetailEntity OrderDetail
		{
			get { return _orderDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOrderDetail(value);
				}
				else
				{
					if(value==null)
					{
						if(_orderDetail != null)
						{
							_orderDetail.UnsetRelatedEntity(this, "PriceQuote");
						}
					}
					else
					{
						if(_orderDetail!=value)
						{
							value.SetRelatedEntity(this, "PriceQuote");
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
			get { return (int)Zalrivex.Skyline.EntityType.PriceQuoteEntity; }
		}
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name OrderDetail</summary>
			public static readonly string OrderDetail = "OrderDetail";
		}
	}
}
