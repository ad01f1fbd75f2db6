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
	/// <summary>Entity class which represents the entity 'RoleTemplateLibrary'.<br/><br/></summary>
	/// <remarks>Mapped on table: 'RoleTemplateLibrary'</remarks>
	[Serializable]
	public partial class RoleTemplateLibraryEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private TemplateLibraryEntity _templateLibrary;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is used.</summary>
		static RoleTemplateLibraryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public RoleTemplateLibraryEntity():base("RoleTemplateLibraryEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public RoleTemplateLibraryEntity(IEntityFields2 fields):base("RoleTemplateLibraryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RoleTemplateLibraryEntity</param>
		public RoleTemplateLibraryEntity(IValidator validator):base("RoleTemplateLibraryEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>PK value(s) of the RoleTemplateLibrary to fetch into this object.</remarks>
		public RoleTemplateLibraryEntity(System.String role, System.Int32 templateLibraryId, System.String applicationName):base("RoleTemplateLibraryEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.Role = role;
			this.TemplateLibraryId = templateLibraryId;
			this.ApplicationName = applicationName;
		}

		/// <summary> Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RoleTemplateLibraryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_templateLibrary = (TemplateLibraryEntity)info.GetValue("_templateLibrary", typeof(TemplateLibraryEntity));
				if(_templateLibrary!=null)
				{
					_templateLibrary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed in this object.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((RoleTemplateLibraryFieldIndex)fieldIndex)
			{
				case RoleTemplateLibraryFieldIndex.TemplateLibraryId:
					DesetupSyncTemplateLibrary(true, false);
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
				default:
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname.</summary>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return RoleTemplateLibraryEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Zero elements collection if there are no relations hooked up the field specified</summary>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "TemplateLibrary":
					toReturn.Add(RoleTemplateLibraryEntity.Relations.TemplateLibraryEntityUsingTemplateLibraryId);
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
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Determines whether the new value for the specified field is null or not.</summary>
		public bool TestCurrentFieldValueForNull(RoleTemplateLibraryFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list with all the relations this entity type has.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new RoleTemplateLibraryRelations().GetAllRelations();
		}

		/// <summary> Creates a new IEntityFields object (or better: an EntityFields instance) for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.RoleTemplateLibraryEntity);
		}

		/// <summary> Creates a new, empty ITypeDefaultValue instance.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RoleTemplateLibraryEntityFactory));
		}

		/// <summary>Gets the related entity members of this entity, keyed by member name.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("TemplateLibrary", _templateLibrary);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_templateLibrary = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_fieldsCustomProperties.Add("Role", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("TemplateLibraryId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("ApplicationName", new Dictionary<string, string>());
		}

		/// <summary>Removes the sync logic for member _templateLibrary</summary>
		private void DesetupSyncTemplateLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _templateLibrary, new PropertyChangedEventHandler( OnTemplateLibraryPropertyChanged ), "TemplateLibrary", RoleTemplateLibraryEntity.Relations.TemplateLibraryEntityUsingTemplateLibraryId, true, signalRelatedEntity, "RoleTemplateLibrary", resetFKFields, new int[] { (int)RoleTemplateLibraryFieldIndex.TemplateLibraryId } );
			_templateLibrary = null;
		}

		/// <summary>setups the sync logic for member _templateLibrary</summary>
		private void SetupSyncTemplateLibrary(IEntity2 relatedEntity)
		{
			if(_templateLibrary!=relatedEntity)
			{
				DesetupSyncTemplateLibrary(true, true);
				_templateLibrary = (TemplateLibraryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _templateLibrary, new PropertyChangedEventHandler( OnTemplateLibraryPropertyChanged ), "TemplateLibrary", RoleTemplateLibraryEntity.Relations.TemplateLibraryEntityUsingTemplateLibraryId, true, new string[] {  } );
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
		public static RoleTemplateLibraryRelations Relations
		{
			get	{ return new RoleTemplateLibraryRelations(); }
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
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(TemplateLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("TemplateLibrary")[0], (int)Zalrivex.Skyline.EntityType.RoleTemplateLibraryEntity, (int)Zalrivex.Skyline.EntityType.TemplateLibraryEntity, 0, null, null, null, null, "TemplateLibrary", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return RoleTemplateLibraryEntity.CustomProperties;}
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
			get { return RoleTemplateLibraryEntity.FieldsCustomProperties;}
		}

		/// <summary> The Role property of the Entity RoleTemplateLibrary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RoleTemplateLibrary"."Role"</remarks>
		public virtual System.String Role
		{
			get { return (System.String)GetValue((int)RoleTemplateLibraryFieldIndex.Role, true); }
			set	{ SetValue((int)RoleTemplateLibraryFieldIndex.Role, value); }
		}

		/// <summary> The TemplateLibraryId property of the Entity RoleTemplateLibrary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RoleTemplateLibrary"."TemplateLibraryId"</remarks>
		public virtual System.Int32 TemplateLibraryId
		{
			get { return (System.Int32)GetValue((int)RoleTemplateLibraryFieldIndex.TemplateLibraryId, true); }
			set	{ SetValue((int)RoleTemplateLibraryFieldIndex.TemplateLibraryId, value); }
		}

		/// <summary> The ApplicationName property of the Entity RoleTemplateLibrary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RoleTemplateLibrary"."ApplicationName"</remarks>
		public virtual System.String ApplicationName
		{
			get { return (System.String)GetValue((int)RoleTemplateLibraryFieldIndex.ApplicationName, true); }
			set	{ SetValue((int)RoleTemplateLibraryFieldIndex.ApplicationName, value); }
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
							_templateLibrary.UnsetRelatedEntity(this, "RoleTemplateLibrary");
						}
					}
					else
					{
						if(_templateLibrary!=value)
						{
							value.SetRelatedEntity(this, "RoleTemplateLibrary");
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
			get { return (int)Zalrivex.Skyline.EntityType.RoleTemplateLibraryEntity; }
		}
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name TemplateLibrary</summary>
			public static readonly string TemplateLibrary = "TemplateLibrary";
		}
	}
}
