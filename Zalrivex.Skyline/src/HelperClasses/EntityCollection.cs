using System;
using System.Runtime;
using System.Runtime.Serialization;
using System.ComponentModel.Design.Serialization;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>
	/// Class which is a collection of entities of the same type. It is used to group a collection of Entities of the same type
	/// to perform Fetch operations with, or for saving purposes. 
	/// </summary>
	[Serializable, XmlSchemaProvider("GetEntityCollectionSchema")]
	public class EntityCollection : EntityCollectionNonGeneric
	{
		/// <summary>
		/// CTor
		/// </summary>
		public EntityCollection() { }

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="entityFactoryToUse">Entity Factory to use.</param>
		public EntityCollection(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse) { }

		/// <summary>
		/// Protected CTor for deserialization
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		protected EntityCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	
		#region Methods

		/// <summary> 
		/// Gets the XmlSchema for creating XmlSerialization compatible code
		/// </summary>
		/// <param name="schemaSet">The XmlSchemaSet.</param>
		/// <returns>XmlSchema for this type</returns>
		public static XmlQualifiedName GetEntityCollectionSchema(XmlSchemaSet schemaSet)
		{
			const string targetNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// Declares an empty complex type, so the schema names the collection element without
			// describing its members.
			string entityCollectionSchema = string.Format("<xs:schema id='EntityCollectionSchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='EntityCollection'></xs:complexType></xs:schema>", targetNamespace);
			// Passing null as the validation handler means a malformed schema string throws
			// instead of being reported.
			XmlSchema entityCollectionXsd = XmlSchema.Read(new StringReader(entityCollectionSchema), null);
			// Set before Add so that any references in the schema can be resolved when the set is
			// compiled.
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(entityCollectionXsd);
			// Must match the complexType name and target namespace in the schema above, or
			// serializers cannot find the type.
			return new XmlQualifiedName("EntityCollection", targetNamespace);
		}
		#endregion
	}
}
