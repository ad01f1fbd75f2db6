using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'DeliveryTypeEntity'. 
	/// </summary>
	[Serializable]
	public class DeliveryTypeEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public DeliveryTypeEntityFactory() : base("DeliveryTypeEntity", EntityType.DeliveryTypeEntity) { }
		
		/// <summary>Creates a new, empty DeliveryTypeEntity object.</summary>
		/// <returns>A new, empty DeliveryTypeEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Each call builds a new DeliveryTypeEntity. The base constructor supplies its name
			// and entity type.
			return new DeliveryTypeEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			// The passed fields initialise the DeliveryTypeEntity, so they must belong to it.
			return new DeliveryTypeEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// The typed collection keeps this factory for creating its items.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTypeEntity>(this);
		}
		
	}
}
