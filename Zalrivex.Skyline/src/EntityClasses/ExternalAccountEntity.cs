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
	/// <summary>Entity class which represents the entity 'ExternalAccount'.<br/><br/></summary>
	/// <remarks>Mapped on table: 'ExternalAccount'</remarks>
	[Serializable]
	public partial class ExternalAccountEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private EntityCollection<PortalExternalAccountEntity> _portalExternalAccount;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is used.</summary>
		static ExternalAccountEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ExternalAccountEntity():base("ExternalAccountEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public ExternalAccountEntity(IEntityFields2 fields):base("ExternalAccountEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ExternalAccountEntity</param>
		public ExternalAccountEntity(IValidator validator):base("ExternalAccountEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>PK value(s) of the ExternalAccount to fetch into this object.</remarks>
		public ExternalAccountEntity(System.Guid externalAccountId):base("ExternalAccountEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ExternalAccountId = externalAccountId;
		}

		/// <summary> Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ExternalAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_portalExternalAccount = (EntityCollection<PortalExternalAccountEntity>)info.GetValue("_portalExternalAccount", typeof(EntityCollection<PortalExternalAccountEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed in this object.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ExternalAccountFieldIndex)fieldIndex)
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
				case "PortalExternalAccount":
					this.PortalExternalAccount.Add((PortalExternalAccountEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname.</summary>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ExternalAccountEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Zero elements collection if there are no relations hooked up the field specified</summary>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PortalExternalAccount":
					toReturn.Add(ExternalAccountEntity.Relations.PortalExternalAccountEntityUsingExternalAccountId);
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
				case "PortalExternalAccount":
					this.PortalExternalAccount.Add((PortalExternalAccountEntity)relatedEntity);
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
				case "PortalExternalAccount":
					base.PerformRelatedEntityRemoval(this.PortalExternalAccount, relatedEntity, signalRelatedEntityManyToOne);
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
			return toReturn;
		}

		/// <summary>Gets all the EntityCollections referenced by the members of this entity</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PortalExternalAccount);
			return toReturn;
		}

		/// <summary>Stores the related entity members of this entity in the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_portalExternalAccount", ((_portalExternalAccount!=null) && (_portalExternalAccount.Count>0) && !this.MarkedForDeletion)?_portalExternalAccount:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Determines whether the new value for the specified field is null or not.</summary>
		public bool TestCurrentFieldValueForNull(ExternalAccountFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list with all the relations this entity type has.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ExternalAccountRelations().GetAllRelations();
		}

		/// <summary> Creates a new IEntityFields object (or better: an EntityFields instance) for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ExternalAccountEntity);
		}

		/// <summary> Creates a new, empty ITypeDefaultValue instance.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ExternalAccountEntityFactory));
		}

		/// <summary>Gets the related entity members of this entity, keyed by member name.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PortalExternalAccount", _portalExternalAccount);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_portalExternalAccount = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_fieldsCustomProperties.Add("ExternalAccountId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Name", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("PortalId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("SelectStatement", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("SelectOneStatement", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("ConnectionString", new Dictionary<string, string>());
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
		public static ExternalAccountRelations Relations
		{
			get	{ return new ExternalAccountRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PortalExternalAccount' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPortalExternalAccount
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PortalExternalAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalExternalAccountEntityFactory))), (IEntityRelation)GetRelationsForField("PortalExternalAccount")[0], (int)Zalrivex.Skyline.EntityType.ExternalAccountEntity, (int)Zalrivex.Skyline.EntityType.PortalExternalAccountEntity, 0, null, null, null, null, "PortalExternalAccount", RelationType.OneToMany);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ExternalAccountEntity.CustomProperties;}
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
			get { return ExternalAccountEntity.FieldsCustomProperties;}
		}

		/// <summary> The ExternalAccountId property of the Entity ExternalAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ExternalAccount"."ExternalAccountId"</remarks>
		public virtual System.Guid ExternalAccountId
		{
			get { return (System.Guid)GetValue((int)ExternalAccountFieldIndex.ExternalAccountId, true); }
			set	{ SetValue((int)ExternalAccountFieldIndex.ExternalAccountId, value); }
		}

		/// <summary> The Name property of the Entity ExternalAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ExternalAccount"."Name"</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ExternalAccountFieldIndex.Name, true); }
			set	{ SetValue((int)ExternalAccountFieldIndex.Name, value); }
		}

		/// <summary> The PortalId property of the Entity ExternalAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ExternalAccount"."PortalId"</remarks>
		public virtual System.Nullable<System.Guid> PortalId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)ExternalAccountFieldIndex.PortalId, true); }
			set	{ SetValue((int)ExternalAccountFieldIndex.PortalId, value); }
		}

		/// <summary> The SelectStatement property of the Entity ExternalAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ExternalAccount"."SelectStatement"</remarks>
		public virtual System.String SelectStatement
		{
			get { return (System.String)GetValue((int)ExternalAccountFieldIndex.SelectStatement, true); }
			set	{ SetValue((int)ExternalAccountFieldIndex.SelectStatement, value); }
		}

		/// <summary> The SelectOneStatement property of the Entity ExternalAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ExternalAccount"."SelectOneStatement"</remarks>
		public virtual System.String SelectOneStatement
		{
			get { return (System.String)GetValue((int)ExternalAccountFieldIndex.SelectOneStatement, true); }
			set	{ SetValue((int)ExternalAccountFieldIndex.SelectOneStatement, value); }
		}

		/// <summary> The ConnectionString property of the Entity ExternalAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ExternalAccount"."ConnectionString"</remarks>
		public virtual System.String ConnectionString
		{
			get { return (System.String)GetValue((int)ExternalAccountFieldIndex.ConnectionString, true); }
			set	{ SetValue((int)ExternalAccountFieldIndex.ConnectionString, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PortalExternalAccountEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PortalExternalAccountEntity))]
		public virtual EntityCollection<PortalExternalAccountEntity> PortalExternalAccount
		{
			get
			{
				if(_portalExternalAccount==null)
				{
					_portalExternalAccount = new EntityCollection<PortalExternalAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalExternalAccountEntityFactory)));
					_portalExternalAccount.SetContainingEntityInfo(this, "ExternalAccount");
				}
				return _portalExternalAccount;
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
			get { return (int)Zalrivex.Skyline.EntityType.ExternalAccountEntity; }
		}
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PortalExternalAccount</summary>
			public static readonly string PortalExternalAccount = "PortalExternalAccount";
		}
	}
}
