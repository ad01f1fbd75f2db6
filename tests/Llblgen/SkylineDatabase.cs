using System;
using System.Configuration;
using Skyline.Tests.Support;

namespace Skyline.Tests.Llblgen
{
    /// <summary>
    /// The SQL Server stand-in with a fresh Skyline database (schema and stored procedures), named
    /// in the test configuration as the "Skyline" connection string, which is where the
    /// parameterless DataAccessAdapter looks.
    /// </summary>
    public sealed class SkylineDatabase : IDisposable
    {
        public SkylineDatabase()
        {
            Server = new SqlServerFixture();
            // Mono keeps the connection strings section writable in memory.
            ConfigurationManager.ConnectionStrings.Remove("Skyline");
            ConfigurationManager.ConnectionStrings.Add(new ConnectionStringSettings("Skyline", Server.ConnectionString()));
        }

        public SqlServerFixture Server { get; }

        public object Scalar(string sql)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(Server.ConnectionString()))
            using (var command = new System.Data.SqlClient.SqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public void Dispose() => Server.Dispose();
    }
}
