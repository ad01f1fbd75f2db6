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
	/// <summary>Entity class which represents the entity 'PortalMenu'.<br/><br/></summary>
	/// <remarks>Mapped on table: 'PortalMenu'</remarks>
	[Serializable]
	public partial class PortalMenuEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private MenuEntity _menu;
		private PortalEntity _portal;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is used.</summary>
		static PortalMenuEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PortalMenuEntity():base("PortalMenuEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public PortalMenuEntity(IEntityFields2 fields):base("PortalMenuEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PortalMenuEntity</param>
		public PortalMenuEntity(IValidator validator):base("PortalMenuEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>PK value(s) of the PortalMenu to fetch into this object.</remarks>
		public PortalMenuEntity(System.Guid portalId, System.Guid menuId):base("PortalMenuEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.PortalId = portalId;
			this.MenuId = menuId;
		}

		/// <summary> Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PortalMenuEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_menu = (MenuEntity)info.GetValue("_menu", typeof(MenuEntity));
				if(_menu!=null)
				{
					_menu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(_portal!=null)
				{
					_portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed in this object.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PortalMenuFieldIndex)fieldIndex)
			{
				case PortalMenuFieldIndex.MenuId:
					DesetupSyncMenu(true, false);
					break;
				case PortalMenuFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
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
				case "Menu":
					this.Menu = (MenuEntity)entity;
					break;
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname.</summary>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PortalMenuEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Zero elements collection if there are no relations hooked up the field specified</summary>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Menu":
					toReturn.Add(PortalMenuEntity.Relations.MenuEntityUsingMenuId);
					break;
				case "Portal":
					toReturn.Add(PortalMenuEntity.Relations.PortalEntityUsingPortalId);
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
				case "Menu":
					SetupSyncMenu(relatedEntity);
					break;
				case "Portal":
					SetupSyncPortal(relatedEntity);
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
				case "Menu":
					DesetupSyncMenu(false, true);
					break;
				case "Portal":
					DesetupSyncPortal(false, true);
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
			if(_menu!=null)
			{
				toReturn.Add(_menu);
			}
			if(_portal!=null)
			{
				toReturn.Add(_portal);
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
				info.AddValue("_menu", (!this.MarkedForDeletion?_menu:null));
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Determines whether the new value for the specified field is null or not.</summary>
		public bool TestCurrentFieldValueForNull(PortalMenuFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list with all the relations this entity type has.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PortalMenuRelations().GetAllRelations();
		}

		/// <summary> Creates a new IEntityFields object (or better: an EntityFields instance) for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.PortalMenuEntity);
		}

		/// <summary> Creates a new, empty ITypeDefaultValue instance.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PortalMenuEntityFactory));
		}

		/// <summary>Gets the related entity members of this entity, keyed by member name.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Menu", _menu);
			toReturn.Add("Portal", _portal);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_menu = null;
			_portal = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_fieldsCustomProperties.Add("PortalId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("MenuId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Order", new Dictionary<string, string>());
		}

		/// <summary>Removes the sync logic for member _menu</summary>
		private void DesetupSyncMenu(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _menu, new PropertyChangedEventHandler( OnMenuPropertyChanged ), "Menu", PortalMenuEntity.Relations.MenuEntityUsingMenuId, true, signalRelatedEntity, "PortalMenu", resetFKFields, new int[] { (int)PortalMenuFieldIndex.MenuId } );
			_menu = null;
		}

		/// <summary>setups the sync logic for member _menu</summary>
		private void SetupSyncMenu(IEntity2 relatedEntity)
		{
			if(_menu!=relatedEntity)
			{
				DesetupSyncMenu(true, true);
				_menu = (MenuEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _menu, new PropertyChangedEventHandler( OnMenuPropertyChanged ), "Menu", PortalMenuEntity.Relations.MenuEntityUsingMenuId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnMenuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _portal</summary>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", PortalMenuEntity.Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "PortalMenu", resetFKFields, new int[] { (int)PortalMenuFieldIndex.PortalId } );
			_portal = null;
		}

		/// <summary>setups the sync logic for member _portal</summary>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			if(_portal!=relatedEntity)
			{
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", PortalMenuEntity.Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnPortalPropertyChanged( object sender, PropertyChangedEventArgs e )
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
		public static PortalMenuRelations Relations
		{
			get	{ return new PortalMenuRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Menu' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMenu
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MenuEntityFactory))), (IEntityRelation)GetRelationsForField("Menu")[0], (int)Zalrivex.Skyline.EntityType.PortalMenuEntity, (int)Zalrivex.Skyline.EntityType.MenuEntity, 0, null, null, null, null, "Menu", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Portal' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), (IEntityRelation)GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.PortalMenuEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PortalMenuEntity.CustomProperties;}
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
			get { return PortalMenuEntity.FieldsCustomProperties;}
		}

		/// <summary> The PortalId property of the Entity PortalMenu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortalMenu"."PortalId"</remarks>
		public virtual System.Guid PortalId
		{
			get { return (System.Guid)GetValue((int)PortalMenuFieldIndex.PortalId, true); }
			set	{ SetValue((int)PortalMenuFieldIndex.PortalId, value); }
		}

		/// <summary> The MenuId property of the Entity PortalMenu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortalMenu"."MenuId"</remarks>
		public virtual System.Guid MenuId
		{
			get { return (System.Guid)GetValue((int)PortalMenuFieldIndex.MenuId, true); }
			set	{ SetValue((int)PortalMenuFieldIndex.MenuId, value); }
		}

		/// <summary> The Order property of the Entity PortalMenu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortalMenu"."Order"</remarks>
		public virtual System.Int32 Order
		{
			get { return (System.Int32)GetValue((int)PortalMenuFieldIndex.Order, true); }
			set	{ SetValue((int)PortalMenuFieldIndex.Order, value); }
		}

		/// <summary> Gets / sets related entity of type 'MenuEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual MenuEntity Menu
		{
			get { return _menu; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMenu(value);
				}
				else
				{
					if(value==null)
					{
						if(_menu != null)
						{
							_menu.UnsetRelatedEntity(this, "PortalMenu");
						}
					}
					else
					{
						if(_menu!=value)
						{
							value.SetRelatedEntity(this, "PortalMenu");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PortalEntity Portal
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
							_portal.UnsetRelatedEntity(this, "PortalMenu");
						}
					}
					else
					{
						if(_portal!=value)
						{
							value.SetRelatedEntity(this, "PortalMenu");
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
			get { return (int)Zalrivex.Skyline.EntityType.PortalMenuEntity; }
		}
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Menu</summary>
			public static readonly string Menu = "Menu";
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
		}
	}
}
