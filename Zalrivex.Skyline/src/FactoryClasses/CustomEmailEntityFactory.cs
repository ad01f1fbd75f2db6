using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'CustomEmailEntity'. 
	/// </summary>
	[Serializable]
	public class CustomEmailEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CustomEmailEntityFactory() : base("CustomEmailEntity", EntityType.CustomEmailEntity) { }
		
		/// <summary>Creates a new, empty CustomEmailEntity object.</summary>
		/// <returns>A new, empty CustomEmailEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Each call builds a new CustomEmailEntity. The base constructor supplies its name and
			// entity type.
			return new CustomEmailEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			// The fields passed in must belong to CustomEmailEntity, because they initialise it.
			return new CustomEmailEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// The collection is bound to this factory for creating CustomEmailEntity items.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<CustomEmailEntity>(this);
		}
		
	}
}
