/*
 * Checks portal management against a database shared by every test of the class, while each test
 * gets its own web application that is disposed when the test ends. PortalRequest runs manager
 * calls inside a request of that application, so Membership.Provider and Roles resolve there. The
 * add, clone and delete test drives one request through a portal's whole life, checking stored
 * rows, the admin's roles, the membership provider and the image folder under the application
 * root; the rename test calls the manager directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Web.Security;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;

namespace Skyline.Tests.BusinessLayer
{
    /// <summary>
    /// xUnit builds one BusinessDatabase for the class but a new instance of the class for each
    /// test, so rows pile up across tests while the web application is fresh each time; tests stay
    /// apart by using new Guids.
    /// </summary>
    public class ManagersPortalTests : IClassFixture<BusinessDatabase>, IDisposable
    {
        readonly BusinessDatabase db;
        readonly ManagersWebApplication site = new ManagersWebApplication();

        public ManagersPortalTests(BusinessDatabase db)
        {
            this.db = db;
        }

        public void Dispose() => site.Dispose();

        /// <summary>Runs the portal jobs inside a request of the web application.</summary>
        public class PortalRequest : ManagersWebRequest
        {
            public Guid Add(string name, string url, string admin)
            {
                // A new context for each call, disposed on return; the password is fixed and the
                // e-mail address is built from the admin name.
                using (var context = new SkylineDbContext())
                    return PortalManager.Add(name, url, admin, "secret", admin + "@example.org", Membership.Provider, context, null, null);
            }

            public string Clone(Guid from, Guid to) => PortalManager.ClonePortal(from, to);

            public void Delete(Guid portalId)
            {
                using (var context = new SkylineDbContext())
                    PortalManager.Delete(context, portalId, Membership.Provider, System.Configuration.ConfigurationManager.ConnectionStrings["SkylineMembership"].ConnectionString);
            }

            public string Provider(Guid portalId)
            {
                var provider = MembershipManager.GetPortalMembershipProvider(portalId);
                // Joins provider name, application name and the database-authentication flag with
                // spaces, e.g. "Database skyline:campus True" for the portal added as " Campus ".
                return provider.Name + " " + provider.ApplicationName + " " + MembershipManager.UsingDatabaseAuthentication(provider);
            }

            public string[] Roles(string user) => System.Web.Security.Roles.GetRolesForUser(user);

            public string[] Current()
            {
                using (var context = new SkylineDbContext())
                {
                    var websites = context.Websites.ToList();
                    // The temp name is set just before it is read back, so the third value shows
                    // that "Campus" comes back as "skyline:Campus".
                    ApplicationManager.SetTempApplicationName("Campus");
                    return new[] { ApplicationManager.PortalId(context).ToString(), ApplicationManager.ApplicationName(websites), ApplicationManager.GetTempApplicationName() };
                }
            }
        }

        [Fact]
        public void PortalIsRenamed()
        {
            var portalId = Guid.NewGuid();
            // The row goes in by plain SQL, so this portal has no groups, users or website; Update
            // only needs the row.
            db.Server.Execute("INSERT INTO [dbo].[Portal] ([PortalId],[PortalName],[AwaitingUpdate]) VALUES ('" + portalId + "','Library',0)");

            PortalManager.Update(portalId, "Archive", "Database", null, null);
            using (var context = new SkylineDbContext())
                Assert.Equal("Archive", PortalManager.GetPortal(portalId, context).PortalName);
        }

        [Fact]
        public void PortalIsAddedClonedAndDeleted()
        {
            // Runs before Add, which makes the new portal's roles from these global groups.
            db.AddGlobalSecurityGroups();
            // Mono's SqlClient cannot commit a TransactionScope, so the connections stay out of the portal's.
            var request = site.Request<PortalRequest>(db.Server.ConnectionString() + ";Enlist=false", db.Server.ConnectionString("SkylineMembership") + ";Enlist=false");

            // The padded name checks that Add trims it to "Campus".
            var portalId = request.Add(" Campus ", "campus.example.org", "erin");
            using (var context = new SkylineDbContext())
            {
                Assert.Equal("Campus", PortalManager.GetPortal(portalId, context).PortalName);
                Assert.Equal(portalId, PortalManager.GetPortalIdFromUrl("campus.example.org", context));
            }
            // Sorted so the check does not hang on the provider's order; the admin gets five of
            // the seven roles, neither "Hosts" nor "Users".
            Assert.Equal(new[] { "Administrators", "Approvers", "Editors", "Managers", "Staffs" }, request.Roles("erin").OrderBy(r => r));
            Assert.Equal("Database skyline:campus True", request.Provider(portalId));
            Assert.True(Directory.Exists(Path.Combine(site.Root, "portalimages", portalId.ToString())));

            File.WriteAllText(Path.Combine(site.Root, "portalimages", portalId.ToString(), "logo.png"), "logo");
            // A global default of "UTC" (PortalId NULL); the portal then gets its own value, and
            // the clone must carry "Europe/London" rather than the default.
            db.Server.Execute("INSERT INTO [dbo].[Configuration] ([Key],[Value],[PortalId],[DataType],[HostCanView],[PortalCanView]) VALUES ('Portal.Timezone','UTC',NULL,'text',1,1)");
            Zalrivex.Skyline.BusinessLayer.ConfigurationManager.Update(portalId, "Europe/London", "Portal.Timezone");
            var cloneId = Guid.NewGuid();
            // ClonePortal reports success as an empty string.
            Assert.Equal(string.Empty, request.Clone(portalId, cloneId));
            Assert.Equal("logo", File.ReadAllText(Path.Combine(site.Root, "portalimages", cloneId.ToString(), "logo.png")));
            Assert.Equal("Europe/London", Zalrivex.Skyline.BusinessLayer.ConfigurationManager.GetValue("Portal.Timezone", cloneId));

            request.Visit("http://campus.example.org/basket.aspx");
            Assert.Equal(new[] { portalId.ToString(), "skyline:campus", "skyline:Campus" }, request.Current());

            // After Delete the portal and its website are gone, so the host lookup falls back to
            // Guid.Empty.
            request.Delete(portalId);
            using (var context = new SkylineDbContext())
            {
                Assert.Null(PortalManager.GetPortal(portalId, context));
                Assert.Equal(Guid.Empty, PortalManager.GetPortalIdFromUrl("campus.example.org", context));
            }
        }
    }
}
