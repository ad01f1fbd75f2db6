/*
 * Stores configuration settings as key/value rows through an LLBLGen data adapter, either as
 * host-level defaults with no portal or as rows scoped to one portal. Every Add overload first
 * calls ConfigSettingExists for the same key and portal scope, so an existing row is never
 * overwritten and a repeated call is a no-op. The portal-scoped Add(key, value, portalId) takes
 * its data type, available values and visibility flags from the host default row with that key.
 * UpdateType turns an object's public properties into such portal rows, and UpdateAvailableValues
 * edits a single stored row by its id.
 */
using System;
using System.Web;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using Zalrivex.Skyline.Library.Debugging;
using Zalrivex.Skyline.EntityClasses;
using System.Reflection;

namespace Zalrivex.Skyline.EntityLayer.Configuration
{
    public class Global
    {
        /// <summary>
        /// Reads every public property of obj by reflection and stores each as a setting keyed
        /// "TypeName.PropertyName" for the given portal. Because it goes through Add, a property
        /// whose key already has a row for that portal keeps its stored value.
        /// </summary>
        public static void UpdateType( object obj, Guid portalid )
        {
            var t = obj.GetType();

            foreach (var p in t.GetProperties())
            {
                // Indexers need arguments to read, so they are left out.
                if (p.GetIndexParameters().Length > 0)
                {
                    continue;
                }

                var key = t.Name + "." + p.Name;
                var value = string.Empty;

                // Property Value Is Array of Scalars
                if (p.PropertyType.IsArray)
                {
                    var array = (Array)p.GetValue(obj, null);

                    for (int i = 0; i < array.Length; i++)
                    {
                        value += array.GetValue(i) + ",";
                    }

                    // An empty array leaves value empty, and Substring would throw on a length of
                    // -1, so the trim runs only when something was appended.
                    if (value.Length > 0)
                    {
                        value = value.Substring(0, value.Length - 1);
                    }
                }
                    // Property Value Is Scalar
                else
                {
                    var scalar = p.GetValue(obj, null);
                    // A null property is stored as an empty string, not skipped.
                    value = scalar == null ? string.Empty : scalar.ToString();
                }

                // For an array, this call decides the data type from the host default row for this
                // key, or uses "text" if there is none.
                Add(key, value, portalid);
            }
        }
        /////////////////////////////////////////////////////////////////////////default values
        public static void Add(string key, string value)
        {
            Logging.DebugLog("ConfigManager/Global",
                    "Add",
                    "key = " + key + ", " +
                    "value = " + value);

            if (!ConfigSettingExists(key, null))
            {
                ConfigurationEntity config = new ConfigurationEntity();
                config.Key = key;
                config.Value = value;
                config.DataType = "text";

                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    // With no connection string configured, nothing is saved and no error is
                    // raised.
                    if (!String.IsNullOrEmpty(adapter.ConnectionString))
                    {
                        adapter.SaveEntity(config);
                    }
                }
            }
        }

        /// <summary>
        /// Same as the two-argument overload, but the caller supplies the data type and the list of
        /// available values.
        /// </summary>
        internal static void Add(string key, string value, string dataType, string availableValues)
        {
            Logging.DebugLog("ConfigManager/Global",
                    "Add",
                    "key = " + key + ", " +
                    "value = " + value + ", " +
                    "datatype = " + dataType + ", " +
                    "availableValues = " + availableValues);

            if (!ConfigSettingExists(key, null))
            {
                ConfigurationEntity config = new ConfigurationEntity();
                config.Key = key;
                config.Value = value;
                config.DataType = dataType;
                config.AvailableValues = availableValues;

                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    if (!String.IsNullOrEmpty(adapter.ConnectionString))
                    {
                        adapter.SaveEntity(config);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the host and portal visibility flags to the host-level default row.
        /// </summary>
        internal static void Add(string key, string value, string dataType, string availableValues, bool HostCanView, bool PortalCanView)
        {
            Logging.DebugLog("ConfigManager/Global",
                    "Add",
                    "key = " + key + ", " +
                    "value = " + value + ", " +
                    "datatype = " + dataType + ", " +
                    "availableValues = " + availableValues + ", " +
                    "HostCanView = " + HostCanView + ", " +
                    "PortalCanView = " + PortalCanView);

            if (!ConfigSettingExists(key, null))
            {
                ConfigurationEntity config = new ConfigurationEntity();
                config.Key = key;
                config.Value = value;
                config.DataType = dataType;
                config.AvailableValues = availableValues;
                config.PortalCanView = PortalCanView;
                config.HostCanView = HostCanView;

                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    if (!String.IsNullOrEmpty(adapter.ConnectionString))
                    {
                        adapter.SaveEntity(config);
                    }
                }
            }
        }

        /// <summary>
        /// Writes a full setting row directly for one portal, without reading the host default.
        /// </summary>
        internal static void Add(string key, string value, string dataType, string availableValues, bool HostCanView, bool PortalCanView, Guid portalid)
        {
            Logging.DebugLog("ConfigManager/Global",
                    "Add",
                    "key = " + key + ", " +
                    "value = " + value + ", " +
                    "datatype = " + dataType + ", " +
                    "availableValues = " + availableValues + ", " +
                    "HostCanView = " + HostCanView + ", " +
                    "PortalCanView = " + PortalCanView);

            // The check looks at this site's rows only, matching the PortalId the row is saved with.
            if (!ConfigSettingExists(key, portalid))
            {
                ConfigurationEntity config = new ConfigurationEntity();
                config.Key = key;
                config.Value = value;
                config.DataType = dataType;
                config.AvailableValues = availableValues;
                config.PortalCanView = PortalCanView;
                config.HostCanView = HostCanView;
                config.PortalId=portalid;

                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    if (!String.IsNullOrEmpty(adapter.ConnectionString))
                    {
                        adapter.SaveEntity(config);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the row by primary key into config, replaces only AvailableValues and saves it, so
        /// the other columns keep their stored values.
        /// </summary>
        public static void UpdateAvailableValues(Guid configId, string availableValues)
        {
            ConfigurationEntity config = new ConfigurationEntity(configId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(config);
                config.AvailableValues = availableValues;

                adapter.SaveEntity(config);
            }
        }

        /// <summary>
        /// Creates a portal-scoped setting that takes its metadata from the host-level default for
        /// the same key.
        /// </summary>
        public static void Add(string key, string value, Guid portalId)
        {
            Logging.DebugLog("ConfigManager/Global",
                  "Add",
                  "key = " + key + ", " +
                  "value = " + value + ", " +
                  "portalId = " + portalId);

            if (!ConfigSettingExists(key, portalId))
            {
                EntityCollection col = new EntityCollection(new ConfigurationEntityFactory());

                // Looks up the host default: same key and a PortalId that is database NULL.
                IRelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(ConfigurationFields.Key == key);
                bucket.PredicateExpression.Add(ConfigurationFields.PortalId == DBNull.Value);

                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    if (!String.IsNullOrEmpty(adapter.ConnectionString))
                    {
                        adapter.FetchEntityCollection(col, bucket);
                    }
                }


                // If the host default exists, the first match supplies DataType, AvailableValues
                // and both visibility flags. The portal row keeps its own value.
                if (col.Count > 0)
                {
                    ConfigurationEntity configH = (ConfigurationEntity)col[0];

                    ConfigurationEntity config = new ConfigurationEntity();
                    config.PortalId = portalId;
                    config.Key = key;
                    config.Value = value;
                    config.DataType = configH.DataType;
                    config.AvailableValues = configH.AvailableValues;
                    config.PortalCanView = configH.PortalCanView;
                    config.HostCanView = configH.HostCanView;

                    using (DataAccessAdapter adapter = new DataAccessAdapter())
                    {
                        adapter.SaveEntity(config);
                    }
                }
                else
                {
                    // With no host default, the row is saved as plain "text" with no available
                    // values or visibility flags set.
                    ConfigurationEntity config = new ConfigurationEntity();
                    config.PortalId = portalId;
                    config.Key = key;
                    config.Value = value;
                    config.DataType = "text";

                    using (DataAccessAdapter adapter = new DataAccessAdapter())
                    {
                        adapter.SaveEntity(config);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when at least one row matches both the key and the portalId. Several
        /// matching rows also count as existing, so every Add overload treats the key as already
        /// taken.
        /// </summary>
        private static bool ConfigSettingExists(string key, Guid? portalId)
        {
            EntityCollection col = new EntityCollection(new ConfigurationEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ConfigurationFields.Key == key);
            bucket.PredicateExpression.Add(ConfigurationFields.PortalId == portalId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(col, bucket);
            }

            // Both outcomes are written to the debug log with the key and the portal, which helps
            // trace why an Add call saved nothing.
            if (col.Count != 0)
            {
                Logging.DebugLog("ConfigManager/Global",
                    "ConfigSettingExists",
                    "key = " + key + ", portalId = " + portalId + ". " +
                    "This setting DOES already exist!");


                return true;
            }
            else
            {
                Logging.DebugLog("ConfigManager/Global",
                    "ConfigSettingExists",
                    "key = " + key + ", portalId = " + portalId + ". " +
                    "This setting doesn't already exist!");


                return false;
            }
        }
    }
}
