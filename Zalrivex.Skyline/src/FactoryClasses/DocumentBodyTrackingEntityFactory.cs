using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'DocumentBodyTrackingEntity'. 
	/// </summary>
	[Serializable]
	public class DocumentBodyTrackingEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public DocumentBodyTrackingEntityFactory() : base("DocumentBodyTrackingEntity", EntityType.DocumentBodyTrackingEntity) { }
		
		/// <summary>Creates a new, empty DocumentBodyTrackingEntity object.</summary>
		/// <returns>A new, empty DocumentBodyTrackingEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Each call builds a new DocumentBodyTrackingEntity. The base constructor supplies its
			// name and entity type.
			return new DocumentBodyTrackingEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			// The fields passed in initialise the DocumentBodyTrackingEntity, so they must belong
			// to it.
			return new DocumentBodyTrackingEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// This factory is given to the collection so it can build DocumentBodyTrackingEntity
			// items.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBodyTrackingEntity>(this);
		}
		
	}
}
