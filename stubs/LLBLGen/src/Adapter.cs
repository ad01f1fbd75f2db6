// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): the data access adapter base. It runs
// entity fetches, saves and deletes, typed lists and prefetch paths as parameterised T-SQL over the ADO.NET
// connection that the derived adapter creates.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public enum CatalogNameUsage { NoCatalogNameSet, ForceCatalogName, Clear }
	public enum SchemaNameUsage { NoSchemaNameSet, ForceSchemaName, Clear }

	/// <summary>Catalog names to use instead of the mapped ones; the key "*" stands for every catalog.</summary>
	[Serializable]
	public class CatalogNameOverwriteHashtable : Dictionary<string, string>
	{
		public CatalogNameOverwriteHashtable(CatalogNameUsage catalogNameUsageSetting) { CatalogNameUsageSetting = catalogNameUsageSetting; }
		protected CatalogNameOverwriteHashtable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		public CatalogNameUsage CatalogNameUsageSetting { get; set; }
	}

	/// <summary>Schema names to use instead of the mapped ones; the key "*" stands for every schema.</summary>
	[Serializable]
	public class SchemaNameOverwriteHashtable : Dictionary<string, string>
	{
		public SchemaNameOverwriteHashtable(SchemaNameUsage schemaNameUsageSetting) { SchemaNameUsageSetting = schemaNameUsageSetting; }
		protected SchemaNameOverwriteHashtable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		public SchemaNameUsage SchemaNameUsageSetting { get; set; }
	}

	/// <summary>Reads settings from the application's config file.</summary>
	public static class ConfigFileHelper
	{
		/// <summary>The appSettings value with this key, else the connection string with this name, else an empty string.</summary>
		public static string ReadConnectionStringFromConfig(string keyName)
		{
			string toReturn = ConfigurationManager.AppSettings[keyName];
			if(string.IsNullOrEmpty(toReturn))
			{
				ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[keyName];
				toReturn = setting == null ? string.Empty : setting.ConnectionString;
			}
			return toReturn ?? string.Empty;
		}
	}

	/// <summary>Fields left out of (or, with ExcludeContainedFields false, the only fields read into) fetched entities.</summary>
	[Serializable]
	public class ExcludeIncludeFieldsList : List<IEntityFieldCore>
	{
		public ExcludeIncludeFieldsList() { ExcludeContainedFields = true; }
		public ExcludeIncludeFieldsList(bool excludeContainedFields) { ExcludeContainedFields = excludeContainedFields; }
		public bool ExcludeContainedFields { get; set; }

		internal bool Leaves(IEntityFieldCore field)
		{
			bool listed = Exists(f => f.Name == field.Name && f.ContainingObjectName == field.ContainingObjectName);
			return ExcludeContainedFields ? listed : !listed && !field.IsPrimaryKey;
		}
	}

	public interface IRetrievalQuery
	{
		IDbCommand Command { get; }
		IDbConnection Connection { get; set; }
		IDataParameterCollection Parameters { get; }
	}

	/// <summary>A query that returns rows, around the command given.</summary>
	public class RetrievalQuery : IRetrievalQuery
	{
		public RetrievalQuery(IDbCommand command)
		{
			Command = command;
		}
		public IDbCommand Command { get; private set; }
		public IDbConnection Connection { get { return Command.Connection; } set { Command.Connection = value; } }
		public IDataParameterCollection Parameters { get { return Command.Parameters; } }
	}

	public interface IActionQuery
	{
		IDbCommand Command { get; }
		IDbConnection Connection { get; set; }
		int Execute();
	}

	/// <summary>A query that changes rows, on the connection given.</summary>
	public class ActionQuery : IActionQuery
	{
		public ActionQuery(IDbConnection connectionToUse, IDbCommand commandToUse)
		{
			Command = commandToUse;
			Command.Connection = connectionToUse;
		}
		public IDbCommand Command { get; private set; }
		public IDbConnection Connection { get { return Command.Connection; } set { Command.Connection = value; } }

		public int Execute()
		{
			bool opened = false;
			if(Command.Connection.State != ConnectionState.Open)
			{
				Command.Connection.Open();
				opened = true;
			}
			try
			{
				return Command.ExecuteNonQuery();
			}
			finally
			{
				if(opened) { Command.Connection.Close(); }
			}
		}
	}

	public interface IComPlusAdapterContext
	{
		IDbConnection CreateConnection(string connectionString);
	}

	/// <summary>Host for an adapter inside a COM+ context: it hands the adapter its connections.</summary>
	public abstract class ComPlusAdapterContextBase : IComPlusAdapterContext
	{
		protected ComPlusAdapterContextBase() { }

		protected void SetAdapter(DataAccessAdapterBase adapter) { Adapter = adapter; }
		public DataAccessAdapterBase Adapter { get; private set; }

		protected abstract IDbConnection CreateDatabaseConnection(string connectionString);

		IDbConnection IComPlusAdapterContext.CreateConnection(string connectionString) { return CreateDatabaseConnection(connectionString); }
	}

	public interface IDataAccessAdapter : IDisposable
	{
		string ConnectionString { get; set; }
		bool FetchEntity(IEntity2 entityToFetch);
		void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket);
		IEntity2 FetchNewEntity(IEntityFactory2 entityFactoryToUse, IRelationPredicateBucket filterBucket);
		bool SaveEntity(IEntity2 entityToSave);
		bool DeleteEntity(IEntity2 entityToDelete);
		int DeleteEntitiesDirectly(string entityName, IRelationPredicateBucket filterBucket);
	}

	/// <summary>Adapter base: connection and transaction handling plus the entity, typed list and prefetch queries.</summary>
	public abstract class DataAccessAdapterBase : IDataAccessAdapter
	{
		private readonly IPersistenceInfoProvider _persistenceInfoProvider;
		private readonly IComPlusAdapterContext _comPlusContextHost;
		private IDbConnection _connection;
		private IDbTransaction _transaction;

		protected DataAccessAdapterBase(IPersistenceInfoProvider persistenceInfoProvider)
		{
			_persistenceInfoProvider = persistenceInfoProvider;
			CommandTimeOut = 30;
			TransactionIsolationLevel = IsolationLevel.ReadCommitted;
		}

		protected DataAccessAdapterBase(IComPlusAdapterContext comPlusContextHost, IPersistenceInfoProvider persistenceInfoProvider) : this(persistenceInfoProvider)
		{
			_comPlusContextHost = comPlusContextHost;
		}

		public string ConnectionString { get; set; }
		public bool KeepConnectionOpen { get; set; }
		public int CommandTimeOut { get; set; }
		public IsolationLevel TransactionIsolationLevel { get; set; }
		public bool IsTransactionInProgress { get { return _transaction != null; } }
		public IDbTransaction PhysicalTransaction { get { return _transaction; } }

		protected abstract DynamicQueryEngineBase CreateDynamicQueryEngine();
		protected abstract IDbConnection CreateNewPhysicalConnection(string connectionString);
		protected abstract IDbTransaction CreateNewPhysicalTransaction();
		protected abstract DbDataAdapter CreateNewPhysicalDataAdapter();

		#region connection and transaction
		public IDbConnection GetActiveConnection()
		{
			if(_connection == null)
			{
				_connection = _comPlusContextHost != null ? _comPlusContextHost.CreateConnection(ConnectionString) : CreateNewPhysicalConnection(ConnectionString);
			}
			return _connection;
		}

		public void OpenConnection()
		{
			IDbConnection connection = GetActiveConnection();
			if(connection.State != ConnectionState.Open)
			{
				connection.Open();
			}
		}

		public void CloseConnection()
		{
			if(_connection != null && _connection.State != ConnectionState.Closed)
			{
				_connection.Close();
			}
		}

		public void StartTransaction(IsolationLevel isolationLevelToUse, string name)
		{
			TransactionIsolationLevel = isolationLevelToUse;
			OpenConnection();
			_transaction = CreateNewPhysicalTransaction();
		}

		public void Commit()
		{
			_transaction.Commit();
			EndTransaction();
		}

		public void Rollback()
		{
			_transaction.Rollback();
			EndTransaction();
		}

		private void EndTransaction()
		{
			_transaction.Dispose();
			_transaction = null;
			if(!KeepConnectionOpen) { CloseConnection(); }
		}

		public void Dispose()
		{
			if(_transaction != null)
			{
				_transaction.Rollback();
				_transaction.Dispose();
				_transaction = null;
			}
			if(_connection != null)
			{
				_connection.Dispose();
				_connection = null;
			}
		}

		/// <summary>Runs the query as a data reader on the active connection (and transaction).</summary>
		public virtual IDataReader FetchDataReader(IRetrievalQuery queryToExecute, CommandBehavior readerBehavior)
		{
			queryToExecute.Command.Connection = GetActiveConnection();
			if(IsTransactionInProgress) { queryToExecute.Command.Transaction = _transaction; }
			queryToExecute.Command.CommandTimeout = CommandTimeOut;
			OpenConnection();
			return queryToExecute.Command.ExecuteReader(readerBehavior);
		}

		public int ExecuteActionQuery(IActionQuery queryToExecute)
		{
			if(queryToExecute.Connection == null)
			{
				queryToExecute.Connection = GetActiveConnection();
				if(IsTransactionInProgress) { queryToExecute.Command.Transaction = _transaction; }
			}
			return queryToExecute.Execute();
		}
		#endregion

		#region persistence info
		protected IFieldPersistenceInfo GetFieldPersistenceInfo(IEntityField2 field)
		{
			return _persistenceInfoProvider.GetAllFieldPersistenceInfos(field.ContainingObjectName)[field.FieldIndex];
		}

		/// <summary>
		/// In this stub the body is empty, so predicates get no persistence info from the adapter.
		/// In LLBLGen Pro this method walks the predicate expression and sets the persistence info
		/// on the fields it uses.
		/// </summary>
		protected virtual void InsertPersistenceInfoObjects(IPredicateExpression expression) { }

		/// <summary>
		/// The body is empty in this stub, so expressions get no persistence info. In LLBLGen Pro
		/// this overload walks the expression's operands and fills in the persistence info of their
		/// fields.
		/// </summary>
		protected void InsertPersistenceInfoObjects(IExpression expression) { }

		protected void InsertPersistenceInfoObjects(IRelationCollection relations)
		{
			if(relations == null) { return; }
			foreach(object relation in relations)
			{
				if(relation is IDynamicRelation dynamicRelation && dynamicRelation.OnClause is IPredicateExpression onClause)
				{
					InsertPersistenceInfoObjects(onClause);
				}
			}
		}

		protected void InsertPersistenceInfoObjects(ISortExpression sortExpression)
		{
			if(sortExpression == null) { return; }
			for(int i = 0; i < sortExpression.Count; i++)
			{
				if(sortExpression[i].PersistenceInfo == null && sortExpression[i].FieldToSortCore is IEntityField2 field)
				{
					sortExpression[i].PersistenceInfo = GetFieldPersistenceInfo(field);
				}
			}
		}

		protected void InsertPersistenceInfoObjects(IGroupByCollection groupByClause)
		{
			if(groupByClause != null) { InsertPersistenceInfoObjects(groupByClause.HavingClause); }
		}

		protected virtual void OnInsertPersistenceObjects(IPredicate predicate) { }

		/// <summary>Applies the catalogNameUsage / catalogNameToUse appSettings, when present.</summary>
		protected static void ReadHandleCatalogNameSettingFromConfig(CatalogNameOverwriteHashtable catalogNameOverwrites)
		{
			string usage = ConfigurationManager.AppSettings["catalogNameUsage"];
			if(!string.IsNullOrEmpty(usage))
			{
				catalogNameOverwrites.CatalogNameUsageSetting = (CatalogNameUsage)Enum.Parse(typeof(CatalogNameUsage), usage, true);
				catalogNameOverwrites["*"] = ConfigurationManager.AppSettings["catalogNameToUse"] ?? string.Empty;
			}
		}

		private void PrepareFilter(IRelationPredicateBucket bucket, ISortExpression sorter, IGroupByCollection groupBy)
		{
			if(bucket != null)
			{
				InsertPersistenceInfoObjects(bucket.PredicateExpression);
				InsertPersistenceInfoObjects(bucket.Relations);
			}
			InsertPersistenceInfoObjects(sorter);
			InsertPersistenceInfoObjects(groupBy);
		}
		#endregion

		#region executing
		private QueryCreationContext NewQuery()
		{
			return new QueryCreationContext(CreateDynamicQueryEngine(), _persistenceInfoProvider);
		}

		private T Execute<T>(QueryCreationContext query, string sql, Func<DbCommand, T> run)
		{
			DbCommand command = query.Command;
			command.CommandText = sql;
			command.Connection = (DbConnection)GetActiveConnection();
			command.CommandTimeout = CommandTimeOut;
			if(IsTransactionInProgress) { command.Transaction = (DbTransaction)_transaction; }
			try
			{
				OpenConnection();
				return run(command);
			}
			catch(DbException e)
			{
				throw new ORMQueryExecutionException("An exception was caught during the execution of a query: " + e.Message, sql, e);
			}
			finally
			{
				command.Dispose();
				if(!KeepConnectionOpen && !IsTransactionInProgress) { CloseConnection(); }
			}
		}

		private static object ToFieldValue(object value, Type fieldType)
		{
			if(value == null || value is DBNull) { return null; }
			Type target = Nullable.GetUnderlyingType(fieldType) ?? fieldType;
			if(target.IsInstanceOfType(value)) { return value; }
			if(target == typeof(Guid))
			{
				return value is byte[] bytes ? new Guid(bytes) : new Guid(value.ToString());
			}
			return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
		}

		/// <summary>SELECT of all fields of one entity type; returns the rows as value arrays in field order.</summary>
		private List<object[]> SelectEntityRows(IEntityFields2 fields, string entityName, IRelationPredicateBucket bucket, int maxItems, ISortExpression sorter, ExcludeIncludeFieldsList excludedFields)
		{
			return SelectEntityRows(fields, entityName, bucket, maxItems, sorter, excludedFields, null, null);
		}

		/// <summary>As above; with an extra field its value ends each row (the parent key of a many-to-many prefetch).</summary>
		private List<object[]> SelectEntityRows(IEntityFields2 fields, string entityName, IRelationPredicateBucket bucket, int maxItems, ISortExpression sorter, ExcludeIncludeFieldsList excludedFields, IEntityFieldCore extraField, string extraFieldAlias)
		{
			PrepareFilter(bucket, sorter, null);
			QueryCreationContext query = NewQuery();
			bool hasRelations = bucket != null && bucket.Relations.Count > 0;
			List<string> columns = new List<string>();
			for(int i = 0; i < fields.Count; i++)
			{
				columns.Add(excludedFields != null && excludedFields.Leaves(fields[i]) ? "NULL" : query.FieldReference(fields[i], null, null));
			}
			int width = fields.Count;
			if(extraField != null)
			{
				columns.Add(query.ColumnReference(extraField, null, extraFieldAlias));
				width++;
			}
			string sql = "SELECT " + (maxItems > 0 && !hasRelations ? "TOP " + maxItems + " " : string.Empty) + string.Join(", ", columns)
				+ " FROM " + query.FromClause(bucket == null ? null : bucket.Relations, entityName, null)
				+ query.WhereClause(bucket == null ? null : bucket.PredicateExpression) + query.OrderByClause(sorter);
			List<object[]> rows = Execute(query, sql, command =>
			{
				List<object[]> read = new List<object[]>();
				using(DbDataReader reader = command.ExecuteReader())
				{
					while(reader.Read())
					{
						object[] row = new object[width];
						for(int i = 0; i < fields.Count; i++)
						{
							row[i] = ToFieldValue(reader.GetValue(i), fields[i].DataType);
						}
						if(extraField != null)
						{
							row[fields.Count] = ToFieldValue(reader.GetValue(fields.Count), extraField.DataType);
						}
						read.Add(row);
					}
				}
				return read;
			});
			if(hasRelations)
			{
				// joins over 1:n relations repeat rows: keep the first row per primary key
				int[] pkIndexes = Enumerable.Range(0, width).Where(i => i == fields.Count || fields[i].IsPrimaryKey).ToArray();
				HashSet<string> seen = new HashSet<string>();
				rows = rows.Where(r => seen.Add(string.Join("|", pkIndexes.Select(i => Convert.ToString(r[i], CultureInfo.InvariantCulture))))).ToList();
				if(maxItems > 0) { rows = rows.Take(maxItems).ToList(); }
			}
			return rows;
		}

		private static void LoadFields(IEntityFields2 fields, object[] row)
		{
			for(int i = 0; i < fields.Count; i++)
			{
				fields[i].CurrentValue = row[i];
				fields[i].DbValue = row[i];
				fields[i].IsNull = row[i] == null;
				fields[i].IsChanged = false;
			}
			fields.IsDirty = false;
		}

		private static IRelationPredicateBucket PrimaryKeyFilter(IEntity2 entity)
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			foreach(IEntityField2 field in entity.Fields.PrimaryKeyFields)
			{
				bucket.PredicateExpression.Add(new FieldCompareValuePredicate(field, null, ComparisonOperator.Equal, field.DbValue ?? field.CurrentValue));
			}
			return bucket;
		}
		#endregion

		#region fetch
		public bool FetchEntity(IEntity2 entityToFetch)
		{
			return FetchEntity(entityToFetch, null, null);
		}

		public bool FetchEntity(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath)
		{
			return FetchEntity(entityToFetch, prefetchPath, null);
		}

		/// <summary>Reads the row with the entity's primary key into the entity; false when there is none.</summary>
		public bool FetchEntity(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath, Context contextToUse)
		{
			return FetchEntity(entityToFetch, prefetchPath, contextToUse, null);
		}

		public bool FetchEntity(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return FetchEntityUsingFilter(entityToFetch, PrimaryKeyFilter(entityToFetch), prefetchPath, contextToUse, excludedIncludedFields);
		}

		public bool FetchEntityUsingUniqueConstraint(IEntity2 entityToFetch, IPredicate uniqueConstraintFilter)
		{
			return FetchEntityUsingUniqueConstraint(entityToFetch, uniqueConstraintFilter, null);
		}

		public bool FetchEntityUsingUniqueConstraint(IEntity2 entityToFetch, IPredicate uniqueConstraintFilter, IPrefetchPath2 prefetchPath)
		{
			return FetchEntityUsingFilter(entityToFetch, new RelationPredicateBucket(uniqueConstraintFilter), prefetchPath, null, null);
		}

		private bool FetchEntityUsingFilter(IEntity2 entityToFetch, IRelationPredicateBucket bucket, IPrefetchPath2 prefetchPath, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			List<object[]> rows = SelectEntityRows(entityToFetch.Fields, entityToFetch.LLBLGenProEntityName, bucket, 1, null, excludedIncludedFields);
			if(rows.Count == 0)
			{
				return false;
			}
			LoadFields(entityToFetch.Fields, rows[0]);
			entityToFetch.IsNew = false;
			if(contextToUse != null) { entityToFetch.ActiveContext = contextToUse; }
			FetchPrefetchPath(new List<IEntity2> { entityToFetch }, prefetchPath);
			return true;
		}

		/// <summary>The first entity matching the filter, or a new empty entity when none matches.</summary>
		public IEntity2 FetchNewEntity(IEntityFactory2 entityFactoryToUse, IRelationPredicateBucket filterBucket)
		{
			return FetchNewEntity(entityFactoryToUse, filterBucket, null);
		}

		public IEntity2 FetchNewEntity(IEntityFactory2 entityFactoryToUse, IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath)
		{
			IEntity2 toReturn = entityFactoryToUse.Create();
			FetchEntityUsingFilter(toReturn, filterBucket, prefetchPath, null, null);
			return toReturn;
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket)
		{
			FetchEntityCollection(collectionToFill, filterBucket, 0, null, null, 0, 0);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, null, null, 0, 0);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, ExcludeIncludeFieldsList excludedIncludedFields, IRelationPredicateBucket filterBucket)
		{
			FetchEntityCollection(collectionToFill, filterBucket, 0, null, null, excludedIncludedFields, 0, 0);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath)
		{
			FetchEntityCollection(collectionToFill, filterBucket, 0, null, prefetchPath, 0, 0);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, prefetchPath, 0, 0);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, null, pageNumber, pageSize);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath, int pageNumber, int pageSize)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, prefetchPath, null, pageNumber, pageSize);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, prefetchPath, excludedIncludedFields, 0, 0);
		}

		/// <summary>Adds the entities matching the filter (joined over its relations), sorted, limited and paged, to the collection.</summary>
		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath, ExcludeIncludeFieldsList excludedIncludedFields, int pageNumber, int pageSize)
		{
			IEntityFactory2 factory = collectionToFill.EntityFactoryToUse;
			List<object[]> rows = SelectEntityRows(factory.CreateFields(), factory.ForEntityName, filterBucket, maxNumberOfItemsToReturn, sortClauses, excludedIncludedFields);
			if(pageSize > 0 && pageNumber > 0)
			{
				rows = rows.Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList();
			}
			List<IEntity2> fetched = new List<IEntity2>();
			bool wasReadOnly = collectionToFill.IsReadOnly;
			collectionToFill.IsReadOnly = false;
			foreach(object[] row in rows)
			{
				IEntityFields2 fields = factory.CreateFields();
				LoadFields(fields, row);
				IEntity2 entity = factory.Create(fields);
				entity.IsNew = false;
				entity.Fields.IsDirty = false;
				entity.ActiveContext = collectionToFill.ActiveContext;
				collectionToFill.Add(entity);
				fetched.Add(entity);
			}
			collectionToFill.IsReadOnly = wasReadOnly;
			FetchPrefetchPath(fetched, prefetchPath);
		}

		/// <summary>Fetches the related entities of every node of the path (1:n, m:1 and 1:1 relations) and hands them to their parents.</summary>
		private void FetchPrefetchPath(List<IEntity2> parents, IPrefetchPath2 path)
		{
			if(path == null || parents.Count == 0) { return; }
			for(int e = 0; e < path.Count; e++)
			{
				IPrefetchPathElement2 element = path[e];
				IEntityRelation relation = element.Relation;
				if(element.TypeOfRelation == RelationType.ManyToMany)
				{
					FetchManyToManyPrefetchElement(parents, element);
					continue;
				}
				Func<int, IEntityFieldCore> parentField = i => relation.StartEntityIsPkSide ? relation.GetPKEntityFieldCore(i) : relation.GetFKEntityFieldCore(i);
				Func<int, IEntityFieldCore> relatedField = i => relation.StartEntityIsPkSide ? relation.GetFKEntityFieldCore(i) : relation.GetPKEntityFieldCore(i);
				List<object> keys = parents.Select(p => p.Fields[parentField(0).FieldIndex].CurrentValue).Where(v => v != null).Distinct().ToList();
				if(keys.Count == 0) { continue; }
				RelationPredicateBucket bucket = new RelationPredicateBucket(new FieldCompareRangePredicate(relatedField(0), null, keys.ToArray()));
				if(element.Filter != null && element.Filter.Count > 0) { bucket.PredicateExpression.Add(element.Filter); }
				if(element.FilterRelations != null) { ((RelationCollection)bucket.Relations).AddRange(element.FilterRelations); }
				IEntityCollection2 related = element.EntityFactoryToUse.CreateEntityCollection();
				FetchEntityCollection(related, bucket, 0, element.Sorter, element.SubPath, element.ExcludedIncludedFields, 0, 0);
				foreach(IEntity2 parent in parents)
				{
					int taken = 0;
					foreach(IEntity2 child in related)
					{
						bool matches = true;
						for(int i = 0; i < relation.AmountFields && matches; i++)
						{
							matches = Equals(parent.Fields[parentField(i).FieldIndex].CurrentValue, child.Fields[relatedField(i).FieldIndex].CurrentValue);
						}
						if(matches && (element.MaxAmountOfItemsToReturn <= 0 || taken < element.MaxAmountOfItemsToReturn))
						{
							parent.SetRelatedEntityProperty(element.PropertyName, child);
							taken++;
						}
					}
				}
			}
		}

		/// <summary>Many-to-many: the related entities joined over the element's relations (parent - intermediate - related),
		/// read with the parent key of each row, and handed to every parent they belong to.</summary>
		private void FetchManyToManyPrefetchElement(List<IEntity2> parents, IPrefetchPathElement2 element)
		{
			IEntityRelation first = element.FilterRelations[0];
			IEntityFieldCore parentField = first.StartEntityIsPkSide ? first.GetPKEntityFieldCore(0) : first.GetFKEntityFieldCore(0);
			List<object> keys = parents.Select(p => p.Fields[parentField.FieldIndex].CurrentValue).Where(v => v != null).Distinct().ToList();
			if(keys.Count == 0) { return; }
			RelationPredicateBucket bucket = new RelationPredicateBucket(new FieldCompareRangePredicate(parentField, null, first.AliasStartEntity, false, keys.ToArray()));
			if(element.Filter != null && element.Filter.Count > 0) { bucket.PredicateExpression.Add(element.Filter); }
			((RelationCollection)bucket.Relations).AddRange(element.FilterRelations);
			IEntityFactory2 factory = element.EntityFactoryToUse;
			List<object[]> rows = SelectEntityRows(factory.CreateFields(), factory.ForEntityName, bucket, 0, element.Sorter, element.ExcludedIncludedFields, parentField, first.AliasStartEntity);
			Dictionary<string, IEntity2> entities = new Dictionary<string, IEntity2>();
			List<IEntity2> fetched = new List<IEntity2>();
			foreach(object[] row in rows)
			{
				IEntityFields2 fields = factory.CreateFields();
				string key = string.Join("|", Enumerable.Range(0, fields.Count).Where(i => fields[i].IsPrimaryKey).Select(i => Convert.ToString(row[i], CultureInfo.InvariantCulture)));
				IEntity2 entity;
				if(!entities.TryGetValue(key, out entity))
				{
					LoadFields(fields, row);
					entity = factory.Create(fields);
					entity.IsNew = false;
					entity.Fields.IsDirty = false;
					entities.Add(key, entity);
					fetched.Add(entity);
				}
				foreach(IEntity2 parent in parents.Where(p => Equals(p.Fields[parentField.FieldIndex].CurrentValue, row[row.Length - 1])))
				{
					parent.SetRelatedEntityProperty(element.PropertyName, entity);
				}
			}
			FetchPrefetchPath(fetched, element.SubPath);
		}

		/// <summary>Fills the DataTable with the fields given (a resultset), over the filter's relations, with optional DISTINCT, GROUP BY and paging.</summary>
		public void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket)
		{
			FetchTypedList(fieldCollectionToFetch, dataTableToFill, filterBucket, 0, null, true, null, 0, 0);
		}

		public void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, bool allowDuplicates)
		{
			FetchTypedList(fieldCollectionToFetch, dataTableToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, allowDuplicates, null, 0, 0);
		}

		public void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, bool allowDuplicates, IGroupByCollection groupByClause)
		{
			FetchTypedList(fieldCollectionToFetch, dataTableToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, allowDuplicates, groupByClause, 0, 0);
		}

		public void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, bool allowDuplicates, IGroupByCollection groupByClause, int pageNumber, int pageSize)
		{
			PrepareFilter(filterBucket, sortClauses, groupByClause);
			QueryCreationContext query = NewQuery();
			List<string> columns = new List<string>();
			for(int i = 0; i < fieldCollectionToFetch.Count; i++)
			{
				IEntityField2 field = fieldCollectionToFetch[i];
				columns.Add(query.AggregatedReference(field) + " AS " + DynamicQueryEngineBase.Quote(field.Alias));
				if(!dataTableToFill.Columns.Contains(field.Alias))
				{
					dataTableToFill.Columns.Add(field.Alias, field.ExpressionToApply != null || field.AggregateFunctionToApply != AggregateFunction.None ? typeof(object) : Nullable.GetUnderlyingType(field.DataType) ?? field.DataType);
				}
			}
			IEntityField2 first = fieldCollectionToFetch[0];
			string sql = "SELECT " + (allowDuplicates ? string.Empty : "DISTINCT ") + (maxNumberOfItemsToReturn > 0 ? "TOP " + maxNumberOfItemsToReturn + " " : string.Empty)
				+ string.Join(", ", columns) + " FROM " + query.FromClause(filterBucket == null ? null : filterBucket.Relations, first.ContainingObjectName, first.ObjectAlias)
				+ query.WhereClause(filterBucket == null ? null : filterBucket.PredicateExpression);
			if(groupByClause != null && groupByClause.Count > 0)
			{
				List<string> groupBy = new List<string>();
				for(int i = 0; i < groupByClause.Count; i++)
				{
					groupBy.Add(query.FieldReference(groupByClause[i], null, null));
				}
				sql += " GROUP BY " + string.Join(", ", groupBy);
				if(groupByClause.HavingClause != null && groupByClause.HavingClause.Count > 0)
				{
					sql += " HAVING " + ((Predicate)groupByClause.HavingClause).ToQueryText(query);
				}
			}
			sql += query.OrderByClause(sortClauses);
			Execute(query, sql, command =>
			{
				using(DbDataReader reader = command.ExecuteReader())
				{
					int rowNumber = 0;
					while(reader.Read())
					{
						rowNumber++;
						if(pageSize > 0 && pageNumber > 0 && (rowNumber <= (pageNumber - 1) * pageSize || rowNumber > pageNumber * pageSize))
						{
							continue;
						}
						DataRow row = dataTableToFill.NewRow();
						for(int i = 0; i < fieldCollectionToFetch.Count; i++)
						{
							IEntityField2 field = fieldCollectionToFetch[i];
							object value = field.ExpressionToApply != null || field.AggregateFunctionToApply != AggregateFunction.None ? reader.GetValue(i) : ToFieldValue(reader.GetValue(i), field.DataType);
							row[field.Alias] = value ?? DBNull.Value;
						}
						dataTableToFill.Rows.Add(row);
					}
				}
				return 0;
			});
		}
		#endregion

		#region save and delete
		public bool SaveEntity(IEntity2 entityToSave)
		{
			return SaveEntity(entityToSave, false, true);
		}

		public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave)
		{
			return SaveEntity(entityToSave, refetchAfterSave, true);
		}

		/// <summary>Inserts a new entity or updates the changed fields of a fetched one. With recurse, the entities it refers to are
		/// saved first (and their keys copied into it) and the entities in its collections after it.</summary>
		public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, bool recurse)
		{
			bool toReturn = SaveEntity(entityToSave, recurse, new HashSet<IEntity2>());
			if(refetchAfterSave) { FetchEntity(entityToSave); }
			return toReturn;
		}

		private bool SaveEntity(IEntity2 entity, bool recurse, HashSet<IEntity2> saved)
		{
			if(!saved.Add(entity)) { return true; }
			if(recurse)
			{
				foreach(IEntity2 dependent in entity.GetDependentRelatedEntities())
				{
					if(dependent.IsNew || dependent.IsDirty) { SaveEntity(dependent, true, saved); }
				}
				entity.SyncForeignKeysFromRelatedEntities();
			}
			bool toReturn = true;
			if(entity.IsNew)
			{
				toReturn = Insert(entity);
			}
			else if(entity.IsDirty)
			{
				toReturn = Update(entity);
			}
			if(recurse)
			{
				foreach(IEntityCollection2 collection in entity.GetMemberEntityCollections())
				{
					if(collection == null || collection.IsReadOnly) { continue; }
					foreach(IEntity2 member in collection.Cast<IEntity2>().ToList())
					{
						member.SyncForeignKeysFromRelatedEntities();
						if(member.IsNew || member.IsDirty) { SaveEntity(member, true, saved); }
					}
				}
			}
			return toReturn;
		}

		private bool Insert(IEntity2 entity)
		{
			QueryCreationContext query = NewQuery();
			IFieldPersistenceInfo[] infos = _persistenceInfoProvider.GetAllFieldPersistenceInfos(entity.LLBLGenProEntityName);
			List<string> columns = new List<string>();
			List<string> values = new List<string>();
			int identityIndex = -1;
			for(int i = 0; i < entity.Fields.Count; i++)
			{
				if(infos[i].IsIdentity) { identityIndex = i; continue; }
				if(!entity.Fields[i].IsChanged || entity.Fields[i].IsReadOnly) { continue; }
				columns.Add(DynamicQueryEngineBase.Quote(infos[i].SourceColumnName));
				values.Add(query.AddParameter(entity.Fields[i].CurrentValue, infos[i]));
			}
			string table = query.TableReference(entity.LLBLGenProEntityName, null);
			string sql = columns.Count == 0 ? "INSERT INTO " + table + " DEFAULT VALUES"
				: "INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")";
			if(identityIndex >= 0)
			{
				sql += ";SELECT SCOPE_IDENTITY()";
			}
			Execute(query, sql, command =>
			{
				if(identityIndex < 0)
				{
					return command.ExecuteNonQuery();
				}
				object identity = command.ExecuteScalar();
				entity.Fields[identityIndex].CurrentValue = ToFieldValue(identity, entity.Fields[identityIndex].DataType);
				entity.Fields[identityIndex].IsNull = entity.Fields[identityIndex].CurrentValue == null;
				return 1;
			});
			entity.AcceptSavedValues();
			return true;
		}

		private bool Update(IEntity2 entity)
		{
			QueryCreationContext query = NewQuery();
			IFieldPersistenceInfo[] infos = _persistenceInfoProvider.GetAllFieldPersistenceInfos(entity.LLBLGenProEntityName);
			List<string> assignments = new List<string>();
			for(int i = 0; i < entity.Fields.Count; i++)
			{
				if(!entity.Fields[i].IsChanged || entity.Fields[i].IsReadOnly || infos[i].IsIdentity) { continue; }
				assignments.Add(DynamicQueryEngineBase.Quote(infos[i].SourceColumnName) + " = " + query.AddParameter(entity.Fields[i].CurrentValue, infos[i]));
			}
			if(assignments.Count == 0)
			{
				entity.AcceptSavedValues();
				return true;
			}
			string sql = "UPDATE " + query.TableReference(entity.LLBLGenProEntityName, null) + " SET " + string.Join(", ", assignments)
				+ query.WhereClause(PrimaryKeyFilter(entity).PredicateExpression);
			int affected = Execute(query, sql, command => command.ExecuteNonQuery());
			if(affected == 0)
			{
				return false;
			}
			entity.AcceptSavedValues();
			return true;
		}

		public int SaveEntityCollection(IEntityCollection2 collectionToSave)
		{
			return SaveEntityCollection(collectionToSave, false, true);
		}

		public int SaveEntityCollection(IEntityCollection2 collectionToSave, bool refetchSavedEntitiesAfterSave, bool recurse)
		{
			int saved = 0;
			foreach(IEntity2 entity in collectionToSave.Cast<IEntity2>().ToList())
			{
				if((entity.IsNew || entity.IsDirty) && SaveEntity(entity, refetchSavedEntitiesAfterSave, recurse))
				{
					saved++;
				}
			}
			return saved;
		}

		/// <summary>Deletes the row with the entity's primary key; false when no row was deleted.</summary>
		public bool DeleteEntity(IEntity2 entityToDelete)
		{
			QueryCreationContext query = NewQuery();
			string sql = "DELETE FROM " + query.TableReference(entityToDelete.LLBLGenProEntityName, null) + query.WhereClause(PrimaryKeyFilter(entityToDelete).PredicateExpression);
			int affected = Execute(query, sql, command => command.ExecuteNonQuery());
			entityToDelete.MarkedForDeletion = affected > 0;
			return affected > 0;
		}

		public int DeleteEntityCollection(IEntityCollection2 collectionToDelete)
		{
			int deleted = 0;
			foreach(IEntity2 entity in collectionToDelete.Cast<IEntity2>().ToList())
			{
				if(DeleteEntity(entity)) { deleted++; }
			}
			return deleted;
		}

		/// <summary>DELETE of all rows of the entity matching the filter; over relations the rows are picked by primary key.</summary>
		public int DeleteEntitiesDirectly(string entityName, IRelationPredicateBucket filterBucket)
		{
			PrepareFilter(filterBucket, null, null);
			QueryCreationContext query = NewQuery();
			string sql = "DELETE FROM " + query.TableReference(entityName, null) + RowSelection(query, entityName, filterBucket);
			return Execute(query, sql, command => command.ExecuteNonQuery());
		}

		public int DeleteEntitiesDirectly(Type typeOfEntity, IRelationPredicateBucket filterBucket)
		{
			return DeleteEntitiesDirectly(typeOfEntity.Name, filterBucket);
		}

		/// <summary>UPDATE of the changed fields of the entity given on all rows matching the filter.</summary>
		public int UpdateEntitiesDirectly(IEntity2 entityWithNewValues, IRelationPredicateBucket filterBucket)
		{
			PrepareFilter(filterBucket, null, null);
			QueryCreationContext query = NewQuery();
			string entityName = entityWithNewValues.LLBLGenProEntityName;
			IFieldPersistenceInfo[] infos = _persistenceInfoProvider.GetAllFieldPersistenceInfos(entityName);
			List<string> assignments = new List<string>();
			for(int i = 0; i < entityWithNewValues.Fields.Count; i++)
			{
				if(!entityWithNewValues.Fields[i].IsChanged || infos[i].IsIdentity) { continue; }
				assignments.Add(DynamicQueryEngineBase.Quote(infos[i].SourceColumnName) + " = " + query.AddParameter(entityWithNewValues.Fields[i].CurrentValue, infos[i]));
			}
			if(assignments.Count == 0) { return 0; }
			string sql = "UPDATE " + query.TableReference(entityName, null) + " SET " + string.Join(", ", assignments) + RowSelection(query, entityName, filterBucket);
			return Execute(query, sql, command => command.ExecuteNonQuery());
		}

		private string RowSelection(QueryCreationContext query, string entityName, IRelationPredicateBucket filterBucket)
		{
			if(filterBucket == null) { return string.Empty; }
			if(filterBucket.Relations.Count == 0)
			{
				return query.WhereClause(filterBucket.PredicateExpression);
			}
			// with joins the rows are picked by primary key: WHERE pk IN (SELECT pk FROM joins WHERE filter)
			IFieldPersistenceInfo[] infos = _persistenceInfoProvider.GetAllFieldPersistenceInfos(entityName);
			IEntityField2 pkField = FactoryOf(entityName).CreateFields().PrimaryKeyFields[0];
			return " WHERE " + DynamicQueryEngineBase.Quote(infos[pkField.FieldIndex].SourceColumnName) + " IN (SELECT " + query.FieldReference(pkField, infos[pkField.FieldIndex], null)
				+ " FROM " + query.FromClause(filterBucket.Relations, entityName, null) + query.WhereClause(filterBucket.PredicateExpression) + ")";
		}

		private static readonly Dictionary<string, IEntityFactory2> _factoryPerEntityName = new Dictionary<string, IEntityFactory2>();

		/// <summary>The entity factory of the loaded assemblies that makes entities of the name given.</summary>
		private static IEntityFactory2 FactoryOf(string entityName)
		{
			lock(_factoryPerEntityName)
			{
				if(!_factoryPerEntityName.ContainsKey(entityName))
				{
					foreach(System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
					{
						Type[] types;
						try { types = assembly.GetTypes(); }
						catch(System.Reflection.ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
						foreach(Type type in types)
						{
							if(typeof(EntityFactoryCore2).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null && type != typeof(EntityFactoryCore2))
							{
								IEntityFactory2 factory = (IEntityFactory2)Activator.CreateInstance(type);
								if(!_factoryPerEntityName.ContainsKey(factory.ForEntityName)) { _factoryPerEntityName.Add(factory.ForEntityName, factory); }
							}
						}
					}
				}
				IEntityFactory2 toReturn;
				if(!_factoryPerEntityName.TryGetValue(entityName, out toReturn))
				{
					throw new ORMGeneralOperationException("No entity factory makes " + entityName + ".");
				}
				return toReturn;
			}
		}
		#endregion
	}
}
