// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): the query engine base that turns
// entity fetches, saves and deletes into parameterised T-SQL, and the per-query creation context.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Builds the SQL commands of one adapter. The database specific engine gives the provider factory and the names of tables.</summary>
	public abstract class DynamicQueryEngineBase
	{
		/// <summary>The ADO.NET provider the commands are made with.</summary>
		protected abstract DbProviderFactory ProviderFactory { get; }

		/// <summary>Name of the table the field lives in, as written in a query: [schema].[table] or [catalog].[schema].[table].</summary>
		public virtual string GetTableName(IFieldPersistenceInfo persistenceInfo)
		{
			return Quote(persistenceInfo.SourceSchemaName) + "." + Quote(persistenceInfo.SourceObjectName);
		}

		public static string Quote(string name)
		{
			return "[" + name.Replace("]", "]]") + "]";
		}

		internal DbCommand CreateCommand()
		{
			return ProviderFactory.CreateCommand();
		}
	}

	/// <summary>State of one query being written: its command, its parameters and the way fields and tables are named.</summary>
	internal sealed class QueryCreationContext
	{
		private int _parameterCounter;
		private readonly Dictionary<string, string> _aliases = new Dictionary<string, string>(StringComparer.Ordinal);

		public QueryCreationContext(DynamicQueryEngineBase engine, IPersistenceInfoProvider provider)
		{
			Engine = engine;
			Provider = provider;
			Command = engine.CreateCommand();
		}

		public DynamicQueryEngineBase Engine { get; private set; }
		/// <summary>Counter handed to custom predicates and expressions (ToQueryText(ref int uniqueMarker, ...)).</summary>
		public int UniqueMarker { get; set; }
		public IPersistenceInfoProvider Provider { get; private set; }
		public DbCommand Command { get; private set; }

		public IFieldPersistenceInfo InfoOf(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo)
		{
			return persistenceInfo ?? Provider.GetAllFieldPersistenceInfos(field.ContainingObjectName)[field.FieldIndex];
		}

		public string AddParameter(object value, IFieldPersistenceInfo persistenceInfo)
		{
			DbParameter parameter = Command.CreateParameter();
			parameter.ParameterName = "@p" + (++_parameterCounter);
			if(value is IEntityFieldCore field)
			{
				value = field.CurrentValue;
			}
			if(value is Enum)
			{
				// Against a text column SqlClient sends an enum by its name, else by its number.
				value = persistenceInfo != null && IsText(persistenceInfo.SourceColumnDbType) ? value.ToString() : Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
			}
			parameter.Value = value ?? DBNull.Value;
			if(value == null && persistenceInfo != null)
			{
				parameter.DbType = ToDbType(persistenceInfo.SourceColumnDbType);
			}
			Command.Parameters.Add(parameter);
			return parameter.ParameterName;
		}

		/// <summary>The field as written in a query: its expression when it has one, else its column.</summary>
		public string FieldReference(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias)
		{
			if(field.ExpressionToApply != null)
			{
				return ((Expression)field.ExpressionToApply).ToQueryText(this);
			}
			return ColumnReference(field, persistenceInfo, objectAlias);
		}

		/// <summary>The field as an aggregated value in a select list or HAVING clause.</summary>
		public string AggregatedReference(IEntityFieldCore field)
		{
			string text = FieldReference(field, null, null);
			switch(field.AggregateFunctionToApply)
			{
				case AggregateFunction.Count: return "COUNT(" + text + ")";
				case AggregateFunction.CountDistinct: return "COUNT(DISTINCT " + text + ")";
				case AggregateFunction.CountRow: return "COUNT(*)";
				case AggregateFunction.Sum: return "SUM(" + text + ")";
				case AggregateFunction.Avg: return "AVG(" + text + ")";
				case AggregateFunction.Min: return "MIN(" + text + ")";
				case AggregateFunction.Max: return "MAX(" + text + ")";
				// Any aggregate function not listed above gives the bare field here, with no
				// aggregate applied. LLBLGen Pro also writes its distinct sum and average,
				// standard deviation and variance aggregates as SQL aggregates.
				default: return text;
			}
		}

		public string ColumnReference(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias)
		{
			IFieldPersistenceInfo info = InfoOf(field, persistenceInfo);
			string alias = string.IsNullOrEmpty(objectAlias) ? field.ObjectAlias : objectAlias;
			return DynamicQueryEngineBase.Quote(string.IsNullOrEmpty(alias) ? info.SourceObjectName : QueryAlias(alias)) + "." + DynamicQueryEngineBase.Quote(info.SourceColumnName);
		}

		/// <summary>An object alias as the query names it: the artificial alias "LPA_" + its first letter + its number in
		/// the order aliases are first used; an alias already artificial (set by the caller to name such a table) stays.</summary>
		public string QueryAlias(string alias)
		{
			if(alias.StartsWith("LPA_", StringComparison.Ordinal))
			{
				return alias;
			}
			string artificial;
			if(!_aliases.TryGetValue(alias, out artificial))
			{
				artificial = "LPA_" + alias[0] + (_aliases.Count + 1);
				_aliases.Add(alias, artificial);
			}
			return artificial;
		}

		public string TableReference(string entityName, string alias)
		{
			string name = Engine.GetTableName(Provider.GetAllFieldPersistenceInfos(entityName)[0]);
			return string.IsNullOrEmpty(alias) ? name : name + " AS " + DynamicQueryEngineBase.Quote(QueryAlias(alias));
		}

		/// <summary>FROM clause for the entity of the field given, joined with the relations given (if any).</summary>
		public string FromClause(IRelationCollection relations, IEntityFieldCore mainField, IFieldPersistenceInfo mainPersistenceInfo)
		{
			return FromClause(relations, mainField.ContainingObjectName, mainField.ObjectAlias);
		}

		public string FromClause(IRelationCollection relations, string mainEntityName, string mainAlias)
		{
			if(relations == null || relations.Count == 0)
			{
				return TableReference(mainEntityName, mainAlias);
			}
			HashSet<string> joined = new HashSet<string>();
			StringBuilder from = new StringBuilder();
			for(int i = 0; i < relations.Count; i++)
			{
				IRelation relation = relations.GetRelation(i);
				if(relation is IDynamicRelation dynamicRelation)
				{
					AppendDynamicRelation(from, joined, dynamicRelation);
					continue;
				}
				EntityRelation entityRelation = (EntityRelation)relation;
				string pkKey = Key(entityRelation.PkEntityName, entityRelation.AliasPkSide);
				string fkKey = Key(entityRelation.FkEntityName, entityRelation.AliasFkSide);
				string startKey = entityRelation.StartEntityIsPkSide ? pkKey : fkKey;
				string endKey = entityRelation.StartEntityIsPkSide ? fkKey : pkKey;
				bool joinEnd;
				if(joined.Count == 0)
				{
					from.Append(TableReference(entityRelation.StartEntityIsPkSide ? entityRelation.PkEntityName : entityRelation.FkEntityName, entityRelation.AliasStartEntity));
					joined.Add(startKey);
					joinEnd = true;
				}
				else if(joined.Contains(startKey))
				{
					joinEnd = true;
				}
				else if(joined.Contains(endKey))
				{
					joinEnd = false;
				}
				else
				{
					throw new ORMGeneralOperationException("The relation " + startKey + " - " + endKey + " does not connect to the entities joined before it.");
				}
				if(joined.Contains(joinEnd ? endKey : startKey))
				{
					continue;
				}
				bool endIsPk = !entityRelation.StartEntityIsPkSide;
				bool joinedIsPk = joinEnd ? endIsPk : !endIsPk;
				string entityToJoin = joinedIsPk ? entityRelation.PkEntityName : entityRelation.FkEntityName;
				string aliasToJoin = joinEnd ? entityRelation.AliasEndEntity : entityRelation.AliasStartEntity;
				from.Append(" ").Append(JoinText(relation.HintForJoins, !joinEnd)).Append(" ").Append(TableReference(entityToJoin, aliasToJoin)).Append(" ON ");
				List<string> onParts = new List<string>();
				for(int f = 0; f < entityRelation.AmountFields; f++)
				{
					onParts.Add(FieldReference(entityRelation.GetPKEntityFieldCore(f), null, entityRelation.AliasPkSide) + " = " + FieldReference(entityRelation.GetFKEntityFieldCore(f), null, entityRelation.AliasFkSide));
				}
				from.Append(string.Join(" AND ", onParts));
				joined.Add(joinEnd ? endKey : startKey);
			}
			if(!joined.Contains(Key(mainEntityName, mainAlias)))
			{
				throw new ORMGeneralOperationException("The relations do not contain the entity " + mainEntityName + ".");
			}
			return from.ToString();
		}

		private void AppendDynamicRelation(StringBuilder from, HashSet<string> joined, IDynamicRelation relation)
		{
			string left = relation.LeftOperand as string;
			string right = relation.RightOperand as string;
			if(left == null || right == null)
			{
				// A dynamic relation whose operand is a derived table throws here, unlike LLBLGen
				// Pro, which can join a derived table as a subquery; only entity names given as
				// strings are joined.
				throw new NotSupportedException("Derived tables are not supported in joins.");
			}
			string leftKey = Key(left, relation.AliasStartEntity);
			string rightKey = Key(right, relation.AliasEndEntity);
			if(joined.Count == 0)
			{
				from.Append(TableReference(left, relation.AliasStartEntity));
				joined.Add(leftKey);
			}
			bool joinRight = joined.Contains(leftKey);
			from.Append(" ").Append(JoinText(relation.HintForJoins, !joinRight)).Append(" ");
			from.Append(joinRight ? TableReference(right, relation.AliasEndEntity) : TableReference(left, relation.AliasStartEntity));
			from.Append(" ON ").Append(((Predicate)relation.OnClause).ToQueryText(this));
			joined.Add(joinRight ? rightKey : leftKey);
		}

		private static string JoinText(JoinHint hint, bool swapped)
		{
			switch(hint)
			{
				case JoinHint.Left: return swapped ? "RIGHT JOIN" : "LEFT JOIN";
				case JoinHint.Right: return swapped ? "LEFT JOIN" : "RIGHT JOIN";
				case JoinHint.Cross: return "CROSS JOIN";
				default: return "INNER JOIN";
			}
		}

		private static string Key(string entityName, string alias)
		{
			return string.IsNullOrEmpty(alias) ? entityName : alias;
		}

		public string WhereClause(IPredicateExpression filter)
		{
			if(filter == null || filter.Count == 0)
			{
				return string.Empty;
			}
			return " WHERE " + ((Predicate)filter).ToQueryText(this);
		}

		public string OrderByClause(ISortExpression sorter)
		{
			if(sorter == null || sorter.Count == 0)
			{
				return string.Empty;
			}
			List<string> parts = new List<string>();
			for(int i = 0; i < sorter.Count; i++)
			{
				ISortClause clause = sorter[i];
				parts.Add(FieldReference(clause.FieldToSortCore, clause.PersistenceInfo, clause.ObjectAlias) + (clause.SortOperatorToUse == SortOperator.Ascending ? " ASC" : " DESC"));
			}
			return " ORDER BY " + string.Join(", ", parts);
		}

		static bool IsText(SqlDbType type)
		{
			return type == SqlDbType.NVarChar || type == SqlDbType.VarChar || type == SqlDbType.NChar || type == SqlDbType.Char || type == SqlDbType.NText || type == SqlDbType.Text;
		}

		public static DbType ToDbType(SqlDbType type)
		{
			switch(type)
			{
				case SqlDbType.UniqueIdentifier: return DbType.Guid;
				case SqlDbType.Int: return DbType.Int32;
				case SqlDbType.BigInt: return DbType.Int64;
				case SqlDbType.SmallInt: return DbType.Int16;
				case SqlDbType.TinyInt: return DbType.Byte;
				case SqlDbType.Bit: return DbType.Boolean;
				case SqlDbType.DateTime: return DbType.DateTime;
				case SqlDbType.Decimal: return DbType.Decimal;
				case SqlDbType.Money: return DbType.Currency;
				case SqlDbType.Float: return DbType.Double;
				case SqlDbType.Real: return DbType.Single;
				case SqlDbType.VarBinary:
				case SqlDbType.Image: return DbType.Binary;
				default: return DbType.String;
			}
		}
	}
}
