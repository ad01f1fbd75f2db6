/*
 * Runs RedgateHelper.UpdateDbFromSnapShot against a test SQL Server, using the Skyline.snp
 * snapshot from the tests' Files folder. Each test checks the result code, the compare error flag
 * and whether the Watermark table was created. The constructor drops Watermark, so the snapshot
 * differs from the database by that one table, and WatermarkExists tells whether the update
 * applied it. Dispose turns the static Global.ShowDifferences off again for later tests in the
 * collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Skyline.Tests.Support;
using Skyline.Upgrade.Classes;
using Skyline.Upgrade.Ui;
using Telerik.WinControls.UI;
using Xunit;

namespace Skyline.Tests.Upgrade
{
    /// <summary>The wizard's database update from a schema snapshot (RedgateHelper), as its worker calls it.</summary>
    [Collection("Wizard")]
    public class SchemaUpdateTests : IDisposable
    {
        private readonly SqlServerFixture _sql = new SqlServerFixture();
        /// <summary>
        /// A fresh GUID per instance keeps each test's log folder apart; it is created in the
        /// constructor and deleted with its contents in Dispose.
        /// </summary>
        private readonly string _log = Path.Combine(Path.GetTempPath(), "skyline-upgrade-log-" + Guid.NewGuid().ToString("N"));
        private readonly string _snapshot = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files", "Skyline.snp");

        public SchemaUpdateTests()
        {
            Directory.CreateDirectory(_log);
            _sql.Execute("DROP TABLE [dbo].[Watermark]");
        }

        public void Dispose()
        {
            Global.ShowDifferences = false;
            _sql.Dispose();
            Directory.Delete(_log, true);
        }

        private bool WatermarkExists()
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(_sql.ConnectionString()))
            using (var command = new System.Data.SqlClient.SqlCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Watermark'", connection))
            {
                connection.Open();
                return Convert.ToInt32(command.ExecuteScalar()) == 1;
            }
        }

        [Fact]
        public void TheDifferencesAreShownAndNothingIsAppliedWhenTheUserQuits()
        {
            Global.ShowDifferences = true;
            List<string> listed = null;
            int result, compareError;
            // The watcher polls every 100 ms for the Differences dialog while the update runs,
            // records its listed item texts, then presses Quit; the using disposes the timer once
            // the update returns.
            using (WizardHost.WhenShown<Differences>(dialog =>
            {
                listed = WizardHost.Field<RadListView>(dialog, "radListView1").Items.Select(i => i.Text).ToList();
                WizardHost.Click(dialog, "radButtonQuit");
            }))
                result = RedgateHelper.UpdateDbFromSnapShot(_snapshot, _sql.Server, "Skyline", _sql.Login, _sql.Password, _log, out compareError);

            Assert.Equal(new[] { "Watermark" }, listed);
            Assert.Equal(0, result);
            Assert.Equal(0, compareError);
            Assert.False(WatermarkExists());
        }

        [Fact]
        public void AFailedLoginIsReportedForTheLoginDialog()
        {
            int result = RedgateHelper.UpdateDbFromSnapShot(_snapshot, _sql.Server, "Skyline", _sql.Login, "wrong-password", _log, out int compareError);

            // A failed login comes back as -1 with compareError set to 1, and nothing is applied.
            Assert.Equal(-1, result);
            Assert.Equal(1, compareError);
            Assert.False(WatermarkExists());
        }
    }
}
