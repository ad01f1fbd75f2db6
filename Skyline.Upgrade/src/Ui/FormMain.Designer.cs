namespace Skyline.Upgrade.Ui
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.radWizard1 = new Telerik.WinControls.UI.RadWizard();
            this.wizardCompletionPage1 = new Telerik.WinControls.UI.WizardCompletionPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.UxLabelComplete = new Telerik.WinControls.UI.RadLabel();
            this.UxLabelError = new System.Windows.Forms.Label();
            this.UxLabelNotComplete = new Telerik.WinControls.UI.RadLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelDotNet = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uxLabelIISSversion = new System.Windows.Forms.Label();
            this.lbIntro = new Telerik.WinControls.UI.RadLabel();
            this.uxLabelIIS = new System.Windows.Forms.Label();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.btnValidate = new Telerik.WinControls.UI.RadButton();
            this.tbPinNumber = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.UxButtonTestSql = new Telerik.WinControls.UI.RadButton();
            this.btnBrowse = new Telerik.WinControls.UI.RadButton();
            this.UxCheckBoxRecordUpdate = new Telerik.WinControls.UI.RadCheckBox();
            this.UxLabelSkylineMembershipName = new Telerik.WinControls.UI.RadLabel();
            this.UxLabelSkylineName = new Telerik.WinControls.UI.RadLabel();
            this.UxLabelDatabase = new Telerik.WinControls.UI.RadLabel();
            this.btnBrowse2 = new Telerik.WinControls.UI.RadButton();
            this.UxLabelSqlPassword = new Telerik.WinControls.UI.RadLabel();
            this.UxLabelSqlUsername = new Telerik.WinControls.UI.RadLabel();
            this.UxSqlPassword = new Telerik.WinControls.UI.RadTextBox();
            this.UxSqlUsername = new Telerik.WinControls.UI.RadTextBox();
            this.radCheckBoxThemes = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBoxDuplicates = new Telerik.WinControls.UI.RadCheckBox();
            this.uxCheckBoxDebug = new Telerik.WinControls.UI.RadCheckBox();
            this.UxTextBoxRoot = new Telerik.WinControls.UI.RadTextBoxControl();
            this.UxCheckBoxDeletePortalProducts = new Telerik.WinControls.UI.RadCheckBox();
            this.UxCheckBoxUpgradeDatabases = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabelDatabase = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.UxCheckBoxUpgradeWebsite = new Telerik.WinControls.UI.RadCheckBox();
            this.UxProgressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.uxLabelProgress = new Telerik.WinControls.UI.RadLabel();
            this.uxButtonCheckVersion = new Telerik.WinControls.UI.RadButton();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.pbFolderWarning = new System.Windows.Forms.PictureBox();
            this.tbBackupFolder = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.lbOutput = new Telerik.WinControls.UI.RadListControl();
            this.wizardWelcomePage1 = new Telerik.WinControls.UI.WizardWelcomePage();
            this.wizardPage1 = new Telerik.WinControls.UI.WizardPage();
            ((System.ComponentModel.ISupportInitialize)(this.radWizard1)).BeginInit();
            this.radWizard1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UxLabelComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxLabelNotComplete)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbIntro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnValidate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPinNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UxButtonTestSql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxCheckBoxRecordUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxLabelSkylineMembershipName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxLabelSkylineName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxLabelDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowse2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxLabelSqlPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxLabelSqlUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxSqlPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxSqlUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxThemes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxDuplicates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxCheckBoxDebug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxTextBoxRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxCheckBoxDeletePortalProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxCheckBoxUpgradeDatabases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxCheckBoxUpgradeWebsite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxLabelProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxButtonCheckVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFolderWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBackupFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radWizard1
            // 
            this.radWizard1.CompletionPage = this.wizardCompletionPage1;
            this.radWizard1.Controls.Add(this.panel1);
            this.radWizard1.Controls.Add(this.panel2);
            this.radWizard1.Controls.Add(this.panel3);
            this.radWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radWizard1.HideWelcomeImage = true;
            this.radWizard1.Location = new System.Drawing.Point(0, 0);
            this.radWizard1.Name = "radWizard1";
            this.radWizard1.PageHeaderIcon = null;
            this.radWizard1.Pages.AddRange(new Telerik.WinControls.UI.WizardPage[] {
            this.wizardWelcomePage1,
            this.wizardPage1,
            this.wizardCompletionPage1});
            this.radWizard1.Size = new System.Drawing.Size(775, 585);
            this.radWizard1.TabIndex = 0;
            this.radWizard1.ThemeName = "Fluent";
            this.radWizard1.WelcomePage = this.wizardWelcomePage1;
            // 
            // wizardCompletionPage1
            // 
            this.wizardCompletionPage1.ContentArea = this.panel3;
            this.wizardCompletionPage1.Header = "";
            this.wizardCompletionPage1.Name = "wizardCompletionPage1";
            this.wizardCompletionPage1.Title = "Complete";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.UxLabelComplete);
            this.panel3.Controls.Add(this.UxLabelError);
            this.panel3.Controls.Add(this.UxLabelNotComplete);
            this.panel3.Location = new System.Drawing.Point(150, 56);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(625, 481);
            this.panel3.TabIndex = 2;
            // 
            // UxLabelComplete
            // 
            this.UxLabelComplete.Location = new System.Drawing.Point(12, 218);
            this.UxLabelComplete.Name = "UxLabelComplete";
            this.UxLabelComplete.Size = new System.Drawing.Size(240, 24);
            this.UxLabelComplete.TabIndex = 8;
            this.UxLabelComplete.Text = "<html><span style=\"font-size: 12pt\">The Skyline upgrade is complete.</span></html>" +
    "";
            // 
            // UxLabelError
            // 
            this.UxLabelError.Location = new System.Drawing.Point(9, 245);
            this.UxLabelError.Name = "UxLabelError";
            this.UxLabelError.Size = new System.Drawing.Size(591, 55);
            this.UxLabelError.TabIndex = 7;
            this.UxLabelError.Text = "An error occured during the Skyline upgrade. Please check the log file in the sel" +
    "ected backup folder for details.\r\n";
            // 
            // UxLabelNotComplete
            // 
            this.UxLabelNotComplete.AutoSize = false;
            this.UxLabelNotComplete.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UxLabelNotComplete.Location = new System.Drawing.Point(12, 88);
            this.UxLabelNotComplete.Name = "UxLabelNotComplete";
            this.UxLabelNotComplete.Size = new System.Drawing.Size(610, 132);
            this.UxLabelNotComplete.TabIndex = 6;
            this.UxLabelNotComplete.Text = resources.GetString("UxLabelNotComplete.Text");
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImage = global::Skyline.Upgrade.Properties.Resources.skyline_upgrade2;
            this.panel1.Controls.Add(this.labelDotNet);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.uxLabelIISSversion);
            this.panel1.Controls.Add(this.lbIntro);
            this.panel1.Controls.Add(this.uxLabelIIS);
            this.panel1.Controls.Add(this.radLabel2);
            this.panel1.Controls.Add(this.btnValidate);
            this.panel1.Controls.Add(this.tbPinNumber);
            this.panel1.Controls.Add(this.radLabel1);
            this.panel1.Location = new System.Drawing.Point(0, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(775, 481);
            this.panel1.TabIndex = 0;
            // 
            // labelDotNet
            // 
            this.labelDotNet.AutoSize = true;
            this.labelDotNet.BackColor = System.Drawing.Color.Transparent;
            this.labelDotNet.Location = new System.Drawing.Point(567, 40);
            this.labelDotNet.Name = "labelDotNet";
            this.labelDotNet.Size = new System.Drawing.Size(60, 13);
            this.labelDotNet.TabIndex = 18;
            this.labelDotNet.Text = "not found";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(485, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = ".NET Version";
            // 
            // uxLabelIISSversion
            // 
            this.uxLabelIISSversion.AutoSize = true;
            this.uxLabelIISSversion.BackColor = System.Drawing.Color.Transparent;
            this.uxLabelIISSversion.Location = new System.Drawing.Point(567, 23);
            this.uxLabelIISSversion.Name = "uxLabelIISSversion";
            this.uxLabelIISSversion.Size = new System.Drawing.Size(60, 13);
            this.uxLabelIISSversion.TabIndex = 13;
            this.uxLabelIISSversion.Text = "not found";
            // 
            // lbIntro
            // 
            this.lbIntro.AutoSize = false;
            this.lbIntro.BackColor = System.Drawing.Color.White;
            this.lbIntro.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIntro.Location = new System.Drawing.Point(29, 73);
            this.lbIntro.Name = "lbIntro";
            this.lbIntro.Padding = new System.Windows.Forms.Padding(10);
            this.lbIntro.Size = new System.Drawing.Size(714, 287);
            this.lbIntro.TabIndex = 4;
            this.lbIntro.Text = resources.GetString("lbIntro.Text");
            // 
            // uxLabelIIS
            // 
            this.uxLabelIIS.AutoSize = true;
            this.uxLabelIIS.BackColor = System.Drawing.Color.Transparent;
            this.uxLabelIIS.Location = new System.Drawing.Point(488, 23);
            this.uxLabelIIS.Name = "uxLabelIIS";
            this.uxLabelIIS.Size = new System.Drawing.Size(59, 13);
            this.uxLabelIIS.TabIndex = 12;
            this.uxLabelIIS.Text = "IIS version";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(36, 366);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(115, 18);
            this.radLabel2.TabIndex = 3;
            this.radLabel2.Text = "Upgrade PIN Number";
            // 
            // btnValidate
            // 
            this.btnValidate.Location = new System.Drawing.Point(251, 364);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(87, 20);
            this.btnValidate.TabIndex = 2;
            this.btnValidate.Text = "Validate";
            this.btnValidate.ThemeName = "Fluent";
            this.btnValidate.Click += new System.EventHandler(this.BtnValidateClick);
            // 
            // tbPinNumber
            // 
            this.tbPinNumber.Location = new System.Drawing.Point(157, 365);
            this.tbPinNumber.Name = "tbPinNumber";
            this.tbPinNumber.PasswordChar = '*';
            this.tbPinNumber.Size = new System.Drawing.Size(80, 20);
            this.tbPinNumber.TabIndex = 1;
            this.tbPinNumber.TabStop = false;
            this.tbPinNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TbPinNumberKeyUp);
            // 
            // radLabel1
            // 
            this.radLabel1.BackColor = System.Drawing.Color.Transparent;
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(29, 34);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(309, 22);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "This utility must be run on the Skyline server. ";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.UxButtonTestSql);
            this.panel2.Controls.Add(this.btnBrowse);
            this.panel2.Controls.Add(this.UxCheckBoxRecordUpdate);
            this.panel2.Controls.Add(this.UxLabelSkylineMembershipName);
            this.panel2.Controls.Add(this.UxLabelSkylineName);
            this.panel2.Controls.Add(this.UxLabelDatabase);
            this.panel2.Controls.Add(this.btnBrowse2);
            this.panel2.Controls.Add(this.UxLabelSqlPassword);
            this.panel2.Controls.Add(this.UxLabelSqlUsername);
            this.panel2.Controls.Add(this.UxSqlPassword);
            this.panel2.Controls.Add(this.UxSqlUsername);
            this.panel2.Controls.Add(this.radCheckBoxThemes);
            this.panel2.Controls.Add(this.radCheckBoxDuplicates);
            this.panel2.Controls.Add(this.uxCheckBoxDebug);
            this.panel2.Controls.Add(this.UxTextBoxRoot);
            this.panel2.Controls.Add(this.UxCheckBoxDeletePortalProducts);
            this.panel2.Controls.Add(this.UxCheckBoxUpgradeDatabases);
            this.panel2.Controls.Add(this.radLabelDatabase);
            this.panel2.Controls.Add(this.radLabel8);
            this.panel2.Controls.Add(this.UxCheckBoxUpgradeWebsite);
            this.panel2.Controls.Add(this.UxProgressBar);
            this.panel2.Controls.Add(this.uxLabelProgress);
            this.panel2.Controls.Add(this.uxButtonCheckVersion);
            this.panel2.Controls.Add(this.radLabel7);
            this.panel2.Controls.Add(this.pbFolderWarning);
            this.panel2.Controls.Add(this.tbBackupFolder);
            this.panel2.Controls.Add(this.radLabel5);
            this.panel2.Controls.Add(this.radLabel4);
            this.panel2.Controls.Add(this.lbOutput);
            this.panel2.Location = new System.Drawing.Point(0, 81);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(775, 456);
            this.panel2.TabIndex = 1;
            // 
            // UxButtonTestSql
            // 
            this.UxButtonTestSql.Location = new System.Drawing.Point(654, 145);
            this.UxButtonTestSql.Name = "UxButtonTestSql";
            this.UxButtonTestSql.Size = new System.Drawing.Size(109, 20);
            this.UxButtonTestSql.TabIndex = 33;
            this.UxButtonTestSql.Text = "Test SQL Login";
            this.UxButtonTestSql.Visible = false;
            this.UxButtonTestSql.Click += new System.EventHandler(this.UxButtonTestSql_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(242, 97);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(66, 20);
            this.btnBrowse.TabIndex = 7;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Visible = false;
            this.btnBrowse.Click += new System.EventHandler(this.BtnBrowseClick);
            // 
            // UxCheckBoxRecordUpdate
            // 
            this.UxCheckBoxRecordUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.UxCheckBoxRecordUpdate.Location = new System.Drawing.Point(501, 111);
            this.UxCheckBoxRecordUpdate.Name = "UxCheckBoxRecordUpdate";
            this.UxCheckBoxRecordUpdate.Size = new System.Drawing.Size(145, 18);
            this.UxCheckBoxRecordUpdate.TabIndex = 28;
            this.UxCheckBoxRecordUpdate.Text = "Record the upgrade date";
            this.UxCheckBoxRecordUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.UxCheckBoxRecordUpdate.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.UxCheckBoxRecordUpdate.Visible = false;
            // 
            // UxLabelSkylineMembershipName
            // 
            this.UxLabelSkylineMembershipName.Location = new System.Drawing.Point(97, 165);
            this.UxLabelSkylineMembershipName.Name = "UxLabelSkylineMembershipName";
            this.UxLabelSkylineMembershipName.Size = new System.Drawing.Size(9, 18);
            this.UxLabelSkylineMembershipName.TabIndex = 24;
            this.UxLabelSkylineMembershipName.Text = ".";
            this.UxLabelSkylineMembershipName.Visible = false;
            // 
            // UxLabelSkylineName
            // 
            this.UxLabelSkylineName.Location = new System.Drawing.Point(97, 146);
            this.UxLabelSkylineName.Name = "UxLabelSkylineName";
            this.UxLabelSkylineName.Size = new System.Drawing.Size(9, 18);
            this.UxLabelSkylineName.TabIndex = 23;
            this.UxLabelSkylineName.Text = ".";
            this.UxLabelSkylineName.Visible = false;
            // 
            // UxLabelDatabase
            // 
            this.UxLabelDatabase.Location = new System.Drawing.Point(12, 146);
            this.UxLabelDatabase.Name = "UxLabelDatabase";
            this.UxLabelDatabase.Size = new System.Drawing.Size(57, 18);
            this.UxLabelDatabase.TabIndex = 22;
            this.UxLabelDatabase.Text = "Databases";
            this.UxLabelDatabase.Visible = false;
            // 
            // btnBrowse2
            // 
            this.btnBrowse2.Location = new System.Drawing.Point(242, 38);
            this.btnBrowse2.Name = "btnBrowse2";
            this.btnBrowse2.Size = new System.Drawing.Size(66, 20);
            this.btnBrowse2.TabIndex = 15;
            this.btnBrowse2.Text = "Browse";
            this.btnBrowse2.Click += new System.EventHandler(this.btnBrowse2_Click);
            // 
            // UxLabelSqlPassword
            // 
            this.UxLabelSqlPassword.Location = new System.Drawing.Point(428, 145);
            this.UxLabelSqlPassword.Name = "UxLabelSqlPassword";
            this.UxLabelSqlPassword.Size = new System.Drawing.Size(76, 18);
            this.UxLabelSqlPassword.TabIndex = 32;
            this.UxLabelSqlPassword.Text = "SQL Password";
            this.UxLabelSqlPassword.Visible = false;
            // 
            // UxLabelSqlUsername
            // 
            this.UxLabelSqlUsername.Location = new System.Drawing.Point(217, 146);
            this.UxLabelSqlUsername.Name = "UxLabelSqlUsername";
            this.UxLabelSqlUsername.Size = new System.Drawing.Size(79, 18);
            this.UxLabelSqlUsername.TabIndex = 31;
            this.UxLabelSqlUsername.Text = "SQL Username";
            this.UxLabelSqlUsername.Visible = false;
            // 
            // UxSqlPassword
            // 
            this.UxSqlPassword.Location = new System.Drawing.Point(529, 141);
            this.UxSqlPassword.Name = "UxSqlPassword";
            this.UxSqlPassword.PasswordChar = '*';
            this.UxSqlPassword.Size = new System.Drawing.Size(100, 20);
            this.UxSqlPassword.TabIndex = 30;
            this.UxSqlPassword.Visible = false;
            // 
            // UxSqlUsername
            // 
            this.UxSqlUsername.Location = new System.Drawing.Point(322, 144);
            this.UxSqlUsername.Name = "UxSqlUsername";
            this.UxSqlUsername.Size = new System.Drawing.Size(100, 20);
            this.UxSqlUsername.TabIndex = 29;
            this.UxSqlUsername.Visible = false;
            // 
            // radCheckBoxThemes
            // 
            this.radCheckBoxThemes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radCheckBoxThemes.Location = new System.Drawing.Point(343, 111);
            this.radCheckBoxThemes.Name = "radCheckBoxThemes";
            this.radCheckBoxThemes.Size = new System.Drawing.Size(109, 18);
            this.radCheckBoxThemes.TabIndex = 28;
            this.radCheckBoxThemes.Text = "Clean up CSS files";
            this.radCheckBoxThemes.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.radCheckBoxThemes.Visible = false;
            // 
            // radCheckBoxDuplicates
            // 
            this.radCheckBoxDuplicates.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radCheckBoxDuplicates.Location = new System.Drawing.Point(501, 88);
            this.radCheckBoxDuplicates.Name = "radCheckBoxDuplicates";
            this.radCheckBoxDuplicates.Size = new System.Drawing.Size(201, 18);
            this.radCheckBoxDuplicates.TabIndex = 27;
            this.radCheckBoxDuplicates.Text = "Check for duplicate records (< 6.8.1)";
            this.radCheckBoxDuplicates.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.radCheckBoxDuplicates.Visible = false;
            // 
            // uxCheckBoxDebug
            // 
            this.uxCheckBoxDebug.BackColor = System.Drawing.Color.Transparent;
            this.uxCheckBoxDebug.Location = new System.Drawing.Point(501, 64);
            this.uxCheckBoxDebug.Name = "uxCheckBoxDebug";
            this.uxCheckBoxDebug.Size = new System.Drawing.Size(153, 18);
            this.uxCheckBoxDebug.TabIndex = 26;
            this.uxCheckBoxDebug.Text = "Show database differences";
            this.uxCheckBoxDebug.Visible = false;
            this.uxCheckBoxDebug.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.uxCheckBoxDebug_ToggleStateChanged);
            // 
            // UxTextBoxRoot
            // 
            this.UxTextBoxRoot.IsReadOnly = true;
            this.UxTextBoxRoot.Location = new System.Drawing.Point(12, 38);
            this.UxTextBoxRoot.Name = "UxTextBoxRoot";
            this.UxTextBoxRoot.Size = new System.Drawing.Size(220, 20);
            this.UxTextBoxRoot.TabIndex = 25;
            this.UxTextBoxRoot.Click += new System.EventHandler(this.UxTextBoxRoot_Click);
            // 
            // UxCheckBoxDeletePortalProducts
            // 
            this.UxCheckBoxDeletePortalProducts.Location = new System.Drawing.Point(501, 37);
            this.UxCheckBoxDeletePortalProducts.Name = "UxCheckBoxDeletePortalProducts";
            this.UxCheckBoxDeletePortalProducts.Size = new System.Drawing.Size(194, 18);
            this.UxCheckBoxDeletePortalProducts.TabIndex = 23;
            this.UxCheckBoxDeletePortalProducts.Text = "Delete ALL portal specific products";
            this.UxCheckBoxDeletePortalProducts.Visible = false;
            // 
            // UxCheckBoxUpgradeDatabases
            // 
            this.UxCheckBoxUpgradeDatabases.CheckState = System.Windows.Forms.CheckState.Checked;
            this.UxCheckBoxUpgradeDatabases.Location = new System.Drawing.Point(343, 64);
            this.UxCheckBoxUpgradeDatabases.Name = "UxCheckBoxUpgradeDatabases";
            this.UxCheckBoxUpgradeDatabases.Size = new System.Drawing.Size(117, 18);
            this.UxCheckBoxUpgradeDatabases.TabIndex = 22;
            this.UxCheckBoxUpgradeDatabases.Text = "Upgrade databases";
            this.UxCheckBoxUpgradeDatabases.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.UxCheckBoxUpgradeDatabases.Visible = false;
            // 
            // radLabelDatabase
            // 
            this.radLabelDatabase.Location = new System.Drawing.Point(97, 123);
            this.radLabelDatabase.Name = "radLabelDatabase";
            this.radLabelDatabase.Size = new System.Drawing.Size(9, 18);
            this.radLabelDatabase.TabIndex = 21;
            this.radLabelDatabase.Text = ".";
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(12, 123);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(71, 18);
            this.radLabel8.TabIndex = 20;
            this.radLabel8.Text = "SQL Instance";
            this.radLabel8.Visible = false;
            // 
            // UxCheckBoxUpgradeWebsite
            // 
            this.UxCheckBoxUpgradeWebsite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.UxCheckBoxUpgradeWebsite.Location = new System.Drawing.Point(343, 88);
            this.UxCheckBoxUpgradeWebsite.Name = "UxCheckBoxUpgradeWebsite";
            this.UxCheckBoxUpgradeWebsite.Size = new System.Drawing.Size(107, 18);
            this.UxCheckBoxUpgradeWebsite.TabIndex = 17;
            this.UxCheckBoxUpgradeWebsite.Text = "Upgrade Website";
            this.UxCheckBoxUpgradeWebsite.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.UxCheckBoxUpgradeWebsite.Visible = false;
            // 
            // UxProgressBar
            // 
            this.UxProgressBar.Location = new System.Drawing.Point(137, 200);
            this.UxProgressBar.Name = "UxProgressBar";
            this.UxProgressBar.Size = new System.Drawing.Size(626, 24);
            this.UxProgressBar.TabIndex = 16;
            this.UxProgressBar.Text = "Looking for duplicate records";
            this.UxProgressBar.Visible = false;
            // 
            // uxLabelProgress
            // 
            this.uxLabelProgress.Location = new System.Drawing.Point(12, 202);
            this.uxLabelProgress.Name = "uxLabelProgress";
            this.uxLabelProgress.Size = new System.Drawing.Size(96, 18);
            this.uxLabelProgress.TabIndex = 14;
            this.uxLabelProgress.Text = "Upgrade progress";
            // 
            // uxButtonCheckVersion
            // 
            this.uxButtonCheckVersion.Location = new System.Drawing.Point(343, 38);
            this.uxButtonCheckVersion.Name = "uxButtonCheckVersion";
            this.uxButtonCheckVersion.Size = new System.Drawing.Size(110, 20);
            this.uxButtonCheckVersion.TabIndex = 10;
            this.uxButtonCheckVersion.Text = "Check Version";
            this.uxButtonCheckVersion.Click += new System.EventHandler(this.uxButtonCheckVersion_Click);
            // 
            // radLabel7
            // 
            this.radLabel7.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel7.Location = new System.Drawing.Point(343, 15);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(171, 17);
            this.radLabel7.TabIndex = 11;
            this.radLabel7.Text = "2- Check Skyline version number";
            // 
            // pbFolderWarning
            // 
            this.pbFolderWarning.Image = global::Skyline.Upgrade.Properties.Resources.Warning;
            this.pbFolderWarning.Location = new System.Drawing.Point(284, 67);
            this.pbFolderWarning.Name = "pbFolderWarning";
            this.pbFolderWarning.Size = new System.Drawing.Size(24, 24);
            this.pbFolderWarning.TabIndex = 6;
            this.pbFolderWarning.TabStop = false;
            this.pbFolderWarning.Visible = false;
            // 
            // tbBackupFolder
            // 
            this.tbBackupFolder.Location = new System.Drawing.Point(12, 97);
            this.tbBackupFolder.Name = "tbBackupFolder";
            this.tbBackupFolder.ReadOnly = true;
            this.tbBackupFolder.Size = new System.Drawing.Size(220, 20);
            this.tbBackupFolder.TabIndex = 4;
            this.tbBackupFolder.TabStop = false;
            this.tbBackupFolder.Visible = false;
            this.tbBackupFolder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TbBackupFolderKeyUp);
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel5.Location = new System.Drawing.Point(12, 72);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(210, 17);
            this.radLabel5.TabIndex = 3;
            this.radLabel5.Text = "3- Select a folder for the website backup";
            this.radLabel5.Visible = false;
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel4.Location = new System.Drawing.Point(12, 14);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(55, 17);
            this.radLabel4.TabIndex = 2;
            this.radLabel4.Text = "radLabel4";
            // 
            // lbOutput
            // 
            this.lbOutput.AutoScroll = true;
            this.lbOutput.AutoSizeItems = true;
            this.lbOutput.Location = new System.Drawing.Point(12, 230);
            this.lbOutput.Name = "lbOutput";
            this.lbOutput.Size = new System.Drawing.Size(751, 223);
            this.lbOutput.TabIndex = 0;
            // 
            // wizardWelcomePage1
            // 
            this.wizardWelcomePage1.ContentArea = this.panel1;
            this.wizardWelcomePage1.Header = "Page header";
            this.wizardWelcomePage1.Icon = null;
            this.wizardWelcomePage1.ImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.wizardWelcomePage1.Name = "wizardWelcomePage1";
            this.wizardWelcomePage1.Title = "Skyline Upgrade";
            // 
            // wizardPage1
            // 
            this.wizardPage1.ContentArea = this.panel2;
            this.wizardPage1.Header = "Please enter your backup options";
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Title = "Skyline details";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 585);
            this.Controls.Add(this.radWizard1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Skyline Upgrade";
            this.ThemeName = "Fluent";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainFormClosing);
            this.Load += new System.EventHandler(this.FormMainLoad);
            ((System.ComponentModel.ISupportInitialize)(this.radWizard1)).EndInit();
            this.radWizard1.ResumeLayout(false);
            this.radWizard1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UxLabelComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxLabelNotComplete)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbIntro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnValidate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPinNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UxButtonTestSql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxCheckBoxRecordUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxLabelSkylineMembershipName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxLabelSkylineName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxLabelDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowse2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxLabelSqlPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxLabelSqlUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxSqlPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxSqlUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxThemes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxDuplicates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxCheckBoxDebug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxTextBoxRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxCheckBoxDeletePortalProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxCheckBoxUpgradeDatabases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxCheckBoxUpgradeWebsite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxLabelProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxButtonCheckVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFolderWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBackupFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadWizard radWizard1;
        private Telerik.WinControls.UI.WizardCompletionPage wizardCompletionPage1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadButton btnValidate;
        private Telerik.WinControls.UI.RadTextBox tbPinNumber;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.WizardWelcomePage wizardWelcomePage1;
        private Telerik.WinControls.UI.WizardPage wizardPage1;
        private Telerik.WinControls.UI.RadListControl lbOutput;
        private Telerik.WinControls.UI.RadTextBox tbBackupFolder;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadButton btnBrowse;
        private Telerik.WinControls.UI.RadLabel lbIntro;
        private System.Windows.Forms.PictureBox pbFolderWarning;
        private Telerik.WinControls.UI.RadLabel UxLabelNotComplete;
        private System.Windows.Forms.Label uxLabelIISSversion;
        private System.Windows.Forms.Label uxLabelIIS;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadButton uxButtonCheckVersion;
        private Telerik.WinControls.UI.RadLabel uxLabelProgress;
        private Telerik.WinControls.UI.RadButton btnBrowse2;
        private Telerik.WinControls.UI.RadProgressBar UxProgressBar;
        private Telerik.WinControls.UI.RadCheckBox UxCheckBoxUpgradeWebsite;
        private Telerik.WinControls.UI.RadLabel radLabelDatabase;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadCheckBox UxCheckBoxUpgradeDatabases;
        private Telerik.WinControls.UI.RadCheckBox UxCheckBoxDeletePortalProducts;
        private System.Windows.Forms.Label labelDotNet;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadTextBoxControl UxTextBoxRoot;
        private Telerik.WinControls.UI.RadCheckBox uxCheckBoxDebug;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxDuplicates;
        private System.Windows.Forms.Label UxLabelError;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxThemes;
        private Telerik.WinControls.UI.RadLabel UxLabelComplete;
        private Telerik.WinControls.UI.RadLabel UxLabelSqlPassword;
        private Telerik.WinControls.UI.RadLabel UxLabelSqlUsername;
        private Telerik.WinControls.UI.RadTextBox UxSqlPassword;
        private Telerik.WinControls.UI.RadTextBox UxSqlUsername;
        private Telerik.WinControls.UI.RadButton UxButtonTestSql;
        private Telerik.WinControls.UI.RadLabel UxLabelSkylineName;
        private Telerik.WinControls.UI.RadLabel UxLabelDatabase;
        private Telerik.WinControls.UI.RadLabel UxLabelSkylineMembershipName;
        private Telerik.WinControls.UI.RadCheckBox UxCheckBoxRecordUpdate;
    }

 }
