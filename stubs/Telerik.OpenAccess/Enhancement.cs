// Stand-in for the Telerik OpenAccess ORM runtime: the enhancement interfaces, identities and the
// class registry that the product's enhanced entity classes compile and register against.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Telerik.OpenAccess.SPI.dataobjects
{
    public interface PersistenceCapable { }

    public interface StateManager
    {
        bool IsLoaded(PersistenceCapable pc, int field);
        string GetStringField(PersistenceCapable pc, int field, string current);
        void SetStringField(PersistenceCapable pc, int field, string current, string value);
        object GetObjectField(PersistenceCapable pc, int field, object current);
        void SetObjectField(PersistenceCapable pc, int field, object current, object value);
        T GetField<T>(PersistenceCapable pc, int field, T current);
        void SetField<T>(PersistenceCapable pc, int field, T current, T value);
        T? GetNullableField<T>(PersistenceCapable pc, int field, T? current) where T : struct;
        void SetNullableField<T>(PersistenceCapable pc, int field, T? current, T? value) where T : struct;
        string ReplacingStringField(PersistenceCapable pc, int field);
        object ReplacingObjectField(PersistenceCapable pc, int field);
        T ReplacingField<T>(PersistenceCapable pc, int field);
        T? ReplacingNullableField<T>(PersistenceCapable pc, int field) where T : struct;
        void ProvidedStringField(PersistenceCapable pc, int field, string value);
        void ProvidedObjectField(PersistenceCapable pc, int field, object value);
        void ProvidedField<T>(PersistenceCapable pc, int field, T value);
        void ProvidedNullableField<T>(PersistenceCapable pc, int field, T? value) where T : struct;
        StateManager ReplacingStateManager(PersistenceCapable pc, StateManager sm);
        short ReplacingFlags(PersistenceCapable pc);
        void PreSerialize(PersistenceCapable pc);
        bool IsPersistent(PersistenceCapable pc);
        bool IsTransactional(PersistenceCapable pc);
        bool IsNew(PersistenceCapable pc);
        bool IsDeleted(PersistenceCapable pc);
        bool IsDirty(PersistenceCapable pc, string fieldName);
        void MakeDirty(PersistenceCapable pc, string fieldName);
        Telerik.OpenAccess.SPI.IPersistenceManager GetPersistenceManager(PersistenceCapable pc);
        Telerik.OpenAccess.IObjectId GetObjectId(PersistenceCapable pc);
    }
}

namespace Telerik.OpenAccess.SPI
{
    public interface IPersistenceManager { }
    public interface IPersistanceCapable { }
}

namespace Telerik.OpenAccess
{
    public interface IObjectId { }

    public class ObjectKey
    {
        public ObjectKey(string typeName, object id) { TypeName = typeName; Id = id; }
        public string TypeName { get; }
        public object Id { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PersistentAttribute : Attribute
    {
        public string IdentityField { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class FieldAliasAttribute : Attribute
    {
        public FieldAliasAttribute(string fieldName) { FieldName = fieldName; }
        public string FieldName { get; }
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    public class GuidIdentity : Telerik.OpenAccess.IObjectId
    {
        private readonly Guid key;
        public GuidIdentity(Type type, Guid key) { this.key = key; }
        public GuidIdentity(Type type, string key) { this.key = new Guid(key); }
        public Guid getKey() { return key; }
        public Guid __getKey() { return key; }
    }

    public class IntIdentity : Telerik.OpenAccess.IObjectId
    {
        private readonly int key;
        public IntIdentity(Type type, int key) { this.key = key; }
        public IntIdentity(Type type, string key) { this.key = int.Parse(key); }
        public int getKey() { return key; }
    }

    public class StringIdentity : Telerik.OpenAccess.IObjectId
    {
        private readonly string key;
        public StringIdentity(Type type, string key) { this.key = key; }
        public string getKey() { return key; }
    }
}

namespace Telerik.OpenAccess.RT
{
    /// <summary>Holds what each enhanced class registers: its persistent fields and which is the key.</summary>
    public class PersistentClassesRegistry
    {
        public delegate Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable CreateInstance();

        public class RegistryFieldInfo
        {
            /// <summary>
            /// isDefaultFetch and isObject are accepted but not stored, so no fetch-plan or
            /// reference information survives the registration.
            /// </summary>
            public RegistryFieldInfo(FieldInfo field, bool isKey, bool isDefaultFetch, bool isObject, string propertyName)
            {
                Field = field; IsKey = isKey; PropertyName = propertyName;
            }
            public FieldInfo Field { get; }
            public bool IsKey { get; }
            public string PropertyName { get; }
        }

        private static readonly Dictionary<Type, RegistryFieldInfo[]> registered = new Dictionary<Type, RegistryFieldInfo[]>();

        /// <summary>
        /// Only the field list is kept. The identity type, object-id class and creation delegate
        /// are dropped, so a registration here can neither build identities nor create instances,
        /// unlike the OpenAccess registry.
        /// </summary>
        public static void RegisterType(Type type, Type identityType, RegistryFieldInfo[] fields, Type objectIdClass, CreateInstance create)
        {
            lock (registered) registered[type] = fields;
        }

        /// <summary>
        /// Empty body, so the types passed are not registered. Fields become known only through
        /// RegisterType, and GetFields runs a class's static constructor before its lookup.
        /// </summary>
        public static void RegisterAssembly(Type[] types) { }

        public static RegistryFieldInfo[] GetFields(Type type)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            lock (registered) return registered.TryGetValue(type, out var fields) ? fields : null;
        }
    }
}

namespace Telerik.OpenAccess.Metadata
{
    public class MetadataSource { }

    public class XmlMetadataSource : MetadataSource
    {
        /// <summary>
        /// The resource name is ignored and an empty source comes back, whereas OpenAccess reads
        /// the mapping XML from the named assembly resource. Mapping here comes only from
        /// EntityMap's reflection.
        /// </summary>
        public static XmlMetadataSource FromAssemblyResource(string resourceName) { return new XmlMetadataSource(); }
    }

    public class StoreAsAttribute : Attribute { }
    public class RequiredAttribute : Attribute { }
    public class RelationAttribute : Attribute { }
    public class Relation { }
    public class ParticipatingInTransactionAttribute : Attribute { }
    public class OptionalAttribute : Attribute { }
    public enum ExclusiveStoreType { }
    public enum ConsecutiveStoreType { }
}

// Namespaces the entity files import and use nothing from.
namespace Telerik.OpenAccess.Data.Common { internal class NamespaceMarker { } }
namespace Telerik.OpenAccess.Metadata.Fluent { internal class NamespaceMarker { } }
namespace Telerik.OpenAccess.Metadata.Fluent.Advanced { internal class NamespaceMarker { } }
namespace Telerik.OpenAccess.Query { internal class NamespaceMarker { } }
namespace Telerik.OpenAccess.Convert { internal class NamespaceMarker { } }
namespace Telerik.OpenAccess.DM { internal class NamespaceMarker { } }
namespace Telerik.OpenAccess.Exceptions { internal class NamespaceMarker { } }
namespace Telerik.OpenAccess.FetchOptimization { internal class NamespaceMarker { } }
namespace Telerik.OpenAccess.RuntimeTypeModel { internal class NamespaceMarker { } }
