/*
 * Tests reading and saving portal configuration on the database shared by the Llblgen database
 * collection, with rows seeded by SQL. The stored procedure wrapper must give a portal's row over
 * the host default and leave out rows the portal cannot view. ConfigManager keeps its settings in
 * the ASP.NET cache, so its tests run it in an application domain of its own set up as a web
 * application. There WebRequestSettings creates a request and points the Skyline connection string
 * at the test database before each use, and the domain is unloaded afterwards.
 */
using System;
using System.IO;
using System.Configuration;
using System.Linq;
using System.Web;
using Xunit;
using Zalrivex.Skyline.EntityLayer.Configuration;
using Zalrivex.Skyline.SqlServerDataLayer;

namespace Skyline.Tests.Llblgen
{
    /// <summary>
    /// Tests in one collection share its SkylineDatabase and do not run in parallel with each
    /// other.
    /// </summary>
    [Collection("Llblgen database")]
    public class ConfigurationTests
    {
        readonly SkylineDatabase db;

        public ConfigurationTests(SkylineDatabase db) { this.db = db; }

        /// <summary>
        /// A null portal id writes NULL, making a host-level row; portalCanView becomes 1 or 0,
        /// while HostCanView is always 1 and DataType is text.
        /// </summary>
        void Seed(string key, string value, Guid? portalId, bool portalCanView)
        {
            db.Server.Execute("INSERT INTO [dbo].[Configuration] ([ConfigurationId], [Key], [Value], [PortalId], [DataType], [HostCanView], [PortalCanView]) VALUES ('"
                + Guid.NewGuid() + "', '" + key + "', '" + value + "', " + (portalId == null ? "NULL" : "'" + portalId + "'") + ", 'text', 1, " + (portalCanView ? 1 : 0) + ")");
        }

        [Fact]
        public void GetAllConfigSettingsForPortal_ReturnsThePortalsRowsOverHostDefaults()
        {
            var portalId = Guid.NewGuid();
            // Four rows: one key at both levels, a host-only key, and a portal row the portal
            // cannot view.
            Seed("retrieval.shared", "host", null, true);
            Seed("retrieval.shared", "portal", portalId, true);
            Seed("retrieval.hostonly", "host-only", null, true);
            Seed("retrieval.hidden", "hidden", portalId, false);

            // Keys are filtered to the retrieval. prefix because the schema's own settings come
            // back too; ToDictionary would throw on a repeated key, so each key must appear once.
            var rows = RetrievalProcedures.GetAllConfigSettingsForPortal(portalId, true).Rows.Cast<System.Data.DataRow>()
                .Where(r => ((string)r["Key"]).StartsWith("retrieval.")).ToDictionary(r => (string)r["Key"], r => (string)r["Value"]);

            // Two keys: the hidden row is left out and the shared key carries the portal's value.
            Assert.Equal(2, rows.Count);
            Assert.Equal("portal", rows["retrieval.shared"]);
            Assert.Equal("host-only", rows["retrieval.hostonly"]);
        }

        [Fact]
        public void ConfigManager_ReadsThePortalSettingAndFallsBackToTheHostDefault()
        {
            var portalId = Guid.NewGuid();
            // The schema gives a fresh site the host defaults of the settings ConfigManager converts.
            db.Server.Execute("UPDATE [dbo].[Configuration] SET [Value] = 'True' WHERE [Key] = 'ordering.showprice' AND [PortalId] IS NULL");
            // The mask exists only at portal level, so it is read from the portal row.
            Seed("ordering.ordernumbermask", "SKY-#####", portalId, true);

            InWebRequest(portalId, request =>
            {
                var settings = request.Read(db.Server.ConnectionString(), portalId);

                Assert.Equal("SKY-#####", settings[0]);
                // The portal has no ordering.showprice row, so the host value is read.
                Assert.Equal("True", settings[1]);
            });
        }

        [Fact]
        public void ConfigManager_CommitFromTheCachedBlockKeepsTheLanguageAndMimeTypeLists()
        {
            var portalId = Guid.NewGuid();
            // A portal row the second commit is expected to write back unchanged.
            Seed("upload.mimetypes", "application/pdf,image/png", portalId, true);

            InWebRequest(portalId, request => request.CommitTwice(db.Server.ConnectionString(), portalId, new[] { "en-gb", "fr-fr" }));

            // Local function that reads the portal's stored value of a key directly from the
            // table.
            string Stored(string key) => (string)db.Scalar("SELECT [Value] FROM [dbo].[Configuration] WHERE [Key] = '" + key + "' AND [PortalId] = '" + portalId + "'");
            // Languages are stored joined by commas without spaces.
            Assert.Equal("en-gb,fr-fr", Stored("lookandfeel.availablelanguages"));
            Assert.Equal("application/pdf,image/png", Stored("upload.mimetypes"));
        }

        /// <summary>
        /// ConfigManager keeps its settings in the ASP.NET cache of a request; the request runs in
        /// an application domain of its own, set up as a web application would be.
        /// </summary>
        static void InWebRequest(Guid portalId, Action<WebRequestSettings> run)
        {
            // The new domain uses the tests' base folder and configuration file, so it loads the
            // same assemblies and settings.
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            var domain = AppDomain.CreateDomain("web-" + portalId, null, setup);
            try
            {
                // The application path, virtual path, id and install folder are stored under the
                // keys the ASP.NET runtime reads when a domain hosts an application.
                domain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
                domain.SetData(".appVPath", "/");
                // The portal id in the application id keeps each test's domain distinct.
                domain.SetData(".appId", "skyline-" + portalId);
                domain.SetData(".hostingVirtualPath", "/");
                domain.SetData(".hostingInstallDir", Path.GetDirectoryName(typeof(object).Assembly.Location));
                // WebRequestSettings derives from MarshalByRefObject, so calls on the unwrapped
                // proxy run inside the new domain.
                run((WebRequestSettings)domain.CreateInstanceAndUnwrap(typeof(WebRequestSettings).Assembly.FullName, typeof(WebRequestSettings).FullName));
            }
            finally
            {
                // Unloading in finally drops the domain with its cache and request even when an
                // assertion inside run fails.
                AppDomain.Unload(domain);
            }
        }
    }

    /// <summary>Reads a portal's settings through ConfigManager inside a web request.</summary>
    public class WebRequestSettings : MarshalByRefObject
    {
        /// <summary>
        /// Returns the order number mask and the ShowPrice flag as text, in that order.
        /// </summary>
        public string[] Read(string connectionString, Guid portalId)
        {
            Begin(connectionString);
            var config = new ConfigManager(portalId);
            return new[] { config.Ordering.OrderNumberMask, config.Ordering.ShowPrice.ToString() };
        }

        /// <summary>Commits the settings with these languages, then commits again from a manager built from the cached block.</summary>
        public void CommitTwice(string connectionString, Guid portalId, string[] languages)
        {
            Begin(connectionString);
            var config = new ConfigManager(portalId);
            // Only the languages change on the first manager; the second manager commits without
            // changes, and both lists must survive it.
            config.LookAndFeel.AvailableLanguages = languages;
            config.commitchanges();
            new ConfigManager(portalId).commitchanges();
        }

        /// <summary>Makes the next calls run in a request for the site's root page, on this database.</summary>
        static void Begin(string connectionString)
        {
            // Gives the code that reads the current request and its cache a request for the root
            // default.aspx with an empty query string.
            HttpContext.Current = new HttpContext(new HttpRequest("default.aspx", "http://localhost/default.aspx", ""), new HttpResponse(TextWriter.Null));
            // Removes any Skyline entry before adding one for the test database, so the managers
            // connect there.
            ConfigurationManager.ConnectionStrings.Remove("Skyline");
            ConfigurationManager.ConnectionStrings.Add(new ConnectionStringSettings("Skyline", connectionString));
        }
    }
}
