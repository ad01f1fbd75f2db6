/*
 * Checks that cloning a portal carries its theme selection over to the new portal. The Ocean
 * folder is created under the site's App_Themes before it is selected. The clone and theme calls
 * run through one request of the web application, so they share its root and the fixture's
 * connection string. Neither portal has a Portal row; both exist only as Guids.
 */
using System;
using System.IO;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;

namespace Skyline.Tests.BusinessLayer
{
    public class ManagersPortalCloneTests : IClassFixture<BusinessDatabase>, IDisposable
    {
        readonly BusinessDatabase db;
        readonly ManagersWebApplication site = new ManagersWebApplication();

        public ManagersPortalCloneTests(BusinessDatabase db)
        {
            this.db = db;
        }

        public void Dispose() => site.Dispose();

        /// <summary>Runs the clone and theme jobs inside a request of the web application.</summary>
        public class CloneRequest : ManagersWebRequest
        {
            public string Clone(Guid from, Guid to) => PortalManager.ClonePortal(from, to);
            public void Select(Guid portalId, string name) => ThemeManager.Select(portalId, name);
            public string Selected(Guid portalId) => ThemeManager.Selected(portalId);
        }

        [Fact]
        public void ClonedPortalHasTheSourcePortalsTheme()
        {
            Directory.CreateDirectory(Path.Combine(site.Root, "App_Themes", "Ocean"));
            Guid portalId = Guid.NewGuid(), cloneId = Guid.NewGuid();
            var request = site.Request<CloneRequest>(db.Server.ConnectionString());
            request.Select(portalId, "Ocean");

            // An empty string is the success result of the clone, and the clone then reports the
            // source portal's theme.
            Assert.Equal(string.Empty, request.Clone(portalId, cloneId));
            Assert.Equal("Ocean", request.Selected(cloneId));
        }
    }
}
