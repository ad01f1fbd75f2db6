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
	/// <summary>Entity class which represents the entity 'EmailTemplate'.<br/><br/></summary>
	/// <remarks>Mapped on table: 'EmailTemplate'</remarks>
	[Serializable]
	public partial class EmailTemplateEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private PortalEntity _portal;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is used.</summary>
		static EmailTemplateEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public EmailTemplateEntity():base("EmailTemplateEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public EmailTemplateEntity(IEntityFields2 fields):base("EmailTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EmailTemplateEntity</param>
		public EmailTemplateEntity(IValidator validator):base("EmailTemplateEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>PK value(s) of the EmailTemplate to fetch into this object.</remarks>
		public EmailTemplateEntity(System.Guid emailTemplateId):base("EmailTemplateEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.EmailTemplateId = emailTemplateId;
		}

		/// <summary> Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EmailTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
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
			switch((EmailTemplateFieldIndex)fieldIndex)
			{
				case EmailTemplateFieldIndex.PortalId:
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
			return EmailTemplateEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Zero elements collection if there are no relations hooked up the field specified</summary>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Portal":
					toReturn.Add(EmailTemplateEntity.Relations.PortalEntityUsingPortalId);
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
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Determines whether the new value for the specified field is null or not.</summary>
		public bool TestCurrentFieldValueForNull(EmailTemplateFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list with all the relations this entity type has.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new EmailTemplateRelations().GetAllRelations();
		}

		/// <summary> Creates a new IEntityFields object (or better: an EntityFields instance) for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.EmailTemplateEntity);
		}

		/// <summary> Creates a new, empty ITypeDefaultValue instance.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EmailTemplateEntityFactory));
		}

		/// <summary>Gets the related entity members of this entity, keyed by member name.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Portal", _portal);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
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
			_fieldsCustomProperties.Add("TemplateHtml", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("EmailTemplateId", new Dictionary<string, string>());
		}

		/// <summary>Removes the sync logic for member _portal</summary>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", EmailTemplateEntity.Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "EmailTemplate", resetFKFields, new int[] { (int)EmailTemplateFieldIndex.PortalId } );
			_portal = null;
		}

		/// <summary>setups the sync logic for member _portal</summary>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			if(_portal!=relatedEntity)
			{
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", EmailTemplateEntity.Relations.PortalEntityUsingPortalId, true, new string[] {  } );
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
		public static EmailTemplateRelations Relations
		{
			get	{ return new EmailTemplateRelations(); }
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
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), (IEntityRelation)GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.EmailTemplateEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return EmailTemplateEntity.CustomProperties;}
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
			get { return EmailTemplateEntity.FieldsCustomProperties;}
		}

		/// <summary> The PortalId property of the Entity EmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EmailTemplate"."PortalId"</remarks>
		public virtual System.Nullable<System.Guid> PortalId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)EmailTemplateFieldIndex.PortalId, true); }
			set	{ SetValue((int)EmailTemplateFieldIndex.PortalId, value); }
		}

		/// <summary> The TemplateHtml property of the Entity EmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EmailTemplate"."TemplateHtml"</remarks>
		public virtual System.String TemplateHtml
		{
			get { return (System.String)GetValue((int)EmailTemplateFieldIndex.TemplateHtml, true); }
			set	{ SetValue((int)EmailTemplateFieldIndex.TemplateHtml, value); }
		}

		/// <summary> The EmailTemplateId property of the Entity EmailTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EmailTemplate"."EmailTemplateId"</remarks>
		public virtual System.Guid EmailTemplateId
		{
			get { return (System.Guid)GetValue((int)EmailTemplateFieldIndex.EmailTemplateId, true); }
			set	{ SetValue((int)EmailTemplateFieldIndex.EmailTemplateId, value); }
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
							_portal.UnsetRelatedEntity(this, "EmailTemplate");
						}
					}
					else
					{
						if(_portal!=value)
						{
							value.SetRelatedEntity(this, "EmailTemplate");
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
			get { return (int)Zalrivex.Skyline.EntityType.EmailTemplateEntity; }
		}
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
		}
	}
}
