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
	/// <summary>Entity class which represents the entity 'PrintStationStaffPortal'.<br/><br/></summary>
	/// <remarks>Mapped on table: 'PrintStationStaffPortal'</remarks>
	[Serializable]
	public partial class PrintStationStaffPortalEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private PortalEntity _portal;
		private UserEntity _user;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is used.</summary>
		static PrintStationStaffPortalEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PrintStationStaffPortalEntity():base("PrintStationStaffPortalEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public PrintStationStaffPortalEntity(IEntityFields2 fields):base("PrintStationStaffPortalEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrintStationStaffPortalEntity</param>
		public PrintStationStaffPortalEntity(IValidator validator):base("PrintStationStaffPortalEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>PK value(s) of the PrintStationStaffPortal to fetch into this object.</remarks>
		public PrintStationStaffPortalEntity(System.Guid userId, System.Guid portalId):base("PrintStationStaffPortalEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.UserId = userId;
			this.PortalId = portalId;
		}

		/// <summary> Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrintStationStaffPortalEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(_portal!=null)
				{
					_portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_user = (UserEntity)info.GetValue("_user", typeof(UserEntity));
				if(_user!=null)
				{
					_user.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed in this object.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PrintStationStaffPortalFieldIndex)fieldIndex)
			{
				case PrintStationStaffPortalFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
					break;
				case PrintStationStaffPortalFieldIndex.UserId:
					DesetupSyncUser(true, false);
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
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				case "User":
					this.User = (UserEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname.</summary>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PrintStationStaffPortalEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Zero elements collection if there are no relations hooked up the field specified</summary>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Portal":
					toReturn.Add(PrintStationStaffPortalEntity.Relations.PortalEntityUsingPortalId);
					break;
				case "User":
					toReturn.Add(PrintStationStaffPortalEntity.Relations.UserEntityUsingUserId);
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
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				case "User":
					SetupSyncUser(relatedEntity);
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
				case "Portal":
					DesetupSyncPortal(false, true);
					break;
				case "User":
					DesetupSyncUser(false, true);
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
			if(_portal!=null)
			{
				toReturn.Add(_portal);
			}
			if(_user!=null)
			{
				toReturn.Add(_user);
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
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
				info.AddValue("_user", (!this.MarkedForDeletion?_user:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Determines whether the new value for the specified field is null or not.</summary>
		public bool TestCurrentFieldValueForNull(PrintStationStaffPortalFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list with all the relations this entity type has.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PrintStationStaffPortalRelations().GetAllRelations();
		}

		/// <summary> Creates a new IEntityFields object (or better: an EntityFields instance) for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.PrintStationStaffPortalEntity);
		}

		/// <summary> Creates a new, empty ITypeDefaultValue instance.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrintStationStaffPortalEntityFactory));
		}

		/// <summary>Gets the related entity members of this entity, keyed by member name.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Portal", _portal);
			toReturn.Add("User", _user);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_portal = null;
			_user = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_fieldsCustomProperties.Add("UserId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("PortalId", new Dictionary<string, string>());
		}

		/// <summary>Removes the sync logic for member _portal</summary>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", PrintStationStaffPortalEntity.Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "PrintStationStaffPortal", resetFKFields, new int[] { (int)PrintStationStaffPortalFieldIndex.PortalId } );
			_portal = null;
		}

		/// <summary>setups the sync logic for member _portal</summary>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			if(_portal!=relatedEntity)
			{
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", PrintStationStaffPortalEntity.Relations.PortalEntityUsingPortalId, true, new string[] {  } );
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

		/// <summary>Removes the sync logic for member _user</summary>
		private void DesetupSyncUser(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", PrintStationStaffPortalEntity.Relations.UserEntityUsingUserId, true, signalRelatedEntity, "PrintStationStaffPortal", resetFKFields, new int[] { (int)PrintStationStaffPortalFieldIndex.UserId } );
			_user = null;
		}

		/// <summary>setups the sync logic for member _user</summary>
		private void SetupSyncUser(IEntity2 relatedEntity)
		{
			if(_user!=relatedEntity)
			{
				DesetupSyncUser(true, true);
				_user = (UserEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", PrintStationStaffPortalEntity.Relations.UserEntityUsingUserId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnUserPropertyChanged( object sender, PropertyChangedEventArgs e )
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
		public static PrintStationStaffPortalRelations Relations
		{
			get	{ return new PrintStationStaffPortalRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Portal' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), (IEntityRelation)GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.PrintStationStaffPortalEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'User' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUser
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), (IEntityRelation)GetRelationsForField("User")[0], (int)Zalrivex.Skyline.EntityType.PrintStationStaffPortalEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, null, null, "User", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PrintStationStaffPortalEntity.CustomProperties;}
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
			get { return PrintStationStaffPortalEntity.FieldsCustomProperties;}
		}

		/// <summary> The UserId property of the Entity PrintStationStaffPortal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintStationStaffPortal"."UserId"</remarks>
		public virtual System.Guid UserId
		{
			get { return (System.Guid)GetValue((int)PrintStationStaffPortalFieldIndex.UserId, true); }
			set	{ SetValue((int)PrintStationStaffPortalFieldIndex.UserId, value); }
		}

		/// <summary> The PortalId property of the Entity PrintStationStaffPortal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintStationStaffPortal"."PortalId"</remarks>
		public virtual System.Guid PortalId
		{
			get { return (System.Guid)GetValue((int)PrintStationStaffPortalFieldIndex.PortalId, true); }
			set	{ SetValue((int)PrintStationStaffPortalFieldIndex.PortalId, value); }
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
							_portal.UnsetRelatedEntity(this, "PrintStationStaffPortal");
						}
					}
					else
					{
						if(_portal!=value)
						{
							value.SetRelatedEntity(this, "PrintStationStaffPortal");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual UserEntity User
		{
			get { return _user; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUser(value);
				}
				else
				{
					if(value==null)
					{
						if(_user != null)
						{
							_user.UnsetRelatedEntity(this, "PrintStationStaffPortal");
						}
					}
					else
					{
						if(_user!=value)
						{
							value.SetRelatedEntity(this, "PrintStationStaffPortal");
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
			get { return (int)Zalrivex.Skyline.EntityType.PrintStationStaffPortalEntity; }
		}
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
			/// <summary>Member name User</summary>
			public static readonly string User = "User";
		}
	}
}
