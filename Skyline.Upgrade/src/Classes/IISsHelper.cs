using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace Skyline.Upgrade.Classes
{
    /// <summary>
    /// The web server side of the upgrade. A site is taken offline the way IIS does it, by an
    /// app_offline.htm page in its root, and brought back online by removing that page.
    /// </summary>
    public class IISsHelper
    {
        private const string OfflinePage = "app_offline.htm";

        /// <summary>
        /// The IIS version the server reports in the registry; 0.0 where IIS is not installed.
        /// </summary>
        public static Version GetIisVersion()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\InetStp"))
            {
                if (key == null) return new Version(0, 0);
                return new Version(Convert.ToInt32(key.GetValue("MajorVersion", 0)), Convert.ToInt32(key.GetValue("MinorVersion", 0)));
            }
        }

        /// <summary>
        /// The sites IIS lists. None are listed here: the Skyline site is picked by browsing to
        /// its root folder.
        /// </summary>
        public static List<WebSite> GetWebSiteList()
        {
            return new List<WebSite>();
        }

        public static bool TakeWebsiteOffline(WebSite webSite, string offlineHtml)
        {
            try
            {
                File.WriteAllText(Path.Combine(webSite.Path, OfflinePage), offlineHtml);
                return true;
            }
            catch (Exception ex)
            {
                FileHelper.LogErrorMessage(DateTime.Now + " " + ex.Message, Ui.FormMain.ErrorPath);
                return false;
            }
        }

        public static bool BringWebSiteOnline(WebSite webSite)
        {
            try
            {
                File.Delete(Path.Combine(webSite.Path, OfflinePage));
                return true;
            }
            catch (Exception ex)
            {
                FileHelper.LogErrorMessage(DateTime.Now + " " + ex.Message, Ui.FormMain.ErrorPath);
                return false;
            }
        }

        /// <summary>
        /// A Skyline site has a web.config and the Skyline library in its bin folder.
        /// </summary>
        public static bool IsSkylineSite(WebSite webSite)
        {
            return !string.IsNullOrEmpty(webSite.Path)
                   && File.Exists(Path.Combine(webSite.Path, "web.config"))
                   && File.Exists(Path.Combine(webSite.Path, "bin", "Zalrivex.Skyline.Library.dll"));
        }
    }
}
