// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): the adapter-style entity base class,
// field value storage, related-entity synchronisation and dependency injection.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>
	/// Stores field values in the IEntityFields2 set through Fields: SetValue skips a non-null
	/// field already equal to the new value, else stores it, marks the field changed and the fields
	/// dirty, calls the desync hook when a foreign-key value changed, and raises PropertyChanged.
	/// An entity followed through PerformSetupSyncRelatedEntity has its primary-key values copied
	/// into this entity's foreign-key fields at once and whenever its AcceptSavedValues raises
	/// AfterSave. PerformDependencyInjection scans the entity's assembly once per type for matching
	/// DependencyInjectionInfo attributes. Serialization keeps only the name, IsNew and the current
	/// and database values, which FixupDeserialization puts into rebuilt fields.
	/// </summary>
	public interface IEntityCore
	{
		string LLBLGenProEntityName { get; }
		bool IsNew { get; set; }
		bool IsDirty { get; set; }
	}

	public interface IEntity2 : IEntityCore, INotifyPropertyChanged
	{
		IEntityFields2 Fields { get; set; }
		int LLBLGenProEntityTypeValue { get; }
		bool MarkedForDeletion { get; set; }
		Context ActiveContext { get; set; }
		IValidator Validator { get; set; }
		event EventHandler AfterSave;
		IEntityFactory2 GetEntityFactory();
		void SetRelatedEntity(IEntity2 relatedEntity, string fieldName);
		void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName);
		void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne);
		void SetRelatedEntityProperty(string propertyName, IEntity2 entity);
		List<IEntity2> GetDependentRelatedEntities();
		List<IEntity2> GetDependingRelatedEntities();
		List<IEntityCollection2> GetMemberEntityCollections();
		List<IEntityRelation> GetAllRelations();
		void SyncForeignKeysFromRelatedEntities();
		void AcceptSavedValues();
	}

	public interface IValidator
	{
	}

	/// <summary>Base of the generated validators; the generated ones accept every value.</summary>
	[Serializable]
	public class ValidatorBase : IValidator
	{
	}

	public interface ITypeDefaultValue
	{
		object DefaultValue(Type defaultValueType);
	}

	/// <summary>Uniquing context; entities and collections only carry a reference to it.</summary>
	[Serializable]
	public class Context
	{
	}

	public enum SerializationOptimization { None, Fast }

	public static class SerializationHelper
	{
		public static SerializationOptimization Optimization { get; set; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class TypeContainedAttribute : Attribute
	{
		public TypeContainedAttribute(Type typeContained) { TypeContained = typeContained; }
		public Type TypeContained { get; private set; }
	}

	public enum DependencyInjectionContextType { NewInstancePerTarget, Singleton }

	/// <summary>Put on a class to have an instance of it injected into a property of the target entity type.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class DependencyInjectionInfoAttribute : Attribute
	{
		public DependencyInjectionInfoAttribute(Type targetType, string propertyName)
		{
			TargetType = targetType;
			PropertyName = propertyName;
		}
		public Type TargetType { get; private set; }
		public string PropertyName { get; private set; }
		public string TargetNamespaceFilter { get; set; }
		public DependencyInjectionContextType ContextType { get; set; }
	}

	/// <summary>Base class of all adapter entities: field values, state, related entity sync.</summary>
	[Serializable]
	public abstract class EntityBase2 : IEntity2, ISerializable
	{
		private IEntityFields2 _fields;
		private readonly string _entityName;
		private IEntityFactory2 _factory;
		private ITypeDefaultValue _typeDefaultValueProvider;
		[NonSerialized]
		private List<RelatedEntitySync> _syncs = new List<RelatedEntitySync>();
		private object[] _deserializedValues;
		private object[] _deserializedDbValues;

		private sealed class RelatedEntitySync
		{
			public IEntity2 Related;
			public IEntityRelation Relation;
			public PropertyChangedEventHandler Handler;
		}

		protected EntityBase2() : this(string.Empty) { }

		protected EntityBase2(string name)
		{
			_entityName = name;
		}

		protected EntityBase2(SerializationInfo info, StreamingContext context)
		{
			IsDeserializing = true;
			_entityName = info.GetString("_entityName");
			IsNew = info.GetBoolean("_isNew");
			_deserializedValues = (object[])info.GetValue("_values", typeof(object[]));
			_deserializedDbValues = (object[])info.GetValue("_dbValues", typeof(object[]));
		}

		public event PropertyChangedEventHandler PropertyChanged;
		public event EventHandler AfterSave;

		public string LLBLGenProEntityName { get { return _entityName; } }
		public IEntityFields2 Fields { get { return _fields; } set { _fields = value; } }
		public bool IsNew { get; set; }
		public bool IsDirty { get { return _fields != null && _fields.IsDirty; } set { _fields.IsDirty = value; } }
		public bool MarkedForDeletion { get; set; }
		public Context ActiveContext { get; set; }
		public IValidator Validator { get; set; }
		protected bool IsDeserializing { get; private set; }

		public virtual int LLBLGenProEntityTypeValue { get { return 0; } }
		protected virtual InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		protected virtual bool LLBLGenProIsSubType { get { return false; } }
		public virtual Dictionary<string, string> CustomPropertiesOfType { get { return new Dictionary<string, string>(); } }
		public virtual Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return new Dictionary<string, Dictionary<string, string>>(); } }

		public IEntityFactory2 GetEntityFactory()
		{
			if(_factory == null) { _factory = CreateEntityFactory(); }
			return _factory;
		}

		protected abstract IEntityFactory2 CreateEntityFactory();
		protected virtual ITypeDefaultValue CreateTypeDefaultValueProvider() { return null; }
		protected virtual IInheritanceInfoProvider GetInheritanceInfoProvider() { return null; }

		#region field values
		/// <summary>Current value of the field; with returnDefaultIfNull a null gives the type's default value.</summary>
		protected object GetValue(int fieldIndex, bool returnDefaultIfNull)
		{
			IEntityField2 field = _fields[fieldIndex];
			object value = field.CurrentValue;
			if(value == null && returnDefaultIfNull)
			{
				if(_typeDefaultValueProvider == null) { _typeDefaultValueProvider = CreateTypeDefaultValueProvider(); }
				if(_typeDefaultValueProvider != null && Nullable.GetUnderlyingType(field.DataType) == null)
				{
					value = _typeDefaultValueProvider.DefaultValue(field.DataType);
				}
			}
			return value;
		}

		protected bool SetValue(int fieldIndex, object value)
		{
			return SetValue(fieldIndex, value, true);
		}

		/// <summary>Sets a field; marks it changed and the entity dirty. A changed FK field desyncs the related entity.</summary>
		protected bool SetValue(int fieldIndex, object value, bool performDesyncForFKFields)
		{
			IEntityField2 field = _fields[fieldIndex];
			if(!field.IsNull && Equals(field.CurrentValue, value))
			{
				return false;
			}
			bool valueDiffers = !Equals(field.CurrentValue, value);
			field.CurrentValue = value;
			field.IsNull = value == null;
			field.IsChanged = true;
			_fields.IsDirty = true;
			if(valueDiffers && performDesyncForFKFields && field.IsForeignKey)
			{
				PerformDesyncSetupFKFieldChange(fieldIndex);
			}
			OnPropertyChanged(field.Name);
			return true;
		}

		protected bool CheckIfCurrentFieldValueIsNull(int fieldIndex)
		{
			return _fields[fieldIndex].CurrentValue == null;
		}

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>After a save: the stored values become the database values, nothing is changed any more.</summary>
		public void AcceptSavedValues()
		{
			for(int i = 0; i < _fields.Count; i++)
			{
				_fields[i].DbValue = _fields[i].CurrentValue;
				_fields[i].IsChanged = false;
			}
			_fields.IsDirty = false;
			IsNew = false;
			AfterSave?.Invoke(this, EventArgs.Empty);
		}
		#endregion

		#region initialisation hooks
		protected virtual void OnInitializing() { }
		protected virtual void OnInitialized() { }
		protected virtual void OnInitClassMembersComplete() { }

		private static readonly Dictionary<Type, List<DependencyInjectionInfoAttribute>> _injectionInfosPerType = new Dictionary<Type, List<DependencyInjectionInfoAttribute>>();
		private static readonly Dictionary<Type, object> _singletons = new Dictionary<Type, object>();
		private static readonly Dictionary<DependencyInjectionInfoAttribute, Type> _injectedTypePerInfo = new Dictionary<DependencyInjectionInfoAttribute, Type>();

		/// <summary>Sets the properties that [DependencyInjectionInfo] classes of this entity's assembly target on this entity type.</summary>
		protected void PerformDependencyInjection()
		{
			Type entityType = GetType();
			List<DependencyInjectionInfoAttribute> infos;
			lock(_injectionInfosPerType)
			{
				if(!_injectionInfosPerType.TryGetValue(entityType, out infos))
				{
					infos = new List<DependencyInjectionInfoAttribute>();
					Type[] candidates;
					try { candidates = entityType.Assembly.GetTypes(); }
					catch(ReflectionTypeLoadException e) { candidates = e.Types.Where(t => t != null).ToArray(); }
					foreach(Type candidate in candidates)
					{
						foreach(DependencyInjectionInfoAttribute info in candidate.GetCustomAttributes(typeof(DependencyInjectionInfoAttribute), false))
						{
							bool namespaceMatches = string.IsNullOrEmpty(info.TargetNamespaceFilter) || (entityType.Namespace ?? string.Empty).StartsWith(info.TargetNamespaceFilter);
							if(namespaceMatches && info.TargetType.IsAssignableFrom(entityType))
							{
								infos.Add(info);
								_injectedTypePerInfo[info] = candidate;
							}
						}
					}
					_injectionInfosPerType.Add(entityType, infos);
				}
			}
			foreach(DependencyInjectionInfoAttribute info in infos)
			{
				Type injectedType = _injectedTypePerInfo[info];
				object instance;
				if(info.ContextType == DependencyInjectionContextType.Singleton)
				{
					lock(_singletons)
					{
						if(!_singletons.TryGetValue(injectedType, out instance))
						{
							instance = Activator.CreateInstance(injectedType);
							_singletons.Add(injectedType, instance);
						}
					}
				}
				else
				{
					instance = Activator.CreateInstance(injectedType);
				}
				PropertyInfo property = entityType.GetProperty(info.PropertyName);
				property.SetValue(this, instance, null);
			}
		}
		#endregion

		#region related entities
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>(); }
		public virtual RelationCollection GetRelationsForFieldOfType(string fieldName) { return new RelationCollection(); }
		public virtual List<IEntity2> GetDependentRelatedEntities() { return new List<IEntity2>(); }
		public virtual List<IEntity2> GetDependingRelatedEntities() { return new List<IEntity2>(); }
		public virtual List<IEntityCollection2> GetMemberEntityCollections() { return new List<IEntityCollection2>(); }
		public virtual Dictionary<string, object> GetRelatedData() { return new Dictionary<string, object>(); }
		public virtual void SetRelatedEntity(IEntity2 relatedEntity, string fieldName) { }
		public virtual void SetRelatedEntityProperty(string propertyName, IEntity2 entity) { }
		public virtual void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) { }

		public void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			UnsetRelatedEntity(relatedEntity, fieldName, true);
		}

		protected virtual bool CheckOneWayRelations(string propertyName) { return false; }
		protected virtual void PerformDesyncSetupFKFieldChange(int fieldIndex) { }
		protected virtual void AddInternalsToContext() { }
		protected virtual bool HasPopulatedMemberEntityCollections() { return false; }
		protected virtual void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) { }
		protected virtual void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) { }
		protected virtual void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) { }

		/// <summary>Starts following a related entity (m:1 / 1:1): its PK values are copied into this entity's FK fields, now and after it is saved.</summary>
		protected void PerformSetupSyncRelatedEntity(IEntity2 relatedEntity, PropertyChangedEventHandler handler, string fieldName, IEntityRelation relation, bool forwardNotification, string[] forwardedProperties)
		{
			if(relatedEntity == null) { return; }
			relatedEntity.PropertyChanged += handler;
			relatedEntity.AfterSave += OnEntityAfterSave;
			_syncs.Add(new RelatedEntitySync { Related = relatedEntity, Relation = relation, Handler = handler });
			SyncForeignKeys(relatedEntity, relation);
		}

		/// <summary>Stops following a related entity; optionally tells it and resets the FK fields.</summary>
		protected void PerformDesetupSyncRelatedEntity(IEntity2 relatedEntity, PropertyChangedEventHandler handler, string fieldName, IEntityRelation relation, bool forwardNotification,
			bool signalRelatedEntity, string relatedEntityFieldName, bool resetFKFields, int[] fkFieldIndexes)
		{
			if(relatedEntity == null) { return; }
			relatedEntity.PropertyChanged -= handler;
			relatedEntity.AfterSave -= OnEntityAfterSave;
			_syncs.RemoveAll(s => ReferenceEquals(s.Related, relatedEntity) && s.Relation.MappedFieldName == relation.MappedFieldName);
			if(signalRelatedEntity)
			{
				relatedEntity.UnsetRelatedEntity(this, relatedEntityFieldName, false);
			}
			if(resetFKFields)
			{
				foreach(int index in fkFieldIndexes)
				{
					SetValue(index, null, false);
				}
			}
		}

		protected void PerformRelatedEntityRemoval(IEntityCollection2 collectionToRemoveFrom, IEntity2 relatedEntity, bool signalRelatedEntityManyToOne)
		{
			if(collectionToRemoveFrom != null && collectionToRemoveFrom.Contains(relatedEntity))
			{
				collectionToRemoveFrom.Remove(relatedEntity);
			}
		}

		protected virtual void OnEntityAfterSave(object sender, EventArgs e)
		{
			foreach(RelatedEntitySync sync in _syncs.ToArray())
			{
				if(ReferenceEquals(sync.Related, sender))
				{
					SyncForeignKeys(sync.Related, sync.Relation);
				}
			}
		}

		public void SyncForeignKeysFromRelatedEntities()
		{
			foreach(RelatedEntitySync sync in _syncs.ToArray())
			{
				SyncForeignKeys(sync.Related, sync.Relation);
			}
		}

		/// <summary>The relation is seen from this entity: when this entity is not the PK side, its FK fields take the related PK values.</summary>
		private void SyncForeignKeys(IEntity2 relatedEntity, IEntityRelation relation)
		{
			if(relation.StartEntityIsPkSide) { return; }
			for(int i = 0; i < relation.AmountFields; i++)
			{
				object pkValue = relatedEntity.Fields[relation.GetPKEntityFieldCore(i).FieldIndex].CurrentValue;
				int fkIndex = relation.GetFKEntityFieldCore(i).FieldIndex;
				if(pkValue != null && !Equals(_fields[fkIndex].CurrentValue, pkValue))
				{
					SetValue(fkIndex, pkValue, false);
				}
			}
		}
		#endregion

		#region serialization
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			object[] values = new object[_fields.Count];
			object[] dbValues = new object[_fields.Count];
			for(int i = 0; i < _fields.Count; i++)
			{
				values[i] = _fields[i].CurrentValue;
				dbValues[i] = _fields[i].DbValue;
			}
			info.AddValue("_entityName", _entityName);
			info.AddValue("_isNew", IsNew);
			info.AddValue("_values", values);
			info.AddValue("_dbValues", dbValues);
		}

		/// <summary>Rebuilds the fields after deserialization from the field infos of this entity.</summary>
		protected void FixupDeserialization(IFieldInfoProvider fieldInfoProvider)
		{
			_syncs = new List<RelatedEntitySync>();
			_fields = fieldInfoProvider.GetEntityFields(GetInheritanceInfoProvider(), _entityName);
			for(int i = 0; i < _fields.Count && _deserializedValues != null; i++)
			{
				_fields[i].CurrentValue = _deserializedValues[i];
				_fields[i].DbValue = _deserializedDbValues[i];
				_fields[i].IsNull = _deserializedValues[i] == null;
				_fields[i].IsChanged = !Equals(_deserializedValues[i], _deserializedDbValues[i]);
				if(_fields[i].IsChanged) { _fields.IsDirty = true; }
			}
			_deserializedValues = null;
			_deserializedDbValues = null;
			IsDeserializing = false;
		}
		#endregion
	}
}
