namespace Skyline.Upgrade.Ui
{
    partial class Differences
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.ListViewDetailColumn listViewDetailColumn1 = new Telerik.WinControls.UI.ListViewDetailColumn("Column 0", "Database Table");
            Telerik.WinControls.UI.ListViewDetailColumn listViewDetailColumn2 = new Telerik.WinControls.UI.ListViewDetailColumn("Column 1", "Upgrade");
            this.radListView1 = new Telerik.WinControls.UI.RadListView();
            this.radButtonQuit = new Telerik.WinControls.UI.RadButton();
            this.radButtonUpgrade = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radListView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonUpgrade)).BeginInit();
            this.SuspendLayout();
            // 
            // radListView1
            // 
            listViewDetailColumn1.HeaderText = "Database Table";
            listViewDetailColumn2.HeaderText = "Upgrade";
            this.radListView1.Columns.AddRange(new Telerik.WinControls.UI.ListViewDetailColumn[] {
            listViewDetailColumn1,
            listViewDetailColumn2});
            this.radListView1.GroupItemSize = new System.Drawing.Size(200, 20);
            this.radListView1.ItemSize = new System.Drawing.Size(200, 20);
            this.radListView1.Location = new System.Drawing.Point(13, 13);
            this.radListView1.Name = "radListView1";
            this.radListView1.Size = new System.Drawing.Size(527, 275);
            this.radListView1.TabIndex = 0;
            this.radListView1.Text = "radListView1";
            // 
            // radButtonQuit
            // 
            this.radButtonQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonQuit.Location = new System.Drawing.Point(465, 294);
            this.radButtonQuit.Name = "radButtonQuit";
            this.radButtonQuit.Size = new System.Drawing.Size(74, 24);
            this.radButtonQuit.TabIndex = 1;
            this.radButtonQuit.Text = "Quit";
            this.radButtonQuit.Click += new System.EventHandler(this.radButtonQuit_Click);
            // 
            // radButtonUpgrade
            // 
            this.radButtonUpgrade.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonUpgrade.Location = new System.Drawing.Point(384, 294);
            this.radButtonUpgrade.Name = "radButtonUpgrade";
            this.radButtonUpgrade.Size = new System.Drawing.Size(75, 24);
            this.radButtonUpgrade.TabIndex = 2;
            this.radButtonUpgrade.Text = "Upgrade";
            this.radButtonUpgrade.Click += new System.EventHandler(this.radButtonUpgrade_Click);
            // 
            // Differences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.radButtonQuit;
            this.ClientSize = new System.Drawing.Size(552, 330);
            this.ControlBox = false;
            this.Controls.Add(this.radButtonUpgrade);
            this.Controls.Add(this.radButtonQuit);
            this.Controls.Add(this.radListView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Differences";
            this.Text = "Differences";
            this.Load += new System.EventHandler(this.Differences_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radListView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonUpgrade)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadListView radListView1;
        private Telerik.WinControls.UI.RadButton radButtonQuit;
        private Telerik.WinControls.UI.RadButton radButtonUpgrade;
    }
}
