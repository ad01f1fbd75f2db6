/*
 * Tests localisation lookups against a shared business database. The constructor seeds an English
 * default language and a French language, and AddFrench stores a French literal for a page and
 * key. The tests check that TranslateValue returns a stored translation and, when one is missing,
 * returns the given text and stores it under the default language. They also check that
 * TranslateControls rewrites a control tree and fills a page cache, and that portal translations
 * are saved, updated and deleted.
 */
using System;
using System.Collections;
using System.Web.UI.WebControls;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;

namespace Skyline.Tests.BusinessLayer
{
    public class ManagersTranslationTests : IClassFixture<BusinessDatabase>
    {
        readonly BusinessDatabase db;

        public ManagersTranslationTests(BusinessDatabase db)
        {
            this.db = db;
            // The IF NOT EXISTS guard lets this run many times: xUnit builds a new instance for
            // each test while the database is shared, so without the guard each test would add
            // another pair of global languages.
            db.Server.Execute("IF NOT EXISTS (SELECT 1 FROM [dbo].[Language] WHERE [PortalId] IS NULL) INSERT INTO [dbo].[Language] ([Language],[PortalId],[IsDefault]) VALUES ('en',NULL,1),('fr',NULL,0)");
        }

        void AddFrench(string page, string key, string value)
        {
            // The LanguageId comes from the 'fr' language row the constructor seeds, so the
            // constructor must have run first; the page goes into Namespace and the control id
            // into Key.
            db.Server.Execute("INSERT INTO [dbo].[Localisation] ([Key],[Value],[Type],[LanguageId],[Namespace]) SELECT '" + key + "','" + value
                              + "','Literal',[LanguageId],'" + page + "' FROM [dbo].[Language] WHERE [Language] = 'fr'");
        }

        [Fact]
        public void TranslationIsLookedUpAndMissingOneStoredUnderDefaultLanguage()
        {
            // The portal is new and has no rows of its own, yet the French literal just added,
            // which carries no portal, is still found.
            var portalId = Guid.NewGuid();
            AddFrench("Basket", "lblTotal", "Total TTC");
            Assert.Equal("Total TTC", ResourceStrings.TranslateValue(portalId, "Basket", "lblTotal", "fr", "fr-FR", "Label", "Total"));

            // Precondition: lblVat has no French row yet, so the next TranslateValue must take its
            // fallback path.
            Assert.False(LocalisationManager.LocalisationExists(portalId, "Basket", "lblVat", "fr", "fr-FR"));
            // With no translation, the passed default text "VAT" comes back, and the next
            // assertion shows it was also recorded as the English value.
            Assert.Equal("VAT", ResourceStrings.TranslateValue(portalId, "Basket", "lblVat", "fr", "fr-FR", "Label", "VAT"));
            // Reading with "en"/"en-GB" finds the row the previous call created.
            Assert.Equal("VAT", LocalisationManager.GetLocalisedValue(portalId, "en", "en-GB", "Basket", "lblVat", null));
        }

        [Fact]
        public void PageControlsAreTranslatedAndCachedForThePage()
        {
            var portalId = Guid.NewGuid();
            AddFrench("Home", "litWelcome", "Bienvenue");
            // The literals sit in a panel inside another panel, which checks that
            // TranslateControls walks into child collections and not just the top level.
            var panel = new Panel();
            var welcome = new Literal { ID = "litWelcome", Text = "Welcome" };
            // SkinID "NoTrans" marks a control to be skipped: the assertions show its text stays
            // and no French row is created for it.
            var kept = new Literal { ID = "litBrand", Text = "Skyline", SkinID = "NoTrans" };
            panel.Controls.Add(welcome);
            panel.Controls.Add(kept);
            var page = new Panel();
            page.Controls.Add(panel);
            // The cache is keyed "Page:ControlId", e.g. "Home:litWelcome", and holds the
            // translated text.
            var cache = new Hashtable();

            ResourceStrings.TranslateControls(portalId, page.Controls, "Home", "fr", "fr-FR", cache);

            Assert.Equal("Bienvenue", welcome.Text);
            Assert.Equal("Skyline", kept.Text);
            Assert.Equal("Bienvenue", cache["Home:litWelcome"]);
            Assert.False(LocalisationManager.LocalisationExists(portalId, "Home", "litBrand", "fr", "fr-FR"));
        }

        [Fact]
        public void PortalTranslationIsSavedInANewPortalLanguageAndThenUpdated()
        {
            var portalId = Guid.NewGuid();
            // Saving for "de", a language the portal does not have yet, adds that portal language
            // as well as the value.
            LocalisationManager.SavePortalTranslation(portalId, "Home", "litWelcome", "Willkommen", "Literal", "de");
            Assert.Equal("Willkommen", LocalisationManager.GetLocalisedValue(portalId, "de", "de-DE", "Home", "litWelcome", null));
            // A second save of the same page and key replaces the value rather than adding a
            // language, hence Assert.Single below.
            LocalisationManager.SavePortalTranslation(portalId, "Home", "litWelcome", "Herzlich willkommen", "Literal", "de");
            Assert.Equal("Herzlich willkommen", LocalisationManager.GetLocalisedValue(portalId, "de", "de-DE", "Home", "litWelcome", null));
            Assert.Single(LanguageManager.GetAllPortalLanguages(portalId));

            // Cleanup removes the portal's localisations and then its languages; afterwards the
            // lookup gives null rather than any fallback.
            LocalisationManager.DeletePortalLocalisations(portalId);
            LanguageManager.DeletePortalLanguages(portalId);
            Assert.Null(LocalisationManager.GetLocalisedValue(portalId, "de", "de-DE", "Home", "litWelcome", null));
            Assert.Empty(LanguageManager.GetAllPortalLanguages(portalId));
        }
    }
}
