using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'OrderAdditionalPriceTrackingEntity'. 
	/// </summary>
	[Serializable]
	public class OrderAdditionalPriceTrackingEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public OrderAdditionalPriceTrackingEntityFactory() : base("OrderAdditionalPriceTrackingEntity", EntityType.OrderAdditionalPriceTrackingEntity) { }
		
		/// <summary>Creates a new, empty OrderAdditionalPriceTrackingEntity object.</summary>
		/// <returns>A new, empty OrderAdditionalPriceTrackingEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			return new OrderAdditionalPriceTrackingEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			return new OrderAdditionalPriceTrackingEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderAdditionalPriceTrackingEntity>(this);
		}
		
	}
}
