/*
 * Reads and writes rows of a configuration table in which each row holds a key, a value, its
 * available values, a data type, visibility flags and an optional portal id, where a null portal
 * id marks a host default. Most methods build an LLBLGen predicate bucket, fetch through a fresh
 * DataAccessAdapter that is disposed straight away, and then inspect the fetched collection; a few
 * take a caller-owned database context and return queries or single values from it. Portal lookups
 * fall back to the host default when the portal has no row for a key, and some updates insert
 * through Global.Add when no row exists. The class also reads, saves and deletes a per-portal
 * license record, maps setting keys to display labels, and resolves a portal id from a user or a
 * URL. The class keeps no state between calls, so methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using Zalrivex.Skyline.EntityLayer.Configuration;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.Translations;

namespace Zalrivex.Skyline.BusinessLayer
{
    /// <summary>
    /// Manager Class for the Configuration Table
    /// </summary>
    public class ConfigurationManager
    {
        /// <summary>
        /// Delete a setting from the database
        /// </summary>
        /// <param name="configid">Id of the setting to be deleted</param>
        public static void Delete(Guid configid)
        {
            // The entity is built from the id alone and no fetch is made first, so the delete
            // targets the row whose ConfigurationId equals configid.
            ConfigurationEntity configentity = new ConfigurationEntity(configid);
            // The adapter is disposed at the end of the using block, so each call opens and closes
            // its own connection.
            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                myAdapter.DeleteEntity(configentity);
            }
        }

        /// <summary>
        /// Delete a setting from the database
        /// </summary>
        /// <param name="portalId">Id of the portal the settings are to be deleted for</param>
        public static void DeletePortalConfigs(Guid portalId)
        {
            // The collection's factory fixes the entity type, so the fetched rows come back as
            // ConfigurationEntity instances.
            EntityCollection configentityCollection = new EntityCollection(new ConfigurationEntityFactory());
            IPredicateExpression predicate = new PredicateExpression();
            // A Guid comparison never matches a NULL PortalId, so host default rows are never
            // fetched here and are left in place.
            predicate.Add(ConfigurationFields.PortalId == portalId);

            // The bucket wraps the predicate so that FetchEntityCollection can use it as the WHERE
            // clause.
            IRelationPredicateBucket myBucket = new RelationPredicateBucket();
            myBucket.PredicateExpression.Add(predicate);

            // The fetch and the delete share one adapter: the rows are first loaded into the
            // collection, then every loaded row is deleted, which takes two round trips.
            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                // fetch collection.
                myAdapter.FetchEntityCollection(configentityCollection, myBucket);

                // delete collection.
                myAdapter.DeleteEntityCollection(configentityCollection);
            }
        }

        /// <summary>
        /// Update a configuration setting
        /// </summary>
        /// <param name="value">New value for the config setting</param>
        /// <param name="key">Key of the config setting</param>
        public static void Update(string value, string key)
        {
            // Upsert of a host default: the fetch decides whether an existing row is changed, a
            // new one is added, or the call fails.
            EntityCollection configentityCollection = new EntityCollection(new ConfigurationEntityFactory());
            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            IPredicateExpression C_predexpression = new PredicateExpression();
            // Comparing to DBNull.Value makes the predicate an IS NULL test, which limits the
            // search to host default rows.
            C_predexpression.Add(ConfigurationFields.PortalId == System.DBNull.Value);
            // AddWithAnd joins the key test to the null-portal test, so only the host row for this
            // exact key can match.
            C_predexpression.AddWithAnd(ConfigurationFields.Key == key);
            C_relpredbucket.PredicateExpression.Add(C_predexpression);
            // The adapter is only needed for the fetch; the save below opens its own.
            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                myAdapter.FetchEntityCollection(configentityCollection, C_relpredbucket);
            }
            // Exactly one match is the expected case: its Value is replaced and the same entity is
            // saved, which writes an update rather than an insert.
            if (configentityCollection.Count == 1)
            {
                ConfigurationEntity myentity = (ConfigurationEntity)configentityCollection[0];
                myentity.Value = value;
                using (DataAccessAdapter myAdapter = new DataAccessAdapter())
                {
                    myAdapter.SaveEntity(myentity);
                }
            }
            else if(configentityCollection.Count == 0)
            {
                // No host row exists yet for the key, so creation goes to Global.Add with only the
                // key and value, which is the host form of that call.
                Zalrivex.Skyline.EntityLayer.Configuration.Global.Add(key, value);
            }
            else
            {
                // Two or more host rows for one key stop the update and nothing is written; the
                // message names the key to help find the duplicates.
                throw new Exception("There is more than one entry in the configs table for the following values: PortalId: Null, key: " + key);
            }
        }

        /// <summary>
        /// Update a configuration setting
        /// </summary>
        /// <param name="settingId">ID of the Config</param>
        /// <param name="value">New value of the setting</param>
        public static void Update(Guid settingId, string value)
        {
            // Only the primary key is set here; the fetch below fills in the rest of the row
            // before the value is changed.
            ConfigurationEntity myentity = new ConfigurationEntity(settingId);
            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                // Fetching first means the save writes a change to the existing row and not a new
                // entity with only Id and Value set.
                myAdapter.FetchEntity(myentity);
                myentity.Value = value;
                // The second argument turns off the refetch after saving, so myentity is not
                // re-read from the database.
                myAdapter.SaveEntity(myentity, false);
            }
        }

        /// <summary>
        /// Update a configuration setting
        /// </summary>
        /// <param name="portalid">ID of the portal</param>
        /// <param name="value">New value for the setting</param>
        /// <param name="key">Key of the setting</param>
        public static void Update(Guid portalid, string value, string key)
        {
            // Same upsert as the host overload, but scoped to one portal's row for the key.
            EntityCollection configentityCollection = new EntityCollection(new ConfigurationEntityFactory());
            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            IPredicateExpression C_predexpression = new PredicateExpression();
            // An equality test on portalid matches only that portal's rows; host defaults with a
            // NULL PortalId are excluded.
            C_predexpression.Add(ConfigurationFields.PortalId == portalid);
            C_predexpression.AddWithAnd(ConfigurationFields.Key == key);
            C_relpredbucket.PredicateExpression.Add(C_predexpression);
            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                // The collection is filled here and checked after the adapter is disposed.
                myAdapter.FetchEntityCollection(configentityCollection, C_relpredbucket);
            }
            // One match: the portal's own row is updated in place.
            if (configentityCollection.Count == 1)
            {
                ConfigurationEntity myentity = (ConfigurationEntity)configentityCollection[0];
                myentity.Value = value;
                using (DataAccessAdapter myAdapter = new DataAccessAdapter())
                {
                    myAdapter.SaveEntity(myentity);
                }
            }
            else if (configentityCollection.Count == 0)
            {
                // No portal row exists for this key, so Global.Add receives the portal id as well
                // and creates the portal override.
                Zalrivex.Skyline.EntityLayer.Configuration.Global.Add(key, value, portalid);
            }
            else
            {
                // More than one row for the same portal and key is refused with an exception, and
                // no row is changed.
                throw new Exception("There is more than one entry in the configs table for the following values: PortalId: " + portalid + ", key: " + key);
            }
        }

        /// <summary>
        /// Get all the default settings for the host portal
        /// </summary>
        /// <returns>Returns a collection of all default settings for the host portal</returns>
        public static EntityCollection GetDefaultSettingCollection()
        {
            // Builds the list of host defaults a host is allowed to edit, without the keys
            // filtered out below.
            EntityCollection defaultSettings;
            defaultSettings = new EntityCollection(new ConfigurationEntityFactory());
            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
		    // Host defaults only: the DBNull comparison becomes an IS NULL test on PortalId.
		    C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.PortalId == System.DBNull.Value));
            // Each Add on the bucket's predicate expression is joined with AND, so rows must also
            // be flagged HostCanView.
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.HostCanView == true));

            // excluded configs logic
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "checkout.payment"));
            // Every key below is a separate not-equal condition ANDed onto the filter, so a row is
            // returned only when its key differs from all of them; dropping a line brings that key
            // back into the result.
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "checkout.paymentrequired"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "pricing.mode"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "businessstationery.showtab"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "approval.required"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "accounts.UserSpecific"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "accounts.showaccountsscreen"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "accounts.accountcodemandatory"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "accounts.textboxmodevalidate"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "accounts.accountpagemode"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "accounts.showfilter"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "accounts.enteraccountcode"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "upload.extensions"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "lookandfeel.availablelanguages"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Upload.MimeTypes"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "library.allowlibraries"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "upload.showpaperoriginalstab"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "checkout.showdeliverytypepage"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "thumbnails.all"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "library.documentslastcleared"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "upload.initialuploadcount"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "upload.maxuploadcount"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "upload.redirecttolibrary"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "upload.usedefaultlibraryonly"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "email.copyerrorlogfilestoePrintSupport"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "email.errorlog"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Email.FromAddress"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Email.Regex"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Email.SMTPPassword"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "email.smtpport"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Email.SMTPServer"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Email.SMTPUserName"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "email.usessl"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "ForgottenPassword.ReplyAddress"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "IncorrectAccountCodeMessage"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "JDF.Template"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "JDF.ValidationSchema"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Tabs.ShowShop"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Tabs.ShowVariableData"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Upload.AllowUpload"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "accounts.AccountCodeLabel"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "accounts.AccountDescLabel"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "accounts.AccountNameLabel"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "accounts.DeliveryLabel"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "accounts.PriorityLabel"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Tabs.ShowShop"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Tabs.ShowVariableData"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Library.NumDaysBeforePrivateDocsDeleted"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Library.NumDaysBeforeSharedDocsDeleted"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "3D_Document_View"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Global.PortalAutoDeleteCompulsary"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Global.PortalExpiryDateCompulsary"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "LiveOrders.ExportQuotes"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "LiveOrders.ExportFormat"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "version"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Driver.Directory"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "driver.username-required"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "driver.distributeas"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "library.defaultcatalogview"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "ProductGrouping.TabAlign"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "Upload.CreatePdfThumbnails"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "login.showterms"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "login.termscookieexpiry"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "login.termstext"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "login.showmessage"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "login.messagetext"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "order.onedocumentonly"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key != "upload.customconversionmessage"));

            // The sort is on the key column in ascending order, so callers get the settings in
            // alphabetical key order.
            SortExpression sorter = new SortExpression();
            sorter.Add(new SortClause(ConfigurationFields.Key, null, SortOperator.Ascending));

            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                // Zero as the item limit means no limit, so every matching row is returned in the
                // sort order above.
                myAdapter.FetchEntityCollection(defaultSettings, C_relpredbucket, 0, sorter);
            }

            return defaultSettings;
        }

        /// <summary>
        /// Get the settings visible to a portal, falling back to the host defaults for keys the portal does not override
        /// </summary>
        /// <param name="portalId">ID of the portal</param>
        /// <param name="dbContext">Database context</param>
        /// <param name="isHost">Whether the settings are requested by the host</param>
        /// <returns>The portal's settings ordered by key</returns>
        public static IQueryable<Skyline.DatabaseLayer.Configuration> GetPortalSettings(Guid portalId, Skyline.DatabaseLayer.SkylineDbContext dbContext, bool isHost)
        {
            // The excluded list is rebuilt on every call and captured by both queries below, so
            // adding or removing a key here changes which settings the portal screen returns.
            List<string> excluded = new List<string>();
            excluded.Add("3D_Document_View");
            excluded.Add("accounts.UserSpecific");
            excluded.Add("checkout.payment");
            excluded.Add("checkout.paymentrequired");
            excluded.Add("pricing.mode");
            excluded.Add("accounts.showaccountsscreen");
            excluded.Add("accounts.ShowAccountDescription");
            excluded.Add("accounts.ShowAccountName");
            excluded.Add("accounts.accountcodemandatory");
            excluded.Add("accounts.textboxmodevalidate");
            excluded.Add("accounts.accountpagemode");
            excluded.Add("accounts.showfilter");
            excluded.Add("accounts.AccountCodeLabel");
            excluded.Add("accounts.AccountDescLabel");
            excluded.Add("accounts.AccountNameLabel");
            excluded.Add("accounts.DeliveryLabel");
            excluded.Add("accounts.PriorityLabel");
            excluded.Add("accounts.enteraccountcode");
            excluded.Add("Approvers.EditCustomerDetails");
            excluded.Add("Approvers.MessageToUsers");
            excluded.Add("Approval.Required");
            excluded.Add("Approvers.EditCustomerDetails");
            excluded.Add("Approvers.MessageToUsers");
            excluded.Add("Approvers.DontNeedApproval");
            excluded.Add("Approvers.DownloadPdf");
            excluded.Add("Approvers.EditAccount");
            excluded.Add("Approvers.RecalculatePrice");
            excluded.Add("Approvers.SaveChanges");
            excluded.Add("Approvers.SelectOwnUsers");
            excluded.Add("Approvers.EditPrintingDetails");
            excluded.Add("Approvers.Options");
            excluded.Add("Approvers.DefaultApproversMessageSubject");
            excluded.Add("Approvers.DefaultApproversMessageBody");
            excluded.Add("document.directory");
            excluded.Add("driver.directory");
            excluded.Add("document.errorfolder");
            excluded.Add("driver.distributeas");
            excluded.Add("upload.directory");
            excluded.Add("upload.extensions");
            excluded.Add("lookandfeel.availablelanguages");
            excluded.Add("Upload.MimeTypes");
            excluded.Add("SearchType");
            excluded.Add("email.copyerrorlogfilestoePrintSupport");
            excluded.Add("email.errorlog");
            excluded.Add("ForgottenPassword.ReplyAddress");
            excluded.Add("Email.FromAddress");
            excluded.Add("Email.Regex");
            excluded.Add("email.smtppassword");
            excluded.Add("email.smtpport");
            excluded.Add("email.smtpserver");
            excluded.Add("email.smtpusername");
            excluded.Add("email.usessl");
            excluded.Add("IncorrectAccountCodeMessage");
            excluded.Add("JDF.Template");
            excluded.Add("JDF.ValidationSchema");
            excluded.Add("Library.NumDaysBeforePrivateDocsDeleted");
            excluded.Add("Library.NumDaysBeforeSharedDocsDeleted");
            excluded.Add("Library.DocumentsLastCleared");
            excluded.Add("lookandfeel.language");
            excluded.Add("Tabs.ShowShop");
            excluded.Add("Tabs.ShowVariableData");
            excluded.Add("Upload.ConversionTimeoutMins");
            excluded.Add("Upload.DisplayGrid");
            excluded.Add("Upload.Extensions");
            excluded.Add("Upload.InitialUploadCount");
            excluded.Add("upload.maxuploadcount");
            excluded.Add("Upload.RedirectToLibrary");
            excluded.Add("LiveOrders.ExportQuotes");
            excluded.Add("LiveOrders.ExportFormat");
            excluded.Add("LastUpgradeDate");
            excluded.Add("version");
            excluded.Add("accounts.hideaccountdescription");
            excluded.Add("accounts.hideaccountname");
            excluded.Add("accounts.accountcodemask");
            excluded.Add("accounts.accountdescmask");
            excluded.Add("accounts.accountnamemask");
            excluded.Add("driver.username-required");
            excluded.Add("driver.portal-url");
            excluded.Add("driver.message");
            excluded.Add("library.defaultcatalogview");
            // businessstationery.showtab is hidden only from non-host callers; when isHost is true
            // it stays in the result.
            if (!isHost)
            {
                excluded.Add("businessstationery.showtab");
            }
            excluded.Add("PullPrint.Timeout");
            excluded.Add("PullPrint");
            excluded.Add("approvers.approvallevel");
            excluded.Add("approvers.approvalnotesmadatory");
            excluded.Add("approvers.messagetoapprovers");
            excluded.Add("Approval.SLA1");
            excluded.Add("Approval.SLA2");
            excluded.Add("Approval.SLA3");
            excluded.Add("Library.CacheThumbnails");
            excluded.Add("ProductGrouping.TabAlign");
            excluded.Add("stripe.publickey");
            excluded.Add("stripe.secretkey");
            excluded.Add("wpm.callbackurl");
            excluded.Add("wpm.clientid");
            excluded.Add("wpm.deptid");
            excluded.Add("wpm.fromemail");
            excluded.Add("wpm.pathwayid");
            excluded.Add("wpm.pathwayurl");
            excluded.Add("wpm.paymentoption");
            excluded.Add("wpm.redirecturl");
            excluded.Add("wpm.sharedsecret");
            excluded.Add("email.OneOrderPlacedEmailPerOrder");
            excluded.Add("accounts.useaccountname");
            excluded.Add("portal.timezone");
            excluded.Add("Quotes.SetToWaitingForQuote");
            excluded.Add("stripe.allowpromotioncodes");
            excluded.Add("stripe.hideconfirmationprices");
            excluded.Add("login.hostmessagetext");
            excluded.Add("login.showhostmessage");
            excluded.Add("login.hostmesssageexpiry");
            excluded.Add("additionalfields.visible");
            excluded.Add("additionalfields.pricing");
            excluded.Add("addtionalFieldsHeading");
            excluded.Add("accounts.additionalcosts");

            // Portal rows: they belong to this portal, are flagged PortalCanView, are not in the
            // excluded list, and have no key containing smartcalendar in any letter case, because
            // the key is lowered before the Contains test.
            IQueryable<Skyline.DatabaseLayer.Configuration> portalSettings = dbContext.Configurations
                .Where(c => c.PortalId == portalId && c.PortalCanView && !excluded.Contains(c.Key) && !c.Key.ToLower().Contains("smartcalendar"));

            // Host defaults fill the gaps: a row with a null PortalId is kept only when this
            // portal has no row with the same key at all, so any portal row, visible or not, hides
            // the matching default.
            IQueryable<Skyline.DatabaseLayer.Configuration> defaultSettings = dbContext.Configurations
                .Where(c2 => c2.PortalId == null
                    && !dbContext.Configurations.Where(c3 => c3.PortalId == portalId).Select(c3 => c3.Key).Contains(c2.Key)
                    && c2.PortalCanView
                    && !excluded.Contains(c2.Key));

            // Union merges the two sets and the result is ordered by key; the query is not run
            // until it is enumerated, so dbContext must still be open then. Example: a portal that
            // overrides session.timeout gets its own row for that key, while a key it never set,
            // such as ordering.showprice, comes from the host row.
            return portalSettings.Union(defaultSettings).OrderBy(x => x.Key);
        }

        /// <summary>
        /// Sets the caption for the account field
        /// </summary>
        /// <param name="caption">caption for the account field</param>
        /// <param name="portaid">portal id</param>
        public static void Setaccountcaption(string caption, Guid portaid)
        {
            // Stores the account field caption as the portal's accounts.enteraccountcode row,
            // updating it when it exists and inserting it otherwise.
            EntityCollection defualtsettings;
            defualtsettings = new EntityCollection(new ConfigurationEntityFactory());
            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            // The three conditions are ANDed: this portal's row, HostCanView set, and the fixed
            // key.
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.PortalId == portaid));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.HostCanView == true));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key == "accounts.enteraccountcode"));
            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                myAdapter.FetchEntityCollection(defualtsettings, C_relpredbucket);
            }
            // When more than one row matches, only the first fetched row is changed.
            if (defualtsettings.Count >= 1)
            {
                // The as cast is safe here because the collection factory only produces
                // ConfigurationEntity instances.
                var entity = defualtsettings[0] as ConfigurationEntity;
                entity.Value = caption;

                using (DataAccessAdapter myAdapter = new DataAccessAdapter())
                {
                    // The entity was fetched, so saving writes an update of its Value only.
                    myAdapter.SaveEntity(entity);
                }
            }
            else
            {
                // New row for the portal with a fresh Guid as its key; it is stored as text with
                // empty available values and visible to both host and portal.
                ConfigurationEntity entity = new ConfigurationEntity();
                entity.ConfigurationId = Guid.NewGuid();
                entity.PortalId = portaid;
                entity.Key = "accounts.enteraccountcode";
                entity.Value = caption;
                entity.DataType = "text";
                // AvailableValues is set to an empty string rather than left unset.
                entity.AvailableValues = "";
                entity.HostCanView = true;
                entity.PortalCanView = true;
                using (DataAccessAdapter myAdapter = new DataAccessAdapter())
                {
                    // Saving a new entity inserts it.
                    myAdapter.SaveEntity(entity);
                }
            }
        }

        /// <summary>
        /// Gets the caption for account field
        /// </summary>
        /// <param name="portaid">Portal ID</param>
        /// <returns>caption for account field</returns>
        public static string Getaccountcaption(Guid portaid)
        {
            // Reads the caption from the portal's accounts.enteraccountcode row, using the same
            // filter as Setaccountcaption so both methods see the same row.
            EntityCollection defualtsettings;
            defualtsettings = new EntityCollection(new ConfigurationEntityFactory());
            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.PortalId == portaid));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.HostCanView == true));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key == "accounts.enteraccountcode"));
            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                myAdapter.FetchEntityCollection(defualtsettings, C_relpredbucket);
            }
            // When rows exist the first one's Value is returned, even if it is empty.
            if (defualtsettings.Count >= 1)
            {
                return (defualtsettings[0] as ConfigurationEntity).Value;
            }
            else
            {
                // A first read with no row has a side effect: a row holding the
                // Website.EnterAccountCode text is inserted, so later reads and Setaccountcaption
                // find and reuse it.
                ConfigurationEntity entity = new ConfigurationEntity();
                entity.ConfigurationId = Guid.NewGuid();
                entity.PortalId = portaid;
                entity.Key = "accounts.enteraccountcode";
                // The stored value and the returned value are both Website.EnterAccountCode, so
                // the caller gets the same text that was just saved.
                entity.Value= Website.EnterAccountCode;
                entity.DataType = "text";
                entity.AvailableValues = "";
                entity.HostCanView = true;
                entity.PortalCanView = true;
                using (DataAccessAdapter myAdapter = new DataAccessAdapter())
                {
                    myAdapter.SaveEntity(entity);
                }
                // Returns the same text that was stored, without reading it back from the
                // database.
                return Website.EnterAccountCode;
            }
        }
        /// <summary>
        /// Get all the portal settings for a specific portal
        /// </summary>
        /// <param name="portalId">ID of the Portal for which to get the setting</param>
        /// <returns>A collection of Entities containing the portal settings</returns>
        public static EntityCollection GetPortalPaymentConfigSettings(Guid portalId)
        {
            // Returns this portal's checkout.paymentrequired rows that are flagged PortalCanView;
            // the collection is empty when the portal has no such row, and no host default is used
            // in that case.
            EntityCollection portalPaymentSettings;
            portalPaymentSettings = new EntityCollection(new ConfigurationEntityFactory());
            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.Key == "checkout.paymentrequired"));
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.PortalCanView == true));
            // The three conditions are ANDed, so all of them must hold for a row to be returned.
            C_relpredbucket.PredicateExpression.Add(ConfigurationFields.PortalId == portalId);
            SortExpression sorter = new SortExpression();
            sorter.Add(new SortClause(ConfigurationFields.Key, null, SortOperator.Ascending));
            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                // This fetch takes only the filter, so the rows come back in whatever order the
                // database returns them.
                myAdapter.FetchEntityCollection(portalPaymentSettings, C_relpredbucket);
            }
            return portalPaymentSettings;

        }

        /// <summary>
        /// Get all the settings configured for the host portal
        /// </summary>
        /// <returns>A collection of the host portal's settings</returns>
        public static EntityCollection GetPaymentSettingCollection()
        {
            // This fetches host rows for the two checkout payment keys, sorted by key. The key
            // conditions are combined with AddWithOr in their own expression, which is ANDed with
            // the host filters.
            EntityCollection defaultSettings;
            // The collection starts empty; an empty result means neither payment key has a host
            // row visible to the host.
            defaultSettings = new EntityCollection(new ConfigurationEntityFactory());
            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.PortalId == DBNull.Value)); //host portal settings
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.HostCanView == true)); //host portal settings
            IPredicateExpression keyFilter = new PredicateExpression(ConfigurationFields.Key == "checkout.payment");
            keyFilter.AddWithOr(ConfigurationFields.Key == "checkout.paymentrequired");
            // Adding the OR group as one expression keeps it in parentheses, giving host AND
            // HostCanView AND (payment OR paymentrequired); adding the two key tests separately
            // would AND them and match nothing.
            C_relpredbucket.PredicateExpression.Add(keyFilter);
            SortExpression sorter = new SortExpression();
            sorter.Add(new SortClause(ConfigurationFields.Key, null, SortOperator.Ascending));

            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                // With both host rows present the result is checkout.payment first and
                // checkout.paymentrequired second, because the shorter key is a prefix of the
                // longer one and sorts before it.
                myAdapter.FetchEntityCollection(defaultSettings, C_relpredbucket, 0, sorter);
            }
            return defaultSettings;
        }

        /// <summary>
        /// Get all the settings configured for the host portal
        /// </summary>
        /// <returns>A collection of the host portal's settings</returns>
        public static EntityCollection GetAllDefaultSettingCollection()
        {
            // Unlike GetDefaultSettingCollection there is no visibility flag and no excluded key
            // here, so every host default row is returned.
            EntityCollection defaultSettings;
            defaultSettings = new EntityCollection(new ConfigurationEntityFactory());
            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            // The DBNull comparison is an IS NULL test, so portal rows are left out.
            C_relpredbucket.PredicateExpression.Add(new PredicateExpression(ConfigurationFields.PortalId == DBNull.Value)); //host portal settings
            SortExpression sorter = new SortExpression();
            sorter.Add(new SortClause(ConfigurationFields.Key, null, SortOperator.Ascending));

            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                // A limit of zero returns all matching rows, ordered by key.
                myAdapter.FetchEntityCollection(defaultSettings, C_relpredbucket, 0, sorter);
            }

            return defaultSettings;
        }

        /// <summary>
        /// Gets all the specified portal's settings
        /// </summary>
        /// <param name="portalId">The ID of the portal to retrieve settings for</param>
        /// <returns>A collection of all the specified portal settings</returns>
        public static EntityCollection GetPortalSpecificConfigSettings(Guid portalId)
        {
            // Only rows stored for this portal are returned; there is no fallback to host defaults
            // and no visibility filter.
            EntityCollection portalSettings;
            portalSettings = new EntityCollection(new ConfigurationEntityFactory());
            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            // A Guid equality never matches NULL, so host defaults are not included.
            C_relpredbucket.PredicateExpression.Add(ConfigurationFields.PortalId == portalId);

            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                // No sort clause is given, so the rows come back in the order the database returns
                // them.
                myAdapter.FetchEntityCollection(portalSettings, C_relpredbucket);
            }

            return portalSettings;
        }

        /// <summary>
        /// Get all the settings for a specific portal
        /// </summary>
        /// <param name="portalId">The ID of the portal whose settings are being requested</param>
        /// <returns>A datatable containing the specified portal settings</returns>
        public static DataTable SettingCollectionAsDataTable(Guid portalId)
        {
            // The second argument is fixed at true; the overload below lets the caller pass it.
            return RetrievalProcedures.GetAllConfigSettingsForPortal(portalId, true);
        }

        /// <summary>
        /// Same as the overload above, except the caller chooses the portalCanView flag that is
        /// passed to the procedure.
        /// </summary>
        public static DataTable SettingCollectionAsDataTable(Guid portalId, bool portalCanView)
        {
            // The DataTable comes directly from RetrievalProcedures.GetAllConfigSettingsForPortal,
            // with both arguments passed through unchanged.
            return RetrievalProcedures.GetAllConfigSettingsForPortal(portalId, portalCanView);
        }
        /// <summary>
        /// Gets the value for a specific setting
        /// </summary>
        /// <param name="key">The key to the setting that you wish to retrieve</param>
        /// <param name="portalId">The ID of the portal of the setting to retrieve</param>
        /// <returns>The string representation of the setting</returns>
        public static string GetValue(string key, Guid portalId)
        {
            // Resolves a value for a portal: the portal's own row first, then the host default.
            EntityCollection check;
            check = new EntityCollection(new ConfigurationEntityFactory());

            // This stays the result when two or more portal rows match, so duplicates yield an
            // empty string rather than one of the values.
            string returnvalue = "";

            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            C_relpredbucket.PredicateExpression.Add(ConfigurationFields.Key == key);
            // Both conditions are ANDed: the exact key and this portal.
            C_relpredbucket.PredicateExpression.Add(ConfigurationFields.PortalId == portalId);
            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                myAdapter.FetchEntityCollection(check, C_relpredbucket);
            }

            // With a single match the loop runs once and takes that row's Value.
            if (check.Count == 1)
            {
                foreach (EntityBase2 entity in check)
                {
                    returnvalue = ((ConfigurationEntity)entity).Value;
                }
            }
            else if (check.Count == 0)
            {
                // see if there is a default
                return GetDefaultValue(key);
            }

            // Reached after a single match, or with the empty string when several rows matched.
            return returnvalue;
        }

        /// <summary>
        /// Gets available values for a specific setting
        /// </summary>
        /// <param name="key">The key to the setting that you wish to retrieve</param>
        /// <param name="portalId">The ID of the portal of the setting to retrieve</param>
        /// <returns>String containing available values for the specified setting</returns>
        public static string GetAvailableValues(string key, Guid portalId)
        {
            // This returns AvailableValues for a portal row, and falls back to the host
            // default's AvailableValues when the portal has no row.
            EntityCollection check;
            // Each case, including the fallback, is described in the comment above; the method
            // gives the same empty-string result as GetValue when duplicates exist.
            check = new EntityCollection(new ConfigurationEntityFactory());

            // Returned unchanged when the portal has two or more rows for the key.
            string returnvalue = "";

            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            C_relpredbucket.PredicateExpression.Add(ConfigurationFields.Key == key);
            C_relpredbucket.PredicateExpression.Add(ConfigurationFields.PortalId == portalId);
            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                myAdapter.FetchEntityCollection(check, C_relpredbucket);
            }

            // One portal row: its AvailableValues are used even when empty, and the host default
            // is not consulted.
            if (check.Count == 1)
            {
                foreach (EntityBase2 entity in check)
                {
                    returnvalue = ((ConfigurationEntity)entity).AvailableValues;
                }
            }
            else if (check.Count == 0)
            {
                // see if there is a default
                return GetAvailableDefaultValues(key);
            }

            return returnvalue;
        }

        /// <summary>
        /// Reads AvailableValues from the host default row of a key; an empty string means no row,
        /// more than one row, or a row whose AvailableValues is empty.
        /// </summary>
        public static string GetAvailableDefaultValues(string key)
        {
            EntityCollection check;
            check = new EntityCollection(new ConfigurationEntityFactory());

            string returnvalue = "";

            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            C_relpredbucket.PredicateExpression.Add(ConfigurationFields.Key == key);
            // The DBNull comparison turns into IS NULL, so only the host row is searched.
            C_relpredbucket.PredicateExpression.Add(ConfigurationFields.PortalId == System.DBNull.Value);

            // There is no try block here, so fetch failures reach the caller, unlike
            // GetDefaultValue.
            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                myAdapter.FetchEntityCollection(check, C_relpredbucket);
            }

            // Exactly one host row is needed; zero or several leave the empty string in place.
            if (check.Count == 1)
            {
                foreach (EntityBase2 entity in check)
                {
                    returnvalue = ((ConfigurationEntity)entity).AvailableValues;
                }
            }

            return returnvalue;
        }

        /// <summary>
        /// Same lookup as GetAvailableValues, but without the host fallback: with no portal row the
        /// result is an empty string.
        /// </summary>
        public static string GetAvailableValuesForPricingMode(string key, Guid portalId)
        {
            EntityCollection check;
            check = new EntityCollection(new ConfigurationEntityFactory());

            string returnvalue = "";

            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            C_relpredbucket.PredicateExpression.Add(ConfigurationFields.Key == key);
            C_relpredbucket.PredicateExpression.Add(ConfigurationFields.PortalId == portalId);
            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                myAdapter.FetchEntityCollection(check, C_relpredbucket);
            }

            // Only a single match gives a value; zero or several matches return the empty string.
            if(check.Count == 1)
            {
                foreach (EntityBase2 entity in check)
                {
                    returnvalue = ((ConfigurationEntity)entity).AvailableValues;
                }
            }

            return returnvalue;
        }

        /// <summary>
        /// Runs against the caller's context and returns the first matching portal Value, or null
        /// when the portal has no row; host defaults are not consulted.
        /// </summary>
        public static string GetPortalValue(string key, Guid portaLId, Skyline.DatabaseLayer.SkylineDbContext dbContext)
        {
            // Select before FirstOrDefault means only the Value column is read, and a missing row
            // gives null rather than throwing.
            return dbContext.Configurations.Where(c => c.PortalId == portaLId && c.Key == key).Select(c => c.Value).FirstOrDefault();
        }
        /// <summary>
        /// Returns the host default value for a key; callers such as GetValue depend on the empty
        /// string for "no row" and on _error_ for "fetch failed".
        /// </summary>
        public static string GetDefaultValue(string key)
        {
            EntityCollection check;
            check = new EntityCollection(new ConfigurationEntityFactory());

            // An empty string is returned when no host row exists for the key.
            string returnvalue = "";

            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            C_relpredbucket.PredicateExpression.Add(ConfigurationFields.Key == key);
            // Restricts the search to host defaults through an IS NULL test.
            C_relpredbucket.PredicateExpression.Add(ConfigurationFields.PortalId == DBNull.Value);

            // Only the fetch is guarded; any exception it throws is swallowed here.
            try
            {
                using (DataAccessAdapter myAdapter = new DataAccessAdapter())
                {
                    myAdapter.FetchEntityCollection(check, C_relpredbucket);
                }
            }
            catch (Exception)
            {
                // any unknown reason that this cannot retrieve the key's value e.g syntax error. Primarily for Session 
                // timout which usually result in the error form the line above!
                return "_error_";
            }

            // Unlike the other lookups, more than one row is accepted here: the loop overwrites
            // each time, so the last row in fetch order wins; with rows holding 10 then 20, the
            // result is 20.
            if (check.Count > 0)
            {
                foreach (EntityBase2 entity in check)
                {
                    returnvalue = ((ConfigurationEntity)entity).Value;
                }
            }

            return returnvalue;
        }

        /// <summary>
        /// Returns the id of this portal's row for a key, or Guid.Empty when there is none.
        /// </summary>
        public static Guid GetConfigurationId(Guid portalId, string key)
        {
            EntityCollection check;
            check = new EntityCollection(new ConfigurationEntityFactory());

            // new Guid() is all zeros, the same as Guid.Empty, and stays the result when no row
            // matches.
            Guid returnvalue = new Guid();

            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            C_relpredbucket.PredicateExpression.Add(ConfigurationFields.Key == key);
            // AddWithAnd has the same effect as the plain Add above: both conditions must hold.
            C_relpredbucket.PredicateExpression.AddWithAnd(ConfigurationFields.PortalId == portalId);

            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                myAdapter.FetchEntityCollection(check, C_relpredbucket);
            }

            // With duplicates the loop leaves the id of the last fetched row.
            foreach (EntityBase2 entity in check)
            {
                returnvalue = ((ConfigurationEntity)entity).ConfigurationId;
            }

            return returnvalue;
        }

        /// <summary>
        /// Host counterpart of GetConfigurationId, matching on a NULL PortalId instead of a given
        /// portal.
        /// </summary>
        public static Guid GetConfigurationIdForDefault(string key)
        {
            EntityCollection check;
            check = new EntityCollection(new ConfigurationEntityFactory());

            // Stays Guid.Empty when no host row exists for the key.
            Guid returnvalue = new Guid();

            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            C_relpredbucket.PredicateExpression.Add(ConfigurationFields.Key == key);
            // The DBNull comparison is turned into an IS NULL test.
            C_relpredbucket.PredicateExpression.AddWithAnd(ConfigurationFields.PortalId == DBNull.Value);

            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                myAdapter.FetchEntityCollection(check, C_relpredbucket);
            }

            // If several host rows share the key, the last one fetched gives the id.
            foreach (EntityBase2 entity in check)
            {
                returnvalue = ((ConfigurationEntity)entity).ConfigurationId;
            }

            return returnvalue;
        }

        /// <summary>
        /// Looks up AvailableValues by row id alone; the key of that row is not checked.
        /// </summary>
        public static string GetSessionTimeOutAvailableValues(Guid configurationId)
        {
            EntityCollection check;
            check = new EntityCollection(new ConfigurationEntityFactory());

            // Returned when no row has this id.
            string returnvalue = String.Empty;

            IRelationPredicateBucket C_relpredbucket = new RelationPredicateBucket();
            // The configuration id is the primary key, so at most one row can match.
            C_relpredbucket.PredicateExpression.Add(ConfigurationFields.ConfigurationId == configurationId);
            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                myAdapter.FetchEntityCollection(check, C_relpredbucket);
            }

            foreach (EntityBase2 entity in check)
            {
                returnvalue = ((ConfigurationEntity)entity).AvailableValues;
            }

            return returnvalue;
        }

        /// <summary>
        /// Returns a Collection of entities for all Config Options that references a Web Page
        /// </summary>
        /// <param name="portalId"></param>
        /// <param name="pagename"></param>
        /// <returns></returns>
        public static EntityCollection Get(Guid portalId, string pagename)
        {
            // The procedure supplies rows with portalCanView fixed to true; matching is then done
            // in memory on those rows.
            DataTable allconfig = RetrievalProcedures.GetAllConfigSettingsForPortal(portalId, true);
            // The entities created below are built from DataRow values and are not fetched through
            // an adapter.
            EntityCollection availableDocs = new EntityCollection(new ConfigurationEntityFactory());


            foreach (DataRow row in allconfig.Rows)
            {
                // The column name is taken from the generated field, so renaming that field stays
                // in step with the DataTable lookup.
                string rowKey = row[ConfigurationFields.Key.Name].ToString();
                // Keys without a dot are skipped, and the text before the first dot is compared to
                // pagename in lower case. Example: library.defaultview matches pagename Library,
                // while searchtype is skipped because it has no dot.
                if (rowKey.IndexOf(".") >= 0 && rowKey.Substring(0, rowKey.IndexOf(".")).ToLower() == pagename.ToLower())
                {
                    ConfigurationEntity myrecord = new ConfigurationEntity();
                    myrecord.AvailableValues = row[ConfigurationFields.AvailableValues.Name].ToString();
                    // The id column is read as text and parsed, so a value that is not a valid
                    // Guid throws here.
                    myrecord.ConfigurationId = new Guid(row[ConfigurationFields.ConfigurationId.Name].ToString());
                    myrecord.DataType = row[ConfigurationFields.DataType.Name].ToString();
                    // A DBNull portal id marks a host default row and is stored as a null PortalId
                    // on the entity.
                    if (row[ConfigurationFields.PortalId.Name] == System.DBNull.Value)
                    {
                        myrecord.PortalId = null;
                    }
                    else
                    {
                        myrecord.PortalId = new Guid(row[ConfigurationFields.PortalId.Name].ToString());
                    }
                    // Value and Key are copied last; the visibility flags are not copied to the
                    // new entity.
                    myrecord.Value = row[ConfigurationFields.Value.Name].ToString();
                    myrecord.Key = row[ConfigurationFields.Key.Name].ToString();
                    availableDocs.Add(myrecord);
                }
            }

            // The sort is done in memory on the field at index 1 of the entity's field list, in
            // ascending order.
            availableDocs.Sort(1, System.ComponentModel.ListSortDirection.Ascending);

            return availableDocs;
        }

        public static void RemoveRedundantSettingsFromDB()
        {
        }

        /// <summary>
        /// Passing a null bucket fetches the table without any filter, so every host and portal row
        /// is returned.
        /// </summary>
        private static EntityCollection GetAllConfigSettingsInDB()
        {
            EntityCollection CurrentSettings = new EntityCollection(new ConfigurationEntityFactory());
            using (DataAccessAdapter myAdapter = new DataAccessAdapter())
            {
                // The cast to IRelationPredicateBucket picks the FetchEntityCollection overload
                // that takes a filter, with null as the value.
                myAdapter.FetchEntityCollection(CurrentSettings, (IRelationPredicateBucket)null);
            }

            return CurrentSettings;
        }

        /// <summary>
        /// Get the Pharos license details for a particular portal
        /// </summary>
        /// <param name="portalId"></param>
        /// <param name="dbContext"></param>
        /// <returns></returns>
        public static Skyline.DatabaseLayer.HelperClasses.PharosDetails GetPharosLicense(Guid portalId, Skyline.DatabaseLayer.SkylineDbContext dbContext)
        {
            // Only the first license record for the portal is used; null is returned when the
            // portal has none.
            var record = dbContext.Pharos.Where(p => p.PortalId == portalId).FirstOrDefault();

            if (record == null)
            {
                return null;
            }

            // The record's columns are copied into a plain details object, so the caller gets no
            // link back to the context.
            var details = new Skyline.DatabaseLayer.HelperClasses.PharosDetails();

            // Any exception while copying leads to a null return, the same result as "no record".
            try
            {
                details.PortalId = portalId;
                details.PortalName = record.PortalName;
                details.Url = record.Url;
                details.SiteCode = record.SiteCode;
                details.AuthBank = record.AuthBank;
                details.BillBank = record.BillBank;
                details.ChargingModel = record.ChargingModel;
                details.ShowPersonalAccount = record.ShowPersonalAccount;
                details.ShowCostCode = record.ShowCostCode;
                // The caption columns fall back to fixed English text when they are null, so the
                // UI always has a label; the three spare captions have no fallback.
                details.CaptionConfirmationTitle = record.CaptionConfirmationTitle ?? "Select your Cost Centre codes";
                details.CaptionBalance = record.CaptionBalance ?? "Available Balance";
                details.CaptionFunds = record.CaptionFunds ?? "Insufficient funds available";
                details.CaptionPersonal = record.CaptionPersonal ?? "Charge to personal account";
                details.CaptionDropDown = record.CaptionDropDown ?? "Charge to Cost Code";
                details.CaptionSpare1 = record.CaptionSpare1;
                details.CaptionSpare2 = record.CaptionSpare2;
                details.CaptionSpare3 = record.CaptionSpare3;

                return details;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Save an updated/new Pharos license record to the database
        /// </summary>
        /// <param name="details"></param>
        /// <param name="dbContext"></param>
        /// <returns></returns>
        public static bool SavePharosLicense(Skyline.DatabaseLayer.HelperClasses.PharosDetails details, Skyline.DatabaseLayer.SkylineDbContext dbContext)
        {
            // An existing record for the portal is updated, or a new instance is created when
            // there is none.
            Skyline.DatabaseLayer.Pharo record = dbContext.Pharos.Where(p => p.PortalId == details.PortalId).FirstOrDefault()
                ?? new Skyline.DatabaseLayer.Pharo();

            try
            {
                // All fields are copied from details, including ServerName, which GetPharosLicense
                // does not fill when reading.
                record.PortalId = details.PortalId;
                record.PortalName = details.PortalName;
                record.Url = details.Url;
                record.SiteCode = details.SiteCode;
                record.AuthBank = details.AuthBank;
                record.BillBank = details.BillBank;
                record.ChargingModel = details.ChargingModel;
                record.ServerName = details.ServerName;
                record.ShowPersonalAccount = details.ShowPersonalAccount;
                record.ShowCostCode = details.ShowCostCode;
                record.CaptionConfirmationTitle = details.CaptionConfirmationTitle;
                record.CaptionBalance = details.CaptionBalance;
                record.CaptionFunds = details.CaptionFunds;
                record.CaptionPersonal = details.CaptionPersonal;
                record.CaptionDropDown = details.CaptionDropDown;
                record.CaptionSpare1 = details.CaptionSpare1;
                record.CaptionSpare2 = details.CaptionSpare2;
                record.CaptionSpare3= details.CaptionSpare3;

                // The record is passed to Add and the changes are saved in the same step.
                dbContext.Add(record);
                dbContext.SaveChanges();

                // True means SaveChanges finished without throwing.
                return true;
            }
            catch (Exception)
            {
                // Any failure is reduced to false, so the exception and its reason do not reach
                // the caller.
                return false;
            }
        }

        /// <summary>
        /// Removes a Pharos license from the database
        /// </summary>
        /// <param name="portalId"></param>
        /// <param name="dbContext"></param>
        /// <returns></returns>
        public static bool DeletePharosSettings(Guid portalId, Skyline.DatabaseLayer.SkylineDbContext dbContext)
        {
            try
            {
                // The query selects every license record for the portal; it is not run until used
                // below.
                var record = dbContext.Pharos.Where(ph => ph.PortalId == portalId);

                // The query object itself is passed to Delete, and the change is written by
                // SaveChanges.
                dbContext.Delete(record);
                dbContext.SaveChanges();

                return true;

            }
            catch (Exception)
            {
                // Any exception, including one from SaveChanges, is turned into false.
                return false;
            }
        }

        /// <summary>
        /// Maps a setting key to the label shown in the settings screen; matching is exact and case
        /// sensitive.
        /// </summary>
        public static string GetConfigUIValue(string configName)
        {
            string value = string.Empty;

            // Most cases are all lower case, so a key given in other casing falls through to the
            // default branch; for example Session.Timeout is shown as
            // <strong>Session.Timeout</strong>, while session.timeout gives Session Timeout.
            switch (configName)
            {
                case "formscreator.usedefault":
                    value = "Global Products";
                    break;
                case "authentication.remembermechecked":
                    value = "Authentication - Remember Me Checked";
                    break;
                case "authentication.remembermevisible":
                    value = "Authentication - Remember Me Visible";
                    break;
                case "authentication.requireemail":
                    value = "Authentication - Require Email";
                    break;
                case "businessstationery.showtab":
                    value = "Business Stationery - Show Tab";
                    break;
                case "checkout.savedeliveryaddress":
                    value = "Checkout - Save Delivery Address";
                    break;
                case "checkout_mode":
                    // This label and the two driver labels below begin with a tab character, which
                    // is kept in the returned text.
                    value = "\tCheckout Mode";
                    break;
                case "document.directory":
                    value = "Document Directory";
                    break;
                case "document.errorfolder":
                    value = "Document Error Folder";
                    break;
                case "document.mustpreview":
                    value = "Document - Preview Mandatory";
                    break;
                case "download.showdriver":
                    value = "Download Link Visible to Users";
                    break;
                case "driver.directory":
                    value = "\tDriver Directory";
                    break;
                case "driver.distributeas":
                    value = "\tDriver - Distribute As";
                    break;
                case "forgottenpassword.showlink":
                    value = "Forgotten Password - Show Link";
                    break;
                case "global.catcherrors":
                    value = "Global Errors - Show Friendly Error Messages";
                    break;
                case "library.allowlibraries":
                    value = "Library - Allow User Libraries";
                    break;
                case "library.allowcustomlibraries":
                    value = "Library - Allow Custom Libraries";
                    break;
                case "library.allowpdfdownload":
                    value = "Library - Users Can Download PDF";
                    break;
                case "library.click_thumbnail":
                    value = "Library - Click Thumbnail";
                    break;
                case "library.defaultcatalogview":
                    value = "Library - Default Catalog View";
                    break;
                case "library.defaultview":
                    value = "Library - Default View";
                    break;
                case "library.initial_thumbnails":
                    value = "Library - Number of Preview Pages";
                    break;
                case "lookandfeel.language":
                    value = "Look And Feel - Language";
                    break;
                case "lookandfeel.tabsskin":
                    value = "Look And Feel - Tab Style";
                    break;
                case "lookandfeel.usemenutabs":
                    value = "Look And Feel - Use Menu Tabs";
                    break;
                case "managerscaneditlivejobdetails":
                    value = "Managers Can Edit Live Job Details";
                    break;
                case "managerscanviewlivejobspdfs":
                    value = "Managers Can View Live Job PDFs";
                    break;
                case "ordering.ordernumbermask":
                    value = "Ordering - Order Number Mask";
                    break;
                case "ordering.showprice":
                    value = "Ordering - Show Price";
                    break;
                case "password_expiry_days":
                    value = "Password Expiry Days";
                    break;
                case "password_maximum_charcters":
                    value = "Password Maximum Number Of Characters";
                    break;
                case "password_minimum_charcters":
                    value = "Password Minimum Number Of Characters";
                    break;
                case "password_numbers":
                    value = "Password - Numbers Required";
                    break;
                case "password_regular_expression":
                    value = "Password Regular Expression";
                    break;
                case "password_special_characters":
                    value = "Password Special Characters Required";
                    break;
                case "password_uppercase_characters":
                    value = "Password Uppercase Characters Required";
                    break;
                case "printstation.allpsseeeachother":
                    value = "PrintStations all see each-other";
                    break;
                case "printstation.automaticallyassigntoportal":
                    value = "PrintStation - Automatically assign to portal";
                    break;
                case "printstation.savefilenamesasorderid":
                    value = "PrintStation - Save file names as order ID";
                    break;
                case "printstation.showallportalsbydefault":
                    value = "PrintStation - Show all portals by default";
                    break;
                case "registration.mustacceptterms":
                    value = "Registration - New Users Must Accept Terms";
                    break;
                case "registration.showregisternewuserlink":
                    value = "Registration - Show Register new user link";
                    break;
                case "searchtype":
                    value = "Search Type";
                    break;
                case "security.watermarkingenabled":
                    value = "Security - Watermarking Enabled";
                    break;
                case "session.timeout":
                    value = "Session Timeout";
                    break;
                case "upload.allowpaperoriginals":
                    value = "Upload - Allow Paper Originals";
                    break;
                case "upload.conversiontimeoutmins":
                    value = "Upload - Conversion Timeout Minutes";
                    break;
                case "upload.directory":
                    value = "Upload Directory";
                    break;
                case "upload.displaygrid":
                    value = "Upload - Show Conversion queue";
                    break;
                case "upload.supported_formats_link":
                    value = "Upload - Show Supported Formats link";
                    break;
                // These two cases are written in mixed case and only match a key spelled exactly
                // that way; accounts.hideaccountdescription in lower case goes to the default
                // branch.
                case "accounts.HideAccountDescription":
                    value = "Accounts - Hide Account Description";
                    break;
                case "accounts.HideAccountName":
                    value = "Accounts - Hide Account Name";
                    break;
                case "checkout.showdeliverytypepage":
                    value = "Checkout - Show Delivery Priority Page";
                    break;
                case "upload.showpaperoriginalstab":
                    value = "Upload - Show Paper Originals Tab";
                    break;
                case "upload.usedefaultlibraryonly":
                    value = "Upload - Use Default Library Only";
                    break;
                case "lastupgradedate":
                    value = "Last Upgrade Date";
                    break;
                case "registration.newusersmustbeapproved":
                    value = "Registration - New Users Must Be Approved";
                    break;
                case "registration.newuserinformation":
                    value = "Registration - New Users Message";
                    break;
                case "pullprint":
                    value = "Pull Printing License enabled";
                    break;
                case "pullprint.timeout":
                    value = "Pull Printing Timeout - Delete documents not printed after";
                    break;
                case "upload.allowupload":
                    value = "Upload - Allow users to upload documents";
                    break;
                case "library.cachethumbnails":
                    value = "Library - Cache document thumbnails";
                    break;
                case "newuser.redirect":
                    value = "New users - Redirect to external website";
                    break;
                case "newuser.url":
                    value = "New users - Redirection website URL";
                    break;
                case "authentication.cookieexpiry":
                    value = "Authentication - Login Cookie Expiry (hours)";
                    break;
                case "library.colouranalysis":
                    value = "Library - Enable Colour Analysis of uploaded documents";
                    break;
                case "help.library":
                    value = "Help link for Library page";
                    break;
                case "help.login":
                    value = "Help link for Login page";
                    break;
                case "help.paperoriginals":
                    value = "Help link for Paper Originals page";
                    break;
                case "help.upload":
                    value = "Help link for Upload page";
                    break;
                case "upload.checkpdfconverter":
                    value = "Upload - Check the Status of the PDF Converter services";
                    break;
                case "producteditor.returnurl":
                    value = "Product Editor: Full screen back button return URL";
                    break;
                case "products.hidetab":
                    value = "Products: Hide the products tabs from users";
                    break;
                case "producteditor.fullscreen":
                    value = "Product Editor: Use full screen";
                    break;
                case "producteditor.frameheight":
                    value = "Product Editor: Full screen height";
                    break;
                case "upload.createpdfthumbnails":
                    value = "Upload - Create PDF Thumbnails";
                    break;
                case "login.messagetext":
                    value = "Login - Message to users";
                    break;
                case "login.showmessage":
                    value = "Login - Show Message on Login and Home pages";
                    break;
                case "login.showterms":
                    value = "Login - Show Terms and Conditons Checkbox";
                    break;
                case "login.termscookieexpiry":
                    value = "Login - Terms and Conditons Cookie Expiry";
                    break;
                case "login.termstext":
                    value = "Login - Terms and Conditons Link Text";
                    break;
                case "login.showhostmessage":
                    value = "Login - Show Host Message";
                    break;
                case "login.hostmessagetext":
                    value = "Login - Host Message to users";
                    break;
                case "login.hostmesssageexpiry":
                    value = "Login - Host Message expiry date";
                    break;
                case "paperoriginals.documentnameerrorlabel":
                    value = "Paper Originals - Missing Information Error";
                    break;
                case "paperoriginals.documentnamelabel":
                    value = "Paper Originals - Document Name Label";
                    break;
                case "ordering.onedocumentonly":
                    value = "Ordering - One Document Only";
                    break;
                case "upload.customconversionmessage":
                    value = "Upload - Custom PDF Conversion message";
                    break;
                default:
                    // An unknown key is returned wrapped in HTML strong tags, so callers must
                    // render the result as markup; an empty key gives <strong></strong>.
                    value = "<strong>" + configName + "</strong>";
                    break;
            }
            // Every path assigns value before this line, so the method never returns the initial
            // empty string unchanged.
            return value;

        }

        /// <summary>
        /// Get the Guid of the users portal
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="dbContext"></param>
        /// <returns></returns>
        public static Guid GetPortalIdForUser(Guid userId, Skyline.DatabaseLayer.SkylineDbContext dbContext)
        {
            // Only the ApplicationName column of the user is read; it is null when the user does
            // not exist.
            var portalNameForUser = dbContext.Users.Where(u => u.UserId == userId)
                            .Select(u => u.ApplicationName).FirstOrDefault();

            // A missing user or a null application name leads to Guid.Empty without a second
            // query.
            if (portalNameForUser != null)
            {
                // The name is lowered before every skyline: prefix is removed, so a name of
                // Skyline:Sales becomes sales.
                var portalName = portalNameForUser.ToLower().Replace("skyline:", "");
                // Portal names are compared in lower case, so a portal called SALES matches; when
                // no portal matches, FirstOrDefault on a Guid returns Guid.Empty.
                return dbContext.Portals.Where(p => p.PortalName.ToLower() == portalName.ToLower())
                                .Select(p => p.PortalId).FirstOrDefault();
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Get the Guid of the users portal
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static Guid GetPortalIdForUser(Guid userId, Skyline.EntityFramework.SkylineEntities context)
        {
            // Same lookup as the overload above, but through the SkylineEntities context type
            // instead of SkylineDbContext.
            var portalNameForUser = context.Users.Where(u => u.UserId == userId)
                             .Select(u => u.ApplicationName).FirstOrDefault();

            // A null application name, or no user with this id, returns Guid.Empty.
            if (portalNameForUser != null)
            {
                // Lowering first makes the prefix removal case-insensitive, so SKYLINE:Sales also
                // becomes sales.
                var portalName = portalNameForUser.ToLower().Replace("skyline:", "");
                // The portal is matched on its lowered name, and Guid.Empty comes back when none
                // matches.
                return context.Portals.Where(p => p.PortalName.ToLower() == portalName.ToLower())
                                .Select(p => p.PortalId).FirstOrDefault();
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Get the Guid of a Portal using the Url
        /// </summary>
        /// <param name="url"></param>
        /// <param name="dbContext"></param>
        /// <returns></returns>
        public static Guid GetPortalIdForUrl(string url, Skyline.DatabaseLayer.SkylineDbContext dbContext)
        {
            // Stays Guid.Empty when the URL cannot be parsed or no website row matches.
            Guid portalId = Guid.Empty;

            try
            {
                // A relative, malformed or null URL makes the Uri constructor throw, which the
                // empty catch below turns into Guid.Empty.
                var uri = new Uri(url);
                // Only the host name is kept, in lower case; scheme, port, path and query are
                // dropped before the comparison.
                var baseUrl = uri.Host.ToLower();
                // Website rows are compared to the lowered host by plain equality, so a stored Url
                // that includes a scheme or a path does not match.
                portalId = dbContext.Websites.Where(w => w.Url == baseUrl).Select(w => w.PortalId).FirstOrDefault();
            }
            catch(Exception)
            { 
            }
            // Returns the first matching website's portal id, or Guid.Empty.
            return portalId;
        }
    }
}
