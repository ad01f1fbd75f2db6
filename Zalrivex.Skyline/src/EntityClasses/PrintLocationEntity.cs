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
	/// <summary>Entity class which represents the entity 'PrintLocation'.<br/><br/></summary>
	/// <remarks>Mapped on table: 'PrintLocation'</remarks>
	[Serializable]
	public partial class PrintLocationEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private PrintstationEntity _printstation;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is used.</summary>
		static PrintLocationEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PrintLocationEntity():base("PrintLocationEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public PrintLocationEntity(IEntityFields2 fields):base("PrintLocationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrintLocationEntity</param>
		public PrintLocationEntity(IValidator validator):base("PrintLocationEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>PK value(s) of the PrintLocation to fetch into this object.</remarks>
		public PrintLocationEntity(System.Guid printLocationId):base("PrintLocationEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.PrintLocationId = printLocationId;
		}

		/// <summary> Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrintLocationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_printstation = (PrintstationEntity)info.GetValue("_printstation", typeof(PrintstationEntity));
				if(_printstation!=null)
				{
					_printstation.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed in this object.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PrintLocationFieldIndex)fieldIndex)
			{
				case PrintLocationFieldIndex.PrintstationId:
					DesetupSyncPrintstation(true, false);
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
				case "Printstation":
					this.Printstation = (PrintstationEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname.</summary>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PrintLocationEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Zero elements collection if there are no relations hooked up the field specified</summary>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Printstation":
					toReturn.Add(PrintLocationEntity.Relations.PrintstationEntityUsingPrintstationId);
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
				case "Printstation":
					SetupSyncPrintstation(relatedEntity);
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
				case "Printstation":
					DesetupSyncPrintstation(false, true);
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
			if(_printstation!=null)
			{
				toReturn.Add(_printstation);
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
				info.AddValue("_printstation", (!this.MarkedForDeletion?_printstation:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Determines whether the new value for the specified field is null or not.</summary>
		public bool TestCurrentFieldValueForNull(PrintLocationFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list with all the relations this entity type has.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PrintLocationRelations().GetAllRelations();
		}

		/// <summary> Creates a new IEntityFields object (or better: an EntityFields instance) for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.PrintLocationEntity);
		}

		/// <summary> Creates a new, empty ITypeDefaultValue instance.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrintLocationEntityFactory));
		}

		/// <summary>Gets the related entity members of this entity, keyed by member name.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Printstation", _printstation);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_printstation = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_fieldsCustomProperties.Add("PrintLocationId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("PrintstationId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Type", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("PrintType", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Name", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Location", new Dictionary<string, string>());
		}

		/// <summary>Removes the sync logic for member _printstation</summary>
		private void DesetupSyncPrintstation(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _printstation, new PropertyChangedEventHandler( OnPrintstationPropertyChanged ), "Printstation", PrintLocationEntity.Relations.PrintstationEntityUsingPrintstationId, true, signalRelatedEntity, "PrintLocation", resetFKFields, new int[] { (int)PrintLocationFieldIndex.PrintstationId } );
			_printstation = null;
		}

		/// <summary>setups the sync logic for member _printstation</summary>
		private void SetupSyncPrintstation(IEntity2 relatedEntity)
		{
			if(_printstation!=relatedEntity)
			{
				DesetupSyncPrintstation(true, true);
				_printstation = (PrintstationEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _printstation, new PropertyChangedEventHandler( OnPrintstationPropertyChanged ), "Printstation", PrintLocationEntity.Relations.PrintstationEntityUsingPrintstationId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnPrintstationPropertyChanged( object sender, PropertyChangedEventArgs e )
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
		public static PrintLocationRelations Relations
		{
			get	{ return new PrintLocationRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Printstation' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrintstation
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PrintstationEntityFactory))), (IEntityRelation)GetRelationsForField("Printstation")[0], (int)Zalrivex.Skyline.EntityType.PrintLocationEntity, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, 0, null, null, null, null, "Printstation", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PrintLocationEntity.CustomProperties;}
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
			get { return PrintLocationEntity.FieldsCustomProperties;}
		}

		/// <summary> The PrintLocationId property of the Entity PrintLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintLocation"."PrintLocationId"</remarks>
		public virtual System.Guid PrintLocationId
		{
			get { return (System.Guid)GetValue((int)PrintLocationFieldIndex.PrintLocationId, true); }
			set	{ SetValue((int)PrintLocationFieldIndex.PrintLocationId, value); }
		}

		/// <summary> The PrintstationId property of the Entity PrintLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintLocation"."PrintstationId"</remarks>
		public virtual System.Guid PrintstationId
		{
			get { return (System.Guid)GetValue((int)PrintLocationFieldIndex.PrintstationId, true); }
			set	{ SetValue((int)PrintLocationFieldIndex.PrintstationId, value); }
		}

		/// <summary> The Type property of the Entity PrintLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintLocation"."Type"</remarks>
		public virtual System.Int32 Type
		{
			get { return (System.Int32)GetValue((int)PrintLocationFieldIndex.Type, true); }
			set	{ SetValue((int)PrintLocationFieldIndex.Type, value); }
		}

		/// <summary> The PrintType property of the Entity PrintLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintLocation"."PrintType"</remarks>
		public virtual System.Int16 PrintType
		{
			get { return (System.Int16)GetValue((int)PrintLocationFieldIndex.PrintType, true); }
			set	{ SetValue((int)PrintLocationFieldIndex.PrintType, value); }
		}

		/// <summary> The Name property of the Entity PrintLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintLocation"."Name"</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)PrintLocationFieldIndex.Name, true); }
			set	{ SetValue((int)PrintLocationFieldIndex.Name, value); }
		}

		/// <summary> The Location property of the Entity PrintLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrintLocation"."Location"</remarks>
		public virtual System.String Location
		{
			get { return (System.String)GetValue((int)PrintLocationFieldIndex.Location, true); }
			set	{ SetValue((int)PrintLocationFieldIndex.Location, value); }
		}

		/// <summary> Gets / sets related entity of type 'PrintstationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PrintstationEntity Printstation
		{
			get { return _printstation; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPrintstation(value);
				}
				else
				{
					if(value==null)
					{
						if(_printstation != null)
						{
							_printstation.UnsetRelatedEntity(this, "PrintLocation");
						}
					}
					else
					{
						if(_printstation!=value)
						{
							value.SetRelatedEntity(this, "PrintLocation");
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
			get { return (int)Zalrivex.Skyline.EntityType.PrintLocationEntity; }
		}
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Printstation</summary>
			public static readonly string Printstation = "Printstation";
		}
	}
}
