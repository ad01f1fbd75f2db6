using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'DocumentStatusEntity'. 
	/// </summary>
	[Serializable]
	public class DocumentStatusEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public DocumentStatusEntityFactory() : base("DocumentStatusEntity", EntityType.DocumentStatusEntity) { }
		
		/// <summary>Creates a new, empty DocumentStatusEntity object.</summary>
		/// <returns>A new, empty DocumentStatusEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Each call builds a new DocumentStatusEntity. The base constructor supplies its name
			// and entity type.
			return new DocumentStatusEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			// The fields passed in must belong to DocumentStatusEntity, because they become its
			// values.
			return new DocumentStatusEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// The collection creates DocumentStatusEntity items through this factory.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentStatusEntity>(this);
		}
		
	}
}
