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
            foreach (var name in new[] { "Skyline", "SkylineConnection", "SkylineEntities" })
            {
                // Mono keeps the connection strings section writable in memory.
                ConfigurationManager.ConnectionStrings.Remove(name);
                ConfigurationManager.ConnectionStrings.Add(new ConnectionStringSettings(name, Server.ConnectionString(), "System.Data.SqlClient"));
            }
        }

        public SqlServerFixture Server { get; }

        public void Dispose() => Server.Dispose();
    }
}
