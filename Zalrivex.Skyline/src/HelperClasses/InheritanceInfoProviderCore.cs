using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Generic InheritanceInfoProvider.</summary>
	internal class InheritanceInfoProviderCore : InheritanceInfoProviderBase
	{
		/// <summary>C'tor</summary>
		internal InheritanceInfoProviderCore() : base()
		{
			// The hierarchy store is built here in the constructor, so it is complete before any
			// lookup.
			Init();
		}

		private void Init()
		{
			// Builds the store by asking GetEntityFields for each entity, which relies on the
			// factory being ready.
			this.BuildHierarchyInfoStore();
		}
	
		/// <summary>Gets the entity fields for the entity with the name passed in</summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <returns>Null if the entity isn't defined in LLBLGen Pro, otherwise the entity fields for the requested entity.</returns>
		public override IEntityFieldCore[] GetEntityFields(string entityName)
		{
			// Returns a new field set on each call, so callers may change it without touching
			// other callers.
			return EntityFieldsFactory.CreateFields(entityName);
		}
	}
}
