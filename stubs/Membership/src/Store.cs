// Stand-in for the ASP.NET SQL membership and role store (aspnet_Applications, aspnet_Users,
// aspnet_Membership, aspnet_Roles, aspnet_UsersInRoles): plain parameterised SQL through SqlClient
// on the database named by the provider's connectionStringName.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Configuration.Provider;
using System.Data.SqlClient;
using System.Web;

namespace AspNetProviders
{
    sealed class Store
    {
        readonly string connectionStringName;

        public Store(NameValueCollection config)
        {
            connectionStringName = config["connectionStringName"];
            if (string.IsNullOrEmpty(connectionStringName))
                throw new ConfigurationErrorsException("The attribute 'connectionStringName' is missing or empty.");
        }

        /// <summary>Opens the connection named in the config at the time of the call.</summary>
        public SqlConnection Open()
        {
            var setting = ConfigurationManager.ConnectionStrings[connectionStringName];
            if (setting == null)
                throw new ProviderException("The connection name '" + connectionStringName + "' was not found in the applications configuration.");
            var connection = new SqlConnection(setting.ConnectionString);
            connection.Open();
            return connection;
        }

        public static SqlCommand Command(SqlConnection connection, string sql, params object[] nameValues)
        {
            var command = new SqlCommand(sql, connection);
            for (int i = 0; i < nameValues.Length; i += 2)
                command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            return command;
        }

        /// <summary>The application the providers work in: the current request's Session["TempApplicationName"]
        /// where the site has set one (to reach another portal's users and roles), else the configured one.</summary>
        public static string Application(string configured)
        {
            var temp = HttpContext.Current?.Session?["TempApplicationName"] as string;
            return string.IsNullOrEmpty(temp) ? configured : temp;
        }

        /// <summary>The id of the application, or null; with create, the application is added when missing.</summary>
        public static Guid? ApplicationId(SqlConnection connection, string applicationName, bool create)
        {
            var id = Command(connection, "SELECT [ApplicationId] FROM [dbo].[aspnet_Applications] WHERE [LoweredApplicationName] = @name",
                "@name", applicationName.ToLowerInvariant()).ExecuteScalar();
            if (id != null && id != DBNull.Value) return (Guid)id;
            if (!create) return null;
            var newId = Guid.NewGuid();
            Command(connection, "INSERT INTO [dbo].[aspnet_Applications] ([ApplicationName],[LoweredApplicationName],[ApplicationId]) VALUES (@name,@lowered,@id)",
                "@name", applicationName, "@lowered", applicationName.ToLowerInvariant(), "@id", newId).ExecuteNonQuery();
            return newId;
        }

        /// <summary>The id of the user of the application, or null.</summary>
        public static Guid? UserId(SqlConnection connection, Guid applicationId, string userName)
        {
            var id = Command(connection, "SELECT [UserId] FROM [dbo].[aspnet_Users] WHERE [ApplicationId] = @app AND [LoweredUserName] = @name",
                "@app", applicationId, "@name", userName.ToLowerInvariant()).ExecuteScalar();
            return id == null || id == DBNull.Value ? (Guid?)null : (Guid)id;
        }

        public static List<string> Strings(SqlCommand command)
        {
            var list = new List<string>();
            using (var reader = command.ExecuteReader())
                while (reader.Read()) list.Add(reader.GetString(0));
            return list;
        }
    }
}
