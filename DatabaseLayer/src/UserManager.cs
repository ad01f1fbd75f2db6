using System;
using System.Linq;
using System.Web;
using System.Web.Security;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// The users of the portals as the business layer reaches them: their membership record, their
    /// row in the User table, their basket, and the context shared by one web request.
    /// </summary>
    public static class UserManager
    {
        private const string ContextKey = "Zalrivex.Skyline.DatabaseLayer.SkylineDbContext";

        /// <summary>
        /// The context of the current web request (made on first use and kept in the request's
        /// items); outside a request, a new context.
        /// </summary>
        public static SkylineDbContext GetContextPerRequest()
        {
            var httpContext = HttpContext.Current;
            if (httpContext == null) return new SkylineDbContext();
            var dbContext = httpContext.Items[ContextKey] as SkylineDbContext;
            if (dbContext == null)
            {
                dbContext = new SkylineDbContext();
                httpContext.Items[ContextKey] = dbContext;
            }
            return dbContext;
        }

        /// <summary>The id of the user's basket on the portal, or Guid.Empty when the user has none yet.</summary>
        public static Guid UserBasketId(Guid userId, Guid portalId)
        {
            using (var dbContext = new SkylineDbContext())
            {
                return dbContext.Baskets.Where(b => b.UserId == userId && b.PortalId == portalId).Select(b => b.BasketId).FirstOrDefault();
            }
        }

        /// <summary>The membership record of the user.</summary>
        public static MembershipUser Get(Guid userId)
        {
            return Membership.GetUser(userId);
        }

        /// <summary>The user's row in the User table, or null.</summary>
        public static User GetUser(Guid userId)
        {
            using (var dbContext = new SkylineDbContext())
            {
                return dbContext.Users.Where(u => u.UserId == userId).FirstOrDefault();
            }
        }

        /// <summary>The id of the named user of a membership application, or Guid.Empty.</summary>
        public static Guid GetUserId(string userName, string applicationName)
        {
            using (var dbContext = new SkylineDbContext())
            {
                return dbContext.Users.Where(u => u.UserName == userName && u.ApplicationName == applicationName)
                    .Select(u => u.UserId).FirstOrDefault();
            }
        }

        /// <summary>Removes the user's row from the User table.</summary>
        public static void DeleteUser(SkylineDbContext dbContext, Guid userId)
        {
            var user = dbContext.Users.Where(u => u.UserId == userId).FirstOrDefault();
            if (user != null)
            {
                dbContext.Delete(user);
                dbContext.SaveChanges();
            }
        }

        /// <summary>Adds the row of a new membership user to the User table, under the membership
        /// application of the portal (given by its name or its application name).</summary>
        public static void SetupNewUser(string userName, Guid userId, string applicationName)
        {
            using (var dbContext = new SkylineDbContext())
            {
                var user = new User();
                user.UserId = userId;
                user.UserName = userName;
                user.ApplicationName = Zalrivex.Skyline.EntityClasses.PortalEntity.ConvertPortalNameToMembershipApplicationName(applicationName);
                dbContext.Add(user);
                dbContext.SaveChanges();
            }
        }
    }
}
