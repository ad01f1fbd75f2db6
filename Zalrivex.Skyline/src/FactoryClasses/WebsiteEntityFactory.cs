using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{

	/// <summary>Factory class for the creation of new entity objects of type 'WebsiteEntity'</summary>
	[Serializable]
	public class WebsiteEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public WebsiteEntityFactory() : base("WebsiteEntity", EntityType.WebsiteEntity) { }

		/// <summary>Creates a new entity instance</summary>
		public override IEntity2 Create() { return new Zalrivex.Skyline.EntityClasses.WebsiteEntity(); }

		/// <summary>Creates a new entity instance with the given EntityFields object</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new Zalrivex.Skyline.EntityClasses.WebsiteEntity(fields); }
		/// <summary>Creates a new EntityCollection instance used to store related element objects in.</summary>
		public override IEntityCollection2 CreateEntityCollection() { return new EntityCollection<WebsiteEntity>(this); }
	}
}
