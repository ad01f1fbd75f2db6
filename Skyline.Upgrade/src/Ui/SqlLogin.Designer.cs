using System.ComponentModel;
using Telerik.WinControls.UI;

namespace Skyline.Upgrade.Ui
{
    partial class SqlLogin
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Private Methods

        void InitializeComponent()
        {
            UxButtonOK = new RadButton();
            radButtonCancel = new RadButton();
            UxTextBoxUsername = new RadTextBox();
            UxTextBoxPassword = new RadTextBox();
            radLabel1 = new RadLabel();
            radLabel2 = new RadLabel();
            radLabel3 = new RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.UxButtonOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxTextBoxUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxTextBoxPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // UxButtonOK
            // 
            this.UxButtonOK.Location = new System.Drawing.Point(204, 136);
            this.UxButtonOK.Name = "UxButtonOK";
            this.UxButtonOK.Size = new System.Drawing.Size(77, 24);
            this.UxButtonOK.TabIndex = 0;
            this.UxButtonOK.Text = "OK";
            this.UxButtonOK.Click += new System.EventHandler(this.UxButtonOK_Click);
            // 
            // radButtonCancel
            // 
            this.radButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonCancel.Location = new System.Drawing.Point(12, 136);
            this.radButtonCancel.Name = "radButtonCancel";
            this.radButtonCancel.Size = new System.Drawing.Size(77, 24);
            this.radButtonCancel.TabIndex = 1;
            this.radButtonCancel.Text = "Cancel";
            this.radButtonCancel.Click += new System.EventHandler(this.radButtonCancel_Click);
            // 
            // UxTextBoxUsername
            // 
            this.UxTextBoxUsername.Location = new System.Drawing.Point(118, 72);
            this.UxTextBoxUsername.Name = "UxTextBoxUsername";
            this.UxTextBoxUsername.NullText = "Username";
            this.UxTextBoxUsername.Size = new System.Drawing.Size(163, 20);
            this.UxTextBoxUsername.TabIndex = 2;
            // 
            // UxTextBoxPassword
            // 
            this.UxTextBoxPassword.Location = new System.Drawing.Point(118, 100);
            this.UxTextBoxPassword.Name = "UxTextBoxPassword";
            this.UxTextBoxPassword.NullText = "Password";
            this.UxTextBoxPassword.PasswordChar = '*';
            this.UxTextBoxPassword.Size = new System.Drawing.Size(163, 20);
            this.UxTextBoxPassword.TabIndex = 3;
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new System.Drawing.Point(12, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(269, 45);
            this.radLabel1.TabIndex = 4;
            this.radLabel1.Text = "Please supply a username and password for a user that has rights to alter the data" +
    "base structure of the Skyline and SkylineMembership tables";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(13, 72);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(79, 18);
            this.radLabel2.TabIndex = 5;
            this.radLabel2.Text = "SQL Username";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(13, 100);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(85, 18);
            this.radLabel3.TabIndex = 6;
            this.radLabel3.Text = "SQL Passwword";
            // 
            // SqlLogin
            // 
            this.AcceptButton = this.UxButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.radButtonCancel;
            this.ClientSize = new System.Drawing.Size(293, 172);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.UxTextBoxPassword);
            this.Controls.Add(this.UxTextBoxUsername);
            this.Controls.Add(this.radButtonCancel);
            this.Controls.Add(this.UxButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SqlLogin";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.Text = "SQL Login Details";
            ((System.ComponentModel.ISupportInitialize)(this.UxButtonOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxTextBoxUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UxTextBoxPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private RadButton UxButtonOK;
        private RadButton radButtonCancel;
        private RadTextBox UxTextBoxUsername;
        private RadTextBox UxTextBoxPassword;
        private RadLabel radLabel1;
        private RadLabel radLabel2;
        private RadLabel radLabel3;
        private IContainer components = null;
    }
}
