/*
 * Plain record of a website's name, folder path and application pool.
 */
using System.DirectoryServices;
using System.Windows.Forms;
using Skyline.Upgrade.Ui;

namespace Skyline.Upgrade.Classes
{
    public class WebSite
    {
        public string Name;
        public string Path;
        public string AppPool;
    }
}
