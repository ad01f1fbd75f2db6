/*
 * Follows a theme from creation to deletion inside one request of the web application. The theme
 * is added as a copy of the Default folder, listed, selected for a portal, and refused deletion
 * while selected. It is deleted only after the portal's selection is removed. The Default folder,
 * with a stylesheet and an images folder, is written first, and the asserts expect both copied
 * into the new theme.
 */
using System;
using System.IO;
using System.Linq;
using System.Web.UI.WebControls;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;

namespace Skyline.Tests.BusinessLayer
{
    public class ManagersThemeTests : IClassFixture<BusinessDatabase>, IDisposable
    {
        readonly BusinessDatabase db;
        readonly ManagersWebApplication site = new ManagersWebApplication();

        public ManagersThemeTests(BusinessDatabase db)
        {
            this.db = db;
        }

        public void Dispose() => site.Dispose();

        /// <summary>Runs the theme jobs inside a request of the web application.</summary>
        public class ThemeRequest : ManagersWebRequest
        {
            /// <summary>
            /// The themes come back as ListItems, and only their texts are compared.
            /// </summary>
            public string[] Themes() => ThemeManager.GetThemes().Cast<ListItem>().Select(i => i.Text).ToArray();
            public void Add(string name) => ThemeManager.Add(name);
            public void Select(Guid portalId, string name) => ThemeManager.Select(portalId, name);
            public string Selected(Guid portalId) => ThemeManager.Selected(portalId);
            public bool Delete(string name) => ThemeManager.Delete(name);
            public void DeletePortalTheme(Guid portalId) => ThemeManager.DeletePortalTheme(portalId);
        }

        [Fact]
        public void ThemeIsAddedFromDefaultSelectedForAPortalAndDeletedOnceUnused()
        {
            var themes = Path.Combine(site.Root, "App_Themes");
            Directory.CreateDirectory(Path.Combine(themes, "Default", "images"));
            File.WriteAllText(Path.Combine(themes, "Default", "site.css"), "body { color: navy }");
            var portalId = Guid.NewGuid();
            var request = site.Request<ThemeRequest>(db.Server.ConnectionString());

            request.Add("Ocean");
            // Default is not part of the list; only the added theme is.
            Assert.Equal(new[] { "Ocean" }, request.Themes());
            Assert.Equal("body { color: navy }", File.ReadAllText(Path.Combine(themes, "Ocean", "site.css")));
            Assert.True(Directory.Exists(Path.Combine(themes, "Ocean", "images")));
            // Adding an existing name throws a plain Exception; a name that climbs out with ".."
            // throws ArgumentException.
            Assert.Throws<Exception>(() => request.Add("Ocean"));
            Assert.Throws<ArgumentException>(() => request.Add("../Ocean2"));

            // A portal with no selection reports Default.
            Assert.Equal("Default", request.Selected(portalId));
            request.Select(portalId, "Ocean");
            Assert.Equal("Ocean", request.Selected(portalId));
            // Deletion is refused while a portal has the theme selected.
            Assert.False(request.Delete("Ocean"));

            request.DeletePortalTheme(portalId);
            // Once the portal's selection is removed, the delete succeeds and the folder is gone.
            Assert.True(request.Delete("Ocean"));
            Assert.False(Directory.Exists(Path.Combine(themes, "Ocean")));
            Assert.Empty(request.Themes());
        }
    }
}
