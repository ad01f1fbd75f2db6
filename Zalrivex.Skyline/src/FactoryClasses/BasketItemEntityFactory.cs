using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'BasketItemEntity'. 
	/// </summary>
	[Serializable]
	public class BasketItemEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public BasketItemEntityFactory() : base("BasketItemEntity", EntityType.BasketItemEntity) { }
		
		/// <summary>Creates a new, empty BasketItemEntity object.</summary>
		/// <returns>A new, empty BasketItemEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// This factory builds plain BasketItemEntity objects. JdfBasketItemEntityFactory
			// overrides only this method.
			return new BasketItemEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			// This overload is not overridden by the Jdf subclass, so it always returns a plain
			// BasketItemEntity.
			return new BasketItemEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// Passing this factory means a subclass instance gets used by the collection.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<BasketItemEntity>(this);
		}
		
	}
}
