using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'AccountEntity'. 
	/// </summary>
	[Serializable]
	public class AccountEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public AccountEntityFactory() : base("AccountEntity", EntityType.AccountEntity) { }
		
		/// <summary>Creates a new, empty AccountEntity object.</summary>
		/// <returns>A new, empty AccountEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Each call builds a new, unsaved AccountEntity. The base constructor above ties this
			// factory to the "AccountEntity" name and type.
			return new AccountEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			// The passed fields object initialises the entity, so it should describe AccountEntity
			// fields.
			return new AccountEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// The collection gets this factory, so it produces AccountEntity items.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<AccountEntity>(this);
		}
		
	}
}
