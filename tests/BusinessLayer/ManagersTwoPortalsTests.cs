/*
 * Exercises the portal lifecycle for two portals inside a web application hosted in its own
 * application domain. A nested request class runs there and names a portal's membership
 * application before each call, so the static Membership and Roles calls act on that portal. The
 * test adds two portals with their admins and checks each portal's users. It also checks that a
 * membership provider taken in one request still works after another request takes the other
 * portal's provider. Both portals then get an account and a timezone setting, one is cloned into
 * the other, and the first is deleted, after which only the deleted portal's data is gone.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;

namespace Skyline.Tests.BusinessLayer
{
    public class ManagersTwoPortalsTests : IClassFixture<BusinessDatabase>, IDisposable
    {
        readonly BusinessDatabase db;
        readonly ManagersWebApplication site = new ManagersWebApplication();

        public ManagersTwoPortalsTests(BusinessDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// Unloads the application domain and deletes its folder; xUnit disposes each test instance
        /// after its test.
        /// </summary>
        public void Dispose() => site.Dispose();

        /// <summary>Runs the portal jobs inside a request of the web application, naming the portal's
        /// membership application first as the site does.</summary>
        public class PortalsRequest : ManagersPortalTests.PortalRequest
        {
            public new Guid Add(string name, string url, string admin)
            {
                // 'new' hides the base Add so the portal's membership application is named before
                // the portal and its admin are created.
                ApplicationManager.SetTempApplicationName(name);
                return base.Add(name, url, admin);
            }

            public string[] Users(Guid portalId)
            {
                // Each call opens its own context; the tests compare the names against one-element
                // arrays, so each portal must have exactly its admin.
                using (var context = new SkylineDbContext())
                    return LibraryManager.GetAllPortalUsers(portalId, context).Select(u => u.UserName).ToArray();
            }

            /// <summary>The roles of the portal's membership application, and whether its admin is a member.</summary>
            public string Members(string portalName, string admin)
            {
                // The application is named first so the Roles and Membership calls below target
                // this portal; the result reads like "7 True" (role count, then whether the admin
                // exists).
                ApplicationManager.SetTempApplicationName(portalName);
                return System.Web.Security.Roles.GetAllRoles().Length + " " + (Membership.GetUser(admin, false) != null);
            }

            /// <summary>Whether a request that took the portal's provider still finds the user after another
            /// request has taken the provider of the other portal.</summary>
            public bool FindsUserAfterOtherRequest(Guid portalId, string user, Guid otherPortalId, bool database)
            {
                // The flag chooses between the two provider getters, so one check covers both.
                Func<Guid, System.Web.Security.MembershipProvider> provider = id => database ? MembershipManager.GetDatabaseMembershipProvider(id) : MembershipManager.GetPortalMembershipProvider(id);
                // The current context is kept and restored at the end, so later calls in this
                // domain run in the original request again.
                var original = HttpContext.Current;
                Visit("http://first.example.org/");
                var first = HttpContext.Current;
                var firstProvider = provider(portalId);
                Visit("http://second.example.org/");
                // Only the side effect of taking the other portal's provider matters; the returned
                // provider is discarded.
                provider(otherPortalId);
                // Switching back to the first request before the lookup checks that the first
                // provider kept its own portal instead of following the later request.
                HttpContext.Current = first;
                var found = firstProvider.GetUser(user, false) != null;
                HttpContext.Current = original;
                return found;
            }
        }

        [Fact]
        public void TwoPortalsAreAddedOneClonedAndOneDeleted()
        {
            db.AddGlobalSecurityGroups();
            // This global timezone is the value that ConfigurationManager.Update later overrides
            // for each portal.
            db.Server.Execute("INSERT INTO [dbo].[Configuration] ([Key],[Value],[PortalId],[DataType],[HostCanView],[PortalCanView]) VALUES ('Portal.Timezone','UTC',NULL,'text',1,1)");
            // Mono's SqlClient cannot commit a TransactionScope, so the connections stay out of the portals'.
            var request = site.Request<PortalsRequest>(db.Server.ConnectionString() + ";Enlist=false", db.Server.ConnectionString("SkylineMembership") + ";Enlist=false");

            // Both portals are added in the same request, each with its own admin, erin and finn.
            var quay = request.Add("Quay Copy", "quay.example.org", "erin");
            var campus = request.Add("Campus", "campus.example.org", "finn");
            Assert.Equal(new[] { "erin" }, request.Users(quay));
            Assert.Equal(new[] { "finn" }, request.Users(campus));
            Assert.True(request.FindsUserAfterOtherRequest(quay, "erin", campus, false));
            Assert.True(request.FindsUserAfterOtherRequest(quay, "erin", campus, true));
            foreach (var portalId in new[] { quay, campus })
            {
                AccountManager.AddPortalAccount("A-1", portalId, "Printing", "");
                ConfigurationManager.Update(portalId, "Europe/London", "Portal.Timezone");
            }
            // Clone is expected to return an empty string here.
            Assert.Equal(string.Empty, request.Clone(quay, campus));

            request.Delete(quay);
            // After the delete, Quay's membership application has no roles and erin is gone, while
            // Campus keeps its 7 roles and finn.
            Assert.Equal("0 False", request.Members("Quay Copy", "erin"));
            Assert.Equal("7 True", request.Members("Campus", "finn"));
            // The application name is given as "skyline:" plus the portal name in lower case;
            // Guid.Empty shows erin no longer exists there.
            Assert.Equal(Guid.Empty, UserManager.GetUserId("erin", "skyline:quay copy"));
            Assert.Equal(new[] { "finn" }, request.Users(campus));
            Assert.Empty(AccountManager.GetAccountsByPortal(quay));
            Assert.Single(AccountManager.GetAccountsByPortal(campus));
            Assert.Empty(ConfigurationManager.GetPortalSpecificConfigSettings(quay));
            Assert.Equal("Europe/London", ConfigurationManager.GetValue("Portal.Timezone", campus));
            Assert.Empty(WebsiteManager.GetWebsites(quay));
            Assert.Single(WebsiteManager.GetWebsites(campus));
            // Only the deleted portal's row is gone; the other portal is still found.
            using (var context = new SkylineDbContext())
            {
                Assert.Null(PortalManager.GetPortal(quay, context));
                Assert.NotNull(PortalManager.GetPortal(campus, context));
            }
        }
    }
}
