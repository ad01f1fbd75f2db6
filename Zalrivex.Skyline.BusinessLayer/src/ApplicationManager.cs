/*
 * Static helpers that derive the current web request's identity: the portal id from the request
 * host, the user name from the signed-in identity, and the membership application name from the
 * host via the portal name. A session entry holds a temporary application name that can be set,
 * read and reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
    public class ApplicationManager
    {
        public static Guid PortalId(SkylineDbContext dbContext)
        {
            string url = HttpContext.Current.Request.Url.Host;
            // If no website's Url matches the host, FirstOrDefault yields Guid.Empty.
            return dbContext.Websites.Where(w => w.Url == url).Select(w => w.PortalId).FirstOrDefault();
        }

        public static string GetUserName()
        {
            string userFullName = HttpContext.Current.User.Identity.Name;
            return userFullName.Substring(userFullName.LastIndexOf('\\') + 1);
        }

        public static Guid CurrentUserGuid(List<Website> websites)
        {
            return UserManager.GetUserId(GetUserName(), ApplicationName(websites));
        }

        public static string PortalName(List<Website> websites)
        {
            return PortalManager.GetPortalName(HttpContext.Current.Request.Url.Host, websites);
        }

        public static string ApplicationName(List<Website> websites)
        {
            return PortalEntity.ConvertPortalNameToMembershipApplicationName(PortalName(websites));
        }

        public static void ResetApplicationName()
        {
            HttpContext.Current.Session["TempApplicationName"] = string.Empty;
        }

        public static string GetTempApplicationName()
        {
            try
            {
                // A missing session entry is null, so ToString throws and the catch returns an
                // empty string.
                return HttpContext.Current.Session["TempApplicationName"].ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public static void SetTempApplicationName(string appName)
        {
            // Adds the prefix only once: "app" becomes "skyline:app", while "skyline:app" is
            // stored unchanged.
            if (!appName.StartsWith("skyline:"))
                HttpContext.Current.Session["TempApplicationName"] = "skyline:" + appName;
            else
                HttpContext.Current.Session["TempApplicationName"] = appName;
        }
    }
}
