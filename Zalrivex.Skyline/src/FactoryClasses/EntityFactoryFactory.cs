using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using System.Collections.Generic;
namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>Factory per type to produce entity objects of any type defined in this namespace. Keeps a(singleton) factory instance per entity type so re-usage is high.</summary>
	[Serializable]
	public static class EntityFactoryFactory
	{
		/// <summary> Static private singleton instance container member</summary>
		private static Dictionary<Type, IEntityFactory2> _factoryPerType;

		/// <summary>static initializer for this factory</summary>
		static EntityFactoryFactory()
		{
			// Create them all.
			_factoryPerType = new Dictionary<Type, IEntityFactory2>();
			// This runs once per AppDomain, under the runtime's type-initializer lock. After it,
			// the dictionary is only read, so concurrent GetFactory calls do not race with writes.
			foreach(EntityType entityTypeValue in Enum.GetValues(typeof(EntityType)))
			{
				// The entity is built only to learn its runtime type and its factory, then
				// dropped. A null here, from an enum value with no case in GeneralEntityFactory,
				// throws inside the type initializer.
				IEntity2 dummyEntity = GeneralEntityFactory.Create(entityTypeValue);
				// The key is the entity's runtime type, not the enum value. Dictionary.Add throws
				// on a duplicate key, so two enum values that produce the same entity class would
				// break initialisation.
				_factoryPerType.Add(dummyEntity.GetType(), dummyEntity.GetEntityFactory());
			}
		}

		/// <summary>Gets the factory specific for the entity Type specified. This method keeps one factory instance per type alive so the factory can be re-used</summary>
		/// <param name="typeOfEntity">The type of entity.</param>
		/// <returns>The requested factory instance, or null if factory wasn't found</returns>
		public static IEntityFactory2 GetFactory(Type typeOfEntity)
		{
			IEntityFactory2 toReturn;
			// TryGetValue leaves toReturn null when the type is absent, for example a base or
			// unrelated Type. Callers get null rather than an exception.
			_factoryPerType.TryGetValue(typeOfEntity, out toReturn);
			return toReturn;
		}

		/// <summary>Gets the factory specific for the entity type specified. This method keeps one factory instance per type alive so the factory can be re-used</summary>
		/// <param name="typeOfEntity">The type of entity.</param>
		/// <returns>The requested factory instance, or null if factory wasn't found</returns>
		public static IEntityFactory2 GetFactory(EntityType typeOfEntity)
		{
			// A throwaway entity is created on every call just to map the enum value to its Type.
			// An enum value with no case in GeneralEntityFactory gives null, and GetType() then
			// throws NullReferenceException instead of returning null.
			return GetFactory(GeneralEntityFactory.Create(typeOfEntity).GetType());
		}
	}
}
