using System.Xml.Schema;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RoleLibrary'.<br/><br/></summary>
	public partial class RoleLibraryEntity : CommonEntityBase, ISerializable		
	{
		#region XSD Schema Retrieval method		
		/// <summary>Method required by the .NET framework when using an XSD with a strong type (e.g. used with DataSets).
		/// this method is a stub, which doesn't do something useful. The framework will use this method to retrieve the necessary XSD
		/// tot by-val deserialize any instance of this type.</summary>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			// Must equal the namespace in the returned qualified name and the targetNamespace
			// inside the schema.
			string nsURI = "http://Zalrivex.Skyline/xml/serialization";
			// The schema allows any content (xs:any, optional), so it does not check the entity's
			// XML structure.
			StringReader stream = new StringReader(string.Format("<xs:schema id=\"RoleLibraryEntitySchema\" targetNamespace=\"{0}\" elementFormDefault=\"qualified\" xmlns=\"{0}\" xmlns:mstns=\"{0}\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:complexType name=\"RoleLibraryEntity\"><xs:sequence><xs:any minOccurs=\"0\"/></xs:sequence></xs:complexType></xs:schema>", nsURI));
			XmlSchema xsd = XmlSchema.Read(stream, null);
			// Replaces any resolver already set on the caller's schema set.
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(xsd);
			// Names the complexType defined above. The two names must stay in step.
			return new XmlQualifiedName("RoleLibraryEntity", nsURI);
		}
		#endregion

		/// <summary>Member names meta class class. Use elements of this structure e.g. to construct predicates</summary>
		public static class MemberNames
		{
			/// <summary>Member name Library</summary>
			public static readonly string Library = "Library";
		}
	}
}
