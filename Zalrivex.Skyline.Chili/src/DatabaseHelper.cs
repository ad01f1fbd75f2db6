/*
 * Static helpers over SkylineDbContext: one fetches the Chili portal row for a portal id and
 * environment name, the other points every folder in an environment that uses a given image at the
 * placeholder image name and saves.
 */
using System;
using System.Linq;
using Zalrivex.Skyline.DatabaseLayer;

namespace Zalrivex.Skyline.Chili
{
    public class DatabaseHelper
    {
        public static ChiliPortal GetChiliEnvironment(SkylineDbContext dbContext, Guid portId, string enviroName)
        {
            var query = from c in dbContext.ChiliPortals
                        where c.PortalId == portId
                        where c.Environment == enviroName
                        select c;

            // Returns null when nothing matches; if several rows match, which one comes first is
            // not fixed, since the query has no ordering.
            return query.FirstOrDefault();
        }

        public static bool RemoveFolderIamge(SkylineDbContext dbContext, string enviroName, string imageName)
        {
            try
            {
                var query = from i in dbContext.ChiliFolders
                    where i.Environment == enviroName
                    where i.ImageUrl == imageName
                    select i;

                if (query.Any())
                {
                    foreach (var environ in query)
                    {
                        environ.ImageUrl = "_NoImage.png";
                    }

                    dbContext.SaveChanges();
                }

                // True also when no folder used the image; a failure in the query or in
                // SaveChanges shows only as false.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
