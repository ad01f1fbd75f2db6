// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): entity collections and entity factories.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>
	/// Keeps entities of one type in an ordered list, with untyped IEntityCollection2 members that
	/// cast to TEntity and call the typed ones. Add throws while IsReadOnly is set, returns the
	/// existing index for an entity already listed, and otherwise appends; after
	/// SetContainingEntityInfo, Add and Remove also call SetRelatedEntity or UnsetRelatedEntity on
	/// the entity with the stored containing entity and field name. Serialization keeps the
	/// factory, the list and the read-only flag, but not the containing-entity info.
	/// EntityFactoryCore2 answers each member with null, an empty object or itself, and
	/// EntityFactoryCache2 builds one factory per type under a lock.
	/// </summary>
	public interface IEntityCollection2 : IEnumerable
	{
		int Count { get; }
		IEntityFactory2 EntityFactoryToUse { get; set; }
		bool IsReadOnly { get; set; }
		Context ActiveContext { get; set; }
		IEntity2 this[int index] { get; }
		int Add(IEntity2 entityToAdd);
		bool Contains(IEntity2 entity);
		void Remove(IEntity2 entity);
		void Clear();
	}

	/// <summary>A list of entities of one type. With containing-entity info, adding or removing an entity
	/// sets or unsets the related entity on it (the other side of a 1:n relation).</summary>
	[Serializable]
	public class EntityCollectionBase2<TEntity> : IEntityCollection2, IList<TEntity>, IDisposable, ISerializable
		where TEntity : EntityBase2, IEntity2
	{
		private readonly List<TEntity> _entities = new List<TEntity>();
		private IEntity2 _containingEntity;
		private string _containingEntityMappedField;

		public EntityCollectionBase2(IEntityFactory2 entityFactoryToUse)
		{
			EntityFactoryToUse = entityFactoryToUse;
		}

		public EntityCollectionBase2(IList<TEntity> initialContents) : this((IEntityFactory2)null)
		{
			AddRange(initialContents);
		}

		protected EntityCollectionBase2(SerializationInfo info, StreamingContext context)
		{
			EntityFactoryToUse = (IEntityFactory2)info.GetValue("_entityFactory", typeof(IEntityFactory2));
			_entities.AddRange((List<TEntity>)info.GetValue("_entities", typeof(List<TEntity>)));
			IsReadOnly = info.GetBoolean("_isReadOnly");
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("_entityFactory", EntityFactoryToUse);
			info.AddValue("_entities", _entities);
			info.AddValue("_isReadOnly", IsReadOnly);
		}

		public IEntityFactory2 EntityFactoryToUse { get; set; }
		public bool IsReadOnly { get; set; }
		public Context ActiveContext { get; set; }
		public int Count { get { return _entities.Count; } }

		public TEntity this[int index]
		{
			get { return _entities[index]; }
			set { _entities[index] = value; }
		}

		IEntity2 IEntityCollection2.this[int index] { get { return _entities[index]; } }

		public void SetContainingEntityInfo(IEntity2 containingEntity, string fieldNameOnRelatedEntity)
		{
			_containingEntity = containingEntity;
			_containingEntityMappedField = fieldNameOnRelatedEntity;
		}

		public int Add(TEntity entityToAdd)
		{
			if(IsReadOnly)
			{
				throw new InvalidOperationException("This collection is read-only.");
			}
			int index = _entities.IndexOf(entityToAdd);
			if(index >= 0)
			{
				return index;
			}
			_entities.Add(entityToAdd);
			if(_containingEntity != null)
			{
				entityToAdd.SetRelatedEntity(_containingEntity, _containingEntityMappedField);
			}
			return _entities.Count - 1;
		}

		int IEntityCollection2.Add(IEntity2 entityToAdd) { return Add((TEntity)entityToAdd); }
		void ICollection<TEntity>.Add(TEntity item) { Add(item); }

		public void AddRange(IEnumerable<TEntity> entitiesToAdd)
		{
			foreach(TEntity entity in new List<TEntity>(entitiesToAdd))
			{
				Add(entity);
			}
		}

		public bool Remove(TEntity entityToRemove)
		{
			if(!_entities.Remove(entityToRemove))
			{
				return false;
			}
			if(_containingEntity != null)
			{
				entityToRemove.UnsetRelatedEntity(_containingEntity, _containingEntityMappedField, false);
			}
			return true;
		}

		void IEntityCollection2.Remove(IEntity2 entity) { Remove((TEntity)entity); }
		public bool Contains(TEntity entity) { return _entities.Contains(entity); }
		bool IEntityCollection2.Contains(IEntity2 entity) { return entity is TEntity typed && _entities.Contains(typed); }
		public int IndexOf(TEntity entity) { return _entities.IndexOf(entity); }
		public void Insert(int index, TEntity entity) { _entities.Insert(index, entity); }
		public void RemoveAt(int index) { Remove(_entities[index]); }
		public void Clear() { _entities.Clear(); }
		public void CopyTo(TEntity[] array, int arrayIndex) { _entities.CopyTo(array, arrayIndex); }
		public IEnumerator<TEntity> GetEnumerator() { return _entities.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _entities.GetEnumerator(); }
		public void Dispose() { }

		/// <summary>The list of entities itself (adding here sets no related entity).</summary>
		public List<TEntity> Items { get { return _entities; } }

		/// <summary>Indexes of the entities whose current values satisfy the filter.</summary>
		public List<int> FindMatches(IPredicate filter)
		{
			List<int> toReturn = new List<int>();
			for(int i = 0; i < _entities.Count; i++)
			{
				if(((Predicate)filter).Matches(_entities[i])) { toReturn.Add(i); }
			}
			return toReturn;
		}

		/// <summary>Sorts the entities on the value of the field with the index given.</summary>
		public void Sort(int fieldIndex, System.ComponentModel.ListSortDirection direction)
		{
			List<TEntity> sorted = (direction == System.ComponentModel.ListSortDirection.Ascending
				? _entities.OrderBy(e => e.Fields[fieldIndex].CurrentValue, Comparer<object>.Default)
				: _entities.OrderByDescending(e => e.Fields[fieldIndex].CurrentValue, Comparer<object>.Default)).ToList();
			_entities.Clear();
			_entities.AddRange(sorted);
		}
	}

	/// <summary>A collection of entities of any type.</summary>
	[Serializable]
	public class EntityCollectionNonGeneric : EntityCollectionBase2<EntityBase2>
	{
		public EntityCollectionNonGeneric() : base((IEntityFactory2)null) { }
		public EntityCollectionNonGeneric(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse) { }
		protected EntityCollectionNonGeneric(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	public interface IEntityFactoryCore
	{
		string ForEntityName { get; }
		IEntityFields2 CreateFields();
	}

	public interface IEntityFactory2 : IEntityFactoryCore
	{
		IEntity2 Create();
		IEntity2 Create(IEntityFields2 fields);
		IEntityCollection2 CreateEntityCollection();
		IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue);
		IRelationCollection CreateHierarchyRelations(string objectAlias);
		IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity);
		IPredicateExpression GetEntityTypeFilter(bool negate, string objectAlias);
	}

	/// <summary>Base of the generated factories; every member is overridden by them.</summary>
	[Serializable]
	public class EntityFactoryCore2 : IEntityFactory2
	{
		public virtual string ForEntityName { get { return string.Empty; } }
		public virtual IEntity2 Create() { return null; }
		public virtual IEntity2 Create(IEntityFields2 fields) { return null; }
		public virtual IEntityCollection2 CreateEntityCollection() { return null; }
		public virtual IEntityFields2 CreateFields() { return null; }
		public virtual IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue) { return null; }
		public virtual IRelationCollection CreateHierarchyRelations(string objectAlias) { return new RelationCollection(); }
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity) { return this; }
		public virtual IPredicateExpression GetEntityTypeFilter(bool negate, string objectAlias) { return new PredicateExpression(); }
	}

	/// <summary>One factory instance per factory type.</summary>
	public static class EntityFactoryCache2
	{
		private static readonly Dictionary<Type, IEntityFactory2> _factories = new Dictionary<Type, IEntityFactory2>();

		public static IEntityFactory2 GetEntityFactory(Type factoryType)
		{
			lock(_factories)
			{
				IEntityFactory2 toReturn;
				if(!_factories.TryGetValue(factoryType, out toReturn))
				{
					toReturn = (IEntityFactory2)Activator.CreateInstance(factoryType);
					_factories.Add(factoryType, toReturn);
				}
				return toReturn;
			}
		}
	}

	public interface IElementCreator2
	{
		IEntityFactory2 GetFactory(int entityTypeValue);
		IEntityFactory2 GetFactory(Type typeOfEntity);
		IEntityFields2 CreateResultsetFields(int numberOfFields);
	}

	/// <summary>Base of the generated ElementCreator.</summary>
	public abstract class ElementCreatorBase
	{
		public virtual IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand) { return null; }
		public virtual IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, DerivedTableDefinition rightOperand, IPredicate onClause) { return null; }
		public virtual IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, string rightOperandEntityName, string aliasRightOperand, IPredicate onClause) { return null; }
		public virtual IDynamicRelation CreateDynamicRelation(string leftOperandEntityName, JoinHint joinType, string rightOperandEntityName, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause) { return null; }
		public virtual IInheritanceInfoProvider ObtainInheritanceInfoProviderInstance() { return null; }
		protected abstract IEntityFactoryCore GetFactoryImpl(int entityTypeValue);
		protected abstract IEntityFactoryCore GetFactoryImpl(Type typeOfEntity);
	}
}
