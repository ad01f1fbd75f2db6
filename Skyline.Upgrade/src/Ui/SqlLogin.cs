/*
 * Dialog that collects SQL credentials. OK copies the two text boxes into the static
 * FormMain.SQLusername and FormMain.SQLpassword fields and closes; Cancel closes without touching
 * them.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Skyline.Upgrade.Classes;
using Telerik.WinControls.UI;
// ReSharper disable CollectionNeverUpdated.Local
// ReSharper disable MemberCanBePrivate.Local
// ReSharper disable UnusedMember.Local

namespace Skyline.Upgrade.Ui
{
    public partial class SqlLogin : RadForm
    {
        public SqlLogin()
        {
            InitializeComponent();
        }

        private void UxButtonOK_Click(object sender, EventArgs e)
        {
            // Values are copied exactly as typed, even when empty.
            FormMain.SQLusername = UxTextBoxUsername.Text;
            FormMain.SQLpassword = UxTextBoxPassword.Text;
            Close();
        }

        private void radButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
