using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'DeliveryTemplateEntity'. 
	/// </summary>
	[Serializable]
	public class DeliveryTemplateEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public DeliveryTemplateEntityFactory() : base("DeliveryTemplateEntity", EntityType.DeliveryTemplateEntity) { }
		
		/// <summary>Creates a new, empty DeliveryTemplateEntity object.</summary>
		/// <returns>A new, empty DeliveryTemplateEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Each call builds a new DeliveryTemplateEntity. The base constructor supplies its
			// name for hierarchy and filter lookups.
			return new DeliveryTemplateEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			// The fields must describe DeliveryTemplateEntity, because they become the new
			// entity's values.
			return new DeliveryTemplateEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// This factory is passed to the collection so it can create DeliveryTemplateEntity
			// items.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTemplateEntity>(this);
		}
		
	}
}
