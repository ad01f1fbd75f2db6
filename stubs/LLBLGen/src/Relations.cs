// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): relations between entities (joins),
// dynamic relations, inheritance info (this model has no hierarchies) and prefetch paths.
using System;
using System.Collections;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>
	/// Holds the join and prefetch objects a query is built from. EntityRelation pairs primary key
	/// fields with foreign key fields by position, and RelationCollection keeps relations in the
	/// order they are added. DynamicRelationBase carries a hand-written join with its ON clause.
	/// PrefetchPath2 collects PrefetchPathElement2 nodes, and each node starts with an empty
	/// sub-path for its destination entity type. The Add overloads of both collections set hints,
	/// aliases, limits, filters and sorts on the caller's instance before storing it.
	/// InheritanceInfoProviderBase answers as if no entity had a hierarchy: null info and factory,
	/// an empty filter and an empty relation list.
	/// </summary>
	public enum RelationType { OneToOne, OneToMany, ManyToOne, ManyToMany }
	public enum JoinHint { None, Inner, Left, Right, Cross }
	public enum InheritanceHierarchyType { None, TargetPerEntityHierarchy, TargetPerEntity }

	public interface IRelation
	{
		JoinHint HintForJoins { get; set; }
		string AliasStartEntity { get; }
		string AliasEndEntity { get; }
		void SetAliases(string aliasStartEntity, string aliasEndEntity);
	}

	public interface IInheritanceInfo
	{
	}

	public interface IEntityRelation : IRelation
	{
		RelationType TypeOfRelation { get; }
		string MappedFieldName { get; }
		bool StartEntityIsPkSide { get; }
		int AmountFields { get; }
		IEntityFieldCore GetPKEntityFieldCore(int index);
		IEntityFieldCore GetFKEntityFieldCore(int index);
		void AddEntityFieldPair(IEntityFieldCore primaryKeyField, IEntityFieldCore foreignKeyField);
		void AddEntityFieldPair<TField>(TField primaryKeyField, TField foreignKeyField) where TField : IEntityFieldCore;
		IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
		IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }
	}

	/// <summary>A relation between two entities over pairs of primary key / foreign key fields.</summary>
	[Serializable]
	public class EntityRelation : IEntityRelation
	{
		private readonly List<IEntityFieldCore> _pkFields = new List<IEntityFieldCore>();
		private readonly List<IEntityFieldCore> _fkFields = new List<IEntityFieldCore>();

		public EntityRelation(RelationType typeOfRelation) : this(typeOfRelation, string.Empty, true) { }

		public EntityRelation(RelationType typeOfRelation, string mappedFieldName, bool startEntityIsPkSide)
		{
			TypeOfRelation = typeOfRelation;
			MappedFieldName = mappedFieldName;
			StartEntityIsPkSide = startEntityIsPkSide;
			AliasStartEntity = string.Empty;
			AliasEndEntity = string.Empty;
		}

		public RelationType TypeOfRelation { get; private set; }
		public string MappedFieldName { get; private set; }
		public bool StartEntityIsPkSide { get; private set; }
		public JoinHint HintForJoins { get; set; }
		public string AliasStartEntity { get; private set; }
		public string AliasEndEntity { get; private set; }
		public int AmountFields { get { return _pkFields.Count; } }
		public IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
		public IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }

		public void SetAliases(string aliasStartEntity, string aliasEndEntity)
		{
			AliasStartEntity = aliasStartEntity ?? string.Empty;
			AliasEndEntity = aliasEndEntity ?? string.Empty;
		}

		public IEntityFieldCore GetPKEntityFieldCore(int index) { return _pkFields[index]; }
		public IEntityFieldCore GetFKEntityFieldCore(int index) { return _fkFields[index]; }

		public void AddEntityFieldPair(IEntityFieldCore primaryKeyField, IEntityFieldCore foreignKeyField)
		{
			_pkFields.Add(primaryKeyField);
			_fkFields.Add(foreignKeyField);
		}

		public void AddEntityFieldPair<TField>(TField primaryKeyField, TField foreignKeyField) where TField : IEntityFieldCore
		{
			AddEntityFieldPair((IEntityFieldCore)primaryKeyField, (IEntityFieldCore)foreignKeyField);
		}

		internal string PkEntityName { get { return _pkFields[0].ContainingObjectName; } }
		internal string FkEntityName { get { return _fkFields[0].ContainingObjectName; } }
		internal string AliasPkSide { get { return StartEntityIsPkSide ? AliasStartEntity : AliasEndEntity; } }
		internal string AliasFkSide { get { return StartEntityIsPkSide ? AliasEndEntity : AliasStartEntity; } }
	}

	public interface IRelationCollection : IEnumerable
	{
		int Count { get; }
		IEntityRelation this[int index] { get; }
		int Add(IRelation relationToAdd);
		int Add(IRelation relationToAdd, JoinHint hint);
		int Add(IRelation relationToAdd, string aliasRelationStartEntity, string aliasRelationEndEntity, JoinHint hint);
		IRelation GetRelation(int index);
		void AddRange(IRelationCollection relationsToAdd);
	}

	/// <summary>An ordered list of relations: the joins of a query.</summary>
	[Serializable]
	public class RelationCollection : IRelationCollection
	{
		private readonly List<IRelation> _relations = new List<IRelation>();

		public RelationCollection() { }

		public int Count { get { return _relations.Count; } }
		public IEntityRelation this[int index] { get { return (IEntityRelation)_relations[index]; } }
		public IRelation GetRelation(int index) { return _relations[index]; }

		public int Add(IRelation relationToAdd)
		{
			_relations.Add(relationToAdd);
			return _relations.Count - 1;
		}

		public int Add(IRelation relationToAdd, JoinHint hint)
		{
			relationToAdd.HintForJoins = hint;
			return Add(relationToAdd);
		}

		public int Add(IRelation relationToAdd, string aliasRelationStartEntity, string aliasRelationEndEntity, JoinHint hint)
		{
			relationToAdd.SetAliases(aliasRelationStartEntity, aliasRelationEndEntity);
			return Add(relationToAdd, hint);
		}

		public void AddRange(IRelationCollection relationsToAdd)
		{
			for(int i = 0; i < relationsToAdd.Count; i++)
			{
				Add(relationsToAdd.GetRelation(i));
			}
		}

		public IEnumerator GetEnumerator() { return _relations.GetEnumerator(); }
	}

	/// <summary>A derived table: a query used as a table in a FROM clause.</summary>
	[Serializable]
	public class DerivedTableDefinition
	{
		public DerivedTableDefinition(string alias) { Alias = alias; }
		public string Alias { get; private set; }
	}

	public interface IDynamicRelation : IRelation
	{
		object LeftOperand { get; }
		object RightOperand { get; }
		IPredicate OnClause { get; }
	}

	/// <summary>A join written by hand: operands are entity names or derived tables, joined on an ON clause.</summary>
	[Serializable]
	public abstract class DynamicRelationBase : IDynamicRelation
	{
		protected DynamicRelationBase(object leftOperand, JoinHint joinType, object rightOperand, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause)
		{
			LeftOperand = leftOperand;
			RightOperand = rightOperand;
			HintForJoins = joinType;
			AliasStartEntity = aliasLeftOperand ?? string.Empty;
			AliasEndEntity = aliasRightOperand ?? string.Empty;
			OnClause = onClause;
		}
		public object LeftOperand { get; private set; }
		public object RightOperand { get; private set; }
		public IPredicate OnClause { get; private set; }
		public JoinHint HintForJoins { get; set; }
		public string AliasStartEntity { get; private set; }
		public string AliasEndEntity { get; private set; }
		public void SetAliases(string aliasStartEntity, string aliasEndEntity)
		{
			AliasStartEntity = aliasStartEntity ?? string.Empty;
			AliasEndEntity = aliasEndEntity ?? string.Empty;
		}
	}

	public interface IInheritanceInfoProvider
	{
		IInheritanceInfo GetInheritanceInfo(string entityName, bool forFkSide);
		IEntityFactory2 GetEntityFactory(string entityName, object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity);
		IPredicateExpression GetEntityTypeFilter(string entityName, string objectAlias, bool negate);
		IRelationCollection GetHierarchyRelations(string entityName, string objectAlias);
	}

	/// <summary>Inheritance info store. The generated model declares no hierarchies, so every entity stands alone.</summary>
	public abstract class InheritanceInfoProviderBase : IInheritanceInfoProvider
	{
		protected InheritanceInfoProviderBase() { }

		/// <summary>
		/// Does nothing in this stub, while LLBLGen's version builds the hierarchy information the
		/// provider answers from.
		/// </summary>
		protected void BuildHierarchyInfoStore() { }

		public abstract IEntityFieldCore[] GetEntityFields(string entityName);

		public IInheritanceInfo GetInheritanceInfo(string entityName, bool forFkSide) { return null; }
		public IEntityFactory2 GetEntityFactory(string entityName, object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity) { return null; }
		public IPredicateExpression GetEntityTypeFilter(string entityName, string objectAlias, bool negate) { return new PredicateExpression(); }
		public IRelationCollection GetHierarchyRelations(string entityName, string objectAlias) { return new RelationCollection(); }
	}

	public interface IPrefetchPathElement2
	{
		IEntityCollection2 RetrievalCollection { get; }
		IEntityRelation Relation { get; }
		int ParentEntityType { get; }
		int DestinationEntityType { get; }
		int MaxAmountOfItemsToReturn { get; set; }
		ISortExpression Sorter { get; set; }
		IPredicateExpression Filter { get; set; }
		IRelationCollection FilterRelations { get; set; }
		IEntityFactory2 EntityFactoryToUse { get; }
		string PropertyName { get; }
		RelationType TypeOfRelation { get; }
		IPrefetchPath2 SubPath { get; }
		ExcludeIncludeFieldsList ExcludedIncludedFields { get; set; }
	}

	/// <summary>One node of a prefetch path: the related entities to fetch along one relation.</summary>
	[Serializable]
	public class PrefetchPathElement2 : IPrefetchPathElement2
	{
		public PrefetchPathElement2(IEntityCollection2 retrievalCollection, IEntityRelation relation, int parentEntityType, int destinationEntityType,
			int maxAmountOfItemsToReturn, ISortExpression sorter, IPredicateExpression filter, IRelationCollection filterRelations, IEntityFactory2 entityFactoryToUse,
			string propertyName, RelationType typeOfRelation)
		{
			RetrievalCollection = retrievalCollection; Relation = relation; ParentEntityType = parentEntityType; DestinationEntityType = destinationEntityType;
			MaxAmountOfItemsToReturn = maxAmountOfItemsToReturn; Sorter = sorter; Filter = filter; FilterRelations = filterRelations;
			EntityFactoryToUse = entityFactoryToUse ?? retrievalCollection.EntityFactoryToUse; PropertyName = propertyName; TypeOfRelation = typeOfRelation;
			SubPath = new PrefetchPath2(destinationEntityType);
		}
		public IEntityCollection2 RetrievalCollection { get; private set; }
		public IEntityRelation Relation { get; private set; }
		public int ParentEntityType { get; private set; }
		public int DestinationEntityType { get; private set; }
		public int MaxAmountOfItemsToReturn { get; set; }
		public ISortExpression Sorter { get; set; }
		public IPredicateExpression Filter { get; set; }
		public IRelationCollection FilterRelations { get; set; }
		public IEntityFactory2 EntityFactoryToUse { get; private set; }
		public string PropertyName { get; private set; }
		public RelationType TypeOfRelation { get; private set; }
		public IPrefetchPath2 SubPath { get; private set; }
		public ExcludeIncludeFieldsList ExcludedIncludedFields { get; set; }
	}

	public interface IPrefetchPath2 : IEnumerable
	{
		int RootEntityType { get; }
		int Count { get; }
		IPrefetchPathElement2 this[int index] { get; }
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, ExcludeIncludeFieldsList excludedIncludedFields);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, IRelationCollection additionalFilterRelations, ISortExpression additionalSorter);
	}

	[Serializable]
	public class PrefetchPath2 : IPrefetchPath2
	{
		private readonly List<IPrefetchPathElement2> _elements = new List<IPrefetchPathElement2>();

		public PrefetchPath2(int entityType) { RootEntityType = entityType; }

		public int RootEntityType { get; private set; }
		public int Count { get { return _elements.Count; } }
		public IPrefetchPathElement2 this[int index] { get { return _elements[index]; } }

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd)
		{
			_elements.Add(elementToAdd);
			return elementToAdd;
		}

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn)
		{
			return Add(elementToAdd, maxAmountOfItemsToReturn, null, null, null);
		}

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter)
		{
			return Add(elementToAdd, maxAmountOfItemsToReturn, additionalFilter, null, null);
		}

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			elementToAdd.ExcludedIncludedFields = excludedIncludedFields;
			return Add(elementToAdd);
		}

		/// <summary>Adds the element with a limit, a filter, the relations that filter needs and a sort.</summary>
		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, IRelationCollection additionalFilterRelations, ISortExpression additionalSorter)
		{
			elementToAdd.MaxAmountOfItemsToReturn = maxAmountOfItemsToReturn;
			elementToAdd.Filter = additionalFilter;
			if(additionalFilterRelations != null)
			{
				if(elementToAdd.FilterRelations == null) { elementToAdd.FilterRelations = new RelationCollection(); }
				elementToAdd.FilterRelations.AddRange(additionalFilterRelations);
			}
			elementToAdd.Sorter = additionalSorter;
			return Add(elementToAdd);
		}

		public IEnumerator GetEnumerator() { return _elements.GetEnumerator(); }
	}
}
