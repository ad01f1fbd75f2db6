using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Security;
using System.Security.Permissions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
namespace Zalrivex.Skyline.SqlServerDataLayer
{
	/// <summary>Adapter class, which is used to do the actual work against the persistent storage named 'SqlServer'</summary>
	public class DataAccessAdapter : DataAccessAdapterBase
	{
		private CatalogNameOverwriteHashtable _catalogNameOverwrites;
		private SchemaNameOverwriteHashtable _schemaNameOverwrites;

		/// <summary>CTor.</summary>
		public DataAccessAdapter() 
			: base(PersistenceInfoProviderSingleton.GetInstance())
		{
			// Reads the connection string from config and leaves catalog handling to the config
			// file, because NoCatalogNameSet with no overwrites hashtable routes InitClass to
			// ReadHandleCatalogNameSettingFromConfig.
			InitClass(ReadConnectionStringFromConfig(), false, CatalogNameUsage.NoCatalogNameSet, string.Empty, null, null);
		}
		
		
		/// <summary>CTor.</summary>
		/// <param name="comPlusContextHost">ComPlus context host implementation to use</param>
		public DataAccessAdapter(IComPlusAdapterContext comPlusContextHost) 
			: base(comPlusContextHost, PersistenceInfoProviderSingleton.GetInstance())
		{
			// The adapter runs inside the given COM+ context host, and the connection string still
			// comes from the config key named by ConnectionStringKeyName.
			InitClass(ReadConnectionStringFromConfig(), false, CatalogNameUsage.NoCatalogNameSet, string.Empty, null, null);
		}
		
		
		/// <summary>CTor.</summary>
		/// <param name="comPlusContextHost">ComPlus context host implementation to use</param>
		/// <param name="connectionString">CT string to use</param>
		public DataAccessAdapter(IComPlusAdapterContext comPlusContextHost, string connectionString) 
			: base(comPlusContextHost, PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, false, CatalogNameUsage.NoCatalogNameSet, string.Empty, null, null);
		}
		
		
		/// <summary>CTor.</summary>
		/// <param name="keepConnectionOpen">True if the created connection object will be kept open</param>
		public DataAccessAdapter(bool keepConnectionOpen) 
			: base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(ReadConnectionStringFromConfig(), keepConnectionOpen, CatalogNameUsage.NoCatalogNameSet, string.Empty, null, null);
		}


		/// <summary>CTor.</summary>
		/// <param name="connectionString">The CT string.</param>
		public DataAccessAdapter(string connectionString) : base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, false, CatalogNameUsage.NoCatalogNameSet, string.Empty, null, null);
		}


		/// <summary>CTor.</summary>
		/// <param name="connectionString">The CT string.</param>
		/// <param name="keepConnectionOpen">True if the created connection object will be kept open</param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen) 
			: base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, keepConnectionOpen, CatalogNameUsage.NoCatalogNameSet, string.Empty, null, null);
		}
		
		
		/// <summary>CTor.</summary>
		/// <param name="connectionString">The CT string.</param>
		/// <param name="keepConnectionOpen">True if the created connection object will be kept open</param>
		/// <param name="catalogNameUsageSetting">Specify how to use catalog name placeholder</param>
		/// <param name="catalogNameToUse">Specify catalog name to use as replacement of catalog name placeholder when catalogNameUsageSetting is ForceCatalogName</param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen, CatalogNameUsage catalogNameUsageSetting, string catalogNameToUse) 
			: base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, keepConnectionOpen, catalogNameUsageSetting, catalogNameToUse, null, null);
		}
		

		/// <summary>CTor.</summary>
		/// <param name="connectionString">The CT string.</param>
		/// <param name="keepConnectionOpen">True if the created connection object will be kept open</param>
		/// <param name="catalogNameOverwrites">Hashtable containing the per entity and field catalog name overwrites to use.</param>
		/// <param name="schemaNameOverwrites">Hashtable containing the per entity and field schema name overwrites to use.</param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen, CatalogNameOverwriteHashtable catalogNameOverwrites, SchemaNameOverwriteHashtable schemaNameOverwrites) 
			: base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, keepConnectionOpen, CatalogNameUsage.NoCatalogNameSet, string.Empty, catalogNameOverwrites, schemaNameOverwrites);
		}
		
		/// <summary>CTor. Initializes the DataAccessAdapter object</summary>
		private void InitClass(string connectionString, bool keepConnectionOpen, CatalogNameUsage catalogNameUsageSetting, string catalogNameToUse, CatalogNameOverwriteHashtable catalogNameOverwrites, SchemaNameOverwriteHashtable schemaNameOverwrites)
		{
			this.ConnectionString = connectionString;
			this.KeepConnectionOpen = keepConnectionOpen;
			// A caller-supplied overwrites hashtable wins outright: catalogNameUsageSetting and
			// catalogNameToUse are then ignored and the config file is not read.
			if(catalogNameOverwrites == null)
			{
				_catalogNameOverwrites = new CatalogNameOverwriteHashtable(catalogNameUsageSetting); 
				// Any setting other than NoCatalogNameSet puts catalogNameToUse under the "*" key,
				// which CatalogNameToUse also reads and writes. With string.Empty, "*" maps to an
				// empty name.
				if(catalogNameUsageSetting != CatalogNameUsage.NoCatalogNameSet)
				{
					// use forced behaviour, add catalog name replacement.
					_catalogNameOverwrites.Add("*", catalogNameToUse);
				}
				else
				{
					// read value from config file
					ReadHandleCatalogNameSettingFromConfig(_catalogNameOverwrites);
				}
			}
			else
			{
				_catalogNameOverwrites = catalogNameOverwrites;
			}
			// Schema overwrites are never filled from config here, so this stays null unless a
			// caller passes a hashtable or sets SchemaNameOverwrites.
			_schemaNameOverwrites = schemaNameOverwrites;
		}
		
		/// <summary>Private method needed because when the config is included in a DLL, the config might not be picked up.</summary>
		private string ReadConnectionStringFromConfig()
		{
			return ConfigFileHelper.ReadConnectionStringFromConfig(ConnectionStringKeyName);
		}
		
		
		
		/// <summary>Calls the specified (action) stored procedure using the parameters specified in the parameterarray.</summary>
		/// <returns>The number of rows affected by the stored procedure</returns>
		public virtual int CallActionStoredProcedure(string storedProcedureToCall, SqlParameter[] parameters)
		{
			// The name is rewritten with the current catalog and schema overwrites before the
			// command is built, so later changes to the overwrites apply only to later calls.
			SqlCommand actionProcedureCommandToUse = new SqlCommand(CreateCorrectStoredProcedureName(storedProcedureToCall));
			actionProcedureCommandToUse.Connection = (SqlConnection)this.GetActiveConnection();
			// SQL Server rejects a command on a connection that has a pending local transaction
			// unless the command is enlisted in that transaction.
			if(this.IsTransactionInProgress)
			{
				actionProcedureCommandToUse.Transaction = (SqlTransaction)this.PhysicalTransaction;
			}
			actionProcedureCommandToUse.CommandType = CommandType.StoredProcedure;
			actionProcedureCommandToUse.CommandTimeout = this.CommandTimeOut;
			// Stays -1 only if an exception skips ExecuteNonQuery, and then nothing is returned.
			// Otherwise it holds the driver's affected-row count, which can itself be -1, for
			// example under SET NOCOUNT ON.
			int toReturn = -1;
			try
			{
				// A null parameters array throws here, inside the try, so the finally block still
				// disposes the command and closes the connection. Pass an empty array for a
				// procedure with no parameters.
				for(int i = 0; i < parameters.Length; i++)
				{
					actionProcedureCommandToUse.Parameters.Add(parameters[i]);
				}

				this.OpenConnection();
				toReturn = actionProcedureCommandToUse.ExecuteNonQuery();
			}
			finally
			{
				actionProcedureCommandToUse.Dispose();
				// The connection stays open while a transaction is in progress, because closing it
				// would end the transaction. It also stays open when the caller asked to keep it
				// open.
				if((!this.KeepConnectionOpen) && (!this.IsTransactionInProgress))
				{
					this.CloseConnection();
				}
			}
			return toReturn;
		}


		/// <summary>Calls the specified (retrieval) stored procedure using the parameters specified in the parameterarray into the specified DataTable object</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		public virtual bool CallRetrievalStoredProcedure(string storedProcedureToCall, SqlParameter[] parameters, DataTable tableToFill)
		{
			// Unlike CallActionStoredProcedure, this method never opens or closes the connection
			// itself. Fill opens a closed connection and closes it again afterwards, and it leaves
			// an already open connection open.
			SqlCommand retrievalProcCommandToUse = new SqlCommand(CreateCorrectStoredProcedureName(storedProcedureToCall));
			retrievalProcCommandToUse.Connection = (SqlConnection)this.GetActiveConnection();
			if(this.IsTransactionInProgress)
			{
				retrievalProcCommandToUse.Transaction = (SqlTransaction)this.PhysicalTransaction;
			}
			retrievalProcCommandToUse.CommandType = CommandType.StoredProcedure;
			retrievalProcCommandToUse.CommandTimeout = this.CommandTimeOut;
			using(SqlDataAdapter retrievalAdapter = (SqlDataAdapter)CreateNewPhysicalDataAdapter())
			{
				// The parameters are added after SelectCommand is assigned but before Fill, which
				// is the only point where they have to be present.
				retrievalAdapter.SelectCommand = retrievalProcCommandToUse;			
				for(int i = 0; i < parameters.Length; i++)
				{
					retrievalProcCommandToUse.Parameters.Add(parameters[i]);
				}
				retrievalAdapter.Fill(tableToFill);
			}
			// The command is disposed only after a successful Fill, so an exception skips this
			// line. The method never returns false, because failures surface as exceptions.
			retrievalProcCommandToUse.Dispose();
			return true;
		}


		/// <summary>Calls the specified (retrieval) stored procedure using the parameters specified in the parameterarray into the specified DataSet object</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		public virtual bool CallRetrievalStoredProcedure(string storedProcedureToCall, SqlParameter[] parameters, DataSet dataSetToFill)
		{
			// Same flow as the DataTable overload. Fill adds a table to dataSetToFill for each
			// result set the procedure returns.
			SqlCommand retrievalProcCommandToUse = new SqlCommand(CreateCorrectStoredProcedureName(storedProcedureToCall));
			retrievalProcCommandToUse.Connection = (SqlConnection)this.GetActiveConnection();
			if(this.IsTransactionInProgress)
			{
				retrievalProcCommandToUse.Transaction = (SqlTransaction)this.PhysicalTransaction;
			}
			retrievalProcCommandToUse.CommandType = CommandType.StoredProcedure;
			retrievalProcCommandToUse.CommandTimeout = this.CommandTimeOut;
			using(SqlDataAdapter retrievalAdapter = (SqlDataAdapter)CreateNewPhysicalDataAdapter())
			{
				retrievalAdapter.SelectCommand = retrievalProcCommandToUse;			
				for(int i = 0; i < parameters.Length; i++)
				{
					retrievalProcCommandToUse.Parameters.Add(parameters[i]);
				}
				retrievalAdapter.Fill(dataSetToFill);
			}
			retrievalProcCommandToUse.Dispose();
			return true;
		}



		/// <summary>
		/// Fetches the data with the query specified as a datareader result. If a transaction is in progress, the transaction is enlisted in the command.
		/// </summary>
		/// <param name="queryToExecute">The query to execute.</param>
		/// <param name="readerBehavior">Command behavior to apply on the datareader created</param>
		/// <returns>IDataReader object containing the result of the requested query.</returns>
		/// <remarks>It is the responsibility of the caller to close the datareader.</remarks>
		public override IDataReader FetchDataReader(IRetrievalQuery queryToExecute, CommandBehavior readerBehavior)
		{
			// Queries of type StoredProcedure get the same catalog and schema name rewrite as the
			// Call*StoredProcedure methods. The CommandText is changed in place on the caller's
			// query object.
			if(queryToExecute.Command.CommandType == CommandType.StoredProcedure)
			{
				queryToExecute.Command.CommandText = CreateCorrectStoredProcedureName(queryToExecute.Command.CommandText);
			}
			return base.FetchDataReader(queryToExecute, readerBehavior);
		}


		/// <summary>
		/// Sets the value of the SQL Server specific DynamicQueryEngine arithabort flag, which determines if the engine should set arithabort on or off.
		/// </summary>
		/// <param name="value">new value</param>
		/// <remarks>Added here to not introduce a dependency on SD.LLBLGen.Pro.DQE.SqlServer from our projects</remarks>
		public static void SetArithAbortFlag(bool value)
		{
			// This is a static setting, so it changes ArithAbortOn for every adapter in the
			// AppDomain, not just this instance.
			DynamicQueryEngine.ArithAbortOn = value;
		}


		/// <summary>
		/// Sets the Sql server compatibility level to use in the sql server dynamic query engine implementation
		/// </summary>
		/// <param name="compatibilityLevel">New level.</param>
		public static void SetSqlServerCompatibilityLevel(SqlServerCompatibilityLevel compatibilityLevel)
		{
			// This is also static, so the new level applies to all adapters and query engines
			// created afterwards.
			DynamicQueryEngine.CompatibilityLevel = compatibilityLevel;
		}


		/// <summary>
		/// Recursive method for the insertion of persistence info objects into predicates supporting it inside the expression specified. Used by constructor.
		/// </summary>
		/// <param name="expression">The expression.</param>
		protected override void InsertPersistenceInfoObjects(IPredicateExpression expression)
		{
			if(expression == null)
			{
				// nothing to do
				return;
			}
			
			// Only elements of type Predicate are inspected. Operator elements between predicates
			// are skipped.
			for(int i = 0; i < expression.Count; i++)
			{
				if(expression[i].Type != PredicateExpressionElementType.Predicate)
				{
					continue;
				}
				IPredicate toInspect = (IPredicate)expression[i].Contents;
				PredicateType typeOfPredicate = (PredicateType)toInspect.InstanceType;
				switch(typeOfPredicate)
				{
					case PredicateType.Undefined:
						break;
					case PredicateType.PredicateExpression:
						// Nested predicate expressions are handled by recursion, so each level of
						// nesting adds a stack frame.
						InsertPersistenceInfoObjects((IPredicateExpression)expression[i].Contents);
						break;
					case PredicateType.FieldBetweenPredicate:
						FieldBetweenPredicate fieldBetweenPredicate = (FieldBetweenPredicate)toInspect;
						// Each persistence info is filled only when it is still null, so running
						// this again over the same filter keeps values set earlier and does not
						// look them up twice.
						if(fieldBetweenPredicate.PersistenceInfo == null)
						{
							fieldBetweenPredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fieldBetweenPredicate.FieldCore);
						}
						// The begin and end values need persistence info only when they are
						// fields. Plain values have no mapping.
						if(fieldBetweenPredicate.BeginIsField && (fieldBetweenPredicate.PersistenceInfoBegin == null))
						{
							fieldBetweenPredicate.PersistenceInfoBegin = GetFieldPersistenceInfo((IEntityField2)fieldBetweenPredicate.FieldBeginCore);
						}
						if(fieldBetweenPredicate.EndIsField && (fieldBetweenPredicate.PersistenceInfoEnd == null))
						{
							fieldBetweenPredicate.PersistenceInfoEnd = GetFieldPersistenceInfo((IEntityField2)fieldBetweenPredicate.FieldEndCore);
						}
						break;
					case PredicateType.FieldCompareNullPredicate:
						FieldCompareNullPredicate fieldCompareNullPredicate = (FieldCompareNullPredicate)toInspect;
						if(fieldCompareNullPredicate.PersistenceInfo == null)
						{
							fieldCompareNullPredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fieldCompareNullPredicate.FieldCore);
						}
						break;
					case PredicateType.FieldCompareValuePredicate:
						FieldCompareValuePredicate fieldCompareValuePredicate = (FieldCompareValuePredicate)toInspect;
						if(fieldCompareValuePredicate.PersistenceInfo == null)
						{
							fieldCompareValuePredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fieldCompareValuePredicate.FieldCore);
						}
						break;
					case PredicateType.FieldLikePredicate:
						FieldLikePredicate fieldLikePredicate = (FieldLikePredicate)toInspect;
						if(fieldLikePredicate.PersistenceInfo == null)
						{
							fieldLikePredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fieldLikePredicate.FieldCore);
						}
						break;
					case PredicateType.FieldCompareRangePredicate:
						FieldCompareRangePredicate fieldCompareRangePredicate = (FieldCompareRangePredicate)toInspect;
						if(fieldCompareRangePredicate.PersistenceInfo == null)
						{
							fieldCompareRangePredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fieldCompareRangePredicate.FieldCore);
						}
						break;
					case PredicateType.FieldCompareExpressionPredicate:
						FieldCompareExpressionPredicate fieldCompareExpressionPredicate = (FieldCompareExpressionPredicate)toInspect;
						if(fieldCompareExpressionPredicate.PersistenceInfo == null)
						{
							fieldCompareExpressionPredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fieldCompareExpressionPredicate.FieldCore);
						}
						if(fieldCompareExpressionPredicate.ExpressionToCompareWith != null)
						{
							// The expression on the right-hand side can hold further predicates or
							// fields, so it is filled by recursion as well.
							InsertPersistenceInfoObjects(fieldCompareExpressionPredicate.ExpressionToCompareWith);
						}
						break;
					case PredicateType.FieldFullTextSearchPredicate:
						FieldFullTextSearchPredicate fieldCompareFullTextPredicate = (FieldFullTextSearchPredicate)toInspect;
						// A full-text predicate targets either a list of fields or a single field.
						// Only the list is filled on the field-list path.
						if(fieldCompareFullTextPredicate.TargetIsFieldList)
						{
							if(fieldCompareFullTextPredicate.PersistenceInfosFieldsList == null)
							{
								// create list of persistence infos for the fields list in the full text predicate object.
								ArrayList persistenceInfosInList = new ArrayList();
								// The resulting ArrayList keeps the order of FieldsList, which is
								// how each entry is matched back to its field.
								foreach(IEntityField2 field in fieldCompareFullTextPredicate.FieldsList)
								{
									persistenceInfosInList.Add(GetFieldPersistenceInfo(field));
								}
								fieldCompareFullTextPredicate.PersistenceInfosFieldsList = persistenceInfosInList;
							}
						}
						else
						{
							if(fieldCompareFullTextPredicate.PersistenceInfo == null)
							{
								fieldCompareFullTextPredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fieldCompareFullTextPredicate.FieldCore);
							}
						}
						break;
					case PredicateType.FieldCompareSetPredicate:
						FieldCompareSetPredicate fieldCompareSetPredicate = (FieldCompareSetPredicate)toInspect;
						// FieldCore can be null, for example for an EXISTS-style set predicate
						// with no outer field, so it is looked up only when present. SetFieldCore
						// has no such guard.
						if((fieldCompareSetPredicate.PersistenceInfoField == null) && (fieldCompareSetPredicate.FieldCore != null))
						{
							fieldCompareSetPredicate.PersistenceInfoField = GetFieldPersistenceInfo((IEntityField2)fieldCompareSetPredicate.FieldCore);
						}
						if(fieldCompareSetPredicate.PersistenceInfoSetField == null)
						{
							fieldCompareSetPredicate.PersistenceInfoSetField = GetFieldPersistenceInfo((IEntityField2)fieldCompareSetPredicate.SetFieldCore);
						}
						// The subquery's own filter, relations, sorter and group-by clause each
						// need persistence info of their own before the subquery can be generated.
						InsertPersistenceInfoObjects(fieldCompareSetPredicate.SetFilterAsPredicateExpression);
						InsertPersistenceInfoObjects(fieldCompareSetPredicate.SetRelations);
						InsertPersistenceInfoObjects(fieldCompareSetPredicate.SetSorter);
						InsertPersistenceInfoObjects(fieldCompareSetPredicate.GroupByClause);
						break;
					default:
						// Unknown predicate types are handed to the OnInsertPersistenceObjects
						// hook rather than ignored.
						OnInsertPersistenceObjects(toInspect);
						break;
				}
			}
		}


		/// <summary>Creates a new DynamicQueryEngine object and returns it. </summary>
		/// <returns>Instance of the DynamicQueryEngine object</returns>
		protected override DynamicQueryEngineBase CreateDynamicQueryEngine()
		{
			DynamicQueryEngine toReturn = new DynamicQueryEngine();
			// The engine shares these hashtables rather than copying them, so changes made through
			// CatalogNameOverwrites or SchemaNameOverwrites reach engines that already exist.
			toReturn.PerCallCatalogNameOverwrites = _catalogNameOverwrites;
			toReturn.PerCallSchemaNameOverwrites = _schemaNameOverwrites;
			return toReturn;
		}
		
		
		
		/// <summary>Creates a new physical IDbConnection implementation, using the connectionstring specified.</summary>
		/// <param name="connectionString">The connection string.</param>
		/// <returns>An empty but ready to use database connection object</returns>
		protected override IDbConnection CreateNewPhysicalConnection(string connectionString)
		{
			// The provider factory comes from the query engine, so the connection type follows
			// DynamicQueryEngine.FactoryToUse rather than a hard-coded SqlConnection.
			DbConnection toReturn = DynamicQueryEngine.FactoryToUse.CreateConnection();
			toReturn.ConnectionString = connectionString;
			return toReturn;
		}


		/// <summary>Creates a new physical IDbTransaction implementation, using the active connection in this adapter and the transaction name specified. Will start a transaction as well.</summary>
		/// <returns>An empty but ready to use database transaction object</returns>
		protected override IDbTransaction CreateNewPhysicalTransaction()
		{
			// Begins the transaction right away on the active connection, using the adapter's
			// current TransactionIsolationLevel.
			return GetActiveConnection().BeginTransaction(this.TransactionIsolationLevel);
		}


		/// <summary>Creates a new physical IDataAdapter implementation.</summary>
		/// <returns>An empty but ready to use database data adapter object</returns>
		protected override DbDataAdapter CreateNewPhysicalDataAdapter()
		{
			// The Call*StoredProcedure methods cast this result to SqlDataAdapter, so FactoryToUse
			// has to produce SqlClient types.
			DbDataAdapter toReturn = DynamicQueryEngine.FactoryToUse.CreateDataAdapter();
			return toReturn;
		}


		/// <summary>Creates the name of the correct stored procedure name based on the context and the catalogname specified</summary>
		/// <param name="storedProcedureName">Name of the stored procedure.</param>
		/// <returns>The name for the stored procedure with context schema/catalog info</returns>
		private string CreateCorrectStoredProcedureName(string storedProcedureName)
		{
			// A new engine is built for each call just to apply the current per-call overwrites.
			// The result then goes through the static rename in GetNewStoredProcedureName.
			DynamicQueryEngine engine = ((DynamicQueryEngine)this.CreateDynamicQueryEngine());
			return DynamicQueryEngine.GetNewStoredProcedureName(engine.GetNewPerCallStoredProcedureName(storedProcedureName));
		}



		/// <summary>
		/// Gets / sets the catalog name usage setting
		/// </summary>
		public CatalogNameUsage CatalogNameUsageSetting
		{
			get
			{
				 if(_catalogNameOverwrites != null)
				{
					return _catalogNameOverwrites.CatalogNameUsageSetting;
				}
				else
				{
					return CatalogNameUsage.NoCatalogNameSet;
				}
			}
			set
			{
				 // Has no effect when CatalogNameOverwrites has been set to null.
				 if(_catalogNameOverwrites != null)
				{
					_catalogNameOverwrites.CatalogNameUsageSetting = value;
				}
			}
		}


		/// <summary>
		/// Gets / sets the catalog name to use in queries. Only useful when the CatalogNameUsageSetting is set to ForceCatalogName.
		/// </summary>
		public string CatalogNameToUse
		{
			get
			{
				// "*" is the catalog-wide replacement key written by InitClass in forced mode.
				if((_catalogNameOverwrites != null) && _catalogNameOverwrites.ContainsKey("*"))
				{
					return _catalogNameOverwrites["*"];
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				 if(_catalogNameOverwrites != null)
				{
					if(_catalogNameOverwrites.ContainsKey("*"))
					{
						_catalogNameOverwrites["*"] = value;
					}
					else
					{
						// Adding "*" this way does not change CatalogNameUsageSetting, which still
						// decides whether the replacement is applied.
						_catalogNameOverwrites.Add("*", value);
					}
				}
			}
		}

		
		#region Class Property Declarations
		/// <summary>Gets / sets the catalog name overwrites to use</summary>
		public CatalogNameOverwriteHashtable CatalogNameOverwrites
		{
			get { return _catalogNameOverwrites; }
			// Replaces the whole overwrites object. Null is accepted, which disables the catalog
			// getters and setters above.
			set	{ _catalogNameOverwrites = value;}
		}
			
			
		/// <summary>Gets / sets the schema name overwrites to use</summary>
		public SchemaNameOverwriteHashtable SchemaNameOverwrites
		{
			get { return _schemaNameOverwrites; }
			set	{ _schemaNameOverwrites = value;}
		}
		#endregion 
		
		/// <summary>The name of the connection string setting to read from the config file</summary>
		public static string ConnectionStringKeyName = "Skyline";
	}
}
