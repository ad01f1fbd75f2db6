using System;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity instances of type 'DocumentEntity'. 
	/// </summary>
	[Serializable]
	public class DocumentEntityFactory : EntityFactoryBase2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public DocumentEntityFactory() : base("DocumentEntity", EntityType.DocumentEntity) { }
		
		/// <summary>Creates a new, empty DocumentEntity object.</summary>
		/// <returns>A new, empty DocumentEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
		{
			// Each call builds a new DocumentEntity. The base constructor supplies the
			// "DocumentEntity" name and type.
			return new DocumentEntity();
		}
		
		/// <summary>Creates a new entity and initializes it with the values in the passed IEntityFields object.</summary>
		/// <param name="fields">Fields object to pass to the entity.</param>
		/// <returns>A new, empty entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{ 
			// The fields passed in must describe DocumentEntity, because they initialise it.
			return new DocumentEntity(fields);
		}

		/// <summary>Creates a new empty typed collection based on the type of entity the entity factory produces.</summary>
		/// <returns>A new typed collection object implementing IEntityCollection2 ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// The collection creates DocumentEntity items through this factory.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>(this);
		}
		
	}
}
