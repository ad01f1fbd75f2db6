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
	/// <summary>Entity class which represents the entity 'UserTemplateLibrary'.<br/><br/></summary>
	/// <remarks>Mapped on table: 'UserTemplateLibrary'</remarks>
	[Serializable]
	public partial class UserTemplateLibraryEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private TemplateLibraryEntity _templateLibrary;
		private UserEntity _user;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is used.</summary>
		static UserTemplateLibraryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public UserTemplateLibraryEntity():base("UserTemplateLibraryEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public UserTemplateLibraryEntity(IEntityFields2 fields):base("UserTemplateLibraryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UserTemplateLibraryEntity</param>
		public UserTemplateLibraryEntity(IValidator validator):base("UserTemplateLibraryEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>PK value(s) of the UserTemplateLibrary to fetch into this object.</remarks>
		public UserTemplateLibraryEntity(System.Guid userId, System.Int32 templateLibraryId):base("UserTemplateLibraryEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.UserId = userId;
			this.TemplateLibraryId = templateLibraryId;
		}

		/// <summary> Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserTemplateLibraryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_templateLibrary = (TemplateLibraryEntity)info.GetValue("_templateLibrary", typeof(TemplateLibraryEntity));
				if(_templateLibrary!=null)
				{
					_templateLibrary.AfterSave+=new EventHandler(OnEntityAfterSave);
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
			switch((UserTemplateLibraryFieldIndex)fieldIndex)
			{
				case UserTemplateLibraryFieldIndex.TemplateLibraryId:
					DesetupSyncTemplateLibrary(true, false);
					break;
				case UserTemplateLibraryFieldIndex.UserId:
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
				case "TemplateLibrary":
					this.TemplateLibrary = (TemplateLibraryEntity)entity;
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
			return UserTemplateLibraryEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Zero elements collection if there are no relations hooked up the field specified</summary>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "TemplateLibrary":
					toReturn.Add(UserTemplateLibraryEntity.Relations.TemplateLibraryEntityUsingTemplateLibraryId);
					break;
				case "User":
					toReturn.Add(UserTemplateLibraryEntity.Relations.UserEntityUsingUserId);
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
				case "TemplateLibrary":
					SetupSyncTemplateLibrary(relatedEntity);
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
				case "TemplateLibrary":
					DesetupSyncTemplateLibrary(false, true);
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
			if(_templateLibrary!=null)
			{
				toReturn.Add(_templateLibrary);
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
				info.AddValue("_templateLibrary", (!this.MarkedForDeletion?_templateLibrary:null));
				info.AddValue("_user", (!this.MarkedForDeletion?_user:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Determines whether the new value for the specified field is null or not.</summary>
		public bool TestCurrentFieldValueForNull(UserTemplateLibraryFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list with all the relations this entity type has.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new UserTemplateLibraryRelations().GetAllRelations();
		}

		/// <summary> Creates a new IEntityFields object (or better: an EntityFields instance) for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.UserTemplateLibraryEntity);
		}

		/// <summary> Creates a new, empty ITypeDefaultValue instance.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserTemplateLibraryEntityFactory));
		}

		/// <summary>Gets the related entity members of this entity, keyed by member name.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("TemplateLibrary", _templateLibrary);
			toReturn.Add("User", _user);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_templateLibrary = null;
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
			_fieldsCustomProperties.Add("TemplateLibraryId", new Dictionary<string, string>());
		}

		/// <summary>Removes the sync logic for member _templateLibrary</summary>
		private void DesetupSyncTemplateLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _templateLibrary, new PropertyChangedEventHandler( OnTemplateLibraryPropertyChanged ), "TemplateLibrary", UserTemplateLibraryEntity.Relations.TemplateLibraryEntityUsingTemplateLibraryId, true, signalRelatedEntity, "UserTemplateLibrary", resetFKFields, new int[] { (int)UserTemplateLibraryFieldIndex.TemplateLibraryId } );
			_templateLibrary = null;
		}

		/// <summary>setups the sync logic for member _templateLibrary</summary>
		private void SetupSyncTemplateLibrary(IEntity2 relatedEntity)
		{
			if(_templateLibrary!=relatedEntity)
			{
				DesetupSyncTemplateLibrary(true, true);
				_templateLibrary = (TemplateLibraryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _templateLibrary, new PropertyChangedEventHandler( OnTemplateLibraryPropertyChanged ), "TemplateLibrary", UserTemplateLibraryEntity.Relations.TemplateLibraryEntityUsingTemplateLibraryId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnTemplateLibraryPropertyChanged( object sender, PropertyChangedEventArgs e )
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
			this.PerformDesetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", UserTemplateLibraryEntity.Relations.UserEntityUsingUserId, true, signalRelatedEntity, "UserTemplateLibrary", resetFKFields, new int[] { (int)UserTemplateLibraryFieldIndex.UserId } );
			_user = null;
		}

		/// <summary>setups the sync logic for member _user</summary>
		private void SetupSyncUser(IEntity2 relatedEntity)
		{
			if(_user!=relatedEntity)
			{
				DesetupSyncUser(true, true);
				_user = (UserEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", UserTemplateLibraryEntity.Relations.UserEntityUsingUserId, true, new string[] {  } );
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
		public static UserTemplateLibraryRelations Relations
		{
			get	{ return new UserTemplateLibraryRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'TemplateLibrary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathTemplateLibrary
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(TemplateLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("TemplateLibrary")[0], (int)Zalrivex.Skyline.EntityType.UserTemplateLibraryEntity, (int)Zalrivex.Skyline.EntityType.TemplateLibraryEntity, 0, null, null, null, null, "TemplateLibrary", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'User' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUser
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), (IEntityRelation)GetRelationsForField("User")[0], (int)Zalrivex.Skyline.EntityType.UserTemplateLibraryEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, null, null, "User", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return UserTemplateLibraryEntity.CustomProperties;}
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
			get { return UserTemplateLibraryEntity.FieldsCustomProperties;}
		}

		/// <summary> The UserId property of the Entity UserTemplateLibrary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTemplateLibrary"."UserId"</remarks>
		public virtual System.Guid UserId
		{
			get { return (System.Guid)GetValue((int)UserTemplateLibraryFieldIndex.UserId, true); }
			set	{ SetValue((int)UserTemplateLibraryFieldIndex.UserId, value); }
		}

		/// <summary> The TemplateLibraryId property of the Entity UserTemplateLibrary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTemplateLibrary"."TemplateLibraryId"</remarks>
		public virtual System.Int32 TemplateLibraryId
		{
			get { return (System.Int32)GetValue((int)UserTemplateLibraryFieldIndex.TemplateLibraryId, true); }
			set	{ SetValue((int)UserTemplateLibraryFieldIndex.TemplateLibraryId, value); }
		}

		/// <summary> Gets / sets related entity of type 'TemplateLibraryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual TemplateLibraryEntity TemplateLibrary
		{
			get { return _templateLibrary; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncTemplateLibrary(value);
				}
				else
				{
					if(value==null)
					{
						if(_templateLibrary != null)
						{
							_templateLibrary.UnsetRelatedEntity(this, "UserTemplateLibrary");
						}
					}
					else
					{
						if(_templateLibrary!=value)
						{
							value.SetRelatedEntity(this, "UserTemplateLibrary");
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
							_user.UnsetRelatedEntity(this, "UserTemplateLibrary");
						}
					}
					else
					{
						if(_user!=value)
						{
							value.SetRelatedEntity(this, "UserTemplateLibrary");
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
			get { return (int)Zalrivex.Skyline.EntityType.UserTemplateLibraryEntity; }
		}
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name TemplateLibrary</summary>
			public static readonly string TemplateLibrary = "TemplateLibrary";
			/// <summary>Member name User</summary>
			public static readonly string User = "User";
		}
	}
}
