// Stand-in for ASP.NET's SQL role provider (System.Web.Security.SqlRoleProvider): the roles of the
// application (the configured one, or the request's Session["TempApplicationName"]) in the
// membership database and the users in them.
using System;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Web.Security;

namespace AspNetProviders
{
    /// <summary>
    /// Keeps roles in aspnet_Roles and memberships in aspnet_UsersInRoles, matching role and user
    /// names by their lowered forms within the current application. The queries for a role's users
    /// and for a user's roles share the UsersRoles join.
    /// </summary>
    public class SqlRoleProvider : RoleProvider
    {
        Store store;

        string applicationName;

        public override string ApplicationName { get => Store.Application(applicationName); set => applicationName = value; }

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
            store = new Store(config);
            ApplicationName = string.IsNullOrEmpty(config["applicationName"]) ? "/" : config["applicationName"];
        }

        const string UsersRoles =
            "FROM [dbo].[aspnet_UsersInRoles] ur INNER JOIN [dbo].[aspnet_Users] u ON u.[UserId] = ur.[UserId] " +
            "INNER JOIN [dbo].[aspnet_Roles] r ON r.[RoleId] = ur.[RoleId] WHERE r.[ApplicationId] = @app ";

        public override void CreateRole(string roleName)
        {
            using (var connection = store.Open())
            {
                var applicationId = Store.ApplicationId(connection, ApplicationName, true).Value;
                if (RoleId(connection, applicationId, roleName) != null) throw new ProviderException("The role '" + roleName + "' already exists.");
                Store.Command(connection, "INSERT INTO [dbo].[aspnet_Roles] ([ApplicationId],[RoleId],[RoleName],[LoweredRoleName]) VALUES (@app,@id,@name,@lowered)",
                    "@app", applicationId, "@id", Guid.NewGuid(), "@name", roleName, "@lowered", roleName.ToLowerInvariant()).ExecuteNonQuery();
            }
        }

        static Guid? RoleId(System.Data.SqlClient.SqlConnection connection, Guid applicationId, string roleName)
        {
            var id = Store.Command(connection, "SELECT [RoleId] FROM [dbo].[aspnet_Roles] WHERE [ApplicationId] = @app AND [LoweredRoleName] = @name",
                "@app", applicationId, "@name", roleName.ToLowerInvariant()).ExecuteScalar();
            return id == null || id == DBNull.Value ? (Guid?)null : (Guid)id;
        }

        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole)
        {
            using (var connection = store.Open())
            {
                var applicationId = Store.ApplicationId(connection, ApplicationName, false);
                var roleId = applicationId == null ? null : RoleId(connection, applicationId.Value, roleName);
                if (roleId == null) return false;
                if (throwOnPopulatedRole &&
                    (int)Store.Command(connection, "SELECT COUNT(*) FROM [dbo].[aspnet_UsersInRoles] WHERE [RoleId] = @id", "@id", roleId.Value).ExecuteScalar() > 0)
                    throw new ProviderException("This role cannot be deleted because there are users present in it.");
                Store.Command(connection, "DELETE FROM [dbo].[aspnet_UsersInRoles] WHERE [RoleId] = @id", "@id", roleId.Value).ExecuteNonQuery();
                Store.Command(connection, "DELETE FROM [dbo].[aspnet_Roles] WHERE [RoleId] = @id", "@id", roleId.Value).ExecuteNonQuery();
                return true;
            }
        }

        public override bool RoleExists(string roleName)
        {
            using (var connection = store.Open())
            {
                var applicationId = Store.ApplicationId(connection, ApplicationName, false);
                return applicationId != null && RoleId(connection, applicationId.Value, roleName) != null;
            }
        }

        public override void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            using (var connection = store.Open())
            {
                var applicationId = Store.ApplicationId(connection, ApplicationName, false);
                if (applicationId == null) throw new ProviderException("The application '" + ApplicationName + "' has no roles.");
                foreach (var roleName in roleNames)
                {
                    var roleId = RoleId(connection, applicationId.Value, roleName) ?? throw new ProviderException("The role '" + roleName + "' was not found.");
                    foreach (var userName in usernames)
                    {
                        var userId = Store.UserId(connection, applicationId.Value, userName) ?? throw new ProviderException("The user '" + userName + "' was not found.");
                        Store.Command(connection, "INSERT INTO [dbo].[aspnet_UsersInRoles] ([UserId],[RoleId]) VALUES (@user,@role)",
                            "@user", userId, "@role", roleId).ExecuteNonQuery();
                    }
                }
            }
        }

        public override string[] GetAllRoles()
        {
            using (var connection = store.Open())
            {
                var applicationId = Store.ApplicationId(connection, ApplicationName, false);
                if (applicationId == null) return new string[0];
                return Store.Strings(Store.Command(connection, "SELECT [RoleName] FROM [dbo].[aspnet_Roles] WHERE [ApplicationId] = @app ORDER BY [RoleName]",
                    "@app", applicationId.Value)).ToArray();
            }
        }

        public override string[] GetUsersInRole(string roleName)
        {
            using (var connection = store.Open())
            {
                var applicationId = Store.ApplicationId(connection, ApplicationName, false);
                if (applicationId == null) return new string[0];
                return Store.Strings(Store.Command(connection, "SELECT u.[UserName] " + UsersRoles + "AND r.[LoweredRoleName] = @role ORDER BY u.[UserName]",
                    "@app", applicationId.Value, "@role", roleName.ToLowerInvariant())).ToArray();
            }
        }

        public override string[] GetRolesForUser(string username)
        {
            using (var connection = store.Open())
            {
                var applicationId = Store.ApplicationId(connection, ApplicationName, false);
                if (applicationId == null) return new string[0];
                return Store.Strings(Store.Command(connection, "SELECT r.[RoleName] " + UsersRoles + "AND u.[LoweredUserName] = @user ORDER BY r.[RoleName]",
                    "@app", applicationId.Value, "@user", username.ToLowerInvariant())).ToArray();
            }
        }

        public override bool IsUserInRole(string username, string roleName)
        {
            return Array.Exists(GetRolesForUser(username), r => string.Equals(r, roleName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Both members throw in this stub. ASP.NET's role provider removes the users from the
        /// roles, and FindUsersInRole returns the role's users whose names match a pattern.
        /// </summary>
        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames) => throw new NotSupportedException("Not supported by the role stand-in.");
        public override string[] FindUsersInRole(string roleName, string usernameToMatch) => throw new NotSupportedException("Not supported by the role stand-in.");
    }
}
