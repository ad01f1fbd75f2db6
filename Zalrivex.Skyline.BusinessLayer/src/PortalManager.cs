/*
 * Reads, lists, creates, updates, deletes, auto-deletes and clones portals. Two data paths sit
 * side by side: LLBLGen's DataAccessAdapter with PortalEntity and WebsiteEntity, and
 * SkylineDbContext with Portal and Website. Delete runs a chain of other managers' portal
 * deletions inside one TransactionScope. While it deletes users and roles, it switches the
 * membership provider and Roles to the portal's application name. Add writes the portal and
 * website rows, the admin user and the roles inside a scope, then sets up the user and statuses
 * after it commits. ClonePortal copies images, localisations, theme and config settings in that
 * order, and returns the first error message it gets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Transactions;
using System.Web;
using System.Web.Hosting;
using System.Web.Security;
using MembershipProvider = System.Web.Security.MembershipProvider;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.DatabaseLayer.Helpers;
using Zalrivex.Skyline.DatabaseLayer.HelperClasses;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.EntityLayer.Configuration;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
    public class PortalManager
    {
        /// <summary>
        /// Returns the entity even when no row matches, so callers check its fields rather than
        /// null; GetPortalName relies on an empty PortalName for that case.
        /// </summary>
        public static PortalEntity GetPortal(Guid portalId)
        {
            PortalEntity portalEntity = new PortalEntity(portalId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(portalEntity);
            }

            return portalEntity;
        }

        public static Portal GetPortal (Guid portalId, SkylineDbContext dbContext)
        {
            // FirstOrDefault returns null when no portal has this id.
            var portal = dbContext.Portals.Where(p => p.PortalId == portalId).FirstOrDefault();

            return portal;
        }

        public static Guid GetPortalIdFromUrl(string portalUrl, SkylineDbContext dbContext)
        {
            // Takes the first website whose Url equals portalUrl; with no match, FirstOrDefault on
            // a Guid gives Guid.Empty.
            var portalId = dbContext.Websites.Where(w => w.Url == portalUrl)
                                             .Select(w => w.PortalId)
                                             .FirstOrDefault();

            return portalId;
        }

        /// <summary>
        /// Gets the guid of the portal for a particular host
        /// </summary>
        public static Guid GetPortalId(string host, List<Website> websites)
        {
            // A null or empty list returns Guid.Empty, the same value as a host with no match
            // below.
            if (websites == null)
            {
                return Guid.Empty;
            }

            if (websites.Count == 0)
            {
                return Guid.Empty;
            }

            // The in-memory string == is ordinal and case-sensitive, and the first match wins when
            // several websites share a Url.
            Guid result = websites.Where(w => w.Url == host)
                                  .Select(w => w.PortalId)
                                  .FirstOrDefault();

            return result;
        }

        public static string GetPortalName(string host, List<Website> websites)
        {
            // An empty entity is the default, so a host matching no website leaves PortalName
            // empty and reaches the exception below.
            var portal = new PortalEntity();

            foreach (var website in websites)
            {
                if (host == website.Url)
                {
                    portal = GetPortal(website.PortalId);
                    break;
                }
            }

            var portalName = portal.PortalName;

            // This throws both for an unmatched host and for a matched portal whose name is blank.
            if (string.IsNullOrEmpty(portalName))
            {
                throw new ApplicationException("No Portal has been configured to catch the URL: " + host);
            }

            return portalName;
        }

        public static string GetPortalApplicationName(string host)
        {
            // get a list of Websites
            // there should be only one
            EntityCollection websites = WebsiteManager.GetWebsites(host);

            PortalEntity portal;
            try
            {
                // Only the first website is used. The two catch blocks turn a null collection or
                // an empty one (index 0 out of range) into the same ApplicationException.
                portal = GetPortal(((WebsiteEntity)websites[0]).PortalId);
            }
            catch (NullReferenceException)
            {
                throw new ApplicationException("No Portal has been configured to catch the URL: " + host);
            }
            catch (ArgumentOutOfRangeException)
            {
                throw new ApplicationException("No Portal has been configured to catch the URL: " + host);
            }

            // The portal's ApplicationName is returned, not its PortalName.
            var portalName = portal.ApplicationName;

            if (string.IsNullOrEmpty(portalName))
            {
                throw new ApplicationException("No Portal has been configured to catch the URL: " + host);
            }

            return portalName;
        }

        public static EntityCollection GetAllPortals()
        {
            var portals = new EntityCollection(new PortalEntityFactory());

            SortExpression sort = new SortExpression(PortalFields.PortalName | SortOperator.Ascending);

            using (var adapter = new DataAccessAdapter())
            {
                // No filter and a limit of 0, so every portal is fetched, ordered by name.
                adapter.FetchEntityCollection(portals, null, 0, sort);
            }

            return portals;
        }

        public static List<Portal> GetAllPortals (SkylineDbContext dbContext)
        {
            // Unlike the adapter overload, this list has no sort order.
            var portals = dbContext.Portals.Select(p => p).ToList();

            return portals;
        }

        public static EntityCollection GetAllPortalsAndWebsites()
        {
            var portals = new EntityCollection(new PortalEntityFactory());
            // The prefetch path loads each portal's related websites in the same fetch, so callers
            // need no extra query per portal.
            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.PortalEntity);
            prefetch.Add(PortalEntity.PrefetchPathWebsite);


            SortExpression sort = new SortExpression(PortalFields.PortalName | SortOperator.Ascending);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(portals, null, 0, sort, prefetch);
            }

            return portals;
        }
        public static void Delete(SkylineDbContext dbContext, Guid portalId, MembershipProvider provider, string membershipConnection)
        {
            // Captured before any change, so the finally block can restore it. Roles is also reset
            // to this provider name, not to its own earlier value.
            string originalApplicationName = provider.ApplicationName;

            try
            {
                // The steps share one ambient transaction. If any step throws, Complete is skipped
                // and disposing the scope rolls back all work that enlisted in it.
                using (TransactionScope scope = new TransactionScope())
                {
                    // Get the whole portal
                    PortalEntity portal = GetPortal(portalId);
                    // Read first, because the portal row is deleted near the end and this name
                    // drives the template, user, role and membership cleanup.
                    string portalApplicationName = portal.ApplicationName;
                    // Data tied to the portal is removed by the other managers first; the portal
                    // row itself goes last.
                    PrintstationManager.DeletePortaFromStaff(portalId);

                    PrintstationManager.DeletePortalFromPrintStations(portalId);

                    ConfigurationManager.DeletePortalConfigs(portalId);

                    SecurityGroupManager.DeletePortalSecurityGroups(portalId);

                    LocalisationManager.DeletePortalLocalisations(portalId);

                    LanguageManager.DeletePortalLanguages(portalId);

                    TrackingManager.DeleteAllTrackingForPortal(portalId);

                    OrderManager.DeletePortalOrders(portalId);

                    BasketManager.DeletePortalBaskets(portalId);

                    ProductManager.RemovePortalProducts(portalId);

                    ProductManager.DeleteAllControlsAndElementsRelatedToPortal(portalId);

                    OrderNumberManager.DeletePortalOrderNumber(portalId);

                    MenuManager.DeleteFromPortal(portalId);

                    AccountManager.DeleteAllPortalAccounts(portalId);

                    OrderDetailStatusManager.DeleteAllPortalStatuses(portalId);

                    ThemeManager.DeletePortalTheme(portalId);

                    PricingManager.DeletePortalPricing(portalId);

                    ReportQueryManager.DeletePortalReportQuery(portalId);

                    // Runs while the portal's users still exist and before the portal's delivery
                    // templates are deleted two steps later.
                    DeliveryTemplateManager.RemoveTemplatesFromPortalUsers(portalApplicationName, dbContext);

                    DeliveryTemplateManager.DeleteDeliveryTemplateFromPortal(portalId);

                    DeliveryTypeManager.DeleteDeliveryTypeFromPortal(portalId);

                    MediaTemplateManager.DeleteMediaTemplatesByPortal(portalId);

                    TemplateLibraryManager.DeletePortalTemplateLibraries(portalId);

                    // The users are listed before the provider is switched, by the portal's
                    // application name.
                    List<UserSettings> userList = UserHelper.GetAllUsersInApplication(portalApplicationName, dbContext);

                    // Needs a live HttpContext, so Delete, and DoAutoDeletes through it, must run
                    // inside a request. The value is cleared at the end only if no exception
                    // escapes.
                    HttpContext.Current.Session["TempApplicationName"] = portalApplicationName;
                    // The users are deleted under the portal's application; the finally block
                    // restores the provider's original name.
                    provider.ApplicationName = portalApplicationName;

                    foreach (UserSettings user in userList)
                    {
                        // The application's user record is deleted only when the provider reports
                        // it deleted the membership user.
                        if (provider.DeleteUser(user.UserName,true))
                        {
                            UserManager.DeleteUser(dbContext, user.UserId);
                        }
                    }

                    // Roles are listed and deleted under the portal's application. The finally
                    // block restores the original name whatever happens.
                    Roles.ApplicationName = portalApplicationName;

                    // delete its roles
                    string[] roles = Roles.GetAllRoles();

                    foreach (string role in roles)
                    {
                        // With false as the second argument, roles that still have members are
                        // deleted as well.
                        Roles.DeleteRole(role, false);
                    }

                    // Delete all websites tied
                    foreach (WebsiteEntity website in WebsiteManager.GetWebsites(portalId))
                    {
                        // Each website tied to the portal is deleted one at a time by its id.
                        WebsiteManager.Delete(website.WebsiteId);
                    }

                    // Delete the portal itself
                    using (DataAccessAdapter adapter = new DataAccessAdapter())
                    {
                        adapter.DeleteEntity(portal);
                        // Uses the portal's own application name read above.
                        MembershipManager.DeleteApplicationFromMembershipTables(portalApplicationName, membershipConnection);
                    }

                    // Only reached after every step above has succeeded.
                    scope.Complete();
                }
            }
            finally
            {
                // Runs on success and on failure, so later membership calls in the same process
                // see the original application name again.
                provider.ApplicationName = originalApplicationName;
                Roles.ApplicationName = originalApplicationName;
            }
            HttpContext.Current.Session["TempApplicationName"] = "";
        }

        public static void Update(Guid portalId, string portalName, string membershipProvider, DateTime? expiryDate,
            DateTime? autoDeleteDate)
        {
            PortalEntity portal = new PortalEntity(portalId);

            // Fetches and then overwrites four fields. Null dates clear the expiry or auto-delete
            // date, and the name is trimmed.
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(portal);

                portal.PortalName = portalName.Trim();
                portal.MembershipProviderName = membershipProvider;
                portal.ExpiryDate = expiryDate;
                portal.AutoDeleteDate = autoDeleteDate;

                adapter.SaveEntity(portal);
            }
        }

        public static Guid Add(string name, string url, string adminUsername, string adminPassword, string adminEmail, MembershipProvider provider, SkylineDbContext dbContext, DateTime? expiryDate,
            DateTime? autoDeleteDate)
        {
            // Generated up front and passed both to Membership.CreateUser and to
            // UserManager.SetupNewUser, which links the two user records.
            var applicationUserId = Guid.NewGuid();
            // Create new portal entity
            Guid portalId = Guid.NewGuid();
            // The trimmed name is used for the portal and again for SetupNewUser.
            string tempName = name.Trim();
            using (TransactionScope trans = new TransactionScope())
            {

                Portal newPortal = new Portal();

                newPortal.PortalId = portalId;
                newPortal.PortalName = tempName;
                // Always set to the Database provider type; the provider argument is not used for
                // this, and Update can change it later.
                newPortal.MembershipProviderName = MembershipManager.MembershipProviderType.Database.ToString();
                newPortal.Default = false;
                newPortal.AutoDeleteDate = autoDeleteDate;
                newPortal.ExpiryDate = expiryDate;

                // create a new website and add it to the reference
                var newWebsite = new Website();

                newWebsite.WebsiteId = Guid.NewGuid();
                newWebsite.PortalId = newPortal.PortalId;
                newWebsite.Url = url;

                //Create Portal Image folder

                string newFolder = HttpContext.Current.Server.MapPath("portalimages");

                newFolder = Path.Combine(newFolder, newPortal.PortalId.ToString());

                // The folder is created on disk before the rows are saved, and it stays even if a
                // later step rolls the transaction back.
                if (!Directory.Exists(newFolder))
                {
                    Directory.CreateDirectory(newFolder);
                }

                dbContext.Add(newPortal);
                dbContext.Add(newWebsite);
                dbContext.SaveChanges();

                // Create and set account to administrator
                MembershipCreateStatus status;

                // Calls the static Membership API, which uses the default provider rather than the
                // provider parameter. The user is created approved, with no password question or
                // answer.
                Membership.CreateUser(adminUsername, adminPassword, adminEmail, null, null, true, applicationUserId, out status);

                if (status != MembershipCreateStatus.Success)
                {
                    // Disposing without Complete leaves the scope uncommitted, so enlisted work
                    // such as the portal and website inserts is rolled back before the exception.
                    trans.Dispose();
                    throw new ApplicationException("Error creating user: " + status);
                }

                // Add new SecurityGroups
                Roles.CreateRole(SecurityGroupManager.GetAdministratorName(portalId));
                Roles.CreateRole(SecurityGroupManager.GetHostName(portalId));
                Roles.CreateRole(SecurityGroupManager.GetApproverName(portalId));
                Roles.CreateRole(SecurityGroupManager.GetEditorName(portalId));
                Roles.CreateRole(SecurityGroupManager.GetManagerName(portalId));
                Roles.CreateRole(SecurityGroupManager.GetStaffName(portalId));
                Roles.CreateRole(SecurityGroupManager.GetUserName(portalId));

                // The admin joins five of the seven roles; the Host and User roles are left out.
                Roles.AddUserToRole(adminUsername, SecurityGroupManager.GetAdministratorName(portalId));
                Roles.AddUserToRole(adminUsername, SecurityGroupManager.GetApproverName(portalId));
                Roles.AddUserToRole(adminUsername, SecurityGroupManager.GetEditorName(portalId));
                Roles.AddUserToRole(adminUsername, SecurityGroupManager.GetStaffName(portalId));
                Roles.AddUserToRole(adminUsername, SecurityGroupManager.GetManagerName(portalId));

                trans.Complete();

            }

            // Runs after the scope commits, so a failure here or in the next call leaves the
            // portal, website, user and roles in place.
            UserManager.SetupNewUser(adminUsername, applicationUserId, tempName);

            // Copy default statuses
            OrderDetailStatusManager.AddAllSystemStatusesToPortal(portalId);

            return portalId;
        }

        public static DateTime? GetPortalExpiryDate(Guid portalId)
        {
            PortalEntity p = new PortalEntity(portalId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(p);
            }

            return p.ExpiryDate;
        }

        public static void DoAutoDeletes(SkylineDbContext dbContext, string membershipConnectionstring, ConfigManager configs, MembershipProvider currentMembershipProvider)
        {
            EntityCollection portals = GetAllPortals();

            // Local time, compared against the local deadline built below.
            DateTime timeRightNow = DateTime.Now;

            foreach (PortalEntity portal in portals)
            {
                if (portal.AutoDeleteDate.HasValue)
                {                  
                    // Turns the stored value into its short date text plus " 23:59", using the
                    // current culture both ways. For example, an AutoDeleteDate of 09:00 on day D
                    // gives a deadline of 23:59 on D, so a run at 23:58 on D skips the portal and
                    // any run after 23:59 deletes it.
                    if (DateTime.Parse(DateTime.Parse(portal.AutoDeleteDate.ToString()).ToShortDateString() + " 23:59") < timeRightNow)
                    {
                        // Each Delete uses its own transaction. An exception stops the loop, so
                        // later portals wait for the next run.
                        Delete(dbContext, portal.PortalId, currentMembershipProvider, membershipConnectionstring);
                    }
                }
            }
        }

        public static bool AwaitingUpdate(Guid portalId)
        {
            var portal = new PortalEntity(portalId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(portal);
            }

            return portal.AwaitingUpdate;
        }

        public static void ChangedAwaitingUpdateMode(Guid portalId, bool newMode)
        {
            // Fetches the whole entity, changes one flag and saves it with a new adapter.
            var portal = GetPortal(portalId);
            portal.AwaitingUpdate = newMode;

            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(portal);
            }
        }

        public static void PutAllPortalsInUpdateMode()
        {
            // One list fetch, then a separate fetch and save for each portal, with no shared
            // transaction.
            var allPortals = GetAllPortals();
            foreach (var p in allPortals)
            {
                ChangedAwaitingUpdateMode(((PortalEntity) p).PortalId, true);
            }
        }

        public static string ClonePortal(Guid currentPortalId, Guid newPortalId)
        {
            // Each step must succeed before the next one runs. An empty string means success; any
            // other value is an HTML-encoded message.
            string errorMessage = CopyImagesFolder(currentPortalId, newPortalId);
            if (!string.IsNullOrEmpty(errorMessage))
                return errorMessage;

            errorMessage = CopyPortalLocalisations(currentPortalId, newPortalId);
            if (!string.IsNullOrEmpty(errorMessage))
                return errorMessage;

            // The theme and config steps return nothing, and their exceptions propagate to the
            // caller.
            CopyPortalTheme(currentPortalId, newPortalId);

            CopyPortalConfigSettings(currentPortalId, newPortalId);

            return String.Empty;
        }

        private static void CopyPortalTheme(Guid currentPortalId, Guid newPortalId)
        {
            // The new portal selects whatever theme the source portal currently has selected.
            ThemeManager.Select(newPortalId, ThemeManager.Selected(currentPortalId));
        }

        private static string CopyPortalLocalisations(Guid currentPortalId, Guid newPortalId)
        {
            try
            {
                EntityCollection localisations = LocalisationManager.GetAllPortalLocalisedValues(currentPortalId);
                EntityCollection languages = LanguageManager.GetAllPortalLanguages(currentPortalId);

                //copy the languages (may have been added since the portal was originally created)
                foreach (LanguageEntity language in languages)
                {
                    // Every source language is added to the target, including languages added to
                    // the source after it was created.
                    LanguageManager.AddLanguage(newPortalId, language.Language);
                }

                // Re-read after adding, so the target's own language ids can be looked up by
                // locale.
                EntityCollection newLanguages = LanguageManager.GetAllPortalLanguages(newPortalId);

                foreach (LocalisationEntity localisation in localisations)
                {
                    // Starts as the source id and is kept when that id is not found among the
                    // source portal's languages. It throws if LanguageId is null.
                    int languageId = localisation.LanguageId.Value;
                    // Any source portal id inside the value is rewritten to the new id.
                    string value = CreatePortalValue(currentPortalId, newPortalId, localisation.Value);
                    //the language Ids may be different for the source and target portal, 
                    // need to work out what the id in the target portal is, in order to insert the correct if
                    var sourceLanguages = languages.FindMatches(LanguageFields.LanguageId == localisation.LanguageId);
                    // Exactly one source language match maps the value through its locale to the
                    // target language with that locale.
                    if (sourceLanguages.Count == 1)
                    {
                        // found the language in the source portal - find it in target portal and get its id
                        var sourceLanguage = ((LanguageEntity) languages.Items[sourceLanguages[0]]).Language;
                        var targetLanguages = newLanguages.FindMatches(LanguageFields.Language == sourceLanguage);
                        if (targetLanguages.Count == 1)
                        {
                            languageId = ((LanguageEntity) newLanguages.Items[targetLanguages[0]]).LanguageId;
                        }                       
                        else
                        {
                            // Also reached when the target has no language with that locale, since
                            // anything but exactly one match throws here.
                            throw new Exception("There is more than one language for the same locale");
                        }
                    }
                    else if (sourceLanguages.Count > 1)
                    {
                        throw new Exception("There is more than one language for the same locale");
                    }

                    // The namespace, key and type are copied unchanged; only the language id and
                    // the value may differ.
                    LocalisationManager.CreateLocalisedValue(newPortalId, languageId, localisation.Namespace,
                        localisation.Key, value, localisation.Type);
                }
            }
            catch (Exception e)
            {
                // Localisations created before the failure are not removed, because nothing here
                // runs in a transaction.
                return HttpUtility.HtmlEncode(e.Message);
            }

            return string.Empty;
        }

        private static string CreatePortalValue(Guid existingPortalId, Guid newPortalId, string existingString)
        {
            // Only the lowercase hyphenated Guid form is replaced, case-sensitively. For example,
            // a value containing the old id inside a portalimages path ends up with the new id in
            // its place.
            return existingString.Replace(existingPortalId.ToString(), newPortalId.ToString());
        }

        /// <summary>
        /// Copy the contents of an existing portals image folder to a new portal. 
        /// Creates the old and new folders if not existing.
        /// </summary>
        /// <returns>A blank string if the folder is successfully copied, otherwise an error message.</returns>
        private static string CopyImagesFolder(Guid existingPortalId, Guid newPortalId)
        {
            var server = HttpContext.Current.Server;
            var existingPortalImagePath = server.MapPath("~/portalimages/" + existingPortalId);
            var newPortalImagePath = server.MapPath("~/portalimages/" + newPortalId);

            // Created outside the try, so a failure here throws instead of returning a message.
            if (!Directory.Exists(newPortalImagePath))
            {
                Directory.CreateDirectory(newPortalImagePath);
            }

            try
            {
                // A missing source folder is created, so cloning from a portal with no images
                // copies nothing and still succeeds.
                if (!Directory.Exists(existingPortalImagePath))
                {
                    Directory.CreateDirectory(existingPortalImagePath);
                }
                var dir = new DirectoryInfo(existingPortalImagePath);
                // Only top-level files are copied; subfolders are not.
                var files = dir.GetFiles();
                foreach (var file in files)
                {
                    // CopyTo without overwrite throws if the file already exists in the target.
                    // That is caught below, and files copied before it remain.
                    file.CopyTo(Path.Combine(newPortalImagePath, file.Name));
                }
            }
            catch (Exception e)
            {
                return HttpUtility.HtmlEncode("Error copying Images folder: " + e.Message);
            }

            return String.Empty;
        }

        private static void CopyPortalConfigSettings(Guid currentPortalID, Guid newPortalId)
        {
            // Only the source portal's portal-specific settings are read, and each value is
            // written to the new portal under the same key.
            var portalSpecificConfigSettings = ConfigurationManager.GetPortalSpecificConfigSettings(currentPortalID);
            foreach (ConfigurationEntity config in portalSpecificConfigSettings)
            {
                ConfigurationManager.Update(newPortalId, config.Value, config.Key);
            }

        }
    }
}
