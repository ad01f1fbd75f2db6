using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'CurrentTrackedOrderDetailsEntity'. 
	/// </summary>
	[Serializable]
	public class CurrentTrackedOrderDetailsEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CurrentTrackedOrderDetailsEntityFactory() : base("CurrentTrackedOrderDetailsEntity", EntityType.CurrentTrackedOrderDetailsEntity) { }
		
		/// <summary>Creates a new, empty CurrentTrackedOrderDetailsEntity object.</summary>
		/// <returns>A new, empty CurrentTrackedOrderDetailsEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Each call builds a new CurrentTrackedOrderDetailsEntity. The base constructor
			// supplies the entity name used for inheritance lookups.
			return new CurrentTrackedOrderDetailsEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			// The passed fields object must match CurrentTrackedOrderDetailsEntity, because it
			// initialises the entity.
			return new CurrentTrackedOrderDetailsEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// The typed collection builds its items through this factory.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity>(this);
		}
		
	}
}
