// Stand-in for the LLBLGen Pro LINQ support library (SD.LLBLGen.Pro.LinqSupportClasses): the types the generated
// LinqMetaData is built from. No LINQ provider is part of it.
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SD.LLBLGen.Pro.LinqSupportClasses
{
	public interface IDataSource
	{
		IDataAccessAdapter AdapterToUse { get; }
	}

	public interface ILinqMetaData
	{
		IDataSource GetQueryableForEntity(int typeOfEntity);
	}

	/// <summary>Mappings of .NET methods to SQL functions for LINQ queries.</summary>
	public class FunctionMappingStore
	{
	}

	/// <summary>The source of a LINQ query over entities of type T, fetched through the adapter given.</summary>
	public class DataSource2<T> : IDataSource where T : EntityBase2, IEntity2
	{
		public DataSource2(IDataAccessAdapter adapterToUse, IElementCreator2 elementCreator, FunctionMappingStore customFunctionMappings, Context contextToUse)
		{
			AdapterToUse = adapterToUse;
			ElementCreator = elementCreator;
			CustomFunctionMappings = customFunctionMappings;
			ContextToUse = contextToUse;
		}
		public IDataAccessAdapter AdapterToUse { get; private set; }
		public IElementCreator2 ElementCreator { get; private set; }
		public FunctionMappingStore CustomFunctionMappings { get; private set; }
		public Context ContextToUse { get; private set; }
	}
}
