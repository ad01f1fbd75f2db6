/*
 * Reads the schema version from a vwDBVersion view and runs a list of SQL script files as one
 * all-or-nothing batch. GetDatabaseVersion returns 0 when the view does not exist. ExcecuteScripts
 * runs the files in list order inside a single TransactionScope.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Transactions;
using Zalrivex.Skyline.SqlServerDataLayer;


namespace Zalrivex.Skyline.BusinessLayer {

    public class DatabaseUpdateManager {
        public static double GetDatabaseVersion() {
            var ds = new DataSet();

            var command = new SqlCommand();
            var adapter = new SqlDataAdapter(command);
            var connection = new SqlConnection(ConfigFileHelper.ReadConnectionStringFromConfig("Skyline"));

            // Checks sys.views first, so a database without the view yields 0 instead of a query
            // error.
            command.CommandText = "SELECT * FROM sys.views WHERE object_id = OBJECT_Id(N'[dbo].[vwDBVersion]')";
            command.Connection = connection;

            // Fill opens and closes the connection itself, so no explicit Open is needed.
            adapter.Fill(ds);

            double dbVersion;
            if (ds.Tables[0].Rows.Count == 0) {
                dbVersion = 0;
            }
            else {
                ds = new DataSet();
                command.CommandText = "Select * from vwDBVersion";
                adapter = new SqlDataAdapter(command);
                adapter.Fill(ds);

                // Takes the first column of the first row, so the view must return at least one
                // row; the text is parsed with the current culture's number format.
                dbVersion = Double.Parse(ds.Tables[0].Rows[0][0].ToString());
            }

            return dbVersion;
        }


        public static void ExcecuteScripts(ArrayList files) {
            // Connections opened inside the scope enlist in its ambient transaction. Complete runs
            // only after every file succeeds, so a failure in any script rolls back the scripts
            // already run.
            using (var trans = new TransactionScope()) {
                
                var adapter = new DataAccessAdapter();

                try {
                    // Each element is cast to string; an item of another type throws and is
                    // wrapped like a script failure.
                    foreach (string file in files) {
                        var sql = GetScriptFileContents(file);

                        var command = new SqlCommand();

                        var connection = new SqlConnection(ConfigFileHelper.ReadConnectionStringFromConfig("Skyline"));
                        command.CommandText = sql;

                        IActionQuery nonQ = new ActionQuery(connection, command);

                        adapter.ExecuteActionQuery(nonQ);
                    }

                    trans.Complete();
                }
                catch (Exception ex) {
                    // The original exception is kept as the InnerException.
                    throw new ApplicationException("A Script failed to run, all scripts have been rolled back", ex);
                }
                finally {
                    trans.Dispose();
                }
            }
        }

        protected static string GetScriptFileContents(string scriptFile) {
            var sr = new StreamReader(scriptFile);
            var text = sr.ReadToEnd();
            return text;
        }

    }

}
