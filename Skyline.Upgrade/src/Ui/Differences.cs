/*
 * Lists the database tables whose entry in Global.SkylineDiff is coloured red, then records
 * whether the user chose to upgrade in Global.DoUpgrade. Both buttons close the dialog with a
 * Cancel result, so the caller reads Global.DoUpgrade to tell which was pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Skyline.Upgrade.Classes;
using Telerik.WinControls.UI;


namespace Skyline.Upgrade.Ui
{
    public partial class Differences : Form
    {
        public Differences()
        {
            InitializeComponent();
        }

        private void Differences_Load(
          object sender,
          EventArgs e)
        {
            this.radListView1.Items.Clear();
            int num = 0;
            // Only red entries are added as rows.
            foreach (Global.SkylineDbDiff skylineDbDiff in Global.SkylineDiff)
            {
                if (skylineDbDiff.Colour == Color.Red)
                    this.radListView1.Items.Add(skylineDbDiff.TableName);
                else
                    ++num;
            }
            // The title count comes from Global.UpdatesRequired, not from the number of rows
            // listed.
            this.Text = Global.UpdatesRequired == 1 ? "1 Database difference found" : Global.UpdatesRequired.ToString() + " Database differences found";
        }

        private void radButtonQuit_Click(
          object sender,
          EventArgs e)
        {
            Global.DoUpgrade = false;
        }

        private void radButtonUpgrade_Click(
          object sender,
          EventArgs e)
        {
            Global.DoUpgrade = true;
        }
    }
}
