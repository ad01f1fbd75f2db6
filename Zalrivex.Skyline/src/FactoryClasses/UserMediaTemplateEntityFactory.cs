using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{

	/// <summary>Factory class for the creation of new entity objects of type 'UserMediaTemplateEntity'</summary>
	[Serializable]
	public class UserMediaTemplateEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public UserMediaTemplateEntityFactory() : base("UserMediaTemplateEntity", EntityType.UserMediaTemplateEntity) { }

		/// <summary>Creates a new entity instance</summary>
		public override IEntity2 Create() { return new Zalrivex.Skyline.EntityClasses.UserMediaTemplateEntity(); }

		/// <summary>Creates a new entity instance with the given EntityFields object</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new Zalrivex.Skyline.EntityClasses.UserMediaTemplateEntity(fields); }
		/// <summary>Creates a new EntityCollection instance used to store related element objects in.</summary>
		public override IEntityCollection2 CreateEntityCollection() { return new EntityCollection<UserMediaTemplateEntity>(this); }
	}
}
