// Stand-in for the LLBLGen Pro SQL Server dynamic query engine (SD.LLBLGen.Pro.DQE.SqlServer): SqlClient as the
// provider, and catalog / schema name overwrites applied to table and stored procedure names.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SD.LLBLGen.Pro.DQE.SqlServer
{
	public enum SqlServerCompatibilityLevel { SqlServer7, SqlServer2000, SqlServer2005, SqlServer2008, SqlServer2012 }

	public class DynamicQueryEngine : DynamicQueryEngineBase
	{
		public DynamicQueryEngine() { }

		/// <summary>Whether SET ARITHABORT ON is asked for (kept as a setting).</summary>
		public static bool ArithAbortOn { get; set; }
		public static SqlServerCompatibilityLevel CompatibilityLevel { get; set; } = SqlServerCompatibilityLevel.SqlServer2005;
		public static DbProviderFactory FactoryToUse { get { return SqlClientFactory.Instance; } }

		public CatalogNameOverwriteHashtable PerCallCatalogNameOverwrites { get; set; }
		public SchemaNameOverwriteHashtable PerCallSchemaNameOverwrites { get; set; }

		protected override DbProviderFactory ProviderFactory { get { return FactoryToUse; } }

		/// <summary>There are no AppDomain-wide name overwrites: the name stays as given.</summary>
		public static string GetNewStoredProcedureName(string currentName)
		{
			return currentName;
		}

		/// <summary>Applies this call's catalog and schema overwrites to a [catalog].[schema].[name] procedure name.</summary>
		public string GetNewPerCallStoredProcedureName(string currentName)
		{
			List<string> parts = SplitName(currentName);
			string name = parts[parts.Count - 1];
			string schema = parts.Count > 1 ? parts[parts.Count - 2] : null;
			string catalog = parts.Count > 2 ? parts[parts.Count - 3] : null;
			catalog = NewCatalogName(catalog, true);
			schema = NewSchemaName(schema);
			string toReturn = Quote(name);
			if(!string.IsNullOrEmpty(schema) || !string.IsNullOrEmpty(catalog)) { toReturn = Quote(schema ?? "dbo") + "." + toReturn; }
			if(!string.IsNullOrEmpty(catalog)) { toReturn = Quote(catalog) + "." + toReturn; }
			return toReturn;
		}

		/// <summary>[schema].[table], with the catalog in front only when one is forced by the overwrites.</summary>
		public override string GetTableName(IFieldPersistenceInfo persistenceInfo)
		{
			string catalog = NewCatalogName(persistenceInfo.SourceCatalogName, false);
			string toReturn = Quote(NewSchemaName(persistenceInfo.SourceSchemaName)) + "." + Quote(persistenceInfo.SourceObjectName);
			return string.IsNullOrEmpty(catalog) ? toReturn : Quote(catalog) + "." + toReturn;
		}

		private string NewCatalogName(string catalog, bool keepWhenNotForced)
		{
			CatalogNameOverwriteHashtable overwrites = PerCallCatalogNameOverwrites;
			if(overwrites != null)
			{
				switch(overwrites.CatalogNameUsageSetting)
				{
					case CatalogNameUsage.ForceCatalogName:
						return overwrites.ContainsKey("*") ? overwrites["*"] : catalog;
					case CatalogNameUsage.Clear:
						return null;
				}
				if(catalog != null && overwrites.ContainsKey(catalog)) { return overwrites[catalog]; }
			}
			return keepWhenNotForced ? catalog : null;
		}

		private string NewSchemaName(string schema)
		{
			SchemaNameOverwriteHashtable overwrites = PerCallSchemaNameOverwrites;
			if(overwrites != null)
			{
				switch(overwrites.SchemaNameUsageSetting)
				{
					case SchemaNameUsage.ForceSchemaName:
						return overwrites.ContainsKey("*") ? overwrites["*"] : schema;
					case SchemaNameUsage.Clear:
						return null;
				}
				if(schema != null && overwrites.ContainsKey(schema)) { return overwrites[schema]; }
			}
			return schema;
		}

		private static List<string> SplitName(string name)
		{
			List<string> parts = new List<string>();
			foreach(string part in name.Split('.'))
			{
				parts.Add(part.Trim().TrimStart('[').TrimEnd(']'));
			}
			return parts;
		}
	}
}
