using System;
using System.Linq;

namespace Zalrivex.Skyline.DatabaseLayer.Helpers
{
    /// <summary>Reads configuration settings through the context.</summary>
    public static class ConfigHelper
    {
        /// <summary>The portal's value of a setting, else the global (portal-less) value, else null.</summary>
        public static string GetConfigString(string key, Guid portalId, SkylineDbContext dbContext)
        {
            var values = dbContext.Configurations.Where(c => c.Key == key && (c.PortalId == portalId || c.PortalId == null)).ToList();
            return values.Where(c => c.PortalId == portalId).Select(c => c.Value).FirstOrDefault()
                   ?? values.Where(c => c.PortalId == null).Select(c => c.Value).FirstOrDefault();
        }
    }
}
