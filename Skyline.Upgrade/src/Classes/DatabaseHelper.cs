/*
 * Static helpers that run SQL Server work through System.Data.SqlClient and mostly report the
 * outcome as a DbOperation code, or a bool plus message, rather than throwing. Methods that take a
 * connection string open and dispose their own SqlConnection. CheckDatabaseExists and
 * ExecuteBatchNonQuery instead work on a connection the caller supplies: the first disposes it and
 * the second closes it, so a caller needs a fresh connection for each such call.
 */
using System;
using System.Data.SqlClient;

namespace Skyline.Upgrade.Classes
{
    public class DatabaseHelper
    {
        public class Errors
        {
            public DateTime? ErrorDate;
            public string Url;
            public string ErrorDetail;
            public string ErrorFunction;
            public string PdFconverter;
        }

        /// <summary>
        /// Opens and disposes a connection only as a probe: true with an empty error when Open
        /// succeeds, otherwise false with the server's message. Only SqlException is caught, so a
        /// malformed connection string throws instead of returning false.
        /// </summary>
        public static bool IsServerConnected(string connectionString, out string error)
        {
            using (var conn = new SqlConnection(connectionString))
            {
                try
                {
                    conn.Open();
                    error = string.Empty;
                    return true;
                }
                catch (SqlException ex)
                {
                    error = ex.Message;
                    return false;
                }
            }
        }

        /// <summary>
        /// Opens a connection and reads every UserName row from the [User] table, discarding the
        /// values, so success means the login can both connect and select from that table. Any
        /// SqlException, from Open or from the query, gives false.
        /// </summary>
        private static bool CanLogin(string sqlConnection)
        {
            try
            {
                using (var conn = new SqlConnection(sqlConnection))
                {
                    var comm = conn.CreateCommand();
                    comm.CommandText = "SELECT UserName FROM [User]";
                    comm.CommandTimeout = 999;
                    conn.Open();
                    using (var reader = comm.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var user = reader.GetString(0);
                        }
                    }
                    conn.Close();
                }
            }
            catch (SqlException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the whole text as one command, with no GO splitting. Every exception, including a
        /// failed Open or a bad connection string, is reported as PermissionIssue.
        /// </summary>
        public static DbOperation NonQuery(string connection, string sql)
        {
            try
            {
                using (var conn = new SqlConnection(connection))
                {
                    var comm = conn.CreateCommand();
                    comm.CommandText = sql;
                    // CommandTimeout is in seconds, so 999 lets a statement run for about sixteen
                    // and a half minutes before it times out.
                    comm.CommandTimeout = 999;
                    conn.Open();
                    comm.ExecuteNonQuery();
                    return DbOperation.Success;
                }
            }
            catch (Exception) { return DbOperation.PermissionIssue; }
        }

        public static DbOperation CheckDatabaseExists(SqlConnection tmpConn, string databaseName, out string message)
        {
            DbOperation result;
            string errormessage = string.Empty;
            try
            {
                var sqlCreateDbQuery = "SELECT database_id FROM sys.databases WHERE Name = @databaseName";

                // This using disposes the caller's connection when the check ends, so tmpConn
                // cannot be reopened afterwards.
                using (tmpConn)
                {
                    using (var sqlCmd = new SqlCommand(sqlCreateDbQuery, tmpConn))
                    {
                        // A null name is sent as DBNull; Name = NULL matches no row, so the result
                        // is DatabaseNotExists.
                        sqlCmd.Parameters.AddWithValue("@databaseName", (object)databaseName ?? DBNull.Value);
                        tmpConn.Open();
                        var actual = sqlCmd.ExecuteScalar();
                        var databaseId = 0;
                        // ExecuteScalar returns null when no row matches, which leaves databaseId
                        // at 0; database ids start at 1, so any match gives a value above 0.
                        if (actual != null)
                        {
                            int.TryParse(actual.ToString(), out databaseId);
                        }
                        tmpConn.Close();
                        result = databaseId > 0 ? DbOperation.DatabaseExists : DbOperation.DatabaseNotExists;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, whether login, network or query, is reported as LoginFailed, with
                // the exception text returned in message.
                result = DbOperation.LoginFailed;
                errormessage = ex.Message;
            }

            message = errormessage;

            return result;
        }

        /// <summary>
        /// Splits a script into batches on GO lines. Lines accumulate into a batch, and each line
        /// that is exactly GO (any case, surrounding spaces ignored) sends it. For "CREATE TABLE
        /// T(x int)\nGO\nINSERT T VALUES(1)" two commands run. A line such as "GO 5" is not a
        /// separator and is sent as SQL.
        /// </summary>
        public static DbOperation ExecuteBatchNonQuery(string sql, SqlConnection conn)
        {
            string sqlbatch = string.Empty;
            SqlCommand cmd = null;
            try
            {
                cmd = new SqlCommand(string.Empty, conn); 
                conn.Open();
            }
            catch (SqlException)
            {
                return DbOperation.LoginFailed; 
            }
            // The appended GO flushes the last batch when the script does not end with GO; if it
            // already does, the extra GO meets an empty batch, which is skipped.
            sql += "\nGO";
            try
            {
                // Splitting on \n and \r separately with RemoveEmptyEntries handles both LF and
                // CRLF endings, and blank lines disappear before they reach a batch.
                foreach (string line in sql.Split(new[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (line.ToUpperInvariant().Trim() == "GO")
                    {
                        if (!string.IsNullOrWhiteSpace(sqlbatch))
                        {
                            cmd.CommandText = sqlbatch;
                            cmd.ExecuteNonQuery();
                        }
                        sqlbatch = string.Empty;
                    }
                    else
                    {
                        sqlbatch += line + "\n";
                    }
                }
            }
            catch (SqlException)
            {
                // Execution stops at the first failing batch, and batches already sent stay
                // applied. The finally closes the connection on every path after Open succeeded.
                return DbOperation.PermissionIssue;
            }
            finally { conn.Close(); }
            return DbOperation.Success;
        }

        public enum DbOperation
        {
            DatabaseExists,
            DatabaseNotExists,
            LoginFailed,
            LoginSuccess,
            PermissionIssue,
            Success,
            Error
        }
    }
}
