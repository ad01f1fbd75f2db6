using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'DocumentBackCoverTrackingEntity'. 
	/// </summary>
	[Serializable]
	public class DocumentBackCoverTrackingEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public DocumentBackCoverTrackingEntityFactory() : base("DocumentBackCoverTrackingEntity", EntityType.DocumentBackCoverTrackingEntity) { }
		
		/// <summary>Creates a new, empty DocumentBackCoverTrackingEntity object.</summary>
		/// <returns>A new, empty DocumentBackCoverTrackingEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Each call builds a new DocumentBackCoverTrackingEntity. The base constructor
			// supplies its name used by the inheritance lookups.
			return new DocumentBackCoverTrackingEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			// The passed fields must match DocumentBackCoverTrackingEntity, because they become
			// its values.
			return new DocumentBackCoverTrackingEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// The typed collection is bound to this factory for item creation.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBackCoverTrackingEntity>(this);
		}
		
	}
}
