// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): field metadata, entity fields and
// the field-info / persistence-info providers that the generated code fills.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Static description of one field of an entity.</summary>
	public interface IFieldInfo
	{
		string ContainingObjectName { get; }
		string Name { get; }
		Type DataType { get; }
		bool IsPrimaryKey { get; }
		bool IsForeignKey { get; }
		bool IsReadOnly { get; }
		bool IsNullable { get; }
		int FieldIndex { get; }
		int MaxLength { get; }
		byte Scale { get; }
		byte Precision { get; }
	}

	[Serializable]
	public class FieldInfo : IFieldInfo
	{
		public FieldInfo(string containingObjectName, string name, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, byte scale, byte precision)
		{
			ContainingObjectName = containingObjectName; Name = name; DataType = dataType; IsPrimaryKey = isPrimaryKey; IsForeignKey = isForeignKey;
			IsReadOnly = isReadOnly; IsNullable = isNullable; FieldIndex = fieldIndex; MaxLength = maxLength; Scale = scale; Precision = precision;
		}
		public string ContainingObjectName { get; private set; }
		public string Name { get; private set; }
		public Type DataType { get; private set; }
		public bool IsPrimaryKey { get; private set; }
		public bool IsForeignKey { get; private set; }
		public bool IsReadOnly { get; private set; }
		public bool IsNullable { get; private set; }
		public int FieldIndex { get; private set; }
		public int MaxLength { get; private set; }
		public byte Scale { get; private set; }
		public byte Precision { get; private set; }
	}

	public interface IEntityFieldCore
	{
		string Name { get; }
		string ContainingObjectName { get; }
		Type DataType { get; }
		int FieldIndex { get; }
		bool IsPrimaryKey { get; }
		bool IsForeignKey { get; }
		bool IsReadOnly { get; }
		bool IsNullable { get; }
		int MaxLength { get; }
		object CurrentValue { get; set; }
		object DbValue { get; set; }
		bool IsChanged { get; set; }
		bool IsNull { get; set; }
		string ObjectAlias { get; set; }
		string Alias { get; set; }
		IFieldInfo FieldInfo { get; }
		/// <summary>An expression written in place of the column (resultsets).</summary>
		IExpression ExpressionToApply { get; set; }
		/// <summary>An aggregate applied to the column in a resultset.</summary>
		AggregateFunction AggregateFunctionToApply { get; set; }
	}

	public enum AggregateFunction { None, Count, CountDistinct, CountRow, Sum, Avg, Min, Max }

	public interface IEntityField2 : IEntityFieldCore
	{
		IEntityField2 SetExpression(IExpression expressionToApply);
		IEntityField2 SetObjectAlias(string objectAlias);
	}

	/// <summary>Comparisons written on fields typed by their interface, as on EntityField2.</summary>
	public static class EntityFieldOperators
	{
		extension(IEntityField2)
		{
			public static Predicate operator ==(IEntityField2 field, object value) { return EntityField2.CreateComparePredicate(field, ComparisonOperator.Equal, value); }
			public static Predicate operator !=(IEntityField2 field, object value) { return EntityField2.CreateComparePredicate(field, ComparisonOperator.NotEqual, value); }
			public static Predicate operator >(IEntityField2 field, object value) { return EntityField2.CreateComparePredicate(field, ComparisonOperator.GreaterThan, value); }
			public static Predicate operator <(IEntityField2 field, object value) { return EntityField2.CreateComparePredicate(field, ComparisonOperator.LesserThan, value); }
			public static Predicate operator >=(IEntityField2 field, object value) { return EntityField2.CreateComparePredicate(field, ComparisonOperator.GreaterEqual, value); }
			public static Predicate operator <=(IEntityField2 field, object value) { return EntityField2.CreateComparePredicate(field, ComparisonOperator.LessEqual, value); }
		}
	}

	/// <summary>One field of an entity, holding its value and the metadata it was created from.</summary>
	[Serializable]
	public class EntityField2 : IEntityField2
	{
		private readonly IFieldInfo _info;
		private string _alias;

		public EntityField2(IFieldInfo fieldInfo)
		{
			_info = fieldInfo;
			IsNull = true;
		}

		public IFieldInfo FieldInfo { get { return _info; } }
		public string Name { get { return _info.Name; } }
		public string ContainingObjectName { get { return _info.ContainingObjectName; } }
		public Type DataType { get { return _info.DataType; } }
		public int FieldIndex { get { return _info.FieldIndex; } }
		public bool IsPrimaryKey { get { return _info.IsPrimaryKey; } }
		public bool IsForeignKey { get { return _info.IsForeignKey; } }
		public bool IsReadOnly { get { return _info.IsReadOnly; } }
		public bool IsNullable { get { return _info.IsNullable; } }
		public int MaxLength { get { return _info.MaxLength; } }
		public object CurrentValue { get; set; }
		public object DbValue { get; set; }
		public bool IsChanged { get; set; }
		public bool IsNull { get; set; }
		public string ObjectAlias { get; set; }
		/// <summary>Name of the column in a resultset; the field name unless set.</summary>
		public string Alias { get { return string.IsNullOrEmpty(_alias) ? Name : _alias; } set { _alias = value; } }

		/// <summary>Field compared with a value (null or DBNull: IS [NOT] NULL; another field: field compare).</summary>
		public static Predicate operator ==(EntityField2 field, object value) { return CreateComparePredicate(field, ComparisonOperator.Equal, value); }
		public static Predicate operator !=(EntityField2 field, object value) { return CreateComparePredicate(field, ComparisonOperator.NotEqual, value); }
		public static Predicate operator >(EntityField2 field, object value) { return CreateComparePredicate(field, ComparisonOperator.GreaterThan, value); }
		public static Predicate operator <(EntityField2 field, object value) { return CreateComparePredicate(field, ComparisonOperator.LesserThan, value); }
		public static Predicate operator >=(EntityField2 field, object value) { return CreateComparePredicate(field, ComparisonOperator.GreaterEqual, value); }
		public static Predicate operator <=(EntityField2 field, object value) { return CreateComparePredicate(field, ComparisonOperator.LessEqual, value); }

		/// <summary>Sorts on this field.</summary>
		public static SortClause operator |(EntityField2 field, SortOperator sortOperator) { return new SortClause(field, null, sortOperator); }

		public IExpression ExpressionToApply { get; set; }
		public AggregateFunction AggregateFunctionToApply { get; set; }

		public EntityField2 SetObjectAlias(string objectAlias)
		{
			ObjectAlias = objectAlias;
			return this;
		}

		IEntityField2 IEntityField2.SetObjectAlias(string objectAlias) { return SetObjectAlias(objectAlias); }

		public IEntityField2 SetExpression(IExpression expressionToApply)
		{
			ExpressionToApply = expressionToApply;
			return this;
		}

		internal static Predicate CreateComparePredicate(IEntityField2 field, ComparisonOperator op, object value)
		{
			if(value == null || value is DBNull)
			{
				return new FieldCompareNullPredicate(field, null, null, op == ComparisonOperator.NotEqual);
			}
			if(value is IEntityField2 other)
			{
				return new FieldCompareExpressionPredicate(field, null, op, new Expression(other));
			}
			return new FieldCompareValuePredicate(field, null, op, value);
		}

		public override bool Equals(object obj) { return ReferenceEquals(this, obj); }
		public override int GetHashCode() { return base.GetHashCode(); }
	}

	public interface IEntityFields2 : IEnumerable
	{
		IEntityField2 this[int index] { get; set; }
		IEntityField2 this[string name] { get; }
		int Count { get; }
		bool IsDirty { get; set; }
		List<IEntityField2> PrimaryKeyFields { get; }
	}

	/// <summary>The set of fields of one entity (or of a resultset).</summary>
	[Serializable]
	public class EntityFields2 : IEntityFields2
	{
		private readonly IEntityField2[] _fields;

		/// <summary>
		/// Both the inheritance provider and the start-index map are ignored in this stub, and only
		/// the field count is used; LLBLGen keeps them to place the fields of each entity in an
		/// inheritance hierarchy.
		/// </summary>
		public EntityFields2(int amountFields, IInheritanceInfoProvider inheritanceInfoProviderToUse, Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			_fields = new IEntityField2[amountFields];
		}

		public IEntityField2 this[int index] { get { return _fields[index]; } set { _fields[index] = value; } }

		public IEntityField2 this[string name]
		{
			get
			{
				foreach(IEntityField2 f in _fields)
				{
					if(f != null && f.Name == name) { return f; }
				}
				return null;
			}
		}

		public int Count { get { return _fields.Length; } }
		public bool IsDirty { get; set; }

		public List<IEntityField2> PrimaryKeyFields
		{
			get
			{
				List<IEntityField2> toReturn = new List<IEntityField2>();
				foreach(IEntityField2 f in _fields)
				{
					if(f != null && f.IsPrimaryKey) { toReturn.Add(f); }
				}
				return toReturn;
			}
		}

		/// <summary>Places a (copy of the) field at the index given, under the alias given (resultsets).</summary>
		public void DefineField(IEntityField2 fieldToDefine, int indexToPlaceField)
		{
			DefineField(fieldToDefine, indexToPlaceField, fieldToDefine.Name);
		}

		public void DefineField(IEntityField2 fieldToDefine, int indexToPlaceField, string alias)
		{
			EntityField2 copy = new EntityField2(fieldToDefine.FieldInfo);
			copy.ObjectAlias = fieldToDefine.ObjectAlias;
			copy.ExpressionToApply = fieldToDefine.ExpressionToApply;
			copy.AggregateFunctionToApply = fieldToDefine.AggregateFunctionToApply;
			copy.Alias = alias;
			_fields[indexToPlaceField] = copy;
		}

		public void DefineField(IEntityField2 fieldToDefine, int indexToPlaceField, string alias, AggregateFunction aggregateFunctionToApply)
		{
			DefineField(fieldToDefine, indexToPlaceField, alias);
			_fields[indexToPlaceField].AggregateFunctionToApply = aggregateFunctionToApply;
		}

		public void DefineField(IEntityField2 fieldToDefine, int indexToPlaceField, string alias, string entityAlias)
		{
			DefineField(fieldToDefine, indexToPlaceField, alias);
			_fields[indexToPlaceField].ObjectAlias = entityAlias;
		}

		public IEnumerator GetEnumerator() { return _fields.GetEnumerator(); }
	}

	public interface IFieldInfoProvider
	{
		IEntityFields2 GetEntityFields(IInheritanceInfoProvider inheritanceInfoProvider, string entityName);
		IEntityFieldCore[] GetEntityFieldsArray(string entityName);
		IFieldInfo GetFieldInfo(string entityName, int fieldIndex);
		IFieldInfo GetFieldInfo(string entityName, string fieldName);
	}

	/// <summary>Store of the field infos per entity, filled by the generated FieldInfoProviderCore.</summary>
	public abstract class FieldInfoProviderBase : IFieldInfoProvider
	{
		private Dictionary<string, List<IFieldInfo>> _infos;

		protected void InitClass(int amountElements)
		{
			_infos = new Dictionary<string, List<IFieldInfo>>(amountElements);
		}

		protected void AddElementFieldInfo(string elementName, string elementFieldName, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, byte scale, byte precision)
		{
			List<IFieldInfo> fields;
			if(!_infos.TryGetValue(elementName, out fields))
			{
				fields = new List<IFieldInfo>();
				_infos.Add(elementName, fields);
			}
			while(fields.Count <= fieldIndex) { fields.Add(null); }
			fields[fieldIndex] = new FieldInfo(elementName, elementFieldName, dataType, isPrimaryKey, isForeignKey, isReadOnly, isNullable, fieldIndex, maxLength, scale, precision);
		}

		/// <summary>Checks that every entity's field list has no gaps.</summary>
		protected void ConstructElementFieldStructures(IInheritanceInfoProvider inheritanceInfoProviderToUse)
		{
			foreach(KeyValuePair<string, List<IFieldInfo>> pair in _infos)
			{
				if(pair.Value.Contains(null))
				{
					throw new ORMGeneralOperationException("Field index gap in the field infos of " + pair.Key);
				}
			}
		}

		public IEntityFields2 GetEntityFields(IInheritanceInfoProvider inheritanceInfoProvider, string entityName)
		{
			List<IFieldInfo> infos = GetInfos(entityName);
			EntityFields2 toReturn = new EntityFields2(infos.Count, inheritanceInfoProvider, null);
			for(int i = 0; i < infos.Count; i++)
			{
				toReturn[i] = new EntityField2(infos[i]);
			}
			return toReturn;
		}

		public IEntityFieldCore[] GetEntityFieldsArray(string entityName)
		{
			List<IFieldInfo> infos = GetInfos(entityName);
			IEntityFieldCore[] toReturn = new IEntityFieldCore[infos.Count];
			for(int i = 0; i < infos.Count; i++)
			{
				toReturn[i] = new EntityField2(infos[i]);
			}
			return toReturn;
		}

		public IFieldInfo GetFieldInfo(string entityName, int fieldIndex)
		{
			return GetInfos(entityName)[fieldIndex];
		}

		public IFieldInfo GetFieldInfo(string entityName, string fieldName)
		{
			return GetInfos(entityName).Find(f => f.Name == fieldName);
		}

		private List<IFieldInfo> GetInfos(string entityName)
		{
			List<IFieldInfo> infos;
			if(!_infos.TryGetValue(entityName, out infos))
			{
				throw new ORMGeneralOperationException("No field infos for entity " + entityName);
			}
			return infos;
		}
	}

	/// <summary>Where a field lives in the database.</summary>
	public interface IFieldPersistenceInfo
	{
		string SourceCatalogName { get; }
		string SourceSchemaName { get; }
		string SourceObjectName { get; }
		string SourceColumnName { get; }
		bool SourceColumnIsNullable { get; }
		SqlDbType SourceColumnDbType { get; }
		int SourceColumnMaxLength { get; }
		bool IsIdentity { get; }
	}

	[Serializable]
	public class FieldPersistenceInfo : IFieldPersistenceInfo
	{
		public FieldPersistenceInfo(string catalog, string schema, string objectName, string columnName, bool isNullable, SqlDbType dbType, int maxLength, bool isIdentity)
		{
			SourceCatalogName = catalog; SourceSchemaName = schema; SourceObjectName = objectName; SourceColumnName = columnName;
			SourceColumnIsNullable = isNullable; SourceColumnDbType = dbType; SourceColumnMaxLength = maxLength; IsIdentity = isIdentity;
		}
		public string SourceCatalogName { get; private set; }
		public string SourceSchemaName { get; private set; }
		public string SourceObjectName { get; private set; }
		public string SourceColumnName { get; private set; }
		public bool SourceColumnIsNullable { get; private set; }
		public SqlDbType SourceColumnDbType { get; private set; }
		public int SourceColumnMaxLength { get; private set; }
		public bool IsIdentity { get; private set; }
	}

	public interface IPersistenceInfoProvider
	{
		IFieldPersistenceInfo GetFieldPersistenceInfo(string elementName, string fieldName);
		IFieldPersistenceInfo[] GetAllFieldPersistenceInfos(string elementName);
	}

	/// <summary>Store of the table/column mapping per entity, filled by the generated PersistenceInfoProviderCore.</summary>
	public abstract class PersistenceInfoProviderBase : IPersistenceInfoProvider
	{
		private class ElementMapping
		{
			public string Catalog, Schema, Table;
			public IFieldPersistenceInfo[] Fields;
			public Dictionary<string, int> IndexPerFieldName = new Dictionary<string, int>();
		}
		private Dictionary<string, ElementMapping> _mappings;

		protected void InitClass(int amountElements)
		{
			_mappings = new Dictionary<string, ElementMapping>(amountElements);
		}

		protected void AddElementMapping(string elementName, string catalogName, string schemaName, string tableName, int amountFields)
		{
			_mappings.Add(elementName, new ElementMapping { Catalog = catalogName, Schema = schemaName, Table = tableName, Fields = new IFieldPersistenceInfo[amountFields] });
		}

		protected void AddElementFieldMapping(string elementName, string fieldName, string columnName, bool isNullable, SqlDbType dbType, int maxLength, bool isIdentity, int fieldIndex)
		{
			ElementMapping mapping = _mappings[elementName];
			mapping.IndexPerFieldName[fieldName] = fieldIndex;
			mapping.Fields[fieldIndex] = new FieldPersistenceInfo(mapping.Catalog, mapping.Schema, mapping.Table, columnName, isNullable, dbType, maxLength, isIdentity);
		}

		public IFieldPersistenceInfo[] GetAllFieldPersistenceInfos(string elementName)
		{
			ElementMapping mapping;
			if(!_mappings.TryGetValue(elementName, out mapping))
			{
				throw new ORMGeneralOperationException("No persistence info for entity " + elementName);
			}
			return mapping.Fields;
		}

		public IFieldPersistenceInfo GetFieldPersistenceInfo(string elementName, string fieldName)
		{
			GetAllFieldPersistenceInfos(elementName);
			int index;
			if(_mappings[elementName].IndexPerFieldName.TryGetValue(fieldName, out index))
			{
				return _mappings[elementName].Fields[index];
			}
			throw new ORMGeneralOperationException("No persistence info for field " + elementName + "." + fieldName);
		}
	}

	[Serializable]
	public class ORMGeneralOperationException : Exception
	{
		public ORMGeneralOperationException(string message) : base(message) { }
	}

	[Serializable]
	public class ORMQueryExecutionException : Exception
	{
		public ORMQueryExecutionException(string message, string queryText, Exception inner) : base(message + " Query: " + queryText, inner)
		{
			QueryExecuted = queryText;
		}
		public string QueryExecuted { get; private set; }
	}
}
