namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Partial Class, used for XML serialization support</summary>
	public partial class AccountPortalEntity
	{
		#region XSD Schema Code
		/// <summary>
		/// Gets the schema which describes the XML which has to be passed to deserialize this entity using it's XmlSerialize() equivalent.
		/// </summary>
		/// <param name="schemaSet">The schema set to add the entity schema to.</param>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			// Must stay equal to the namespace in the returned qualified name below, or the type
			// lookup fails.
			string schemaNamespace = "http://Zalrivex.Skyline/xml/serialization";
			System.Xml.Schema.XmlSchema entitySchema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader
								(@"<xs:schema id='AccountPortalEntitySchema' targetNamespace='" + schemaNamespace + @"' elementFormDefault='qualified' xmlns='" + schemaNamespace + "'" + 
								@" xmlns:mstns='" + schemaNamespace + @"' xmlns:xs='http://www.w3.org/2001/XMLSchema'>" +
								@"<xs:complexType name='AccountPortalEntity'>" +
									@"<xs:sequence><xs:any minOccurs='0' /></xs:sequence>" +
								@"</xs:complexType></xs:schema>"), null);
			// This replaces the resolver on the caller's schema set, which affects how any later
			// schemas in that set are resolved.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(entitySchema);
			// return a qualified name consisting of the name of the type and the namespace
			return new System.Xml.XmlQualifiedName("AccountPortalEntity", schemaNamespace);
		}
		#endregion
	}
}
