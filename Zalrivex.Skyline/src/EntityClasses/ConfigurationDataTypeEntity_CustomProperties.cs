using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	public partial class ConfigurationDataTypeEntity
	{


		#region Custom Properties

		/// <summary> Dictionary with custom properties for this entity type. The propertyname is the only key in this dictionary</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			// Returns the shared static dictionary, so a change made through one instance shows up
			// in all instances.
			get { return ConfigurationDataTypeEntity.CustomProperties;}
		}


		/// <summary> Dictionary of field dictionaries with custom properties. The first key is the Fieldname, the second key is the key of the custom property </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// Outer key is the field name; the only entry is "ConfigurationDataType", and its
			// inner dictionary is empty.
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> Dictionary of field dictionaries with custom properties. The first key is the Fieldname, the second key is the key of the custom property </summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ConfigurationDataTypeEntity.FieldsCustomProperties;}
		}
	
		#endregion

	}
}
