using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using Skyline.Upgrade.Ui;
using SqlCompare;

namespace Skyline.Upgrade.Classes
{
    /// <summary>
    /// Brings a database up to the schema of a snapshot through the schema-compare engine.
    /// </summary>
    public class RedgateHelper
    {
        /// <summary>
        /// Returns the number of differences applied, 0 when there were none (or the user chose
        /// not to apply them), and -1 on failure. compareError is 0 on success, 1 when the SQL
        /// login failed and 2 for any other failure. The differences found are kept in
        /// Global.SkylineDiff and counted in Global.UpdatesRequired.
        /// </summary>
        public static int UpdateDbFromSnapShot(string snapshotPath, string server, string database, string username, string password, string logPath, out int compareError)
        {
            compareError = 0;
            var builder = new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = database, UserID = username ?? string.Empty, Password = password ?? string.Empty };
            try
            {
                using (var connection = new SqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                    List<SchemaDifference> differences = SchemaComparison.Compare(snapshotPath, connection);
                    Global.SkylineDiff = differences.Select(d => new Global.SkylineDbDiff
                    {
                        TableName = d.ColumnName == null ? d.TableName : d.TableName + "." + d.ColumnName,
                        Colour = Color.Red
                    }).ToList();
                    Global.UpdatesRequired = differences.Count;
                    if (differences.Count == 0) return 0;

                    if (Global.ShowDifferences)
                    {
                        using (var dialog = new Differences())
                        {
                            dialog.ShowDialog();
                        }
                        if (!Global.DoUpgrade) return 0;
                    }

                    SchemaComparison.Apply(differences, connection);
                    foreach (Global.SkylineDbDiff difference in Global.SkylineDiff)
                        FileHelper.LogMessage(database + ": updated " + difference.TableName, logPath);
                    return differences.Count;
                }
            }
            catch (SqlException ex) when (ex.Number == 18456)
            {
                compareError = 1;
                return -1;
            }
            catch (Exception ex)
            {
                FileHelper.LogErrorMessage(DateTime.Now + " " + ex.Message, logPath);
                compareError = 2;
                return -1;
            }
        }
    }
}
