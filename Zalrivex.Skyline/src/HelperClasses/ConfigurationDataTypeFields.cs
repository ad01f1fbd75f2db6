/*
 * Exposes the single field of the configuration data type entity, created through
 * EntityFieldFactory from its ConfigurationDataTypeFieldIndex value and cast to EntityField2.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity ConfigurationDataTypeEntity</summary>
	public class ConfigurationDataTypeFields
	{
		public static EntityField2 ConfigurationDataType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConfigurationDataTypeFieldIndex.ConfigurationDataType);}
		}
	}
}
