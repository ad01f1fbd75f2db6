using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.IO;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ConfigurationDataType'.<br/><br/>
	/// </summary>
	public partial class ConfigurationDataTypeEntity
	{
		#region Class Property Declarations
		/// <summary> The ConfigurationDataType property of the Entity ConfigurationDataType</summary>
		public virtual System.String ConfigurationDataType
		{
			// Returns null when the field has no value; the cast to string also accepts null.
			get { return (System.String)GetValue((int)ConfigurationDataTypeFieldIndex.ConfigurationDataType, true); }
			// Only writes the field value; it does not fetch anything or move existing
			// Configuration rows to the new key.
			set	{ SetValue((int)ConfigurationDataTypeFieldIndex.ConfigurationDataType, value); }
		}

		/// <summary> Gets / sets related entity of type 'ConfigurationEntity' which has to be added as a collection to the collection in property 'Configuration'</summary>
		[TypeContainedAttribute(typeof(ConfigurationEntity))]
		public virtual EntityCollection<ConfigurationEntity> Configuration
		{
			get
			{
				if(_configuration==null)
				{
					_configuration = new Zalrivex.Skyline.HelperClasses.EntityCollection<ConfigurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ConfigurationEntityFactory)));
					// Links new Configuration items back to this entity under the name
					// "ConfigurationDataType", so adding a row can point it at this entity.
					_configuration.SetContainingEntityInfo(this, "ConfigurationDataType");
				}
				return _configuration;
			}
		}

		/// <summary> Gets / sets related entity of type 'PortalEntity' which has to be added as a collection to the collection in property 'PortalCollectionViaConfiguration'</summary>
		[TypeContainedAttribute(typeof(PortalEntity))]
		public virtual EntityCollection<PortalEntity> PortalCollectionViaConfiguration
		{
			get
			{
				if(_portalCollectionViaConfiguration==null)
				{
					_portalCollectionViaConfiguration = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory)));
					// Locked so callers cannot add portals directly; only SetRelatedEntityProperty
					// unlocks it to add one.
					_portalCollectionViaConfiguration.IsReadOnly = true;
				}
				return _portalCollectionViaConfiguration;
			}
		}

		/// <summary> Gets the Inheritance hierarchy type of this entity, ergo it's relation with sub/super types.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Determines whether this entity is a subtype or not, ergo if it is in a typed hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary> Returns the EntityType value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)Zalrivex.Skyline.EntityType.ConfigurationDataTypeEntity; }
		}
		#endregion
		#region Custom ConfigurationDataTypeEntity XML Schema Code
		/// <summary>Gets the XmlSchema required by this entity type to support proper (de-)serialization. For more info see: http://www.llblgen.com/KnowledgeBaseViewer.aspx?ID=336</summary>
		/// <remarks>Only implemented for .NET 2.0 and on.</remarks>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			// The {0} placeholders take the target namespace, and xs:any with minOccurs 0 accepts
			// any content or none, so the schema does not restrict what the XML holds.
			const string xsdEntitySchema =
				"<xs:schema id='ConfigurationDataTypeEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'>"+
					"<xs:complexType name='ConfigurationDataTypeEntity'>"+
						"<xs:sequence>"+
							"<xs:any minOccurs='0' />"+
						"</xs:sequence>"+ 
					"</xs:complexType>" +
				"</xs:schema>";

			string targetNamespace = "http://Zalrivex.Skyline/xml/serialization";
			string entitySchema = string.Format(xsdEntitySchema, targetNamespace);
			XmlSchema xsd =XmlSchema.Read(new StringReader(entitySchema), null);
			// Set on the shared schema set passed in by the caller, so it also affects other
			// schemas resolved through that set.
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(xsd);
			return new XmlQualifiedName("ConfigurationDataTypeEntity", targetNamespace);
		}
	
		#endregion
	}
}
