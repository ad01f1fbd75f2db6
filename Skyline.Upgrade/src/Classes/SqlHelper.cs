using System;
using System.Data.SqlClient;
using System.Xml;

namespace Skyline.Upgrade.Classes
{
    public class SqlHelper
    {
        /// <summary>
        /// Fills the database details from the connection string of that name in the site's
        /// web.config. A missing connection string leaves the details empty.
        /// </summary>
        public static void GetDatabaseLoginDetails(string connectionName, WebSite webSite, SqlDatabase database)
        {
            XmlNode connections = FileHelper.GetDbConnNodes(webSite);
            XmlNode add = connections?.SelectSingleNode("add[@name='" + connectionName + "']");
            if (add?.Attributes?["connectionString"] == null) return;

            var builder = new SqlConnectionStringBuilder(add.Attributes["connectionString"].Value);
            database.Server = builder.DataSource;
            database.DatabaseName = builder.InitialCatalog;
            database.Username = builder.UserID;
            database.Password = builder.Password;
            database.Authentication = builder.IntegratedSecurity ? "Windows" : "SQL";
        }

        /// <summary>
        /// Runs a script on the database, batch by batch at each GO line.
        /// </summary>
        public static DatabaseHelper.DbOperation RunSqlCommand(SqlDatabase database, string sql)
        {
            using (var connection = new SqlConnection(ConnectionString(database)))
            {
                return DatabaseHelper.ExecuteBatchNonQuery(sql, connection);
            }
        }

        private static string ConnectionString(SqlDatabase database)
        {
            var builder = new SqlConnectionStringBuilder { DataSource = database.Server, InitialCatalog = database.DatabaseName };
            if (database.Authentication == "Windows")
                builder.IntegratedSecurity = true;
            else
            {
                builder.UserID = database.Username;
                builder.Password = database.Password;
            }
            return builder.ConnectionString;
        }
    }
}
