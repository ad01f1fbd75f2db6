/*
 * Lists the configuration entity's eight fields as static getters. Each getter asks
 * EntityFieldFactory for the field at a ConfigurationFieldIndex position and casts it to
 * EntityField2. If the factory returned another type, the failure would be an InvalidCastException
 * at the point of access rather than a compile error.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity ConfigurationEntity</summary>
	public class ConfigurationFields
	{
		public static EntityField2 ConfigurationId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConfigurationFieldIndex.ConfigurationId);}
		}

		/// <summary>
		/// Key and Value are looked up by their enum members, so renaming these properties changes
		/// only the C# name, not the field produced.
		/// </summary>
		public static EntityField2 Key
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConfigurationFieldIndex.Key);}
		}

		public static EntityField2 Value
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConfigurationFieldIndex.Value);}
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConfigurationFieldIndex.PortalId);}
		}

		public static EntityField2 DataType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConfigurationFieldIndex.DataType);}
		}

		public static EntityField2 AvailableValues
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConfigurationFieldIndex.AvailableValues);}
		}

		public static EntityField2 HostCanView
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConfigurationFieldIndex.HostCanView);}
		}

		public static EntityField2 PortalCanView
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConfigurationFieldIndex.PortalCanView);}
		}
	}
}
