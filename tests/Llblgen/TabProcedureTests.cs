/*
 * Calls the stored-procedure wrappers. Language rows are inserted with plain SQL, tabs are created
 * through CheckTabDefault and renamed through UpdateTab, and both are then read back.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using Zalrivex.Skyline.SqlServerDataLayer;

namespace Skyline.Tests.Llblgen
{
    [Collection("Llblgen database")]
    public class TabProcedureTests
    {
        readonly SkylineDatabase db;

        public TabProcedureTests(SkylineDatabase db) { this.db = db; }

        [Fact]
        public void PortalTabsAndLanguagesAreKeptByTheirProcedures()
        {
            var portalId = Guid.NewGuid();
            // de-DE has no PortalId, so it is not among this portal's languages, which come back
            // with en-GB first.
            db.Server.Execute("INSERT INTO [dbo].[Language] ([Language],[PortalId],[IsDefault]) VALUES ('fr-FR','" + portalId + "',0),('en-GB','" + portalId + "',1),('de-DE',NULL,0)");
            Assert.Equal(new[] { "en-GB", "fr-FR" }, RetrievalProcedures.GetPortalLangugaes(portalId).Rows.Cast<DataRow>().Select(r => (string)r["Language"]));

            ActionProcedures.CheckTabDefault(portalId, "Library", "Library", "library.aspx", "en-GB", 1);
            ActionProcedures.CheckTabDefault(portalId, "Basket", "Basket", "basket.aspx", "en-GB", 2);
            // A second Library tab for en-GB, with another title and url, leaves the first one
            // unchanged; the fr-FR tab does not show in the en-GB list.
            ActionProcedures.CheckTabDefault(portalId, "Library", "Again", "other.aspx", "en-GB", 3);
            ActionProcedures.CheckTabDefault(portalId, "Library", "Bibliothèque", "library.aspx", "fr-FR", 1);
            ActionProcedures.UpdateTab(portalId, "en-GB", "Basket", "My basket", 0);

            var tabs = RetrievalProcedures.GetPortalTabs(portalId, "en-GB").Rows.Cast<DataRow>().Select(r => (string)r["Title"] + " " + r["Url"]);
            Assert.Equal(new[] { "My basket basket.aspx", "Library library.aspx" }, tabs);
        }
    }
}
