/*
 * Starts an in-process SQL Server in a fresh temporary data folder with a random sa password. It
 * then builds the Skyline and SkylineMembership databases from the schema folder found next to
 * Skyline.sln. All setup SQL goes through Execute, which splits scripts at GO lines, and
 * ConnectionString can name any database on the server. Dispose clears pooled connections, stops
 * the server and removes its data folder.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;

namespace Skyline.Tests.Support
{
    /// <summary>
    /// The SQL Server stand-in started in-process on a free loopback port, with fresh Skyline and
    /// SkylineMembership databases made from schema/*.sql. Stopped and its data removed on Dispose.
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        readonly global::SqlServer.Server server;
        readonly string dataDir;

        public SqlServerFixture()
        {
            // A new folder name per instance keeps fixtures that run one after another from
            // sharing data files.
            dataDir = Path.Combine(Path.GetTempPath(), "skyline-sql-" + Guid.NewGuid().ToString("N"));
            Login = "sa";
            Password = "Pw-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // Port 0 leaves the choice of port to the server, and Port reports the one it took.
            server = global::SqlServer.Server.Start(0, dataDir, Login, Password);
            var schema = Path.Combine(RepositoryRoot(), "schema");
            CreateDatabase("Skyline", schema);
            CreateDatabase("SkylineMembership", schema);
        }

        public int Port => server.Port;
        /// <summary>
        /// A SQL Server data source names a port in the form "host,port".
        /// </summary>
        public string Server => "127.0.0.1," + Port;
        public string Login { get; }
        public string Password { get; }

        public string ConnectionString(string database = "Skyline") =>
            "Data Source=" + Server + ";Initial Catalog=" + database + ";User ID=" + Login + ";Password=" + Password + ";Connect Timeout=15;ConnectRetryCount=0";

        /// <summary>Runs SQL (one batch, or several separated by GO lines) on a database.</summary>
        public void Execute(string sql, string database = "Skyline")
        {
            using (var conn = new SqlConnection(ConnectionString(database)))
            {
                conn.Open();
                // Multiline makes ^ and $ match at every line, so GO alone on a line, in any case
                // and with spaces around it, ends a batch. The \s* also takes in a \r before the
                // line end.
                foreach (var batch in Regex.Split(sql, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    // Blank pieces, such as the one after a trailing GO, are skipped instead of
                    // being sent as empty commands.
                    if (batch.Trim().Length == 0) continue;
                    using (var cmd = new SqlCommand(batch, conn)) cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>The database from schema/name.sql, then schema/name.*.sql (procedures ...) in name order.</summary>
        void CreateDatabase(string name, string schema)
        {
            // The database is created from master, and then its scripts run inside it.
            Execute("CREATE DATABASE [" + name + "]", "master");
            Execute(File.ReadAllText(Path.Combine(schema, name + ".sql")), name);
            var more = Directory.GetFiles(schema, name + ".*.sql");
            // Ordinal sorting keeps the script order the same under every culture.
            Array.Sort(more, StringComparer.Ordinal);
            foreach (var script in more) Execute(File.ReadAllText(script), name);
        }

        static string RepositoryRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Skyline.sln"))) dir = dir.Parent;
            if (dir == null) throw new InvalidOperationException("Skyline.sln not found above " + AppDomain.CurrentDomain.BaseDirectory);
            return dir.FullName;
        }

        public void Dispose()
        {
            // Pooled connections still hold sessions on the server, so they are cleared before it
            // stops.
            SqlConnection.ClearAllPools();
            server.Stop();
            // Removing the data folder is best effort: a locked or protected file leaves the
            // folder behind without failing the run.
            try { Directory.Delete(dataDir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
