using System;
using System.Collections.Generic;
using System.Linq;
using Zalrivex.Skyline.DatabaseLayer.HelperClasses;

namespace Zalrivex.Skyline.DatabaseLayer.Helpers
{
    /// <summary>Look-ups of the users kept in the User table.</summary>
    public static class UserHelper
    {
        /// <summary>The user's default library, or Guid.Empty when the user has none.</summary>
        public static Guid GetUserDefaultLibrary(Guid userId, SkylineDbContext dbContext)
        {
            return dbContext.UserDefaultLibraries.Where(l => l.UserId == userId).Select(l => l.LibraryId).FirstOrDefault();
        }

        /// <summary>The users of a membership application.</summary>
        public static List<UserSettings> GetAllUsersInApplication(string applicationName, SkylineDbContext dbContext)
        {
            return dbContext.Users.Where(u => u.ApplicationName == applicationName)
                .Select(u => new UserSettings { UserId = u.UserId, UserName = u.UserName }).ToList();
        }
    }
}
