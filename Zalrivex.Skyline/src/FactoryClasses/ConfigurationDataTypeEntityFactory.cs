using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'ConfigurationDataTypeEntity'. 
	/// </summary>
	[Serializable]
	public class ConfigurationDataTypeEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public ConfigurationDataTypeEntityFactory() : base("ConfigurationDataTypeEntity", EntityType.ConfigurationDataTypeEntity) { }
		
		/// <summary>Creates a new, empty ConfigurationDataTypeEntity object.</summary>
		/// <returns>A new, empty ConfigurationDataTypeEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Each call builds a new ConfigurationDataTypeEntity. That entity is the primary key
			// side of the Configuration.DataType relation.
			return new ConfigurationDataTypeEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			// The fields passed in must describe ConfigurationDataTypeEntity, because they become
			// its values.
			return new ConfigurationDataTypeEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// This factory is handed to the collection for item creation.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<ConfigurationDataTypeEntity>(this);
		}
		
	}
}
