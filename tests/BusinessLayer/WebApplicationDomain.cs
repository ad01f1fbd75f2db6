using System;
using System.IO;

namespace Skyline.Tests.BusinessLayer
{
    /// <summary>
    /// An application domain set up the way ASP.NET hosts a site rooted at a folder, whose web.config
    /// is a copy of the test configuration (so Membership and Roles use the providers configured there).
    /// </summary>
    internal static class WebApplicationDomain
    {
        public static AppDomain Create(string root, string id)
        {
            string config = Path.Combine(root, "web.config");
            File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, config);
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
            var domain = AppDomain.CreateDomain(id, null, setup);
            domain.SetData(".appPath", root + Path.DirectorySeparatorChar);
            domain.SetData(".appVPath", "/");
            domain.SetData(".appId", id);
            domain.SetData(".hostingVirtualPath", "/");
            domain.SetData(".hostingInstallDir", Path.GetDirectoryName(typeof(object).Assembly.Location));
            // What Mono's ApplicationHost marks a hosted web application with.
            domain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
            return domain;
        }
    }
}
