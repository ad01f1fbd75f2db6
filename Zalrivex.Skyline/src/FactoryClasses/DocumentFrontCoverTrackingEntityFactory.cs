using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'DocumentFrontCoverTrackingEntity'. 
	/// </summary>
	[Serializable]
	public class DocumentFrontCoverTrackingEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public DocumentFrontCoverTrackingEntityFactory() : base("DocumentFrontCoverTrackingEntity", EntityType.DocumentFrontCoverTrackingEntity) { }
		
		/// <summary>Creates a new, empty DocumentFrontCoverTrackingEntity object.</summary>
		/// <returns>A new, empty DocumentFrontCoverTrackingEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Each call builds a new DocumentFrontCoverTrackingEntity. The base constructor
			// supplies its name for hierarchy lookups.
			return new DocumentFrontCoverTrackingEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			// The passed fields must describe DocumentFrontCoverTrackingEntity, because they
			// initialise the new entity.
			return new DocumentFrontCoverTrackingEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// The typed collection keeps this factory for creating its items.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentFrontCoverTrackingEntity>(this);
		}
		
	}
}
