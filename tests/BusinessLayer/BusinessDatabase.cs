using System;
using System.Configuration;
using Skyline.Tests.Support;

namespace Skyline.Tests.BusinessLayer
{
    /// <summary>
    /// The SQL Server stand-in with a fresh Skyline database, named in the test configuration under
    /// the three names the business layer opens it by: "Skyline" (LLBLGen adapter),
    /// "SkylineConnection" (SkylineDbContext) and "SkylineEntities" (Entity Framework).
    /// </summary>
    public sealed class BusinessDatabase : IDisposable
    {
        public BusinessDatabase()
        {
            Server = new SqlServerFixture();
            NameConnections(Server.ConnectionString());
        }

        public SqlServerFixture Server { get; }

        /// <summary>The global security groups a new portal's roles are made from, each role named after its group with an "s".</summary>
        public void AddGlobalSecurityGroups()
        {
            foreach (var group in new[] { "Host", "Administrator", "Manager", "Staff", "Approver", "Editor", "User" })
                Server.Execute("INSERT INTO [dbo].[SecurityGroup] ([SecurityGroupId],[SecurityGroupName],[RoleName],[IsGlobal],[PortalId]) VALUES ('"
                               + Guid.NewGuid() + "','" + group + "','" + group + "s',1,NULL)");
        }

        /// <summary>
        /// Names the database in the configuration of this application domain under the names the
        /// business layer opens it by: "Skyline" (LLBLGen adapter), "SkylineConnection"
        /// (SkylineDbContext), "SkylineEntities" (Entity Framework), and the membership database as
        /// "SkylineMembership" where one is given. Mono keeps the section writable in memory.
        /// </summary>
        public static void NameConnections(string skyline, string membership = null)
        {
            foreach (var name in new[] { "Skyline", "SkylineConnection", "SkylineEntities", "SkylineMembership" })
            {
                var value = name == "SkylineMembership" ? membership : skyline;
                ConfigurationManager.ConnectionStrings.Remove(name);
                if (value != null)
                    ConfigurationManager.ConnectionStrings.Add(new ConnectionStringSettings(name, value, "System.Data.SqlClient"));
            }
        }

        public void Dispose() => Server.Dispose();
    }
}
