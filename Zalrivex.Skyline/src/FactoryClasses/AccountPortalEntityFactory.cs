using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'AccountPortalEntity'. 
	/// </summary>
	[Serializable]
	public class AccountPortalEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public AccountPortalEntityFactory() : base("AccountPortalEntity", EntityType.AccountPortalEntity) { }
		
		/// <summary>Creates a new, empty AccountPortalEntity object.</summary>
		/// <returns>A new, empty AccountPortalEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Each call builds a new AccountPortalEntity. The name string passed to the base
			// constructor is what hierarchy lookups use.
			return new AccountPortalEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			// The fields passed in become the entity's field values, so they must match
			// AccountPortalEntity.
			return new AccountPortalEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// The typed collection keeps this factory for building its items.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<AccountPortalEntity>(this);
		}
		
	}
}
