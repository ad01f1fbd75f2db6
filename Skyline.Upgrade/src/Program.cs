using System;
using System.Windows.Forms;

namespace Skyline.Upgrade
{
    internal static class Program
    {
        /// <summary>
        /// The upgrade wizard starts on its welcome page, which asks for the PIN.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Ui.FormMain());
        }
    }
}
