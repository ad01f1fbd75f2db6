using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'ConfigurationEntity'. 
	/// </summary>
	[Serializable]
	public class ConfigurationEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public ConfigurationEntityFactory() : base("ConfigurationEntity", EntityType.ConfigurationEntity) { }
		
		/// <summary>Creates a new, empty ConfigurationEntity object.</summary>
		/// <returns>A new, empty ConfigurationEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Each call builds a new ConfigurationEntity. The base constructor supplies its name
			// and type for field and hierarchy lookups.
			return new ConfigurationEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			// The given fields initialise the ConfigurationEntity, so they must describe that
			// entity.
			return new ConfigurationEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// The collection keeps this factory to build its ConfigurationEntity items.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<ConfigurationEntity>(this);
		}
		
	}
}
