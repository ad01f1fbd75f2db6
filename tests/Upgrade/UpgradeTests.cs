/*
 * Drives the upgrade wizard's form in-process on a temporary site folder and a SQL Server
 * database. Each test opens the form on the page after the PIN, picks the site, tests the SQL
 * login, sets options and clicks Upgrade, then checks files, database rows and the messages shown.
 * WizardHost reaches private controls by name, clicks them and answers message boxes, so the
 * helpers follow the order a user would: OpenBehindPin, PickSite, the login test, then Upgrade.
 * Static flags on FormMain and Global outlive the form and are reset in Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Skyline.Tests.Support;
using Skyline.Upgrade.Classes;
using Skyline.Upgrade.Ui;
using Telerik.WinControls.UI;
using Xunit;

namespace Skyline.Tests.Upgrade
{
    /// <summary>
    /// The wizard's steps behind the PIN, from the page after it, on a site folder and the SQL
    /// Server stand-in.
    /// </summary>
    [Collection("Wizard")]
    public class UpgradeTests : IDisposable
    {
        /// <summary>
        /// Each test instance creates its own fixture and disposes it when the test ends.
        /// </summary>
        private readonly SqlServerFixture _sql = new SqlServerFixture();
        /// <summary>
        /// Collects the text of each message box shown during Answering calls, across the whole
        /// test.
        /// </summary>
        private readonly List<string> _messages = new List<string>();

        public UpgradeTests()
        {
            // The payload is placed before any form is opened in the test.
            WizardHost.PlacePayload();
        }

        public void Dispose()
        {
            // Abort and ShowDifferences are static, so a value set during one test would otherwise
            // carry over into the next.
            FormMain.Abort = false;
            Global.ShowDifferences = false;
            _sql.Dispose();
        }

        private FormMain OpenBehindPin()
        {
            FormMain form = WizardHost.OpenForm();
            var wizard = WizardHost.Field<RadWizard>(form, "radWizard1");
            // Page 0 is the PIN page; selecting page 1 skips entering the PIN.
            wizard.SelectedPage = wizard.Pages[1];
            return form;
        }

        private static void PickSite(FormMain form, SkylineSite site)
        {
            // SkylineWebsite is a private static field, so the chosen site is written into it
            // directly; name and path both point at the site root, and the app pool is left empty.
            var website = (WebSite)typeof(FormMain).GetField("SkylineWebsite", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            website.Name = site.Root;
            website.Path = site.Root;
            website.AppPool = string.Empty;
            WizardHost.Field<RadTextBoxControl>(form, "UxTextBoxRoot").Text = site.Root;
            // The version check fills the version and SQL labels that the first test reads; the
            // backup folder is filled in after it.
            WizardHost.Click(form, "uxButtonCheckVersion");
            WizardHost.Field<RadTextBox>(form, "tbBackupFolder").Text = site.Backup;
        }

        private void Answering(Action action, DialogResult answer = DialogResult.None)
        {
            // Each message shown while the action runs is answered with the given result and kept
            // for later asserts.
            _messages.AddRange(WizardHost.MessagesShownBy(action, answer));
        }

        /// <summary>Clicks Next (Upgrade) and waits until the upgrade's worker has ended.</summary>
        private static void Upgrade(FormMain form)
        {
            WizardHost.Field<RadWizard>(form, "radWizard1").NextButton.PerformClick();
            var clock = Stopwatch.StartNew();
            // Polls the worker instead of blocking and pumps Windows messages, so the worker's
            // progress and completion events, which run on this UI thread, get handled; after two
            // minutes the loop gives up and the later asserts report what was left undone.
            while (WizardHost.Field<BackgroundWorker>(form, "_bWorker").IsBusy && clock.Elapsed < TimeSpan.FromMinutes(2))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private object Scalar(string sql, string database = "Skyline")
        {
            // Opens a new connection for each query against the named database, the site's
            // database by default.
            using (var connection = new SqlConnection(_sql.ConnectionString(database)))
            using (var command = new SqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        [Fact]
        public void CheckVersionShowsTheSiteVersionAndSqlDetails()
        {
            using (var site = new SkylineSite(_sql, _sql.Password))
            using (var form = OpenBehindPin())
            {
                PickSite(form, site);

                // The version shown is read from the site folder that PickSite checked.
                Assert.Equal("2- The current version of Skyline is: 7.2.0.0", WizardHost.Field<RadLabel>(form, "radLabel7").Text);
                Assert.Equal(_sql.Server, WizardHost.Field<RadLabel>(form, "radLabelDatabase").Text);
                Assert.Equal(_sql.Login, WizardHost.Field<RadTextBox>(form, "UxSqlUsername").Text);
                Assert.Equal("Skyline", WizardHost.Field<RadLabel>(form, "UxLabelSkylineName").Text);
            }
        }

        [Fact]
        public void TestSqlLoginWithAWrongPasswordFails()
        {
            using (var site = new SkylineSite(_sql, "wrong-password"))
            using (var form = OpenBehindPin())
            {
                PickSite(form, site);
                Answering(() => WizardHost.Click(form, "UxButtonTestSql"));

                // The wrong password yields exactly one message, a login failure, and Next stays
                // disabled, so the upgrade cannot start.
                Assert.StartsWith("Login failed connecting to the SQL database: Skyline", Assert.Single(_messages));
                Assert.False(WizardHost.Field<RadWizard>(form, "radWizard1").NextButton.Enabled);
            }
        }

        [Fact]
        public void UpgradeRunsEveryStepToTheCompletionPage()
        {
            // An older Skyline database: one table missing, a job ticket tracked twice, no upgrade recorded yet.
            _sql.Execute("DROP TABLE [dbo].[Watermark]");
            // Two trackings for the same order detail, dated a year apart, give the duplicate
            // removal one older row to delete.
            Guid orderDetail = Guid.NewGuid(), older = Guid.NewGuid(), newer = Guid.NewGuid();
            foreach (var tracking in new[] { new { Id = older, Date = "2020-01-01" }, new { Id = newer, Date = "2021-01-01" } })
                _sql.Execute("INSERT INTO [dbo].[JobTicketTracking] ([TrackingId], [OrderDetailId], [DateChanged], [OrderDetailStatusId], [PortalId], [OrderId]) VALUES ('"
                             + tracking.Id + "', '" + orderDetail + "', '" + tracking.Date + "', '" + Guid.NewGuid() + "', '" + Guid.NewGuid() + "', '" + Guid.NewGuid() + "')");

            using (var site = new SkylineSite(_sql, _sql.Password))
            using (var form = OpenBehindPin())
            {
                var wizard = WizardHost.Field<RadWizard>(form, "radWizard1");
                PickSite(form, site);
                Answering(() => WizardHost.Click(form, "UxButtonTestSql"));
                // One click is expected to produce two login success messages, and only then is
                // Next enabled.
                Assert.Equal(2, _messages.Count(m => m.StartsWith("Login success")));
                Assert.True(wizard.NextButton.Enabled);
                // Turning on duplicate removal is what deletes the older tracking row checked
                // below.
                WizardHost.Field<RadCheckBox>(form, "radCheckBoxDuplicates").Checked = true;
                // deleting portal specific products, confirmed twice, where there are none
                WizardHost.Field<RadCheckBox>(form, "UxCheckBoxDeletePortalProducts").Checked = true;

                // DialogResult.OK answers every confirmation, including both confirmations of the
                // portal product deletion.
                Answering(() => Upgrade(form), DialogResult.OK);

                // The distinct messages, joined, form the failure text, so stopping short of the
                // completion page shows why it happened.
                Assert.True(wizard.SelectedPage == wizard.CompletionPage, string.Join(" | ", _messages.Distinct()));
                Assert.DoesNotContain(_messages, m => m.Contains("Error") || m.Contains("Unable"));
                // the site was backed up, taken offline and brought back online
                Assert.Equal("old page", File.ReadAllText(Path.Combine(site.Backup, "wwwroot_7.2.0.0", "Default.aspx")));
                Assert.False(File.Exists(Path.Combine(site.Root, "app_offline.htm")));
                // both databases were brought up to the snapshots
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Watermark'")));
                // the older of the two job ticket trackings is gone
                Assert.Equal(newer, (Guid)Scalar("SELECT [TrackingId] FROM [dbo].[JobTicketTracking]"));
                // the new site files replaced the old ones, obsolete theme files were removed
                Assert.Equal(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files", "wwwroot", "Default.aspx")),
                             File.ReadAllText(Path.Combine(site.Root, "Default.aspx")));
                // logo.png and Blue/site.css are expected to be gone while Blue/advanced.css and
                // the white theme's site.css remain, so removal goes file by file rather than by
                // whole theme folder.
                Assert.False(File.Exists(Path.Combine(site.Root, "images", "logo.png")));
                Assert.False(File.Exists(Path.Combine(site.Root, "App_Themes", "Blue", "site.css")));
                Assert.True(File.Exists(Path.Combine(site.Root, "App_Themes", "Blue", "advanced.css")));
                Assert.True(File.Exists(Path.Combine(site.Root, "App_Themes", "white", "site.css")));
                // web.config keeps the site's connections and gains the Entity Framework ones
                string config = File.ReadAllText(Path.Combine(site.Root, "web.config"));
                Assert.Contains("Initial Catalog=Skyline;", config);
                Assert.Contains("name=\"SkylineEntities\"", config);
                // the SQL commands after the update added the upgrade date setting, and the date was recorded
                Assert.Equal(DateTime.Now.ToString("yyyy MMMM dd"), Scalar("SELECT [Value] FROM [dbo].[Configuration] WHERE [Key] = 'LastUpgradeDate'"));
            }
        }

        [Fact]
        public void CancelAtTheBackupReminderEndsTheProgramWithNothingChanged()
        {
            _sql.Execute("DROP TABLE [dbo].[Watermark]");
            using (var site = new SkylineSite(_sql, _sql.Password))
            using (var form = OpenBehindPin())
            {
                form.Show(); // shown as Program runs it, so that Application.Exit closes it
                PickSite(form, site);
                Answering(() => WizardHost.Click(form, "UxButtonTestSql"));
                // WhenShown runs the handler when a BackupNotSelected form appears and stops
                // watching when disposed; the handler clicks that form's Cancel button.
                using (WizardHost.WhenShown<BackupNotSelected>(reminder => WizardHost.Click(reminder, reminder.Controls.OfType<RadButton>().First(b => b.Text == "Cancel"))))
                    Upgrade(form);

                // Cancelling at the reminder must end the program before any step runs: no backup
                // folder, no offline page, and the old files and dropped table left as they were.
                Assert.True(form.IsDisposed, "the program did not end");
                Assert.Equal("old page", File.ReadAllText(Path.Combine(site.Root, "Default.aspx")));
                Assert.False(File.Exists(Path.Combine(site.Root, "app_offline.htm")));
                Assert.Empty(Directory.GetDirectories(site.Backup));
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Watermark'")));
            }
        }

        [Fact]
        public void MissingSnapshotEndsTheUpgradeAfterOneFatalError()
        {
            string snapshot = Path.Combine(Application.StartupPath, "Files", "Skyline.snp");
            // The snapshot bytes are kept in memory and written back in finally, so later tests
            // find the file even when an assert here fails.
            byte[] original = File.ReadAllBytes(snapshot);
            try
            {
                using (var site = new SkylineSite(_sql, _sql.Password))
                using (var form = OpenBehindPin())
                {
                    form.Show(); // shown as Program runs it, so that Application.Exit closes it
                    PickSite(form, site);
                    Answering(() => WizardHost.Click(form, "UxButtonTestSql"));
                    File.Delete(snapshot); // after the form checked its upgrade files
                    Answering(() => Upgrade(form));

                    Assert.True(form.IsDisposed, "the program did not end");
                    // Exactly one message reports error 2 while updating the database, the program
                    // ends after it, and the site files stay untouched.
                    Assert.Single(_messages, m => m.StartsWith("Error 2 updating Skyline Database"));
                    Assert.Equal("old page", File.ReadAllText(Path.Combine(site.Root, "Default.aspx")));
                }
            }
            finally
            {
                File.WriteAllBytes(snapshot, original);
            }
        }

        /// <summary>A portal's product, and its element linked to an element control and a control item.</summary>
        private void AddPortalProduct()
        {
            // Inserts one row into each of six tables for a new portal; PortalRows counts five of
            // these tables, leaving out Product, so this adds 5 to its total.
            Guid portal = Guid.NewGuid(), product = Guid.NewGuid(), element = Guid.NewGuid(), control = Guid.NewGuid();
            _sql.Execute("INSERT INTO [dbo].[Product] ([ProductId], [Image], [Name], [Description], [ProductXml], [PortalId], [Deleted], [TemplateProduct], [EquitracProduct]) VALUES ('" + product + "', '', 'Flyer', '', '<product/>', '" + portal + "', 0, 0, 0)\n" +
                         "INSERT INTO [dbo].[PortalProduct] ([PortalId], [ProductId], [Order]) VALUES ('" + portal + "', '" + product + "', 1)\n" +
                         "INSERT INTO [dbo].[ProductElement] ([ElementId], [Name], [Type], [Value], [PortalId], [ElementLocXml], [Order]) VALUES ('" + element + "', 'Gloss', 'Paper', 'Gloss', '" + portal + "', '<loc/>', 1)\n" +
                         "INSERT INTO [dbo].[ProductElementControl] ([ElementControlId], [Caption], [ControlType], [Name], [PortalId]) VALUES ('" + control + "', 'Paper', 'List', 'Paper', '" + portal + "')\n" +
                         "INSERT INTO [dbo].[ProductElementControlElement] ([ElementControlId], [ElementId], [Order], [ProductElementControlElementId]) VALUES ('" + control + "', '" + element + "', 1, '" + Guid.NewGuid() + "')\n" +
                         "INSERT INTO [dbo].[ProductControlItemElement] ([ControlItemId], [ElementId], [ProductControlItemElement]) VALUES ('" + Guid.NewGuid() + "', '" + element + "', '" + Guid.NewGuid() + "')");
        }

        private int PortalRows()
        {
            // Sums the PortalProduct rows, the elements and element controls that have a portal,
            // and both link tables.
            return Convert.ToInt32(Scalar("SELECT (SELECT COUNT(*) FROM [dbo].[PortalProduct]) + (SELECT COUNT(*) FROM [dbo].[ProductElement] WHERE [PortalId] IS NOT NULL) + (SELECT COUNT(*) FROM [dbo].[ProductElementControlElement])" +
                                          " + (SELECT COUNT(*) FROM [dbo].[ProductControlItemElement]) + (SELECT COUNT(*) FROM [dbo].[ProductElementControl] WHERE [PortalId] IS NOT NULL)"));
        }

        [Fact]
        public void DeletingPortalProductsRemovesTheirElementsAndLinksAndTheUpgradeGoesOn()
        {
            AddPortalProduct();
            using (var site = new SkylineSite(_sql, _sql.Password))
            using (var form = OpenBehindPin())
            {
                var wizard = WizardHost.Field<RadWizard>(form, "radWizard1");
                PickSite(form, site);
                Answering(() => WizardHost.Click(form, "UxButtonTestSql"));
                WizardHost.Field<RadCheckBox>(form, "UxCheckBoxDeletePortalProducts").Checked = true;
                // OK confirms the deletion, after which the upgrade must still reach the
                // completion page with every counted row gone.
                Answering(() => Upgrade(form), DialogResult.OK);

                Assert.True(wizard.SelectedPage == wizard.CompletionPage, string.Join(" | ", _messages.Distinct()));
                Assert.Equal(0, PortalRows());
                Assert.False(File.Exists(Path.Combine(site.Root, "app_offline.htm")));
            }
        }

        [Fact]
        public void CancelAtTheDeletePortalProductsConfirmationEndsTheProgramWithNothingChanged()
        {
            AddPortalProduct();
            using (var site = new SkylineSite(_sql, _sql.Password))
            using (var form = OpenBehindPin())
            {
                form.Show(); // shown as Program runs it, so that Application.Exit closes it
                PickSite(form, site);
                Answering(() => WizardHost.Click(form, "UxButtonTestSql"));
                WizardHost.Field<RadCheckBox>(form, "UxCheckBoxDeletePortalProducts").Checked = true;
                // Cancel at the deletion confirmation must end the program, leaving the 5 counted
                // rows, the old page and an empty backup folder.
                Answering(() => Upgrade(form), DialogResult.Cancel);

                Assert.True(form.IsDisposed, "the program did not end");
                Assert.Equal(5, PortalRows());
                Assert.Equal("old page", File.ReadAllText(Path.Combine(site.Root, "Default.aspx")));
                Assert.Empty(Directory.GetDirectories(site.Backup));
            }
        }

        [Fact]
        public void TheDifferencesBoxListsAMissingTableAndProcedureThatUpgradeAdds()
        {
            // A dropped table and a dropped stored procedure, both of which the differences list
            // must name.
            _sql.Execute("DROP TABLE [dbo].[Watermark]");
            _sql.Execute("DROP PROCEDURE [dbo].[getAllConfigSettingsForPortal]");
            using (var site = new SkylineSite(_sql, _sql.Password))
            using (var form = OpenBehindPin())
            {
                PickSite(form, site);
                Answering(() => WizardHost.Click(form, "UxButtonTestSql"));
                // With the debug box clicked, the Differences dialog appears during the upgrade
                // and the handler below answers it.
                WizardHost.Click(form, "uxCheckBoxDebug");
                List<string> listed = null;
                using (WizardHost.WhenShown<Differences>(dialog =>
                {
                    // Captures the listed names before clicking the dialog's upgrade button, which
                    // lets the upgrade go on.
                    listed = WizardHost.Field<RadListView>(dialog, "radListView1").Items.Select(i => i.Text).ToList();
                    WizardHost.Click(dialog, "radButtonUpgrade");
                }))
                    Answering(() => Upgrade(form));

                // The table is listed before the procedure, and after the upgrade both exist
                // again.
                Assert.Equal(new[] { "Watermark", "getAllConfigSettingsForPortal" }, listed);
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Watermark'")));
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM INFORMATION_SCHEMA.ROUTINES WHERE ROUTINE_NAME = 'getAllConfigSettingsForPortal'")));
            }
        }
    }
}
