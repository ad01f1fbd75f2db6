/*
 * Checks two database-upgrade jobs against the class's fixture database: reading the schema
 * version and running upgrade scripts from files. The version test expects no vwDBVersion view at
 * its start, because it asserts 0 before creating the view. The script test replaces the
 * process-wide "Skyline" connection string and puts the plain one back in its finally block, so
 * later tests in the same process open connections as before.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.IO;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;

namespace Skyline.Tests.BusinessLayer
{
    public class ManagersDatabaseUpdateTests : IClassFixture<BusinessDatabase>
    {
        readonly BusinessDatabase db;

        public ManagersDatabaseUpdateTests(BusinessDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void VersionIsReadFromTheVersionViewOnceItExists()
        {
            // With no view the version reads as 0; the view created next selects 3.5, and that
            // value must come back unchanged.
            Assert.Equal(0, DatabaseUpdateManager.GetDatabaseVersion());
            db.Server.Execute("CREATE VIEW [dbo].[vwDBVersion] AS SELECT 3.5 AS [Version]");
            Assert.Equal(3.5, DatabaseUpdateManager.GetDatabaseVersion());
        }

        [Fact]
        public void UpgradeScriptsRunInTheirOrder()
        {
            // A new Guid in the folder name keeps each run's scripts apart from folders left by
            // earlier runs.
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "scripts-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                File.WriteAllText(Path.Combine(dir, "1.sql"), "CREATE TABLE [dbo].[Upgrade1] ([Step] int NOT NULL)");
                File.WriteAllText(Path.Combine(dir, "2.sql"), "INSERT INTO [dbo].[Upgrade1] ([Step]) VALUES (2)");
                // Mono's SqlClient cannot commit a TransactionScope, so the connections stay out of it.
                System.Configuration.ConfigurationManager.ConnectionStrings.Remove("Skyline");
                // Enlist=false is the connection setting the comment above relies on; the finally
                // block restores the string without it.
                System.Configuration.ConfigurationManager.ConnectionStrings.Add(new System.Configuration.ConnectionStringSettings("Skyline", db.Server.ConnectionString() + ";Enlist=false"));
                // Script 2 inserts into the table that script 1 creates, so it can only succeed if
                // the files run in list order.
                DatabaseUpdateManager.ExcecuteScripts(new ArrayList { Path.Combine(dir, "1.sql"), Path.Combine(dir, "2.sql") });
                // Reading through a separate connection shows that the inserted row was committed.
                using (var connection = new SqlConnection(db.Server.ConnectionString()))
                using (var command = new SqlCommand("SELECT [Step] FROM [dbo].[Upgrade1]", connection))
                {
                    connection.Open();
                    Assert.Equal(2, command.ExecuteScalar());
                }
            }
            finally
            {
                System.Configuration.ConfigurationManager.ConnectionStrings.Remove("Skyline");
                System.Configuration.ConfigurationManager.ConnectionStrings.Add(new System.Configuration.ConnectionStringSettings("Skyline", db.Server.ConnectionString()));
                // The recursive delete also removes both script files.
                Directory.Delete(dir, true);
            }
        }
    }
}
