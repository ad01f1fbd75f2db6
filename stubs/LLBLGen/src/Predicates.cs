// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): predicates, expressions, sort
// clauses, group-by and filter buckets, each able to write itself as parameterised T-SQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public enum ComparisonOperator { Equal, NotEqual, GreaterThan, GreaterEqual, LesserThan, LessEqual }
	public enum SortOperator { Ascending, Descending }
	public enum SetOperator { In, Exist, Equal, NotEqual, GreaterThan, GreaterEqual, LesserThan, LessEqual }
	public enum PredicateExpressionOperator { And, Or }
	public enum PredicateExpressionElementType { Predicate, Operator }
	public enum ExOp { None, Add, Sub, Mul, Div, Mod }

	/// <summary>Type codes of the predicate classes (IPredicate.InstanceType).</summary>
	public enum PredicateType
	{
		Undefined, PredicateExpression, FieldBetweenPredicate, FieldCompareNullPredicate, FieldCompareValuePredicate, FieldLikePredicate,
		FieldCompareRangePredicate, FieldCompareExpressionPredicate, FieldFullTextSearchPredicate, FieldCompareSetPredicate
	}

	public interface IPredicate
	{
		int InstanceType { get; }
		bool Negate { get; set; }
	}

	/// <summary>Base of all predicates: AND (&amp;), OR (|) and NOT (!) build predicate expressions.</summary>
	[Serializable]
	public abstract class Predicate : IPredicate
	{
		[NonSerialized]
		private QueryCreationContext _context;

		protected Predicate() : this(PredicateType.Undefined) { }
		protected Predicate(PredicateType type) { InstanceType = (int)type; }
		public int InstanceType { get; private set; }
		public bool Negate { get; set; }

		internal string ToQueryText(QueryCreationContext context)
		{
			_context = context;
			int uniqueMarker = context.UniqueMarker;
			string text = ToQueryText(ref uniqueMarker, false);
			context.UniqueMarker = uniqueMarker;
			return text;
		}

		public virtual string ToQueryText(ref int uniqueMarker)
		{
			return ToQueryText(ref uniqueMarker, false);
		}

		/// <summary>The predicate as SQL; parameters are added to the query being written.</summary>
		public virtual string ToQueryText(ref int uniqueMarker, bool inHavingClause)
		{
			if(_context == null)
			{
				throw new InvalidOperationException("A predicate is written as SQL only as part of a query.");
			}
			string text = CreateQueryText(_context);
			return Negate ? "NOT (" + text + ")" : text;
		}

		internal virtual string CreateQueryText(QueryCreationContext context)
		{
			throw new NotSupportedException(GetType().Name + " has no SQL form.");
		}

		/// <summary>Whether the entity's current values satisfy the predicate (in-memory filtering).</summary>
		internal bool Matches(IEntity2 entity)
		{
			bool result = MatchesCore(entity);
			return Negate ? !result : result;
		}

		internal virtual bool MatchesCore(IEntity2 entity)
		{
			throw new NotSupportedException(GetType().Name + " cannot be evaluated in memory.");
		}

		internal static object ValueOf(IEntity2 entity, IEntityFieldCore field)
		{
			return entity.Fields[field.FieldIndex].CurrentValue;
		}

		internal static int Compare(object left, object right)
		{
			if(left == null || right == null) { return left == null ? (right == null ? 0 : -1) : 1; }
			if(left.GetType() != right.GetType() && right is IConvertible && !(left is Guid))
			{
				right = Convert.ChangeType(right, left.GetType());
			}
			return Comparer.Default.Compare(left, right);
		}

		public static PredicateExpression operator &(Predicate left, IPredicate right)
		{
			PredicateExpression toReturn = new PredicateExpression(left);
			toReturn.AddWithAnd(right);
			return toReturn;
		}

		public static PredicateExpression operator |(Predicate left, IPredicate right)
		{
			PredicateExpression toReturn = new PredicateExpression(left);
			toReturn.AddWithOr(right);
			return toReturn;
		}

		public static Predicate operator !(Predicate operand)
		{
			operand.Negate = !operand.Negate;
			return operand;
		}

		internal static string OperatorText(ComparisonOperator op)
		{
			switch(op)
			{
				case ComparisonOperator.Equal: return "=";
				case ComparisonOperator.NotEqual: return "<>";
				case ComparisonOperator.GreaterThan: return ">";
				case ComparisonOperator.GreaterEqual: return ">=";
				case ComparisonOperator.LesserThan: return "<";
				default: return "<=";
			}
		}
	}

	public interface IPredicateExpressionElement
	{
		PredicateExpressionElementType Type { get; }
		object Contents { get; }
	}

	[Serializable]
	public class PredicateExpressionElement : IPredicateExpressionElement
	{
		public PredicateExpressionElement(PredicateExpressionElementType type, object contents) { Type = type; Contents = contents; }
		public PredicateExpressionElementType Type { get; private set; }
		public object Contents { get; private set; }
	}

	public interface IPredicateExpression : IPredicate
	{
		int Count { get; }
		IPredicateExpressionElement this[int index] { get; }
		IPredicateExpression Add(IPredicate predicateToAdd);
		IPredicateExpression AddWithAnd(IPredicate predicateToAdd);
		IPredicateExpression AddWithOr(IPredicate predicateToAdd);
		void Clear();
	}

	[Serializable]
	public class PredicateExpression : Predicate, IPredicateExpression
	{
		private readonly List<IPredicateExpressionElement> _elements = new List<IPredicateExpressionElement>();

		public PredicateExpression() : base(PredicateType.PredicateExpression) { }
		public PredicateExpression(IPredicate predicate) : this() { Add(predicate); }

		public int Count { get { return _elements.Count; } }
		public IPredicateExpressionElement this[int index] { get { return _elements[index]; } }

		public IPredicateExpression Add(IPredicate predicateToAdd) { return AddWithAnd(predicateToAdd); }
		public IPredicateExpression AddWithAnd(IPredicate predicateToAdd) { return AddElement(PredicateExpressionOperator.And, predicateToAdd); }
		public IPredicateExpression AddWithOr(IPredicate predicateToAdd) { return AddElement(PredicateExpressionOperator.Or, predicateToAdd); }
		public void Clear() { _elements.Clear(); }

		private IPredicateExpression AddElement(PredicateExpressionOperator op, IPredicate predicate)
		{
			if(predicate == null) { return this; }
			if(_elements.Count > 0)
			{
				_elements.Add(new PredicateExpressionElement(PredicateExpressionElementType.Operator, op));
			}
			_elements.Add(new PredicateExpressionElement(PredicateExpressionElementType.Predicate, predicate));
			return this;
		}

		internal override string CreateQueryText(QueryCreationContext context)
		{
			StringBuilder text = new StringBuilder();
			foreach(IPredicateExpressionElement element in _elements)
			{
				if(element.Type == PredicateExpressionElementType.Operator)
				{
					text.Append((PredicateExpressionOperator)element.Contents == PredicateExpressionOperator.And ? " AND " : " OR ");
				}
				else
				{
					text.Append(((Predicate)element.Contents).ToQueryText(context));
				}
			}
			return text.Length == 0 ? "1=1" : "(" + text + ")";
		}

		internal override bool MatchesCore(IEntity2 entity)
		{
			bool result = true;
			PredicateExpressionOperator op = PredicateExpressionOperator.And;
			foreach(IPredicateExpressionElement element in _elements)
			{
				if(element.Type == PredicateExpressionElementType.Operator)
				{
					op = (PredicateExpressionOperator)element.Contents;
					continue;
				}
				bool value = ((Predicate)element.Contents).Matches(entity);
				result = op == PredicateExpressionOperator.And ? result && value : result || value;
			}
			return result;
		}
	}

	/// <summary>Base of the predicates on one field.</summary>
	[Serializable]
	public abstract class FieldPredicate : Predicate
	{
		protected FieldPredicate(PredicateType type, IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, bool negate) : base(type)
		{
			FieldCore = field;
			PersistenceInfo = persistenceInfo;
			ObjectAlias = objectAlias;
			Negate = negate;
		}
		public IEntityFieldCore FieldCore { get; set; }
		public IFieldPersistenceInfo PersistenceInfo { get; set; }
		public string ObjectAlias { get; set; }

		internal string FieldText(QueryCreationContext context)
		{
			return context.FieldReference(FieldCore, PersistenceInfo, ObjectAlias);
		}
	}

	[Serializable]
	public class FieldCompareValuePredicate : FieldPredicate
	{
		/// <summary>Compares with the field's current value.</summary>
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator)
			: this(field, persistenceInfo, comparisonOperator, field.CurrentValue) { }
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value)
			: this(field, persistenceInfo, comparisonOperator, value, null) { }
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, string objectAlias)
			: this(field, persistenceInfo, comparisonOperator, value, objectAlias, false) { }
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, string objectAlias, bool negate)
			: base(PredicateType.FieldCompareValuePredicate, field, persistenceInfo, objectAlias, negate)
		{
			Operator = comparisonOperator;
			Value = value;
		}
		public ComparisonOperator Operator { get; set; }
		public object Value { get; set; }

		internal override string CreateQueryText(QueryCreationContext context)
		{
			return FieldText(context) + " " + OperatorText(Operator) + " " + context.AddParameter(Value, Value is Enum ? context.InfoOf(FieldCore, PersistenceInfo) : PersistenceInfo);
		}

		internal override bool MatchesCore(IEntity2 entity)
		{
			object current = ValueOf(entity, FieldCore);
			if(current == null) { return false; }
			int comparison = Compare(current, Value);
			switch(Operator)
			{
				case ComparisonOperator.Equal: return comparison == 0;
				case ComparisonOperator.NotEqual: return comparison != 0;
				case ComparisonOperator.GreaterThan: return comparison > 0;
				case ComparisonOperator.GreaterEqual: return comparison >= 0;
				case ComparisonOperator.LesserThan: return comparison < 0;
				default: return comparison <= 0;
			}
		}
	}

	[Serializable]
	public class FieldCompareNullPredicate : FieldPredicate
	{
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo) : this(field, persistenceInfo, null, false) { }
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias) : this(field, persistenceInfo, objectAlias, false) { }
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, bool negate)
			: base(PredicateType.FieldCompareNullPredicate, field, persistenceInfo, objectAlias, false)
		{
			IsNotNull = negate;
		}
		private bool IsNotNull { get; set; }

		internal override string CreateQueryText(QueryCreationContext context)
		{
			return FieldText(context) + (IsNotNull ? " IS NOT NULL" : " IS NULL");
		}

		internal override bool MatchesCore(IEntity2 entity)
		{
			return (ValueOf(entity, FieldCore) == null) != IsNotNull;
		}
	}

	[Serializable]
	public class FieldLikePredicate : FieldPredicate
	{
		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern) : this(field, persistenceInfo, null, pattern, false) { }
		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern, bool negate) : this(field, persistenceInfo, null, pattern, negate) { }
		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, string pattern, bool negate)
			: base(PredicateType.FieldLikePredicate, field, persistenceInfo, objectAlias, negate)
		{
			Pattern = pattern;
		}
		public string Pattern { get; set; }

		internal override string CreateQueryText(QueryCreationContext context)
		{
			return FieldText(context) + " LIKE " + context.AddParameter(Pattern, null);
		}

		internal override bool MatchesCore(IEntity2 entity)
		{
			object current = ValueOf(entity, FieldCore);
			string regex = "^" + System.Text.RegularExpressions.Regex.Escape(Pattern).Replace("%", ".*").Replace("_", ".") + "$";
			return current != null && System.Text.RegularExpressions.Regex.IsMatch(current.ToString(), regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
		}
	}

	/// <summary>field IN (values).</summary>
	[Serializable]
	public class FieldCompareRangePredicate : FieldPredicate
	{
		public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, params object[] values) : this(field, persistenceInfo, null, false, values) { }
		public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, bool negate, params object[] values) : this(field, persistenceInfo, null, negate, values) { }
		public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, bool negate, params object[] values)
			: base(PredicateType.FieldCompareRangePredicate, field, persistenceInfo, objectAlias, negate)
		{
			Values = new ArrayList();
			foreach(object value in values)
			{
				if(value is ICollection && !(value is string) && !(value is byte[]))
				{
					Values.AddRange((ICollection)value);
				}
				else
				{
					Values.Add(value);
				}
			}
		}
		public ArrayList Values { get; private set; }

		internal override string CreateQueryText(QueryCreationContext context)
		{
			if(Values.Count == 0)
			{
				return "1=0";
			}
			List<string> names = new List<string>();
			foreach(object value in Values)
			{
				names.Add(context.AddParameter(value, PersistenceInfo));
			}
			return FieldText(context) + " IN (" + string.Join(", ", names) + ")";
		}

		internal override bool MatchesCore(IEntity2 entity)
		{
			object current = ValueOf(entity, FieldCore);
			foreach(object value in Values)
			{
				if(current != null && Compare(current, value) == 0) { return true; }
			}
			return false;
		}
	}

	[Serializable]
	public class FieldBetweenPredicate : FieldPredicate
	{
		public FieldBetweenPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object valueBegin, object valueEnd) : this(field, persistenceInfo, valueBegin, valueEnd, null, false) { }
		public FieldBetweenPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object valueBegin, object valueEnd, string objectAlias, bool negate)
			: base(PredicateType.FieldBetweenPredicate, field, persistenceInfo, objectAlias, negate)
		{
			ValueBegin = valueBegin;
			ValueEnd = valueEnd;
		}
		public object ValueBegin { get; set; }
		public object ValueEnd { get; set; }
		public bool BeginIsField { get { return ValueBegin is IEntityFieldCore; } }
		public bool EndIsField { get { return ValueEnd is IEntityFieldCore; } }
		public IEntityFieldCore FieldBeginCore { get { return ValueBegin as IEntityFieldCore; } }
		public IEntityFieldCore FieldEndCore { get { return ValueEnd as IEntityFieldCore; } }
		public IFieldPersistenceInfo PersistenceInfoBegin { get; set; }
		public IFieldPersistenceInfo PersistenceInfoEnd { get; set; }

		internal override string CreateQueryText(QueryCreationContext context)
		{
			string begin = BeginIsField ? context.FieldReference(FieldBeginCore, PersistenceInfoBegin, null) : context.AddParameter(ValueBegin, PersistenceInfo);
			string end = EndIsField ? context.FieldReference(FieldEndCore, PersistenceInfoEnd, null) : context.AddParameter(ValueEnd, PersistenceInfo);
			return FieldText(context) + " BETWEEN " + begin + " AND " + end;
		}
	}

	public interface IExpression
	{
	}

	/// <summary>A field, a value, or field/value/expression operands joined by an arithmetic operator.</summary>
	[Serializable]
	public class Expression : IExpression
	{
		private readonly object _left;
		private readonly object _right;
		private readonly ExOp _operator;
		[NonSerialized]
		private QueryCreationContext _context;

		public Expression() { _operator = ExOp.None; }
		public Expression(IEntityFieldCore field) { _left = field; _operator = ExOp.None; }
		public Expression(object leftOperand, ExOp operatorToUse, object rightOperand) { _left = leftOperand; _operator = operatorToUse; _right = rightOperand; }

		internal string ToQueryText(QueryCreationContext context)
		{
			_context = context;
			int uniqueMarker = context.UniqueMarker;
			string text = ToQueryText(ref uniqueMarker, false);
			context.UniqueMarker = uniqueMarker;
			return text;
		}

		/// <summary>The expression as SQL; parameters are added to the query being written.</summary>
		public virtual string ToQueryText(ref int uniqueMarker, bool inHavingClause)
		{
			if(_context == null)
			{
				throw new InvalidOperationException("An expression is written as SQL only as part of a query.");
			}
			string left = OperandText(_left, _context);
			if(_operator == ExOp.None)
			{
				return left;
			}
			string op = _operator == ExOp.Add ? "+" : _operator == ExOp.Sub ? "-" : _operator == ExOp.Mul ? "*" : _operator == ExOp.Div ? "/" : "%";
			return "(" + left + " " + op + " " + OperandText(_right, _context) + ")";
		}

		private static string OperandText(object operand, QueryCreationContext context)
		{
			if(operand is IEntityFieldCore field) { return context.ColumnReference(field, null, null); }
			if(operand is Expression expression) { return expression.ToQueryText(context); }
			return context.AddParameter(operand, null);
		}
	}

	[Serializable]
	public class FieldCompareExpressionPredicate : FieldPredicate
	{
		public FieldCompareExpressionPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, IExpression expressionToCompareWith)
			: this(field, persistenceInfo, comparisonOperator, expressionToCompareWith, null, false) { }
		public FieldCompareExpressionPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, IExpression expressionToCompareWith, string objectAlias, bool negate)
			: base(PredicateType.FieldCompareExpressionPredicate, field, persistenceInfo, objectAlias, negate)
		{
			Operator = comparisonOperator;
			ExpressionToCompareWith = expressionToCompareWith;
		}
		public ComparisonOperator Operator { get; set; }
		public IExpression ExpressionToCompareWith { get; set; }

		internal override string CreateQueryText(QueryCreationContext context)
		{
			return FieldText(context) + " " + OperatorText(Operator) + " " + ((Expression)ExpressionToCompareWith).ToQueryText(context);
		}
	}

	/// <summary>CONTAINS(field, @pattern) or CONTAINS((f1, f2), @pattern).</summary>
	[Serializable]
	public class FieldFullTextSearchPredicate : FieldPredicate
	{
		public FieldFullTextSearchPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern)
			: base(PredicateType.FieldFullTextSearchPredicate, field, persistenceInfo, null, false)
		{
			Pattern = pattern;
		}
		public FieldFullTextSearchPredicate(ArrayList fieldsList, string pattern)
			: base(PredicateType.FieldFullTextSearchPredicate, null, null, null, false)
		{
			FieldsList = fieldsList;
			Pattern = pattern;
		}
		public string Pattern { get; set; }
		public bool TargetIsFieldList { get { return FieldsList != null; } }
		public ArrayList FieldsList { get; private set; }
		public ArrayList PersistenceInfosFieldsList { get; set; }

		internal override string CreateQueryText(QueryCreationContext context)
		{
			string target;
			if(TargetIsFieldList)
			{
				List<string> fields = new List<string>();
				for(int i = 0; i < FieldsList.Count; i++)
				{
					fields.Add(context.FieldReference((IEntityFieldCore)FieldsList[i], PersistenceInfosFieldsList == null ? null : (IFieldPersistenceInfo)PersistenceInfosFieldsList[i], null));
				}
				target = "(" + string.Join(", ", fields) + ")";
			}
			else
			{
				target = FieldText(context);
			}
			// This stub always writes CONTAINS, whereas LLBLGen can also write FREETEXT, chosen by
			// a full-text operator argument that this stub has no form of.
			return "CONTAINS(" + target + ", " + context.AddParameter(Pattern, null) + ")";
		}
	}

	/// <summary>field IN (SELECT setField FROM ... WHERE filter), or EXISTS (SELECT ...).</summary>
	[Serializable]
	public class FieldCompareSetPredicate : FieldPredicate
	{
		public FieldCompareSetPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfoField, IEntityFieldCore setField, IFieldPersistenceInfo persistenceInfoSetField, SetOperator operatorToUse, IPredicate filter)
			: this(field, persistenceInfoField, setField, persistenceInfoSetField, operatorToUse, filter, null, false) { }
		public FieldCompareSetPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfoField, IEntityFieldCore setField, IFieldPersistenceInfo persistenceInfoSetField, SetOperator operatorToUse, IPredicate filter, bool negate)
			: this(field, persistenceInfoField, setField, persistenceInfoSetField, operatorToUse, filter, null, negate) { }
		public FieldCompareSetPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfoField, IEntityFieldCore setField, IFieldPersistenceInfo persistenceInfoSetField, SetOperator operatorToUse, IPredicate filter, IRelationCollection relations, bool negate)
			: base(PredicateType.FieldCompareSetPredicate, field, persistenceInfoField, null, negate)
		{
			SetFieldCore = setField;
			PersistenceInfoSetField = persistenceInfoSetField;
			Operator = operatorToUse;
			SetFilterAsPredicateExpression = filter as IPredicateExpression ?? (filter == null ? null : new PredicateExpression(filter));
			SetRelations = relations;
		}
		public IEntityFieldCore SetFieldCore { get; set; }
		public IFieldPersistenceInfo PersistenceInfoField { get { return PersistenceInfo; } set { PersistenceInfo = value; } }
		public IFieldPersistenceInfo PersistenceInfoSetField { get; set; }
		public SetOperator Operator { get; set; }
		public IPredicateExpression SetFilterAsPredicateExpression { get; private set; }
		public IRelationCollection SetRelations { get; private set; }
		public ISortExpression SetSorter { get; set; }
		public IGroupByCollection GroupByClause { get; set; }

		internal override string CreateQueryText(QueryCreationContext context)
		{
			// SetSorter and GroupByClause are stored but never written into the subquery in this
			// stub, whereas LLBLGen adds them to the subquery's SQL.
			string from = context.FromClause(SetRelations, SetFieldCore, PersistenceInfoSetField);
			string select = "SELECT " + context.FieldReference(SetFieldCore, PersistenceInfoSetField, null) + " FROM " + from;
			if(SetFilterAsPredicateExpression != null && SetFilterAsPredicateExpression.Count > 0)
			{
				select += " WHERE " + ((Predicate)SetFilterAsPredicateExpression).ToQueryText(context);
			}
			if(Operator == SetOperator.Exist)
			{
				return "EXISTS (" + select + ")";
			}
			string op = Operator == SetOperator.In ? "IN" : OperatorText((ComparisonOperator)(Operator - SetOperator.Equal)) + " ANY";
			return FieldText(context) + " " + op + " (" + select + ")";
		}
	}

	public interface ISortClause
	{
		IEntityFieldCore FieldToSortCore { get; }
		IFieldPersistenceInfo PersistenceInfo { get; set; }
		SortOperator SortOperatorToUse { get; set; }
		string ObjectAlias { get; set; }
	}

	[Serializable]
	public class SortClause : ISortClause
	{
		public SortClause(IEntityFieldCore field, SortOperator operatorToUse) : this(field, null, operatorToUse, null) { }
		public SortClause(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, SortOperator operatorToUse) : this(field, persistenceInfo, operatorToUse, null) { }
		public SortClause(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, SortOperator operatorToUse, string objectAlias)
		{
			FieldToSortCore = field; PersistenceInfo = persistenceInfo; SortOperatorToUse = operatorToUse; ObjectAlias = objectAlias;
		}
		public IEntityFieldCore FieldToSortCore { get; private set; }
		public IFieldPersistenceInfo PersistenceInfo { get; set; }
		public SortOperator SortOperatorToUse { get; set; }
		public string ObjectAlias { get; set; }
	}

	public interface ISortExpression : IEnumerable
	{
		int Count { get; }
		ISortClause this[int index] { get; }
		int Add(ISortClause clause);
	}

	[Serializable]
	public class SortExpression : ISortExpression
	{
		private readonly List<ISortClause> _clauses = new List<ISortClause>();
		public SortExpression() { }
		public SortExpression(ISortClause clause) { Add(clause); }
		public int Count { get { return _clauses.Count; } }
		public ISortClause this[int index] { get { return _clauses[index]; } }
		public int Add(ISortClause clause) { _clauses.Add(clause); return _clauses.Count - 1; }
		public IEnumerator GetEnumerator() { return _clauses.GetEnumerator(); }

		public static SortExpression operator &(SortExpression expression, ISortClause clause)
		{
			expression.Add(clause);
			return expression;
		}
	}

	public interface IGroupByCollection : IEnumerable
	{
		int Count { get; }
		IEntityFieldCore this[int index] { get; }
		IPredicateExpression HavingClause { get; set; }
		int Add(IEntityFieldCore field);
	}

	[Serializable]
	public class GroupByCollection : IGroupByCollection
	{
		private readonly List<IEntityFieldCore> _fields = new List<IEntityFieldCore>();
		public GroupByCollection() { }
		public int Count { get { return _fields.Count; } }
		public IEntityFieldCore this[int index] { get { return _fields[index]; } }
		public int Add(IEntityFieldCore field) { _fields.Add(field); return _fields.Count - 1; }
		public IPredicateExpression HavingClause { get; set; }
		public IEnumerator GetEnumerator() { return _fields.GetEnumerator(); }
	}

	public interface IRelationPredicateBucket
	{
		IPredicateExpression PredicateExpression { get; }
		IRelationCollection Relations { get; }
	}

	/// <summary>A filter (predicate expression) plus the relations (joins) it needs.</summary>
	[Serializable]
	public class RelationPredicateBucket : IRelationPredicateBucket
	{
		public RelationPredicateBucket()
		{
			PredicateExpression = new PredicateExpression();
			Relations = new RelationCollection();
		}
		public RelationPredicateBucket(IPredicate filter) : this()
		{
			PredicateExpression.Add(filter);
		}
		public IPredicateExpression PredicateExpression { get; private set; }
		public IRelationCollection Relations { get; private set; }
	}
}
