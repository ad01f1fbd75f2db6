// Stand-in for the Telerik OpenAccess ORM context: GetAll<T> reads the table named after class T
// through System.Data.SqlClient and answers with LINQ to objects over the rows (strings compared
// ignoring case, as SQL Server's default collation does); each read takes the database's current
// values, except into objects changed here and not yet saved; Add, Delete and
// changed objects are written by SaveChanges as INSERT, DELETE and UPDATE with parameters. A new
// object whose Guid key is still empty gets a new Guid on SaveChanges, as OpenAccess's guid key generator does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Telerik.OpenAccess.RT;

namespace Telerik.OpenAccess
{
    public class BackendConfiguration
    {
        public string Backend { get; set; }
        public string ProviderName { get; set; }
    }

    public interface IUnitOfWork
    {
        void Add(object entity);
        void Delete(object entity);
        void SaveChanges();
        void ClearChanges();
        IQueryable<T> GetAll<T>();
        T GetObjectByKey<T>(ObjectKey key);
    }

    public class OpenAccessContext : IDisposable
    {
        private readonly string connectionString;
        private readonly Dictionary<object, object[]> loaded = new Dictionary<object, object[]>(ReferenceComparer.Instance);
        private readonly Dictionary<string, object> byKey = new Dictionary<string, object>();
        private readonly List<object> added = new List<object>();
        private readonly List<object> deleted = new List<object>();

        /// <summary>
        /// Only the connection string is kept. The backend configuration and metadata source are
        /// ignored, so table and column mapping comes from EntityMap, not from the supplied
        /// metadata.
        /// </summary>
        public OpenAccessContext(string connectionString, BackendConfiguration backendConfiguration, Metadata.MetadataSource metadataSource)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Unlike OpenAccess, which translates the LINQ query into SQL, this reads every row of the
        /// table first and the returned query filters them in memory. If the table has no column
        /// named like the key, the first row read throws KeyNotFoundException.
        /// </summary>
        public IQueryable<T> GetAll<T>()
        {
            var map = EntityMap.For(typeof(T));
            var rows = new List<T>();
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand("SELECT * FROM [dbo].[" + map.Table + "]", connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    var ordinals = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < reader.FieldCount; i++) ordinals[reader.GetName(i)] = i;
                    while (reader.Read())
                    {
                        // A row with a NULL key has no identity: each such row is an object of its own.
                        object key = reader[ordinals[map.Key.Name]];
                        string identity = key is DBNull ? null : map.Table + "|" + key;
                        object entity = null;
                        if (identity != null && byKey.TryGetValue(identity, out entity) && !map.Snapshot(entity).SequenceEqual(loaded[entity]))
                        {
                            // Changed here and not saved yet: it keeps its in-memory values.
                            rows.Add((T)entity);
                            continue;
                        }
                        entity = entity ?? Activator.CreateInstance(typeof(T), true);
                        foreach (var column in map.Columns)
                            if (ordinals.TryGetValue(column.Name, out int ordinal))
                                column.Set(entity, reader.IsDBNull(ordinal) ? null : reader.GetValue(ordinal));
                        if (identity != null)
                        {
                            byKey[identity] = entity;
                            loaded[entity] = map.Snapshot(entity);
                        }
                        rows.Add((T)entity);
                    }
                }
            }
            return new Rows<T>(Expression.Constant(rows.AsQueryable(), typeof(IQueryable<T>)));
        }

        public T GetObjectByKey<T>(ObjectKey key)
        {
            var map = EntityMap.For(typeof(T));
            // This reads the whole table and compares key.Id with Equals, ignoring key.TypeName.
            // Id must therefore box to the key's exact type: an Int64 5 does not match an Int32
            // key of 5. With no match the result is default(T).
            return GetAll<T>().AsEnumerable().FirstOrDefault(e => Equals(map.Key.Get(e), key.Id));
        }

        public void Add(object entity)
        {
            EntityMap.For(entity.GetType());
            if (!added.Contains(entity) && !loaded.ContainsKey(entity)) added.Add(entity);
        }

        public void Delete(object entity)
        {
            if (entity is IEnumerable many && !(entity is string))
            {
                foreach (object item in many.Cast<object>().ToList()) Delete(item);
                return;
            }
            EntityMap.For(entity.GetType());
            if (added.Remove(entity)) return;
            if (!deleted.Contains(entity)) deleted.Add(entity);
        }

        public void Delete(IEnumerable entities)
        {
            Delete((object)entities);
        }

        /// <summary>
        /// Deletes, inserts and then updates of changed columns run in one transaction. If any
        /// statement throws, Commit is skipped, disposing rolls back, and the added and deleted
        /// lists stay as they were for a retry.
        /// </summary>
        public void SaveChanges()
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    foreach (object entity in deleted)
                    {
                        var map = EntityMap.For(entity.GetType());
                        Run(connection, transaction, "DELETE FROM [dbo].[" + map.Table + "] WHERE [" + map.Key.Name + "] = @p0", map.Key.Get(entity));
                    }
                    foreach (object entity in added)
                    {
                        var map = EntityMap.For(entity.GetType());
                        // Only an empty Guid key is filled in. Any other key, such as an int left
                        // at 0, is inserted exactly as it stands.
                        if (map.Key.Get(entity) is Guid key && key == Guid.Empty) map.Key.Set(entity, Guid.NewGuid());
                        string names = string.Join(", ", map.Columns.Select(c => "[" + c.Name + "]"));
                        string values = string.Join(", ", map.Columns.Select((c, i) => "@p" + i));
                        Run(connection, transaction, "INSERT INTO [dbo].[" + map.Table + "] (" + names + ") VALUES (" + values + ")",
                            map.Columns.Select(c => c.Get(entity)).ToArray());
                    }
                    foreach (var pair in loaded)
                    {
                        if (deleted.Contains(pair.Key)) continue;
                        var map = EntityMap.For(pair.Key.GetType());
                        object[] now = map.Snapshot(pair.Key);
                        // For example, if only columns 1 and 3 differ from the snapshot, sets is
                        // "[B] = @p0, [D] = @p1" and the key goes in @p2, so unchanged columns are
                        // never written.
                        var changed = Enumerable.Range(0, now.Length).Where(i => !Equals(now[i], pair.Value[i])).ToList();
                        if (changed.Count == 0) continue;
                        var values = changed.Select(i => now[i]).ToList();
                        string sets = string.Join(", ", changed.Select((c, i) => "[" + map.Columns[c].Name + "] = @p" + i));
                        values.Add(map.Key.Get(pair.Key));
                        Run(connection, transaction, "UPDATE [dbo].[" + map.Table + "] SET " + sets + " WHERE [" + map.Key.Name + "] = @p" + changed.Count, values.ToArray());
                    }
                    transaction.Commit();
                }
            }
            foreach (object entity in deleted) loaded.Remove(entity);
            // Saved additions enter loaded with a null snapshot so the next loop records their
            // values and key. From then on they are tracked for updates and found by GetAll.
            foreach (object entity in added) loaded[entity] = null;
            foreach (object entity in loaded.Keys.ToList())
            {
                var map = EntityMap.For(entity.GetType());
                loaded[entity] = map.Snapshot(entity);
                byKey[map.Table + "|" + map.Key.Get(entity)] = entity;
            }
            foreach (object entity in deleted)
            {
                var map = EntityMap.For(entity.GetType());
                byKey.Remove(map.Table + "|" + map.Key.Get(entity));
            }
            added.Clear();
            deleted.Clear();
        }

        public void ClearChanges()
        {
            // Every tracked object is reset to the values it had when last read or saved. Objects
            // added but never saved are not in loaded, so they keep their values and are only
            // dropped from the pending list.
            foreach (var pair in loaded.ToList())
                EntityMap.For(pair.Key.GetType()).Restore(pair.Key, pair.Value);
            added.Clear();
            deleted.Clear();
        }

        /// <summary>
        /// Empty body: nothing stays open, because each read and each save opens and closes its own
        /// SqlConnection.
        /// </summary>
        public void Dispose() { }

        private static void Run(SqlConnection connection, SqlTransaction transaction, string sql, params object[] values)
        {
            using (var command = new SqlCommand(sql, connection, transaction))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                command.ExecuteNonQuery();
            }
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object obj) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj); }
        }
    }

    /// <summary>A query over rows read: LINQ to objects, with string = and &lt;&gt; ignoring case as SQL Server's default collation does.</summary>
    internal sealed class Rows<T> : IOrderedQueryable<T>, IQueryProvider
    {
        public Rows(Expression expression) { Expression = expression; }
        public Expression Expression { get; }
        public Type ElementType => typeof(T);
        public IQueryProvider Provider => this;
        public IEnumerator<T> GetEnumerator() => Execute<IEnumerable<T>>(Expression).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public IQueryable<TElement> CreateQuery<TElement>(Expression expression) => new Rows<TElement>(expression);
        public IQueryable CreateQuery(Expression expression) => throw new NotSupportedException();
        public object Execute(Expression expression) => throw new NotSupportedException();
        public TResult Execute<TResult>(Expression expression)
        {
            var rewritten = new IgnoreCase().Visit(expression);
            return ((IQueryProvider)new EnumerableQuery<T>(rewritten)).Execute<TResult>(rewritten);
        }

        private sealed class IgnoreCase : ExpressionVisitor
        {
            private static readonly MethodInfo StringEquals = typeof(string).GetMethod("Equals", new[] { typeof(string), typeof(string), typeof(StringComparison) });

            /// <summary>
            /// Only string equality and inequality ignore case. Contains, StartsWith, CompareTo and
            /// ordering stay case-sensitive LINQ to objects, unlike SQL Server's default collation.
            /// </summary>
            protected override Expression VisitBinary(BinaryExpression node)
            {
                if ((node.NodeType != ExpressionType.Equal && node.NodeType != ExpressionType.NotEqual) || node.Left.Type != typeof(string) || node.Right.Type != typeof(string))
                    return base.VisitBinary(node);
                Expression equal = Expression.Call(StringEquals, Visit(node.Left), Visit(node.Right), Expression.Constant(StringComparison.OrdinalIgnoreCase));
                return node.NodeType == ExpressionType.Equal ? equal : Expression.Not(equal);
            }
        }
    }

    /// <summary>The table of a persistent class (its name) and its columns: the fields the class
    /// registered, or, for a plain class, its read/write properties of simple types.</summary>
    internal sealed class EntityMap
    {
        private static readonly Dictionary<Type, EntityMap> maps = new Dictionary<Type, EntityMap>();

        public string Table;
        public List<Column> Columns = new List<Column>();
        public Column Key;

        public static EntityMap For(Type type)
        {
            lock (maps)
            {
                if (maps.TryGetValue(type, out EntityMap map)) return map;
                // Leading underscores are added by the model's generator where a class name would clash.
                map = new EntityMap { Table = type.Name.TrimStart('_') };
                var registered = PersistentClassesRegistry.GetFields(type);
                if (registered != null)
                {
                    foreach (var field in registered.Where(f => f != null && f.Field != null && IsSimple(f.Field.FieldType)))
                    {
                        var column = new Column(field.PropertyName, field.Field);
                        map.Columns.Add(column);
                        if (field.IsKey) map.Key = column;
                    }
                    // Plain auto-properties added beside the enhanced ones are columns too.
                    foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                                 .Where(p => p.CanRead && p.CanWrite && IsSimple(p.PropertyType) && map.Columns.All(c => c.Name != p.Name)
                                             && p.DeclaringType.GetField("<" + p.Name + ">k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance) != null))
                        map.Columns.Add(new Column(property));
                }
                else
                {
                    var identity = type.GetCustomAttribute<PersistentAttribute>()?.IdentityField?.TrimStart('_');
                    foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                                 .Where(p => p.CanRead && p.CanWrite && IsSimple(p.PropertyType)))
                    {
                        var column = new Column(property);
                        map.Columns.Add(column);
                        // Without a registration, the key is the property named by
                        // PersistentAttribute.IdentityField with leading underscores removed, or
                        // else the type name plus "Id", matched ignoring case. For example, class
                        // Order with no attribute takes OrderId or ORDERID.
                        if (string.Equals(property.Name, identity ?? type.Name + "Id", StringComparison.OrdinalIgnoreCase)) map.Key = column;
                    }
                }
                if (map.Key == null || map.Columns.Count == 0)
                    throw new InvalidOperationException("The type " + type.FullName + " is not a persistent class.");
                maps[type] = map;
                return map;
            }
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(Guid) || type == typeof(DateTime)
                   || type == typeof(decimal) || type == typeof(byte[]) || type == typeof(TimeSpan);
        }

        public object[] Snapshot(object entity) { return Columns.Select(c => c.Get(entity)).ToArray(); }

        public void Restore(object entity, object[] values)
        {
            for (int i = 0; i < Columns.Count; i++) Columns[i].Set(entity, values[i]);
        }

        internal sealed class Column
        {
            private readonly FieldInfo fieldInfo;
            private readonly PropertyInfo property;
            public readonly string Name;

            public Column(string name, FieldInfo field) { Name = ColumnName(name, field.DeclaringType); this.fieldInfo = field; }
            public Column(PropertyInfo property) { Name = ColumnName(property.Name, property.DeclaringType); this.property = property; }

            // A property the generator named after its class with a trailing "1" is the column of the class's name.
            private static string ColumnName(string property, Type owner) { return property == owner.Name + "1" ? owner.Name : property; }

            private Type ValueType => fieldInfo != null ? fieldInfo.FieldType : property.PropertyType;

            public object Get(object entity) { return fieldInfo != null ? fieldInfo.GetValue(entity) : property.GetValue(entity); }

            public void Set(object entity, object value)
            {
                Type target = Nullable.GetUnderlyingType(ValueType) ?? ValueType;
                if (value != null && !target.IsInstanceOfType(value))
                    value = target.IsEnum ? Enum.ToObject(target, value)
                          : target == typeof(Guid) ? new Guid(value.ToString())
                          : System.Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
                if (fieldInfo != null) fieldInfo.SetValue(entity, value); else property.SetValue(entity, value);
            }
        }
    }
}
