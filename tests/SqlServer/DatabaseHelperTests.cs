/*
 * Tests DatabaseHelper's existence and connection checks and its batch runner against a
 * SqlServerFixture belonging to this class. Count reads a table's row count over its own
 * connection, so the helper's results are checked independently. Each batch test creates a table
 * with its own name, because all tests of the class share one database.
 */
using System.Data.SqlClient;
using Skyline.Tests.Support;
using Skyline.Upgrade.Classes;
using Xunit;

namespace Skyline.Tests.SqlServer
{
    /// <summary>
    /// IClassFixture gives this class one SqlServerFixture for all of its tests, separate from the
    /// server created for the Llblgen collection.
    /// </summary>
    public class DatabaseHelperTests : IClassFixture<SqlServerFixture>
    {
        readonly SqlServerFixture db;
        public DatabaseHelperTests(SqlServerFixture db) { this.db = db; }

        int Count(string table)
        {
            using (var conn = new SqlConnection(db.ConnectionString()))
            using (var cmd = new SqlCommand("SELECT COUNT(*) FROM [dbo].[" + table + "]", conn))
            {
                conn.Open();
                return (int)cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void CheckDatabaseExists_AnswersForSkylineAndForAMissingName()
        {
            // The connection targets master. Skyline was created by the fixture and SkylineArchive
            // never is; finding a database leaves the message empty.
            Assert.Equal(DatabaseHelper.DbOperation.DatabaseExists,
                DatabaseHelper.CheckDatabaseExists(new SqlConnection(db.ConnectionString("master")), "Skyline", out var message));
            Assert.Equal("", message);
            Assert.Equal(DatabaseHelper.DbOperation.DatabaseNotExists,
                DatabaseHelper.CheckDatabaseExists(new SqlConnection(db.ConnectionString("master")), "SkylineArchive", out message));
        }

        [Fact]
        public void ExecuteBatchNonQuery_RunsEveryBatchBetweenGoLines()
        {
            // The GO separators vary on purpose: upper and lower case, padded with spaces and
            // followed by CRLF line ends. Both inserts running gives a count of 2.
            var sql = "CREATE TABLE [dbo].[BatchProbe] ([Id] int NOT NULL, [Name] nvarchar(50) NULL)\r\nGO\r\n" +
                      "INSERT INTO [dbo].[BatchProbe] ([Id], [Name]) VALUES (1, N'one')\r\n  go  \r\n" +
                      "INSERT INTO [dbo].[BatchProbe] ([Id], [Name]) VALUES (2, N'two')";

            var result = DatabaseHelper.ExecuteBatchNonQuery(sql, new SqlConnection(db.ConnectionString()));

            Assert.Equal(DatabaseHelper.DbOperation.Success, result);
            Assert.Equal(2, Count("BatchProbe"));
        }

        [Fact]
        public void ExecuteBatchNonQuery_StopsAtTheFailingBatch()
        {
            // The third batch repeats key 1 and fails. The first insert is kept, the fourth batch
            // never runs, and the helper reports PermissionIssue for the failure.
            var sql = "CREATE TABLE [dbo].[BatchStop] ([Id] int NOT NULL PRIMARY KEY)\nGO\n" +
                      "INSERT INTO [dbo].[BatchStop] ([Id]) VALUES (1)\nGO\n" +
                      "INSERT INTO [dbo].[BatchStop] ([Id]) VALUES (1)\nGO\n" +
                      "INSERT INTO [dbo].[BatchStop] ([Id]) VALUES (2)\n";

            var result = DatabaseHelper.ExecuteBatchNonQuery(sql, new SqlConnection(db.ConnectionString()));

            Assert.Equal(DatabaseHelper.DbOperation.PermissionIssue, result);
            Assert.Equal(1, Count("BatchStop"));
        }

        [Fact]
        public void ExecuteBatchNonQuery_RunsAScriptThatEndsWithGo()
        {
            // The trailing GO leaves an empty last batch, which must not turn the result into a
            // failure.
            var sql = "CREATE TABLE [dbo].[BatchEnd] ([Id] int NOT NULL)\nGO\n" +
                      "INSERT INTO [dbo].[BatchEnd] ([Id]) VALUES (1)\nGO\n";

            var result = DatabaseHelper.ExecuteBatchNonQuery(sql, new SqlConnection(db.ConnectionString()));

            Assert.Equal(DatabaseHelper.DbOperation.Success, result);
            Assert.Equal(1, Count("BatchEnd"));
        }

        [Fact]
        public void IsServerConnected_RefusesAWrongPassword()
        {
            // Only the password is swapped, so the login fails and the server's error text reaches
            // the out parameter.
            var wrong = db.ConnectionString().Replace("Password=" + db.Password, "Password=wrong");

            Assert.False(DatabaseHelper.IsServerConnected(wrong, out var error));
            Assert.Contains("Login failed for user 'sa'", error);
        }

        [Fact]
        public void IsServerConnected_RefusesAnUnknownDatabase()
        {
            // A missing database is refused with the server's message, while SkylineMembership,
            // which the fixture creates, is accepted.
            Assert.False(DatabaseHelper.IsServerConnected(db.ConnectionString("NoSuchDatabase"), out var error));
            Assert.Contains("Cannot open database \"NoSuchDatabase\"", error);
            Assert.True(DatabaseHelper.IsServerConnected(db.ConnectionString("SkylineMembership"), out error));
        }
    }
}
