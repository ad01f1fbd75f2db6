/*
 * Builds a fixed-size dialog entirely in code: an intro line, three labels whose text comes from
 * the three setters, and Continue and Cancel buttons. Continue ends the dialog with
 * DialogResult.OK and changes nothing else. Cancel raises the static FormMain.Abort flag before
 * closing. That flag is the one piece of state this form shares with the rest of the wizard.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Skyline.Upgrade.Ui
{
    /// <summary>
    /// Asks the user to confirm that the Skyline databases are backed up before the upgrade
    /// changes them. Cancel sets FormMain.Abort, which stops the upgrade.
    /// </summary>
    public class BackupNotSelected : RadForm
    {
        private readonly RadLabel _labelIntro = new RadLabel();
        /// <summary>
        /// These three labels start with no text. Only SetSQLserverName, SetLabelSkyline and
        /// SetLabelSkylineMembership fill them.
        /// </summary>
        private readonly RadLabel _labelServer = new RadLabel();
        private readonly RadLabel _labelSkyline = new RadLabel();
        private readonly RadLabel _labelSkylineMembership = new RadLabel();
        private readonly RadButton _buttonContinue = new RadButton();
        private readonly RadButton _buttonCancel = new RadButton();

        public BackupNotSelected()
        {
            Text = @"Database backup";
            ClientSize = new Size(460, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            _labelIntro.Text = @"Back up these databases before you continue. The upgrade changes them.";
            _labelIntro.Location = new Point(12, 12);
            _labelServer.Location = new Point(12, 48);
            _labelSkyline.Location = new Point(12, 76);
            _labelSkylineMembership.Location = new Point(12, 104);
            _buttonContinue.Text = @"Continue";
            // With DialogResult set, ShowDialog returns OK when this button is pressed. The Close
            // in the handler also closes the form when it was shown with Show.
            _buttonContinue.DialogResult = DialogResult.OK;
            _buttonContinue.Location = new Point(250, 150);
            _buttonContinue.Click += (s, e) => Close();
            _buttonCancel.Text = @"Cancel";
            _buttonCancel.DialogResult = DialogResult.Cancel;
            _buttonCancel.Location = new Point(350, 150);
            _buttonCancel.Click += ButtonCancelClick;
            // AutoSize lets each label grow to fit whatever text a setter gives it, instead of
            // clipping at a default width.
            foreach (Control control in new Control[] { _labelIntro, _labelServer, _labelSkyline, _labelSkylineMembership })
                control.AutoSize = true;
            Controls.AddRange(new Control[] { _labelIntro, _labelServer, _labelSkyline, _labelSkylineMembership, _buttonContinue, _buttonCancel });
            AcceptButton = _buttonContinue;
            // Pressing Esc clicks this button, so ButtonCancelClick runs and sets Abort. Closing
            // with the title-bar button does not run that handler, so Abort keeps its previous
            // value.
            CancelButton = _buttonCancel;
        }

        public void SetSQLserverName(string text)
        {
            _labelServer.Text = text;
        }

        public void SetLabelSkyline(string text)
        {
            _labelSkyline.Text = text;
        }

        public void SetLabelSkylineMembership(string text)
        {
            _labelSkylineMembership.Text = text;
        }

        private void ButtonCancelClick(object sender, EventArgs e)
        {
            // Abort is set before Close, so it is already true when the caller's ShowDialog
            // returns.
            FormMain.Abort = true;
            Close();
        }
    }
}
