/*
 * Runs a three-page wizard that upgrades a Skyline website folder and its Skyline and
 * SkylineMembership SQL databases. The first page gates progress on the .NET check and a PIN. The
 * second page collects the site root, the backup folder and the SQL details, and only a successful
 * SQL test enables Next. Next starts a BackgroundWorker whose DoWork runs the upgrade steps in a
 * fixed order and sends each change as a coded ReportProgress call; BWorkerProgressChanged turns
 * these into task-list icons, log lines and progress-bar updates. Static fields such as
 * SkylineWebsite, LogPath and the SQL credentials carry state between the dialogs, the worker and
 * the helper classes, and any fatal step exits the application instead of reaching the completion
 * page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Telerik.OpenAccess;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Zalrivex.Skyline.DatabaseLayer;
using Application = System.Windows.Forms.Application;
using Skyline.Upgrade.Classes;
using Skyline.Upgrade.Properties;

namespace Skyline.Upgrade.Ui
{
    public partial class FormMain : RadForm
    {
        /// <summary>
        /// Set to true only as the very last statement of BWorkerDoWork, so every early return or
        /// application exit leaves it false; the completed handler uses it to choose between the
        /// completion and error labels.
        /// </summary>
        public bool backGroundTaskOK = false;
        /// <summary>
        /// Result of comparing the site's version with 6.8.1 in uxButtonCheckVersion_Click:
        /// positive when newer, zero when equal, negative when older, and 0 when no version was
        /// found. The completed handler shows the "complete" label only when it is positive.
        /// </summary>
        public int VersionLevel = 0;

        /// <summary>
        /// Appears only in the welcome page title; the upgrade steps never read it.
        /// </summary>
        private const string newVersion = "7.3.1";
        /// <summary>
        /// Assigned from the backup folder box when Next is clicked, before the first log line, and
        /// passed to every log call in this class; it is static so that code outside the form can
        /// reach it.
        /// </summary>
        public static string LogPath;
        public static string ErrorPath;
        private const string DefaultBackupPath = @"C:\Skyline\Upgrade\Backup";

        /// <summary>
        /// Read once in the constructor; it feeds both the {Server} text in the intro and the
        /// per-machine PIN check.
        /// </summary>
        private readonly string _machineName;
        /// <summary>
        /// Starts as the chosen backup folder. When the website is upgraded, BWorkerDoWork replaces
        /// it with the versioned subfolder that receives the site files, and the web.config merge
        /// later reads the old config from that subfolder.
        /// </summary>
        private string _backupPath;
        /// <summary>
        /// Static flag checked right after the BackupNotSelected dialog closes; when it is true the
        /// worker exits the application before any site file or database is touched.
        /// </summary>
        public static bool Abort = false;
        /// <summary>
        /// Static and shared by every step. BrowseForRoot fills Name and Path with the chosen
        /// folder, and the version check, the SQL lookup, the backup, delete and copy steps, and
        /// the IIS offline and online calls all read it.
        /// </summary>
        private static WebSite SkylineWebsite = new WebSite();
        /// <summary>
        /// Created on the first GetSqlDetails call and refilled by each later call, along with
        /// _membershipDb; Server, DatabaseName, Authentication and the credentials all come from
        /// the site's connection strings.
        /// </summary>
        private SqlDatabase _skylineDb;
        private SqlDatabase _membershipDb;
        /// <summary>
        /// Version read from the site's assembly by Check Version. It names the backup folder and
        /// the renamed web.config and drives the 6.8.1 comparison; it stays null until a version is
        /// found.
        /// </summary>
        private string _skylineVersion;
        private string _skylineDbSize;
        private string _membershipDbSize;
        /// <summary>
        /// Replaced by a new worker on each StartUpgrade call; the closing handler looks at it only
        /// when it is not null.
        /// </summary>
        private BackgroundWorker _bWorker;
        private bool _okToProceed;
        private bool _websitesFound;
        /// <summary>
        /// Set by the file, web.config and IIS steps. Once true, the completed handler keeps the
        /// wizard on the options page with Next disabled.
        /// </summary>
        public bool _errors = false;
        /// <summary>
        /// Static credentials that the database steps read after the SqlLogin dialog closes;
        /// nothing in this class assigns them, so while both stay empty the membership update falls
        /// back to the text boxes.
        /// </summary>
        public static string SQLusername;
        public static string SQLpassword;


        // Constructor
        public FormMain()
        {
            // InitializeComponent must run first because every line below touches the designer's
            // controls. Hiding Back keeps the flow one-way, and Next is relabelled because its
            // only real action, in RadWizard1Next, starts the upgrade from the options page.
            InitializeComponent();
            radWizard1.BackButton.Visibility = ElementVisibility.Hidden;
            radWizard1.HelpButton.Visibility = ElementVisibility.Visible;
            radWizard1.WelcomePage.Title = "Skyline Upgrade to version " + newVersion;
            _machineName = Environment.MachineName;
            radWizard1.NextButton.Text = @"Upgrade";
            // The wizard events are wired here rather than in the designer; RadWizard1Next is what
            // turns the Next click on the options page into the upgrade run.
            radWizard1.Next += RadWizard1Next;
            radWizard1.Cancel += radWizard1_Cancel;
            radWizard1.SelectedPageChanged += RadWizard1SelectedPageChanged;
            radWizard1.Finish += radWizard1_Finish;
            radWizard1.Help += radWizard1_Help;

            ThemeResolutionService.ApplicationThemeName = "Fluent";

            int majorVersion = Environment.Version.Major;
            // The returned text is stored in labelDotNet, and BtnValidateClick later compares that
            // label with ".NET Upgrade required", so the label also holds the result of the .NET
            // check.
            string version = GetDotNetVersion();
            labelDotNet.Text = version;

            // Define the wizard page headers and sequence
            CreateTaskList();
            uxLabelIISSversion.Text = IISsHelper.GetIisVersion().ToString();
            // The intro resource text carries a {Server} token that is replaced with the bold
            // machine name; if the text has no token, it stays unchanged.
            lbIntro.Text = lbIntro.Text.Replace("{Server}", "<b>" + _machineName + "</b>");
            // Puts step 1 into manual folder-browse mode and hides the Check Version controls
            // until BrowseForRoot shows them again.
            BindWebsites();
        }

        /// <summary>
        /// Reads the Release value under the v4\Full key in the 32-bit view of HKLM and maps it to
        /// a label. OpenSubKey returns null when the key is absent, so a machine without that key
        /// makes this call fail inside the constructor. A missing Release value becomes 0 through
        /// Convert.ToInt32(null), and 0 maps to ".NET Upgrade required".
        /// </summary>
        private static string GetDotNetVersion()
        {
            using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full\\"))
            {
                int releaseKey = Convert.ToInt32(ndpKey.GetValue("Release"));
                return CheckFor45DotVersion(releaseKey);
            }
        }

        /// <summary>
        /// The thresholds are tested from highest to lowest and the first match wins. For example,
        /// 394900 fails the 461808, 461308 and 460798 tests, passes 394802 and returns "4.6.2 or
        /// later". Any key below 394254, including 0, returns ".NET Upgrade required", which is the
        /// exact text BtnValidateClick tests for, so changing that label here means changing the
        /// test there too.
        /// </summary>
        private static string CheckFor45DotVersion(int releaseKey)
        {
            
            if (releaseKey >= 461808)
            {
                return "4.7.2 or later";
            }
            else if (releaseKey >= 461308)
            {
                return "4.7.1 or later";
            }
            else if (releaseKey >= 460798)
            {
                return "4.7 or later";
            }
            else if (releaseKey >= 394802)
            {
                return "4.6.2 or later";
            }
            else if (releaseKey >= 394254)
            {
                return "4.6.1 or later";
            }
            else if (releaseKey >= 393295)
            {
                return ".NET Upgrade required";
            }
            else if ((releaseKey >= 393273))
            {
                return ".NET Upgrade required";
            }
            else if ((releaseKey >= 379893))
            {
                return ".NET Upgrade required";
            }
            else if ((releaseKey >= 378675))
            {
                return ".NET Upgrade required";
            }
            else if ((releaseKey >= 378389))
            {
                return ".NET Upgrade required";
            }
            // This line should never execute. A non-null release key should mean
            // that 4.5 or later is installed.
            return ".NET Upgrade required";
        }

        /// <summary>
        /// Finish is only offered on the completion page, so reaching it ends the application.
        /// </summary>
        private void radWizard1_Finish(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Process.Start with a URL string hands it to the shell, which opens the help page in the
        /// default browser.
        /// </summary>
        private void radWizard1_Help(object sender, EventArgs e)
        {
            Process.Start("http://help.upgradewizard.example/index.html?8_startupgrade.htm");
        }

        /// <summary>
        /// Runs after the constructor has built the task list and read the machine details.
        /// </summary>
        private void FormMainLoad(object sender, EventArgs e)
        {
            // Do not start until password validated
            radWizard1.NextButton.Enabled = false;
            // When the helper reports missing upgrade files, MissingFiles shows an error and
            // exits; otherwise Next stays disabled until UxButtonTestSql_Click enables it.
            if (!FileHelper.CheckForUPgradeFiles())
            {
                MissingFiles();
            }
        }

        // any background tasks running? then cancel it
        private void FormMainFormClosing(object sender, FormClosingEventArgs e)
        {
            // The null check covers closing before any upgrade started. CancelAsync only sets
            // CancellationPending, which BWorkerDoWork never reads, so closing the form does not
            // stop a step that is already running.
            if (_bWorker != null)
            {
                if (_bWorker.IsBusy)
                {
                    _bWorker.CancelAsync();
                }
            }
        }

        // There are files missing from the Application folder, 
        // Things cannot continue unless these files are added
        private void MissingFiles()
        {
            // The message box blocks until it is dismissed, and the application exits after that.
            RadMessageBox.Show(@"Upgrade files are missing from " + Application.StartupPath, @"Error",
                         MessageBoxButtons.OK, RadMessageIcon.Error);
            Application.Exit();
        }

        // Check the PIN number entered matches
        // Use the computers name to calculate a PIN number
        // If they match, move on to the next page

        private void BtnValidateClick(object sender, EventArgs e)
        {
            // The order of the checks matters: the .NET test comes first, so even the master PIN
            // cannot pass on an unsupported framework; then the empty box, then the master PIN,
            // then the PIN computed for this machine.
            if (labelDotNet.Text == ".NET Upgrade required")
            {
                RadMessageBox.Show("Microsoft .NET needs to be upgraded to version 4.6.2 or later", "Error", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
            }
            else if (string.IsNullOrEmpty(tbPinNumber.Text))
            {
                RadMessageBox.Show(@"Please enter a PIN number.", @"Error", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
            }
            else if (tbPinNumber.Text == "MASTER_PIN_PLACEHOLDER")
            {
                // Pages[1] is the options page. Jumping straight there skips the Next handler,
                // which starts the upgrade only when Next is pressed from Pages[1].
                radWizard1.SelectedPage = radWizard1.Pages[1];
            }
            else
            {
                // The expected PIN is derived from the machine name, so a PIN issued for one
                // server fails on another. The comparison below is an exact, case-sensitive string
                // match.
                string uPinNumber = EncryptionHelper.ValidatePin(_machineName);
                if (uPinNumber != tbPinNumber.Text)
                {
                    RadMessageBox.Show(@"Incorrect PIN number. Please enter correct PIN.", @"Error", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                }
                else
                    radWizard1.SelectedPage = radWizard1.Pages[1];
            }
        }

        private void TbPinNumberKeyUp(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Keys.Enter, so pressing Enter in the PIN box validates just like
            // clicking the button.
            if (e.KeyValue == 13)
            {
                BtnValidateClick(sender, e);
            }
        }

        // the start button clicked in the Skyline Information page
        private void RadWizard1Next(object sender, WizardCancelEventArgs e)
        {
            // Next is cancelled here so the wizard does not advance to the completion page on its
            // own; only BWorkerRunWorkerCompleted moves there. Disabling Next at once stops a
            // second click from starting a second worker.
            if (radWizard1.SelectedPage == radWizard1.Pages[1]) // Skyline backup information
            {
                e.Cancel = true;
                radWizard1.SelectedPage = radWizard1.Pages[1]; // Skyline backup information
                radWizard1.NextButton.Enabled = false;
                // log the start of the backup
                LogPath = tbBackupFolder.Text;
                // LogPath has just been set from the backup folder box. The blank and star lines
                // separate this run from earlier runs written to the same log.
                FileHelper.LogMessage(" ", LogPath);
                FileHelper.LogMessage(@"******************************************", LogPath);
                FileHelper.LogMessage(" ", LogPath);
                FileHelper.LogMessage(@"Starting Backup " + DateTime.Now.ToLongTimeString() + " " + DateTime.Now.ToLongDateString(), LogPath);
                FileHelper.LogMessage(@"IIS version: " + uxLabelIISSversion.Text, LogPath);
                
                // StartUpgrade returns as soon as the worker is running; everything else happens
                // in the worker and its events.
                StartUpgrade();
            }
        }

        // enabled/disable buttons on the wizard pages
        private void RadWizard1SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            // Entering the options page always disables Next, so only a successful
            // UxButtonTestSql_Click, the one place in this class that enables it, can start the
            // upgrade.
            if (radWizard1.SelectedPage == radWizard1.Pages[1])
            {
                radWizard1.NextButton.Enabled = false;
            }
        }

        // Cancel on the wizard was pressed by the user, close the app
        private void radWizard1_Cancel(object sender, EventArgs e)
        {
            Application.Exit();
        }
     
        
        /// <summary>
        /// The site list is fetched, but the page is set up for a manual browse: the user must pick
        /// the website root folder, and the Check Version label and button stay hidden until
        /// BrowseForRoot shows them.
        /// </summary>
        private void BindWebsites()
        {
            List<WebSite> webSites = IISsHelper.GetWebSiteList();
            _websitesFound = false;

            btnBrowse2.Visible = true; // Must browse to the website root folder
            radLabel7.Visible = false;
            uxButtonCheckVersion.Visible = false;
            radLabel4.Text = @"1- Browse to the Skyline Website root folder";
        }

        /// <summary>
        /// Finds the first task-list row whose Tag equals tag. An empty text keeps the row's
        /// current text and a null image keeps its current icon; the row is then selected and
        /// scrolled into view. A tag with no row, such as 4 used for the SQL search messages,
        /// changes nothing on screen. The (int) cast relies on every row's Tag being an int, which
        /// AddItemToList sets.
        /// </summary>
        private void SetItemDetails(int tag, string text, Image image)
        {
            foreach (RadListDataItem item in lbOutput.Items)
            {
                if ((int)item.Tag == tag)
                {
                    if (!string.IsNullOrEmpty(text))
                    {
                        item.Text = text;
                    }
                    if (image != null)
                    {
                        item.Image = image;
                    }
                    this.lbOutput.SelectedItem = item;
                    // The row is selected both through SelectedItem and through its row index
                    // before scrolling, so the highlighted row is the one just updated.
                    int i = lbOutput.SelectedItem.RowIndex;
                    this.lbOutput.Items[i].Selected = true;
                    this.lbOutput.ScrollToItem(item);
                    break;
                }
            }
        }

        // Build the list of the tasks that will be performed 
        private void CreateTaskList()
        {
            // Each id is the key that progress reports use to find a row, while the order of these
            // calls is only the display order. For example, row 25 (IIS registration) appears
            // after row 29. Ids must stay unique because the lookups stop at the first match.
            AddItemToList("Check Skyline Version", 2);
            AddItemToList("Check Free space on drive selected for backup ", 9);
            AddItemToList("Skyline SQL Server", 5);

            AddItemToList("Take Skyline offline ", 13);
            AddItemToList("Backup Website Files", 3);

            AddItemToList("Update Skyline Database ", 20);
            AddItemToList("Update SkylineMembership Database ", 21);
            AddItemToList("Check JobTicketTracking table for duplicate records", 22);
            AddItemToList("Delete old Website files ", 23);
            AddItemToList("Copy new Website files ", 24);
           
            AddItemToList("Remove obsolete CSS files ", 26);
            AddItemToList("Bring Website back online ", 29);
            AddItemToList("Register IIS with .NET 4 ", 25);
            
            AddItemToList("Complete ", 30);
        }

        // Add an upgrade step to define the steps the user can see
        private void AddItemToList(string name, int id)
        {
            // Every row starts with the gear icon; later updates swap it for the Busy, Tick or
            // Error image.
            RadListDataItem lvi = new RadListDataItem(name);

            lvi.Tag = id;
            lvi.Image = Resources.Gear;
            lvi.TextImageRelation = TextImageRelation.ImageBeforeText;
            lbOutput.Items.Add(lvi);
        }

        // This enables or disables an item in the update task list
        private void SetItemEnabled(int tag, bool enabled)
        {
            // Uses the same first-match lookup by integer tag as SetItemDetails; an unknown tag
            // changes nothing.
            foreach (RadListDataItem item in lbOutput.Items)
            {
                if ((int)item.Tag == tag)
                {
                    item.Enabled = enabled;
                    break;
                }
            }
        }

        private void DdlWebsitesSelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
        }


        // browse for the folder to backup into
        private void BtnBrowseClick(object sender, EventArgs e)
        {
            // The path check below runs even when the dialog is cancelled, so the free-space row
            // and the warning icon always reflect whatever text the box holds.
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {

                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    tbBackupFolder.Text = dlg.SelectedPath;
                }
            }

            CheckBackupFolderPath();
        }

        // check the backup folder path is valid and allow the user to continue
        private void CheckBackupFolderPath()
        {
            // A valid folder hides the warning and shows the free space on row 9. An invalid one
            // shows the warning, resets row 9 and disables Next. This method never enables Next
            // itself.
            bool isReady = FileHelper.DoesFolderExist(tbBackupFolder.Text);
            if (isReady)
            {
                pbFolderWarning.Visible = false;
                var freeSpace = FileHelper.GetFreeSpace(tbBackupFolder.Text);

                // FormatHelper.FormatBytes turns the raw free-byte count into readable text for
                // the row.
                SetItemDetails(9, "Free space on drive selected for backup " + FormatHelper.FormatBytes(freeSpace), Resources.Tick);
            }
            else
            {
                pbFolderWarning.Visible = true;
                SetItemDetails(9, "Please select a folder to backup the Skyline website files ", Resources.Warning);
                radWizard1.NextButton.Enabled = false;
            }
        }

        private void TbBackupFolderKeyUp(object sender, KeyEventArgs e)
        {
        }

        // Start the upgrade process
        private void StartUpgrade()
        {
            // Both paths start as the chosen folder; BWorkerDoWork later replaces _backupPath with
            // the versioned backup subfolder when the website is upgraded.
            _backupPath = tbBackupFolder.Text;
            ErrorPath = tbBackupFolder.Text;
            // WorkerReportsProgress must be true, or every ReportProgress call in DoWork would
            // throw InvalidOperationException. Cancellation support only lets CancelAsync set a
            // flag.
            _bWorker = new BackgroundWorker
            {
                WorkerSupportsCancellation = true,
                WorkerReportsProgress = true
            };
            _bWorker.DoWork += BWorkerDoWork;
            _bWorker.ProgressChanged += BWorkerProgressChanged;
            _bWorker.RunWorkerCompleted += BWorkerRunWorkerCompleted;

            // RunWorkerAsync runs DoWork on a thread-pool thread; the Next button was disabled
            // first, so this is not reached again while the worker is busy.
            _bWorker.RunWorkerAsync();
        }

       
        
     
        /// <summary>
        /// Runs every upgrade step in a fixed order: the confirmations, the SQL lookup, the options
        /// dialog, taking the site offline with a backup, the database updates, the duplicate
        /// cleanup, the portal product delete, deleting and copying site files, the CSS cleanup,
        /// the web.config update, bringing the site online, the IIS row, and the upgrade date. All
        /// screen updates go through ReportProgress, whose first argument is a message code that
        /// BWorkerProgressChanged decodes. A fatal step shows a message, calls Application.Exit and
        /// returns, which leaves backGroundTaskOK false.
        /// </summary>
        private void BWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Deleting portal products needs two confirmations; Cancel on either one exits before
            // anything has been changed.
            if (UxCheckBoxDeletePortalProducts.Checked)
            {
                // double check the user wants to delete the website products
                DialogResult dialogResult = MessageBox.Show(
                "Are you REALLY sure? This will delete ALL portal specific products, paper stock, and document options!",
                "Delete ALL portal specific products",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Warning);

                if (dialogResult == DialogResult.Cancel)
                {
                    Application.Exit();
                    return;
                }
                // once more
                DialogResult dialogResult2 = MessageBox.Show(
                "Are you really sure? This cannot be undone!",
                "Delete ALL portal specific products",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Warning);
                if (dialogResult2 == DialogResult.Cancel)
                {
                    Application.Exit();
                    return;
                }
            }

            // No task-list row has tag 4, so this message and the two that follow with tag 4 only
            // reach the log.
            _bWorker.ReportProgress(1, new DisplayItem { Text = "Looking for SQL Server", Tag = 4, Image = Resources.Busy });

            // Refills _skylineDb and _membershipDb from the site's connection strings; the result
            // is true only when both have a server name.
            bool skylineDatabaseFound = GetSqlDetails(SkylineWebsite);

            // The dialog shows the server and database names found. In the not-found case, no
            // Skyline database name is set on it.
            BackupNotSelected backupNotSelected = new BackupNotSelected();

            if (skylineDatabaseFound)
            {
                _bWorker.ReportProgress(1, new DisplayItem { Text = "Skyline SQL Server found", Tag = 4, Image = Resources.Tick });

                _bWorker.ReportProgress(1, new DisplayItem { Text = "The SQL Server name is " + _skylineDb.Server, Tag = 5, Image = Resources.Tick });

                backupNotSelected.SetSQLserverName("SQL Server name: " + _skylineDb.Server);
                backupNotSelected.SetLabelSkyline("Skyline Database name: " + _skylineDb.DatabaseName);
                backupNotSelected.SetLabelSkylineMembership("SkylineMembership Database name: " + _membershipDb.DatabaseName);

            }
            else
            {
                
                _bWorker.ReportProgress(1, new DisplayItem { Text = "Skyline SQL Server not found", Tag = 4, Image = Resources.Error });
                backupNotSelected.SetSQLserverName("Skyline Database not found");
                backupNotSelected.SetLabelSkylineMembership("SkylineMemebership Database not found");

               
            }
            // ShowDialog blocks the worker thread until the dialog closes; only then is the Abort
            // flag read.
            backupNotSelected.ShowDialog();


            // has the user cancelled?
            if (Abort)
            {
                _bWorker.CancelAsync();
                // The program ends here and the worker stops: no later step runs.
                Application.Exit();
                return;

            }

            #region Site Backup

            // Row 13 turns Busy even when the website upgrade is unchecked; in that case nothing
            // changes it afterwards.
            _bWorker.ReportProgress(1, new DisplayItem
            {
                Text = "Taking Skyline Website offline",
                Tag = 13,
                Image = Resources.Busy
            });

            if (UxCheckBoxUpgradeWebsite.Checked)
            {
                // stop the website
                bool success = IISsHelper.TakeWebsiteOffline(SkylineWebsite, Resources.OfflineFile);
                if (success)
                {
                    _bWorker.ReportProgress(1, new DisplayItem { Text = "Skyline Website offline", Tag = 13, Image = Resources.Tick });
                }
                else
                {
                    _bWorker.ReportProgress(1, new DisplayItem { Text = "Unable to take Website offline", Tag = 13, Image = Resources.Error });
                    // Answering Yes continues the upgrade with the site still online; any other
                    // answer logs the failure and exits.
                    if (RadMessageBox.Show(@"Unable to take Website offline", @"Backup Error",
                       MessageBoxButtons.YesNo, RadMessageIcon.Error) != DialogResult.Yes)
                    {
                        FileHelper.LogErrorMessage(DateTime.Now + "Unable to take Website offline", LogPath);

                        _bWorker.CancelAsync();
                        RadMessageBox.Show(@"Unable to take the website offline", @"Fatal Error",
                           MessageBoxButtons.OK, RadMessageIcon.Error);

                        Application.Exit();
                        return;

                    }
                }
                _bWorker.ReportProgress(1, new DisplayItem { Text = "Backing up website", Tag = 3, Image = Resources.Busy });

                // Backup into a folder named the same as the root website folder plus the version number e.g. MyWebsite_6.8.4
                // If that folder exists then add an index (_1, _2, etc)
                string websiteRoot = new DirectoryInfo(UxTextBoxRoot.Text).Name;
                // The backup name is the root folder's name plus the version. For example, root
                // C:\Sites\MySite with version 6.8.4 and backup folder D:\Backup gives
                // D:\Backup\MySite_6.8.4.
                string websiteRootBackup = Path.Combine(_backupPath, websiteRoot) + "_" + _skylineVersion; // folder root\version number

                // If that folder exists, the suffix is appended to the base name rather than
                // stacked: MySite_6.8.4_1 is tried, then MySite_6.8.4_2, and the first one that
                // does not exist is used.
                if (Directory.Exists(websiteRootBackup))
                {
                    int i = 1;
                    string path = websiteRootBackup;
                    while (Directory.Exists(path))
                    {
                        string index = "_" + i;
                        path = websiteRootBackup + index;
                        i = i + 1;
                    }
                    _backupPath = path;
                }
                else
                {
                    _backupPath = websiteRootBackup;
                }

                // Permissions are added to the new backup folder before any file is copied into
                // it.
                FileHelper.AddEveryoneToFolder(_backupPath);

                // Copies from SkylineWebsite.Path into the versioned folder. A failure here is
                // fatal, and at this point no site file has been deleted yet.
                bool result = FileHelper.BackupWebsiteFiles(SkylineWebsite.Path, _backupPath);
                if (result)
                {
                    _bWorker.ReportProgress(1, new DisplayItem { Text = "Website files backed up", Tag = 3, Image = Resources.Tick });
                }
                else
                {
                    _bWorker.ReportProgress(1, new DisplayItem { Text = "Error backing up website files", Tag = 3, Image = Resources.Error });

                    RadMessageBox.Show(@"Error backing up website files", @"Fatal Error",
                                       MessageBoxButtons.OK, RadMessageIcon.Error);

                    FileHelper.LogErrorMessage(DateTime.Now + "Error backing up website files", LogPath);

                    _bWorker.CancelAsync();
                    Application.Exit();
                    return;
                }

            }

            #endregion

            #region Upgrade Databases
            // The two database updates and the duplicate check all run only when this box is
            // ticked; the portal delete below does not depend on it.
            if (UxCheckBoxUpgradeDatabases.Checked)
            {
                _bWorker.ReportProgress(1, new DisplayItem
                {
                    Text = "Connecting the SQL server " + _skylineDb.Server,
                    Tag = 20,
                    Image = Resources.Busy
                });

                // Receives the error code from each snapshot update; 0 means the compare
                // succeeded.
                int compareError = 0;

                // update the Skyline database
                _bWorker.ReportProgress(1, new DisplayItem
                {
                    Text = "Updating Skyline Database Tables and Stored Procedures",
                    Tag = 20,
                    Image = Resources.Busy
                });

                // The snapshot comes from Files\Skyline.snp under the application folder. The
                // first attempt uses the credentials from the text boxes.
                int result = RedgateHelper.UpdateDbFromSnapShot(Path.Combine(Application.StartupPath, "Files", "Skyline.snp"), _skylineDb.Server, _skylineDb.DatabaseName, UxSqlUsername.Text, UxSqlPassword.Text, LogPath, out compareError);

                // Code 1 opens the SqlLogin dialog and retries with the static SQLusername and
                // SQLpassword, as often as code 1 keeps coming back. Any other non-zero code is
                // fatal. These error messages are written to row 3.
                while (compareError != 0)
                {
                    _bWorker.ReportProgress(1, new DisplayItem
                    {
                        Text = @"Error " + compareError + " updating Skyline Database Tables and Stored Procedures",
                        Tag = 3,
                        Image = Resources.Busy
                    });
                    if (compareError == 1)
                    {
                        using (SqlLogin sqlLoginForm = new SqlLogin())
                        {
                            sqlLoginForm.ShowDialog();
                        }
                        result = RedgateHelper.UpdateDbFromSnapShot(Path.Combine(Application.StartupPath, "Files", "Skyline.snp"), _skylineDb.Server, _skylineDb.DatabaseName, SQLusername, SQLpassword, LogPath, out compareError);
                    }
                    else
                    {
                        RadMessageBox.Show(@"Error " + compareError + " updating Skyline Database Tables and Stored Procedures", @"Fatal Error",
                           MessageBoxButtons.OK, RadMessageIcon.Error);
                        FileHelper.LogErrorMessage(DateTime.Now + @"Error " + compareError + " updating Skyline Database Tables and Stored Procedures", LogPath);
                        Application.Exit();
                        return;
                    }
                }

                // A result above 0 means changes were applied, so the extra SQL resource is run as
                // well. A result of -1 is fatal. Any other value, 0 included, counts as "did not
                // need updating", and in that case the extra SQL is not run.
                if (result > 0)
                {
                    _bWorker.ReportProgress(1, new DisplayItem
                    {
                        Text = Global.UpdatesRequired + " changes applied to the Skyline Database Tables",
                        Tag = 20,
                        Image = Resources.Tick
                    });

                    _bWorker.ReportProgress(1, new DisplayItem
                    {
                        Text = "Runing SQL Commands",
                        Tag = 22,
                        Image = Resources.Busy
                    });
                    // The Sql resource script runs against the Skyline database only after its
                    // schema has changed.
                    SqlHelper.RunSqlCommand(_skylineDb, Resources.Sql);

                    _bWorker.ReportProgress(1, new DisplayItem
                    {
                        Text = "SQL Commands complete",
                        Tag = 22,
                        Image = Resources.Tick
                    });
                }
                else
                {
                    if (result == -1)
                    {
                        FileHelper.LogErrorMessage(DateTime.Now + "Error modifying Skyline Database Tables and Stored Procedures", LogPath);
                        _bWorker.ReportProgress(1, new DisplayItem
                        {
                            Text = "Error updating Skyline Database Tables and Stored Procedures",
                            Tag = 20,
                            Image = Resources.Error
                        });
                        RadMessageBox.Show(@"Error updating Skyline Database Tables and Stored Procedures", @"Fatal Error",
                           MessageBoxButtons.OK, RadMessageIcon.Error);

                        FileHelper.LogErrorMessage(DateTime.Now + "Error updating Skyline Database Tables and Stored Procedures", LogPath);
                        _bWorker.CancelAsync();
                        Application.Exit();
                        return;
                    }
                    else
                    {
                        _bWorker.ReportProgress(1, new DisplayItem { Text = "Skyline Database Tables and Stored Procedures did not need updating", Tag = 20, Image = Resources.Tick });
                    }
                }

                #endregion
                #region Update the SkylineMembership database
                _bWorker.ReportProgress(1, new DisplayItem
                {
                    Text = @"Updating SkylineMembership Database Tables and Stored Procedures",
                    Tag = 21,
                    Image = Resources.Busy
                });

                // When both static credentials are empty, the text-box values are used; once
                // either one is set, for example by the SqlLogin retry above, the static pair is
                // used.
                if (string.IsNullOrEmpty(SQLusername) && string.IsNullOrEmpty(SQLpassword))
                {
                    result = RedgateHelper.UpdateDbFromSnapShot(Path.Combine(Application.StartupPath, "Files", "SkylineMembership.snp"), _skylineDb.Server, _membershipDb.DatabaseName, UxSqlUsername.Text, UxSqlPassword.Text, LogPath, out compareError);
                }
                else 
                {
                    result = RedgateHelper.UpdateDbFromSnapShot(Path.Combine(Application.StartupPath, "Files", "SkylineMembership.snp"), _skylineDb.Server, _membershipDb.DatabaseName, SQLusername, SQLpassword, LogPath, out compareError);
                }
                
                
                // Unlike the Skyline update, there is no retry here: any non-zero code is fatal.
                if (compareError == 0)
                {
                    _bWorker.ReportProgress(1, new DisplayItem
                    {
                        Text = @"Updated SkylineMembership Database Tables and Stored Procedures",
                        Tag = 21,
                        Image = Resources.Busy
                    });
                }
                else
                {
                    _bWorker.ReportProgress(1, new DisplayItem
                    {
                        Text = @"Error " + compareError + @"updating SkylineMembership Database Tables and Stored Procedures",
                        Tag = 3,
                        Image = Resources.Error
                    });
                    RadMessageBox.Show(@"Error " + compareError + @"updating SkylineMembership Database Tables and Stored Procedures", @"Fatal Error",
                           MessageBoxButtons.OK, RadMessageIcon.Error);
                    FileHelper.LogErrorMessage(DateTime.Now + @"Error " + compareError + @"updating SkylineMembership Database Tables and Stored Procedures", LogPath);
                    _bWorker.CancelAsync();
                    Application.Exit();
                    return;
                }
                // Result values follow the same rule as for the Skyline database. Code 2 then logs
                // the table names held in Global.SkylineDiff.
                if (result > 0)
                {
                    _bWorker.ReportProgress(1, new DisplayItem
                    {
                        Text = Global.SkylineDiff.Count + @"changes applied to the SkylineMembership Database",
                        Tag = 21,
                        Image = Resources.Tick
                    });
                    _bWorker.ReportProgress(1, new DisplayItem
                    {
                        Text = @"SkylineMembership Database Tables and Stored Procedures modified",
                        Tag = 21,
                        Image = Resources.Tick
                    });
                    _bWorker.ReportProgress(2, null);

                }
                else
                {
                    if (result == -1)
                    {
                        _bWorker.ReportProgress(1, new DisplayItem
                        {
                            Text = "Error modifying SkylineMembership Database Tables and Stored Procedures",
                            Tag = 21,
                            Image = Resources.Error
                        });
                        RadMessageBox.Show(@"Error modifying SkylineMembership Database Tables and Stored Procedures", @"Fatal Error",
                           MessageBoxButtons.OK, RadMessageIcon.Error);
                        FileHelper.LogErrorMessage(DateTime.Now + "Error modifying SkylineMembership Database Tables and Stored Procedures", LogPath);
                        _bWorker.CancelAsync();
                        Application.Exit();
                        return;
                    }
                    else
                    {
                        _bWorker.ReportProgress(1, new DisplayItem { Text = "SkylineMembership Database Tables and Stored Procedures did not need updating", Tag = 21, Image = Resources.Tick });
                    }
                }

                #endregion 
                #region Check JobTicketTracking records
                // Deal with the issue of duplicate records in the JobTicketTracking table
                // If there is a duplicate record in the JobTicketTracking table the update fails.
                // Check for and remove the duplicates through the data layer
                if (radCheckBoxDuplicates.Checked)
                {
                    // set up the database connection and context
                    string connStringLinq = @"data source=" + _skylineDb.Server + " ;initial catalog=" + _skylineDb.DatabaseName + ";persist security info=True;" + (_skylineDb.Authentication == "Windows" ? "Integrated Security=SSPI;" : "user id=" + UxSqlUsername.Text + ";password=" + UxSqlPassword.Text);
                    // For Windows authentication the connection uses SSPI; otherwise it takes the
                    // user id and password from the text boxes, never from the static SQL
                    // credentials.
                    SkylineDbContext skylineLinqContext = new SkylineDbContext(connStringLinq);

                    _bWorker.ReportProgress(1, new DisplayItem
                    {
                        Text = @"Looking for duplicate records from JobTicketTracking table",
                        Tag = 22,
                        Image = Resources.Busy
                    });

                    // find how many rows are in the JobTicketTracking table
                    var uniqueOrderDetailsIds = skylineLinqContext.JobTicketTrackings.Select(jtt => jtt.OrderDetailId).Distinct();
                    // Count runs one query. The foreach below enumerates the same query again and
                    // gets one value for each distinct OrderDetailId.
                    int orderDetailIdRowCount = uniqueOrderDetailsIds.Count();
                    int countDone = 0;
                    int duplicates = 0;

                    _bWorker.ReportProgress(1, new DisplayItem
                    {
                        Text = @"Found " + orderDetailIdRowCount + " records in the JobTicketTracking table",
                        Tag = 22,
                        Image = Resources.Busy
                    });
                    // Code 3 shows the progress bar and sets its Maximum to this count.
                    _bWorker.ReportProgress(3, orderDetailIdRowCount.ToString());

                    DateTime start = DateTime.Now;

                    // Each id triggers its own query, which returns that id's rows newest first by
                    // DateChanged.
                    foreach (Guid orderDetailId in uniqueOrderDetailsIds)
                    {

                        var dupRecords = skylineLinqContext.JobTicketTrackings.Where(j => j.OrderDetailId == orderDetailId).OrderByDescending(j => j.DateChanged);

                        // is the result set equal to 1? if so just increase count and ignore
                        if (dupRecords.Count() == 1)
                        {
                            // countDone counts only ids that have exactly one row. Every 100th
                            // such id refreshes the message, the time estimate and the bar.
                            countDone++;
                            if (countDone % 100 == 0) // update for every 100 processed
                            {
                                // The switch only changes the wording: no duplicates, one
                                // duplicate, or a count of them.
                                switch (duplicates)
                                {
                                    case 0:
                                        _bWorker.ReportProgress(1, new DisplayItem
                                        {
                                            Text = @"Checked " + countDone + " records of " + orderDetailIdRowCount + " in the JobTicketTracking table",
                                            Tag = 22,
                                            Image = Resources.Busy
                                        });
                                        break;
                                    case 1:
                                        _bWorker.ReportProgress(1, new DisplayItem
                                        {
                                            Text = @"Checked " + countDone + " records of " + orderDetailIdRowCount + " in the JobTicketTracking table. 1 duplicate record found",
                                            Tag = 22,
                                            Image = Resources.Busy
                                        });
                                        break;
                                    default:
                                        _bWorker.ReportProgress(1, new DisplayItem
                                        {
                                            Text = @"Checked " + countDone + " records of " + orderDetailIdRowCount + " in the JobTicketTracking table. " + duplicates + " duplicate records found",
                                            Tag = 22,
                                            Image = Resources.Busy
                                        });
                                        break;
                                }

                                DateTime now = DateTime.Now;
                                TimeSpan diff = now.Subtract(start);
                                double timeTakenMs = diff.TotalMilliseconds;
                                // The rate is ids per millisecond. Example: 200 done after 4000 ms
                                // gives 0.05; with 1000 ids in total, the remaining 800 / 0.05 =
                                // 16000 ms, which is shown as 00:00:16.
                                double rate = Convert.ToDouble(countDone) / timeTakenMs; // rate per Ms
                                if (rate > 0)
                                {
                                    double msRemainingMs = Convert.ToDouble(orderDetailIdRowCount - countDone) / rate;
                                    TimeSpan tsRemaining = TimeSpan.FromMilliseconds(msRemainingMs);
                                    string formated = tsRemaining.ToString(@"hh\:mm\:ss");
                                    _bWorker.ReportProgress(4, formated);
                                }
                                // Only multiples of 100 are reported here, so these values never
                                // collide with message codes 1 to 5 and always reach the bar's
                                // default branch.
                                _bWorker.ReportProgress(countDone);
                            }

                        }

                        // else we have duplicates: keep the most recent one, as that holds the current status,
                        // and delete the older ones together with their dependants
                        int recordCount = dupRecords.Count();
                        // The first row, the newest, is kept and every older row is queued for
                        // deletion. Example: an id with three rows queues two deletions and adds 2
                        // to duplicates. For an id with one row the only row is skipped, so
                        // nothing is queued.
                        bool skipFirst = true;
                        foreach (var rec in dupRecords)
                        {
                            if (skipFirst)
                            {
                                skipFirst = false;
                            }
                            else
                            {
                                var trackingId = rec.TrackingId;

                                // delete the dependants using the selected Tracking Ids
                                var bodyTrackings = skylineLinqContext.DocumentBodyTrackings.Where(dbt => dbt.TrackingID == trackingId);
                                // The dependant rows in the three document tracking tables are
                                // queued before the tracking row itself. Nothing reaches the
                                // database until SaveChanges below.
                                skylineLinqContext.Delete(bodyTrackings);
                                var frontCoverTrackings = skylineLinqContext.DocumentFrontCoverTrackings.Where(dfct => dfct.TrackingId == trackingId);
                                skylineLinqContext.Delete(frontCoverTrackings);
                                var backCoverTrackings = skylineLinqContext.DocumentBackCoverTrackings.Where(dbct => dbct.TrackingId == trackingId);
                                skylineLinqContext.Delete(backCoverTrackings);
                                duplicates++;
                                skylineLinqContext.Delete(rec);
                            }
                        }

                    }

                    try
                    {
                        // SaveChanges runs only when something was queued, and code 5 hides the
                        // progress bar in both cases.
                        if (duplicates == 0) // no duplicates found
                        {
                            _bWorker.ReportProgress(1, new DisplayItem
                            {
                                Text = @"No duplicate records found in the JobTicketTracking table",
                                Tag = 22,
                                Image = Resources.Tick
                            });
                            _bWorker.ReportProgress(5);
                        }
                        else // delete duplicates
                        {
                            // commit the changes to the database 
                            _bWorker.ReportProgress(1, new DisplayItem
                            {
                                Text = @"Deleting " + duplicates + @" duplicate records from the JobTicketTracking table",
                                Tag = 22,
                                Image = Resources.Tick
                            });
                            skylineLinqContext.SaveChanges();
                            _bWorker.ReportProgress(5);
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception while saving is fatal, and the application exits.
                        RadMessageBox.Show(@"Unable to save the datbase changes", @"Fatal Error",
                           MessageBoxButtons.OK, RadMessageIcon.Error);
                        _bWorker.CancelAsync();
                        Application.Exit();
                        return;
                    }


                }
                #endregion
            }

            #region Delete Portal Products

            // if the user requested it, delete the portal specific products before adding the website files
            // this stops the cascaded deletes when the core products are deleted
            if (UxCheckBoxDeletePortalProducts.Checked)
            {
                // The deletes run in an order that respects foreign keys. First the portal product
                // rows are removed and saved; then the control-item and control-element links of
                // portal elements, with their controls and elements, are removed and saved;
                // finally the remaining portal elements are removed and saved.
                try
                {
                    // get connection string
                    string connString = @"data source=" + _skylineDb.Server + " ;initial catalog=" + _skylineDb.DatabaseName + ";persist security info=True;" + (_skylineDb.Authentication == "Windows" ? "Integrated Security=SSPI;" : "user id=" + UxSqlUsername.Text + ";password=" + UxSqlPassword.Text);
                    SkylineDbContext skylineDb = new SkylineDbContext(connString);

                    Int32 countNumberPortals = 0;
                    // get list of portal Ids that have portal specific core products
                    IQueryable<Guid?> portalIds = (from p in skylineDb.Products
                                                   where p.PortalId != null
                                                   select p.PortalId);
                    // This counts product rows that have a PortalId, not distinct portals, so a
                    // portal with three such products adds three.
                    countNumberPortals = portalIds.Count();
                    if (countNumberPortals == 0)
                    {
                        _bWorker.ReportProgress(1, new DisplayItem
                        {
                            Text = "There are on Portals specific products",
                            Tag = 22,
                            Image = Resources.Tick
                        });
                        // CancelAsync only sets a flag that this method never reads, so the delete
                        // steps below still run; with no portal products, their loops simply find
                        // nothing.
                        _bWorker.CancelAsync();
                    }
                    _bWorker.ReportProgress(1, new DisplayItem
                    {
                        Text = "Number of portals with portal specific products: " + countNumberPortals,
                        Tag = 22,
                        Image = Resources.Busy
                    });
                    // iterate through the list of Portal Ids and DELETE!! all products with those PortalIds
                    foreach (Guid? portalId in portalIds)
                    {
                        // The query filters out null PortalIds, so Value always has a value here.
                        Guid id = portalId.Value;
                        // delete all the portal specific products from the Skyline.PortalProducts table
                        var portalProducts = (from pp in skylineDb.PortalProducts
                                              where pp.PortalId == id
                                              select pp);
                        // Any() stops an empty set from being queued for deletion.
                        if (portalProducts.Any())
                        {
                            skylineDb.Delete(portalProducts);
                        }

                    }
                    // save the changes after each delete before we continue
                    skylineDb.SaveChanges();
                    
                    // As before, this only sets the cancellation flag; execution carries on.
                    _bWorker.CancelAsync();
                    // delete the ProductControlItemElements table FK constraint on ElementId and ProductElements
                    _bWorker.ReportProgress(1, new DisplayItem
                    {
                        Text = "Deleting ProductControlItemElements and ProductElementControlElements",
                        Tag = 22,
                        Image = Resources.Busy
                    });
                    // These are the element ids of portal-specific product elements; each one is
                    // cleared of its links below.
                    var elementIds = (from pe in skylineDb.ProductElements
                                      where pe.PortalId != null
                                      select pe.ElementId);
                    foreach (Guid id in elementIds)
                    {
                        var productControlItemElements = from pcie in skylineDb.ProductControlItemElements
                                                         where pcie.ElementId == id
                                                         select pcie;
                           
                        // countNumberPortals is reused here as the number of control-item rows for
                        // this element.
                        countNumberPortals = productControlItemElements.Count();
                        if (countNumberPortals > 0)
                        {
                            skylineDb.Delete(productControlItemElements); // this should delete all the entries for elementId
                        }

                        // also delete the ProductElementControlElements to get rid of the FK constraint on the ProductElements
                        // get the list of ElementId in ProductElementControlElements that match ProductElements and PortalId != null
                        var ecIdsToDelete = (from pece in skylineDb.ProductElementControlElements
                                             where pece.ElementId == id
                                             select pece);

                        // now delete the ProductElementControlElement entries matching the elementIds from above
                        if (ecIdsToDelete.Count() > 0)
                        {
                            // For each link row, the matching ProductElementControls and
                            // ProductElements are queued for deletion, and then the link rows
                            // themselves.
                            foreach (var item in ecIdsToDelete)
                            {
                                // 1- delete the control element
                                var ecId = item.ElementControlId;
                                var productElementControlElements = from pece in skylineDb.ProductElementControls
                                                                    where pece.ElementControlId == ecId
                                                                    select pece;
                                skylineDb.Delete(productElementControlElements);
                                // 2- delete the element linked to the control element
                                var eId = item.ElementId;
                                var productElements = from pe in skylineDb.ProductElements
                                                      where pe.ElementId == eId
                                                      select pe;
                                skylineDb.Delete(productElements);
                            }
                            skylineDb.Delete(ecIdsToDelete);
                        }
                    }
                    // save the changes after each delete before we continue
                    skylineDb.SaveChanges();

                    _bWorker.ReportProgress(1, new DisplayItem
                    {
                        Text = "Deleting Product Elements",
                        Tag = 22,
                        Image = Resources.Busy
                    });
                    // Now we can delete the Product Elements
                    var pesToDelete = (from pe in skylineDb.ProductElements
                                       where pe.PortalId != null
                                       select pe);
                    // This last pass deletes whatever portal-specific ProductElements are still
                    // left after the earlier deletes.
                    skylineDb.Delete(pesToDelete);

                    skylineDb.SaveChanges();

                }
                catch (Exception ex)
                {
                    // The exception message is written to the log, and the step is fatal.
                    FileHelper.LogErrorMessage(ex.Message, LogPath);
                    RadMessageBox.Show(@"Error deleting portal specific products", @"Fatal Error",
                                   MessageBoxButtons.OK, RadMessageIcon.Error);
                    _bWorker.CancelAsync();
                    Application.Exit();
                    return;
                }
            }
            #endregion
            #region Delete Website
            // Delete the existing files on the website
            if (UxCheckBoxUpgradeWebsite.Checked)
            {
                _bWorker.ReportProgress(1, new DisplayItem { Text = "Deleting existing website files", Tag = 23, Image = Resources.Busy });

                // Site files are deleted only now that both the backup and the database steps have
                // finished.
                if (!FileHelper.DeleteExistingFilesAndFolders(SkylineWebsite.Path))
                {
                    FileHelper.LogErrorMessage(DateTime.Now + "Error deleting existing website files", LogPath);
                    _bWorker.ReportProgress(1, new DisplayItem { Text = "Error deleting existing website files", Tag = 23, Image = Resources.Error });
                    _errors = true;
                }

                // delete existing images file
                if (!FileHelper.DeleteExistingFilesAndFolders(Path.Combine(SkylineWebsite.Path, "images")))
                {
                    FileHelper.LogErrorMessage(DateTime.Now + "Error Deleting images", LogPath);
                    _bWorker.ReportProgress(1, new DisplayItem { Text = "Error deleting images", Tag = 23, Image = Resources.Error });
                    _errors = true;
                }

                _bWorker.ReportProgress(1, new DisplayItem { Text = "Renaming web config", Tag = 23, Image = Resources.Busy });
                // The old web.config is renamed using the version; a failure is logged and sets
                // _errors without an immediate exit.
                if (!FileHelper.RenameWebConfig(SkylineWebsite, _skylineVersion))
                {
                    FileHelper.LogErrorMessage(DateTime.Now + "Error renaming web config", LogPath);
                    _errors = true;
                }

                // Any of the three failures above becomes fatal here, before any new file is
                // copied.
                if (!_errors)
                {
                    _bWorker.ReportProgress(1, new DisplayItem { Text = "Deleted existing website files OK", Tag = 23, Image = Resources.Tick });
                }
                else
                {
                    RadMessageBox.Show(@"Error deleting existing website files", @"Fatal Error",
                                       MessageBoxButtons.OK, RadMessageIcon.Error);
                    _bWorker.ReportProgress(1, new DisplayItem { Text = "Error existing website files", Tag = 23, Image = Resources.Error });
                    _bWorker.CancelAsync();
                    Application.Exit();
                    return;
                }
            }

            #endregion

            #region Copy Files

            // Copy the new files to the website folder
            if (UxCheckBoxUpgradeWebsite.Checked)
            {
                bool allFilesCopied = false;
                _bWorker.ReportProgress(1, new DisplayItem { Text = "Copying new website files", Tag = 24, Image = Resources.Busy });

                try
                {
                    // The new site files come from Files\wwwroot under the application folder.
                    string path = Path.Combine(Application.StartupPath, "Files", "wwwroot");
                    allFilesCopied = FileHelper.CopyAllFiles(path, SkylineWebsite.Path);

                }
                catch (Exception ex)
                {
                    FileHelper.LogErrorMessage(DateTime.Now + "Unexpected error copying website files: " + ex.Message, LogPath);
                    RadMessageBox.Show(@"Unexpected error copying the website files: " + ex, @"Fatal Error",
                                  MessageBoxButtons.OK, RadMessageIcon.Error);

                    _bWorker.CancelAsync();
                    Application.Exit();
                    return;
                }

                if (allFilesCopied)
                {
                    _bWorker.ReportProgress(1, new DisplayItem { Text = "Website files copied OK", Tag = 24, Image = Resources.Tick });
                }
                else
                {
                    FileHelper.LogErrorMessage(DateTime.Now + "Error copying website files", LogPath);
                    _errors = true;
                    _bWorker.ReportProgress(1, new DisplayItem { Text = "Error copying website files", Tag = 24, Image = Resources.Error });
                    RadMessageBox.Show(@"Error copying the website files", @"Fatal Error",
                        MessageBoxButtons.OK, RadMessageIcon.Error);

                    _bWorker.CancelAsync();
                    Application.Exit();
                    return;
                }

            }

            #endregion

            #region Remove themes
            // deal with the removal of other themes, the user has the ability to select this option.
            if (radCheckBoxThemes.Checked)
            {
                _bWorker.ReportProgress(1, new DisplayItem { Text = "Deleting redundant CSS files and folders", Tag = 26, Image = Resources.Busy });

                // App_Themes must exist under the site path. If it does not, GetDirectories
                // throws, the exception leaves DoWork, and BackgroundWorker passes it to the
                // completed handler with backGroundTaskOK still false.
                string themesRootPath = Path.Combine(SkylineWebsite.Path,@"App_Themes");
                string[] directories = Directory.GetDirectories(themesRootPath);

                foreach (var directory in directories)
                {
                    // Only the folder's own name is compared, ignoring case, so both "White" and
                    // "WhiteBlue" are kept in full.
                    if (Path.GetFileName(directory).ToLower().StartsWith("white")) // don't delete the White theme folder
                    {
                        _bWorker.ReportProgress(1, new DisplayItem { Text = "Skipping CSS files in folder " + directory, Tag = 26, Image = Resources.Busy });
                    }
                    else
                    {
                        _bWorker.ReportProgress(1, new DisplayItem { Text = "Deleting redundant CSS files in folder " + directory, Tag = 26, Image = Resources.Busy });
                        // remove the files (except for Advanced.css)
                        DirectoryInfo dirInfo1 = new DirectoryInfo(directory);
                        foreach (FileInfo file in dirInfo1.GetFiles())
                        {
                            // File names are matched by case-insensitive Contains, so any name
                            // that includes advanced.css or toolbar.default.css is kept.
                            if (file.Name.ToLower().Contains("advanced.css"))
                            {
                                continue;
                            }
                            // don't delete this file it controls something
                            if (file.Name.ToLower().Contains("toolbar.default.css"))
                            {
                                continue;
                            }
                            file.Delete();
                        }
                        // delete the folders (except images)
                        string[] directories2 = Directory.GetDirectories(directory);
                        foreach (var directory2 in directories2)
                        {
                            // These checks use Contains on the whole lowercased path, not just the
                            // folder's name, so a match anywhere in the path keeps the folder.
                            if (directory2.ToLower().Contains("images")) // don't delete the Images folder
                            {
                                continue;
                            }
                            if (directory2.ToLower().Contains("toolbar")) // don't delete the toolbar folder
                            {
                                continue;
                            }
                            if (directory2.ToLower().Contains("tabs")) // don't delete the tabs folder
                            {
                                continue;
                            }
                            // if there are folders within folders delete them first
                            string[] directories3 = Directory.GetDirectories(directory2);
                            // Third-level folders are emptied and removed first, because
                            // Directory.Delete without the recursive flag needs an empty folder.
                            // Example: App_Themes\Blue\Grid\Sub has its files deleted and is
                            // removed, then Grid is emptied and removed. A fourth level would make
                            // the Directory.Delete call on its parent throw.
                            if (directories3 != null) // do we have any subfolders, if so these need to be deleted first
                            {
                                foreach (string directory3 in directories3)
                                {
                                    _bWorker.ReportProgress(1, new DisplayItem { Text = "Deleting redundant files in folder " + directory3, Tag = 26, Image = Resources.Busy });
                                    DirectoryInfo dirInfo2 = new DirectoryInfo(directory3);
                                   
                                    foreach (FileInfo file in dirInfo2.GetFiles())
                                    {
                                        file.Delete();
                                    }
                                    _bWorker.ReportProgress(1, new DisplayItem { Text = "Deleting redundant CSS folder " + directory3, Tag = 26, Image = Resources.Busy });
                                    Directory.Delete(directory3);
                                }
                            }
                            _bWorker.ReportProgress(1, new DisplayItem { Text = "Deleting redundant files in folder " + directory2, Tag = 26, Image = Resources.Busy });
                            DirectoryInfo dirInfo = new DirectoryInfo(directory2);
                            foreach (FileInfo file in dirInfo.GetFiles())
                            {
                                file.Delete();
                            }
                            _bWorker.ReportProgress(1, new DisplayItem { Text = "Deleting redundant CSS folder " + directory2, Tag = 26, Image = Resources.Busy });
                            // This succeeds only because the files and subfolders inside were
                            // removed just above.
                            Directory.Delete(directory2);
                        }
                    }
                }
                _bWorker.ReportProgress(1, new DisplayItem { Text = "Redundant CSS files and folders deleted OK", Tag = 26, Image = Resources.Tick });
            }
            #endregion Remove themes

            # region Update web.config
            // update the web configuration file
            if (UxCheckBoxUpgradeWebsite.Checked)
            {
                // The old config is read from _backupPath, which holds the versioned backup
                // folder, because that replacement happens under the same checkbox earlier in this
                // method.
                _bWorker.ReportProgress(1, new DisplayItem { Text = "Updating web config", Tag = 24, Image = Resources.Busy });

                if (!FileHelper.UpdateWebConfig(Path.Combine(_backupPath, "web.config"), Path.Combine(SkylineWebsite.Path, "web.config")))
                {
                    FileHelper.LogErrorMessage(DateTime.Now + "Error updating web config", LogPath);
                    _bWorker.ReportProgress(1, new DisplayItem { Text = "Error updating web config", Tag = 24, Image = Resources.Error });
                    _errors = true;
                }

                // This tick follows even after a failure; the error is shown once the site is back
                // online.
                _bWorker.ReportProgress(1, new DisplayItem { Text = "Web config updated", Tag = 24, Image = Resources.Tick });
            }
            #endregion

            # region Bring website online
            // bring website back online
            if (UxCheckBoxUpgradeWebsite.Checked)
            {
                _bWorker.ReportProgress(1, new DisplayItem { Text = "Bringing website online", Tag = 29, Image = Resources.Busy });

                // These reports carry no text, so rows 29 and 30 keep their text and only change
                // icon; row 30 gets a tick whether or not the site came online.
                if (!IISsHelper.BringWebSiteOnline(SkylineWebsite))
                {
                    FileHelper.LogErrorMessage(DateTime.Now + "Error bringing website online", LogPath);
                    _errors = true;
                    _bWorker.ReportProgress(1, new DisplayItem { Tag = 29, Image = Resources.Error }); ;
                    _bWorker.ReportProgress(1, new DisplayItem { Tag = 30, Image = Resources.Tick }); ;
                }
                else
                {
                    _bWorker.ReportProgress(1, new DisplayItem { Tag = 29, Image = Resources.Tick }); ;
                    _bWorker.ReportProgress(1, new DisplayItem { Tag = 30, Image = Resources.Tick }); ;
                }

                // At this point _errors can come from the web.config update or from bringing the
                // site online; either one shows this message, but the run continues.
                if (_errors)
                {
                    RadMessageBox.Show(@"Error updating Web.config", @"Fatal Error", MessageBoxButtons.OK,
                                       RadMessageIcon.Error);
                }
            }

            #endregion 
            
            #region Register IIS with .NET 4.0

            // Register IIS with .Net 4
            if (!UxCheckBoxDeletePortalProducts.Checked)
            {

                // Runs only when portal products were not deleted. The version's major and minor
                // parts are parsed into ints, and a parse failure leaves both at 0; for example,
                // 6.8.4 gives 6 and 8, so decVersion is 68. Row 25 then reports "not required".
                int iMajor = 0;
                int iMinor = 0;
                try
                {
                    var versionParts = _skylineVersion.Split('.');
                    iMajor = Convert.ToInt32(versionParts[0]);
                    iMinor = Convert.ToInt32(versionParts[1]);
                }
                catch (Exception)
                { }
                decimal decVersion = (iMajor * 10) + iMinor;
                bool registerIIS = false;

                _bWorker.ReportProgress(1, new DisplayItem { Text = "Register IIS with .Net 4 not required", Tag = 25, Image = Resources.Tick });
            }

            #endregion

            #region Update Last Upgrade Date

            // Update the date in the LastUpgradeDate parameter in Configurations
            if (UxCheckBoxRecordUpdate.Checked)
            {
                // Only "Windows" and "SQL" authentication build a connection string. Any other
                // value shows an error and returns, which skips the final Complete report and
                // leaves backGroundTaskOK false.
                string connString = "";
                // Windows authentication - no password, but server required
                if (_skylineDb.Authentication == "Windows")
                {
                    connString = @"data source=" + _skylineDb.Server + " ;initial catalog=" + _skylineDb.DatabaseName + ";persist security info=True;Integrated Security=SSPI;";
                }
                // if not, are there database username and password for database
                if (_skylineDb.Authentication == "SQL")
                {
                    connString = @"data source=" + _skylineDb.Server + " ;initial catalog=" + _skylineDb.DatabaseName + ";persist security info=True;user id=" + UxSqlUsername.Text + ";password=" + UxSqlPassword.Text;
                }

                if (String.IsNullOrEmpty(connString))
                {
                    MessageBox.Show("Unable to update the Last Upgrade Date", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                SkylineDbContext newDb = new SkylineDbContext(connString);

                // Looks up the Configurations row with key LastUpgradeDate and writes the current
                // date as a four-digit year, the full month name in the current culture, and a
                // two-digit day.
                var configRow = (from c in newDb.Configurations where c.Key == "LastUpgradeDate" select c).FirstOrDefault();
                configRow.Value = DateTime.Now.ToString("yyyy MMMM dd");
                newDb.SaveChanges();
            }
            #endregion

            // mark as complete
            _bWorker.ReportProgress(1, new DisplayItem { Text = "Upgrade Complete", Tag = 30, Image = Resources.Tick });

            // Reached only when no step returned early.
            backGroundTaskOK = true;

        }

        /// <summary>
        /// Runs on the UI thread. ProgressPercentage is used as a message code: 1 updates a row and
        /// logs its text, 2 logs the changed tables, 3 shows the bar with a maximum, 4 shows the
        /// time estimate, 5 hides the bar, and any other value becomes the bar's position.
        /// </summary>
        private void BWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            DisplayItem displayItem;
            int max;
            switch (e.ProgressPercentage)
            {
                case 1: // update users on processes
                    displayItem = (DisplayItem)e.UserState;
                    SetItemDetails(displayItem.Tag, displayItem.Text, displayItem.Image);
                    FileHelper.LogMessage(displayItem.Text, LogPath);
                    // The 50 ms sleep runs on the UI thread for each row update, so each report
                    // holds up the interface a little.
                    Thread.Sleep(50); // slow it down to aid the user
                    break;
                case 2: // update the users when there are table changes to report
                    FileHelper.LogMessage(@"The following tables were upgraded:", LogPath);
                    foreach (Global.SkylineDbDiff item in Global.SkylineDiff)
                    {
                        FileHelper.LogMessage(item.TableName,LogPath);
                    }
                    break;
                case 3: // This is used to start the display of the progress bar when it is needed
                    UxProgressBar.Visible = true;
                    // set the max value of the progress bar
                    max = Convert.ToInt32(e.UserState.ToString());
                    // The maximum arrives as text in UserState, namely the distinct-id count sent
                    // with code 3.
                    UxProgressBar.Maximum = max;
                    break;
                case 4: // show the estimated time remaining
                    string formatedtime = e.UserState.ToString();
                    UxProgressBar.Text = @"Looking for duplicate records. Estimated time remaining: " + formatedtime;
                    break;
                case 5: 
                    UxProgressBar.Visible = false;
                    break;
                default: // check for records deleted
                    // The value here is the countDone sent by the duplicate check, always a
                    // multiple of 100.
                    UxProgressBar.Value1 = e.ProgressPercentage;
                    break;

            }

        }

        /// <summary>
        /// Runs on the UI thread once DoWork returns or throws; runs that called Application.Exit
        /// close instead of staying on this screen.
        /// </summary>
        private void BWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // These two lines set the labels from backGroundTaskOK, but the VersionLevel block
            // below then overrides which completion label is visible.
            UxLabelNotComplete.Visible = backGroundTaskOK;
            UxLabelError.Visible = !backGroundTaskOK;

            radWizard1.NextButton.Text = @"Finish";
            // Without errors, the wizard moves to the completion page; with errors, it stays on
            // the options page with Next disabled.
            if (!_errors)
            {
                radWizard1.SelectedPage = radWizard1.Pages[2];
            }
            else
            {
                radWizard1.NextButton.Enabled = false;
            }

            // Example: version 7.0.2 compares above 6.8.1, so VersionLevel is 1 and the "complete"
            // label shows. Version 6.8.1 gives 0, so the "not complete" label shows whatever
            // backGroundTaskOK was.
            if (VersionLevel > 0)
            {
                UxLabelNotComplete.Visible = false;
                UxLabelComplete.Visible = true;

            }
            else
            {
                UxLabelNotComplete.Visible = true;
                UxLabelComplete.Visible = false;

            }
        }

        // The selected db gets the detail from the website connection strings section
        // Skyline from the Skyline connection string and
        // SkylineMembership from the membership connection string
        // These values then populate the Redgate tasks
        private bool GetSqlDetails(WebSite webSite)
        {
            // The two SqlDatabase objects are created once and reused; each call refills them from
            // the given site.
            if (_skylineDb == null)
            {
                _skylineDb = new SqlDatabase();
            }
            if (_membershipDb == null)
            {
                _membershipDb = new SqlDatabase();
            }

            SqlHelper.GetDatabaseLoginDetails("Skyline", webSite, _skylineDb);

            SqlHelper.GetDatabaseLoginDetails("SkylineMembership", webSite, _membershipDb);
            // True only when both the Skyline and the membership connection strings give a server
            // name.
            return ((!string.IsNullOrEmpty(_skylineDb.Server) && !string.IsNullOrEmpty(_membershipDb.Server)));

        }

        /// <summary>
        /// Reads the version from the chosen site, reveals the inputs that fit that version and
        /// that authentication mode, and fills row 2 with whether the version can be upgraded.
        /// </summary>
        private void uxButtonCheckVersion_Click(object sender, EventArgs e)
        {
            // check that this site is a Skyline website
            SetItemDetails(1, string.Empty, IISsHelper.IsSkylineSite(SkylineWebsite) ? Resources.Tick : Resources.Error);

            // Check the version to be upgraded
            _skylineVersion = FileHelper.GetAssembyVersion(SkylineWebsite);
            // Without a version, the backup folder inputs stay hidden, so no upgrade can be set up
            // for this folder.
            if (string.IsNullOrEmpty(_skylineVersion))
            {
                RadMessageBox.Show(
                "The selected website does not appear to be a valid installation of Skyline",
                "Invalid website selected", MessageBoxButtons.OK, RadMessageIcon.Error);

                // No Skyline version so no upgrade possible

                radLabel7.Text = @"2- Unable to find the Skyline version number";
                tbBackupFolder.Visible = false;
                btnBrowse.Visible = false;

            }
            else
            {
                radLabel7.Text = @"2- The current version of Skyline is: " + _skylineVersion;
                // Show the other user inputs
                radLabel5.Visible = true;
                tbBackupFolder.Visible = true;
                btnBrowse.Visible = true;
                radLabel8.Visible = true;
                radCheckBoxThemes.Visible = true;
                // Notify the user of the Skyline install - is it SQL authentication, or Windows authentication?
                // SQL authentication gets user/password fields
                UxLabelSqlUsername.Visible = false;
                UxLabelSqlPassword.Visible = false;
                UxSqlUsername.Visible = false;
                UxSqlPassword.Visible = false;
                UxButtonTestSql.Visible = false;
                UxLabelDatabase.Visible = false;
                UxLabelSkylineName.Visible = false;
                UxLabelSkylineMembershipName.Visible = false;
                // radLabelDatabase ends up holding either the server name or "not found";
                // UxButtonTestSql_Click later uses its text as the SQL data source.
                bool skylineDatabaseFound = GetSqlDetails(SkylineWebsite);
                radLabelDatabase.Text = skylineDatabaseFound ? _skylineDb.Server : @"not found";
                // With SQL authentication, the username and password boxes and the Test SQL button
                // are shown and prefilled from the site's connection string.
                if (skylineDatabaseFound && _skylineDb.Authentication == "SQL")
                {
                    UxLabelSqlUsername.Visible = true;
                    UxLabelSqlPassword.Visible = true;
                    UxSqlUsername.Visible = true;
                    UxSqlPassword.Visible = true;
                    UxButtonTestSql.Visible = true;
                    UxLabelDatabase.Visible = true;
                    UxLabelSkylineName.Visible = true;
                    UxLabelSkylineMembershipName.Visible = true;

                    // populate the inputs from the connection strings
                    UxSqlUsername.Text = _skylineDb.Username;
                    UxSqlPassword.Text = _skylineDb.Password;
                    
                    
                }

                // With Windows authentication, the username label is reused to show the mode, the
                // credential boxes stay hidden, and Test SQL is still offered.
                if (skylineDatabaseFound && _skylineDb.Authentication == "Windows")
                {
                    UxLabelSqlUsername.Visible = true;
                    UxLabelSqlPassword.Visible = false;
                    UxSqlUsername.Visible = false;
                    UxSqlPassword.Visible = false;
                    UxButtonTestSql.Visible = true;
                    UxLabelDatabase.Visible = true;
                    UxLabelSkylineName.Visible = true;
                    UxLabelSkylineMembershipName.Visible = true;
                    UxLabelSqlUsername.Text = "Windows Authentication";

                }

                // The database name labels are filled even when no database was found; Test SQL
                // reads them as the names to check.
                UxLabelSkylineName.Text = _skylineDb.DatabaseName;
                UxLabelSkylineMembershipName.Text = _membershipDb.DatabaseName;
                // only the master PIN shows the advanced upgrade options
                if (tbPinNumber.Text == "MASTER_PIN_PLACEHOLDER")
                {
                    UxCheckBoxUpgradeWebsite.Visible = true;
                    UxCheckBoxUpgradeDatabases.Visible = true;
                    UxCheckBoxDeletePortalProducts.Visible = true;
                    uxCheckBoxDebug.Visible = true;
                    radCheckBoxDuplicates.Visible = true;
                    UxCheckBoxRecordUpdate.Visible = true;
                }
            }

            // The version check runs even when no version was found, and its outcome is shown on
            // row 2.
            bool okToUpgrade = FileHelper.SkylineVersionOk(_skylineVersion);
            if (okToUpgrade)
            {
                SetItemDetails(2, "Skyline version " + FileHelper.GetAssembyVersion(SkylineWebsite) + " can be upgraded OK", Resources.Tick);
            }
            else
            {
                SetItemDetails(2, "This version of Skyline " + FileHelper.GetAssembyVersion(SkylineWebsite) + " cannot be upgraded", Resources.Error);
            }
            // Work out which tasks to show based on the version of Skyline we are upgrading.
            if (!string.IsNullOrEmpty(_skylineVersion))
            {
                // System.Version needs a dotted numeric string such as 6.8.4, and anything else
                // makes the constructor throw. CompareTo returns a positive value for newer
                // versions, 0 for equal and a negative value for older.
                System.Version s = new System.Version(_skylineVersion);
                System.Version versionTo681 = new System.Version("6.8.1");
                VersionLevel = s.CompareTo(versionTo681);
                // For versions above 6.8.1 the duplicate check is shown but unchecked, so it is
                // skipped unless the user ticks it. At or below 6.8.1 it keeps the designer's
                // checked state and is visible only after the master PIN.
                if (VersionLevel > 0) // show it for versions greater than 6.8.1
                {
                    radCheckBoxDuplicates.Visible = true;
                    radCheckBoxDuplicates.Checked = false;
                }
            }

        }

        
        #region Browse for website root

        /// <summary>
        /// Clicking the button or the read-only root box opens the same folder picker.
        /// </summary>
        private void btnBrowse2_Click(object sender, EventArgs e)
        {
            BrowseForRoot();
        }

        private void UxTextBoxRoot_Click(object sender, EventArgs e)
        {
            BrowseForRoot();
        }


        /// <summary>
        /// A confirmed folder becomes both the Name and the Path of the shared SkylineWebsite, with
        /// AppPool cleared, and then the Check Version step is revealed. A cancelled dialog changes
        /// nothing.
        /// </summary>
        private void BrowseForRoot()
        {

            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    SkylineWebsite.Name = dlg.SelectedPath;
                    SkylineWebsite.Path = dlg.SelectedPath;
                    SkylineWebsite.AppPool = string.Empty;
                    UxTextBoxRoot.Text = SkylineWebsite.Name;
                    radLabel7.Visible = true;
                    uxButtonCheckVersion.Visible = true;
                }

            }
        }
        #endregion 

        #region Debug for main form

        private void uxCheckBoxDebug_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
                // Sets the static Global.ShowDifferences directly from the checkbox each time it
                // is toggled.
                Global.ShowDifferences = uxCheckBoxDebug.Checked; 
        }

        #endregion
        
        /// <summary>
        /// Shows all the .Net Frameworks installed on the computer.
        /// This is based on: https://msdn.microsoft.com/en-us/library/hh925568(v=vs.110).aspx
        /// </summary>
        private List<string> GetDotNetVersions()
        {
            // Walks the subkeys whose names start with "v". A key with no Install value is only
            // written to the console; a key with a service pack and Install equal to "1" is added.
            // Keys without their own Version are searched one level deeper, where entries with
            // Install equal to "1" are added, with or without their service pack.
            List<string> dotNetVersions = new List<string>();
            // OpenRemoteBaseKey with an empty machine name opens the local registry.
            using (RegistryKey registryKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, "").OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
            {
                foreach (string subKeyName in registryKey.GetSubKeyNames())
                {
                    if (subKeyName.StartsWith("v"))
                    {
                        RegistryKey versionKey = registryKey.OpenSubKey(subKeyName);
                        string version = (string)versionKey.GetValue("Version", "");
                        string servicePack = versionKey.GetValue("SP", "").ToString();
                        string install = versionKey.GetValue("Install", "").ToString();
                        if (install == "")
                            Console.WriteLine(subKeyName + "  " + version);
                        else
                        {
                            if (servicePack != "" && install == "1")
                            {
                                dotNetVersions.Add(subKeyName + "  " + version + "  SP" + servicePack);
                            }
                        }
                        // A key that has its own Version is finished here; only keys without one
                        // go on to the subkey loop.
                        if (version != "")
                        {
                            continue;
                        }
                        foreach (string subSubKeyName in versionKey.GetSubKeyNames())
                        {
                            RegistryKey subSubKey = versionKey.OpenSubKey(subSubKeyName);
                            version = (string)subSubKey.GetValue("Version", "");
                            if (version != "")
                                servicePack = subSubKey.GetValue("SP", "").ToString();
                            install = subSubKey.GetValue("Install", "").ToString();
                            if (install == "")
                            {
                                dotNetVersions.Add(subKeyName + "  " + version);
                            }
                            else
                            {
                                if (servicePack != "" && install == "1")
                                {
                                    dotNetVersions.Add("  " + subSubKeyName + "  " + version + "  SP" + servicePack);
                                }
                                else if (install == "1")
                                {
                                    dotNetVersions.Add("  " + subSubKeyName + "  " + version);
                                }

                            }
                        }
                    }
                }
            }
            return dotNetVersions;
        }

        /// <summary>
        /// Checks the backup folder, then logs in to the master database with the chosen
        /// authentication and confirms that both databases exist. Only when both checks pass is
        /// Next enabled.
        /// </summary>
        private void UxButtonTestSql_Click(object sender, EventArgs e)
        {
            // check the backup folder exists
            if (String.IsNullOrWhiteSpace(tbBackupFolder.Text))
            {
                MessageBox.Show(@"Select a folder for the website backup", @"Error",
                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The folder must exist as well as be non-blank; either failure returns before any
            // connection is made.
            string backupPath = tbBackupFolder.Text;
            bool backupExists = Directory.Exists(backupPath);
            if (!backupExists)
            {
                MessageBox.Show(@"Could not find the selected folder for the website backup", @"Error",
                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // build the connection string -
            // radLabelDatabase is the location of the database eg. sql.example or MSSQLSERVER
            // user name and password come from the matching textboxes
            // if the authentication is Windows then user and password are not used
            SqlConnection conn;

            string connString = String.Empty;
            // Both connection strings target master on the server shown in radLabelDatabase; SQL
            // authentication takes the text-box credentials, and Windows authentication uses SSPI.
            if (_skylineDb.Authentication == "SQL")
            {
                connString = @"data source=" + radLabelDatabase.Text + ";initial catalog=master;persist security info=True;user id=" + UxSqlUsername.Text + ";password=" + UxSqlPassword.Text;
                conn = new SqlConnection(connString);
            }
            else if (_skylineDb.Authentication == "Windows")
            {
                connString = @"data source=" + radLabelDatabase.Text + ";initial catalog=master;persist security info=True;Integrated Security=SSPI;";
                conn = new SqlConnection(connString);
            }
            else
            {
                MessageBox.Show("Unable to determine the authentication method to connect to the SQL database: " + radLabelDatabase.Text,
                    "Error",MessageBoxButtons.OK, MessageBoxIcon.Error);

                // An unknown authentication mode keeps Next disabled.
                radWizard1.NextButton.Enabled = false;
                return;
            }

            

            // try to connect to master database
            // then check if the Skyline DB exists, 
            // If Skyline DB does not exist, then it cannot be upgraded

            // first check the Skyline Database
            string databaseToTest = UxLabelSkylineName.Text;
            string strMessage = string.Empty;
            // CheckDatabaseExists reports LoginFailed, DatabaseNotExists or DatabaseExists; the
            // first two return before Next can be enabled, and the helper's message is appended to
            // the box.
            DatabaseHelper.DbOperation result = DatabaseHelper.CheckDatabaseExists(conn, databaseToTest, out strMessage);
            switch (result)
            {
                case DatabaseHelper.DbOperation.LoginFailed:
                    MessageBox.Show("Login failed connecting to the SQL database: " +  databaseToTest + "\n\n" + strMessage,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                case DatabaseHelper.DbOperation.DatabaseNotExists:
                    MessageBox.Show("Could not find Skyline database on SQL server instance: " + radLabelDatabase.Text + "\n\n" + strMessage, 
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                case DatabaseHelper.DbOperation.DatabaseExists:
                {
                    MessageBox.Show("Login success connecting to the SQL database: " + databaseToTest, "Login success",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                }
            }


            // Now check the SkylineMembership database
            databaseToTest = UxLabelSkylineMembershipName.Text;
            // The membership check uses a new connection built from the same string.
            SqlConnection conn2 = new SqlConnection(connString);
            result = DatabaseHelper.CheckDatabaseExists(conn2, databaseToTest, out strMessage);
            switch (result)
            {
                case DatabaseHelper.DbOperation.LoginFailed:
                    MessageBox.Show("Login failed connecting to the SQL database: " + databaseToTest + "\n\n" + strMessage,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                case DatabaseHelper.DbOperation.DatabaseNotExists:
                    MessageBox.Show("Could not find Skyline database on SQL server instance: " + radLabelDatabase.Text + "\n\n" + strMessage,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                case DatabaseHelper.DbOperation.DatabaseExists:
                    {
                        MessageBox.Show("Login success connecting to the SQL server database: " + databaseToTest, "Login success",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
            }

            // The only place in this class that enables Next, and it is reached only after both
            // databases passed their checks.
            radWizard1.NextButton.Enabled = true;
        }

        
    }
}
