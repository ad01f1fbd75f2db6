using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'BasketEntity'. 
	/// </summary>
	[Serializable]
	public class BasketEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public BasketEntityFactory() : base("BasketEntity", EntityType.BasketEntity) { }
		
		/// <summary>Creates a new, empty BasketEntity object.</summary>
		/// <returns>A new, empty BasketEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Each call builds a new BasketEntity. The base constructor supplies the
			// "BasketEntity" name and type.
			return new BasketEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			// The passed fields initialise the BasketEntity, so they must belong to that entity
			// type.
			return new BasketEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// The collection creates its BasketEntity items through this factory.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<BasketEntity>(this);
		}
		
	}
}
