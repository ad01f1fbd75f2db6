using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Skyline.Upgrade.Ui;
using Telerik.WinControls.UI;

namespace Skyline.Tests.Upgrade
{
    /// <summary>
    /// Opens the wizard's main form the way Program does, on a registry that holds the installed
    /// .NET Framework release (Mono keeps its registry in a folder), and reads the message boxes
    /// the form shows.
    /// </summary>
    internal static class WizardHost
    {
        static WizardHost()
        {
            string registry = Path.Combine(Path.GetTempPath(), "skyline-tests-registry");
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
                key.SetValue("Release", 528040);
        }

        /// <summary>
        /// The wizard looks for its upgrade payload (Files) beside the program that runs it; under
        /// the test host that is the host's folder, so the payload built beside the tests is put there
        /// (and left there: other test runs on the machine may be using it).
        /// </summary>
        public static void PlacePayload()
        {
            string target = Path.Combine(Application.StartupPath, "Files");
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files");
            if (string.Equals(Path.GetFullPath(target), Path.GetFullPath(source))) return;
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(target, file.Substring(source.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy, true);
            }
        }

        public static FormMain OpenForm()
        {
            return new FormMain();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Clicks a button of the form as the user would, through its Click event.</summary>
        public static void Click(object form, string button)
        {
            Click(form, form.GetType().GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
        }

        public static void Click(object form, object control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Watches for a dialog of type T; once it is open, stops watching and runs act on the
        /// dialog's thread. Dispose the returned timer when done.
        /// </summary>
        public static Timer WhenShown<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                dialog.BeginInvoke(new Action(() => act(dialog)));
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Runs the action while answering the dialogs it opens, on any thread: message boxes are
        /// read and closed (or given the answer, where one is given), the database backup reminder is
        /// confirmed. Returns the messages shown.
        /// </summary>
        public static List<string> MessagesShownBy(Action action, DialogResult answer = DialogResult.None)
        {
            var messages = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        lock (messages) messages.Add((string)text.GetValue(open));
                        open.BeginInvoke(answer == DialogResult.None ? new Action(open.Close) : () => open.DialogResult = answer);
                    }
                    else if (open is BackupNotSelected)
                    {
                        var confirm = open.Controls.OfType<RadButton>().First(b => b.Text == "Continue");
                        open.BeginInvoke(new Action(() => Click(open, confirm)));
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }
    }
}
