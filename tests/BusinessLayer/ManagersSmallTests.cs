/*
 * Checks the smaller managers one by one against a database shared by the class's tests: the CSV
 * error log, page-count rules, masked and concurrent order numbers, delivery templates and types,
 * menus and their namespaces, watermarks, template libraries with media templates, security group
 * role names, accounts and websites. Most tests start from AddPortal, which writes a bare portal
 * row under a new Guid so tests do not see each other's data. Rows owned by no portal, such as
 * global groups or default accounts, are shared by the whole class, so tests that add them also
 * remove their own portal rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.Library.Enums;

namespace Skyline.Tests.BusinessLayer
{
    public class ManagersSmallTests : IClassFixture<BusinessDatabase>
    {
        readonly BusinessDatabase db;

        public ManagersSmallTests(BusinessDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// Inserts only the Portal row by plain SQL, skipping groups, membership and folders; the
        /// name sits inside a quoted SQL literal, so names passed here hold no apostrophe.
        /// </summary>
        Guid AddPortal(string name)
        {
            var id = Guid.NewGuid();
            db.Server.Execute("INSERT INTO [dbo].[Portal] ([PortalId],[PortalName],[AwaitingUpdate]) VALUES ('" + id + "','" + name + "',0)");
            return id;
        }

        /// <summary>
        /// LoadXml throws XmlException on malformed text, which would fail the calling test.
        /// </summary>
        static XmlDocument Xml(string text)
        {
            var doc = new XmlDocument();
            doc.LoadXml(text);
            return doc;
        }

        [Fact]
        public void ErrorIsAppendedToCsvLogUnderAHeader()
        {
            // A new file name per run under the temp folder; the finally block removes it even
            // when an assertion fails.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            try
            {
                var error = new ErrorInformation(Guid.NewGuid()) { Message = "disk full", Source = "upload" };
                ErrorManager.WriteErrorToCsv(error, path, ';');
                ErrorManager.WriteErrorToCsv(error, path, ';');
                var lines = File.ReadAllLines(path);
                // Two writes give three lines: the header is written only when the file is new,
                // then one row per error.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("Id;Stack;ErrorPath", lines[0]);
                Assert.Equal(error.ErrorId.ToString(), lines[2].Split(';')[0]);
                // With ';' as separator the error id is field 0 and the message field 5 of a row.
                Assert.Equal("disk full", lines[2].Split(';')[5]);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void StoredPageRuleIsReadBackAndChecked()
        {
            var productId = Guid.NewGuid();
            RulesManager.Add(productId, "<rule><minPages>2</minPages><maxPages>10</maxPages></rule>", RuleType.MaxPages);
            // A second rule for the same product and type; Single below shows one row is kept, and
            // the 4 to 8 checks show it is the second.
            RulesManager.Add(productId, "<rule><minPages>4</minPages><maxPages>8</maxPages></rule>", RuleType.MaxPages);
            using (var context = new SkylineDbContext())
            {
                var rule = RulesManager.GetProductRule(productId, RuleType.MaxPages, context).Single();
                var xml = Xml(rule.RuleExpression);
                // Both bounds are inclusive: 4 and 8 pass, 3 and 9 fail.
                Assert.True(RulesManager.CheckRule(4, xml, null, RuleType.MaxPages));
                Assert.True(RulesManager.CheckRule(8, xml, null, RuleType.MaxPages));
                Assert.False(RulesManager.CheckRule(9, xml, null, RuleType.MaxPages));
                Assert.False(RulesManager.CheckRule(3, xml, null, RuleType.MaxPages));
            }
        }

        [Fact]
        public void PageRuleWithoutMaximumChecksOnlyMinimumAndNoLimitsPassAll()
        {
            // A maximum of 0 means no upper bound: 100 passes with a minimum of 5, while 4 still
            // fails it.
            Assert.True(RulesManager.CheckRule(100, Xml("<r><minPages>5</minPages><maxPages>0</maxPages></r>"), null, RuleType.MaxPages));
            Assert.False(RulesManager.CheckRule(4, Xml("<r><minPages>5</minPages><maxPages>0</maxPages></r>"), null, RuleType.MaxPages));
            // With both limits 0 any count passes; a value that is not a number, as "four", fails.
            Assert.True(RulesManager.CheckRule(1, Xml("<r><minPages>0</minPages><maxPages>0</maxPages></r>"), null, RuleType.MaxPages));
            Assert.False(RulesManager.CheckRule("four", Xml("<r><minPages>2</minPages><maxPages>9</maxPages></r>"), null, RuleType.MaxPages));
        }

        [Fact]
        public void MaskedOrderNumbersCountUpPerPortal()
        {
            var portalId = AddPortal("Printshop");
            // [PortalName,2] takes the first two letters "Pr", [Year] the current year and [####]
            // the next number padded to four digits, giving 0001 for a new portal.
            Assert.Equal("Pr-" + DateTime.Now.Year + "-0001", OrderNumberManager.GetMaskedOrderNumber(portalId, "[PortalName,2]-[Year]-[####]"));
            // Each call takes the next number, so this one gets 2, written unpadded by
            // [OrderNumber].
            Assert.Equal("Printshop2", OrderNumberManager.GetMaskedOrderNumber(portalId, "[PortalName][OrderNumber]"));
            // Reads the last number taken without taking another.
            Assert.Equal(2, OrderNumberManager.GetLastOrderNumber(portalId));
            OrderNumberManager.DeletePortalOrderNumber(portalId);
            // Deleting the portal's counter starts numbering again at 1.
            Assert.Equal(1, OrderNumberManager.GetNextOrderNumber(portalId));
        }

        [Fact]
        public void OrderNumbersTakenAtTheSameTimeAreAllDifferent()
        {
            var portalId = AddPortal("Busyshop");
            // Starts the counter at 0 before the race, so the first number taken is 1.
            OrderNumberManager.AddOrderNumber(portalId, 0);
            // Eight parallel workers each take five numbers: 40 in all.
            var numbers = Enumerable.Range(0, 8).AsParallel().WithDegreeOfParallelism(8)
                .SelectMany(i => Enumerable.Range(0, 5).Select(j => OrderNumberManager.GetNextOrderNumber(portalId))).ToList();
            // Sorted, they must be exactly 1 to 40, so no number is taken twice or skipped.
            Assert.Equal(Enumerable.Range(1, 40), numbers.OrderBy(n => n));
        }

        [Fact]
        public void DeliveryTemplatesAndTypesAreAddedReadAndDeleted()
        {
            var portalId = AddPortal("Delivery");
            var xml = "<product><part><section/></part></product>";
            var templateId = DeliveryTemplateManager.Add("Courier", "next day", xml, portalId);
            // A delivery type with no portal; a template belongs to one.
            var typeId = DeliveryTypeManager.Add("Post", "2nd class", xml, null);
            using (var context = new SkylineDbContext())
            {
                Assert.Equal("Courier", DeliveryTemplateManager.Get(templateId, context).Name);
                Assert.Equal("Post", DeliveryTypeManager.Get(typeId, context).Name);
            }
            Assert.Single(DeliveryTemplateManager.GetByPortal(portalId, false));
            Assert.Equal("2nd class", DeliveryTypeManager.Get(typeId).Description);
            Assert.True(DeliveryTemplateManager.Delete(templateId));
            Assert.True(DeliveryTypeManager.Delete(typeId));
            Assert.Empty(DeliveryTemplateManager.GetByPortal(portalId, false));
            // For a deleted id Get returns an unsaved entity with IsNew set, not null.
            Assert.True(DeliveryTypeManager.Get(typeId).IsNew);
        }

        [Fact]
        public void PortalsUsingADeliveryTypeAreFound()
        {
            var portalId = AddPortal("Courier shop");
            var typeId = DeliveryTypeManager.Add("Courier", "next day", "<product/>", null);
            // Links the type to the portal, which is what the search below finds.
            DeliveryTypeManager.Select(typeId, portalId);
            Assert.Equal(portalId, DeliveryTypeManager.GetAllPortalsUsingDeliveryType(typeId).Cast<PortalDeliveryTypeEntity>().Single().PortalId);
        }

        [Fact]
        public void MenusAndNamespacesAreAddedReadAndDeleted()
        {
            var portalId = AddPortal("Menus");
            MenuManager.Add("Downloads", portalId);
            var menu = (MenuEntity)MenuManager.Get(portalId, false).Single();
            Assert.Equal("Downloads", menu.Name);

            // The namespace name ends with the menu's id.
            var ns = "Zalrivex.Skyline.Web.Pages.CustomUserPage." + menu.MenuId;
            NamespaceManager.SaveNamespace(ns);
            var id = NamespaceManager.GetNamespaceId(ns);
            Assert.Equal(ns, NamespaceManager.GetNamespaceName(id));

            Assert.True(MenuManager.Delete(menu.MenuId));
            Assert.Empty(MenuManager.Get(portalId, false));
            // Deleting the menu also removes its namespace, so looking it up gives an unsaved
            // entity.
            Assert.True(NamespaceManager.GetNamespace(ns).IsNew);
        }

        [Fact]
        public void WatermarksAreReadForPortalWithGlobalOnes()
        {
            var portalId = AddPortal("Marks");
            // Three watermarks: one for this portal, one global (NULL) and one for another portal.
            foreach (var owner in new[] { "'" + portalId + "'", "NULL", "'" + Guid.NewGuid() + "'" })
                db.Server.Execute("INSERT INTO [dbo].[Watermark] ([WatermarkId],[PortalId],[Text],[Size],[Alpha],[Red],[Green],[Blue],[Use]) VALUES ('"
                                  + Guid.NewGuid() + "'," + owner + ",'PROOF',40,128,255,0,0,1)");
            // GetPortalWatermark returns only the portal's own mark.
            Assert.Single(WatermarkManager.GetPortalWatermark(portalId));
            // With true, GetByPortal returns two: the portal's and the global one, not the other
            // portal's.
            Assert.Equal(2, WatermarkManager.GetByPortal(portalId, true).Count);
            var mark = (WatermarkEntity)WatermarkManager.GetPortalWatermark(portalId)[0];
            Assert.Equal("PROOF", WatermarkManager.GetWarterMarkEntity(mark.WatermarkId).Text);
        }

        [Fact]
        public void PortalWatermarkIsFetchedByPortalId()
        {
            var portalId = AddPortal("Proofs");
            db.Server.Execute("INSERT INTO [dbo].[Watermark] ([WatermarkId],[PortalId],[Text],[Size],[Alpha],[Red],[Green],[Blue],[Use]) VALUES ('"
                              + Guid.NewGuid() + "','" + portalId + "','DRAFT',40,128,255,0,0,1)");
            Assert.Equal("DRAFT", WatermarkManager.GetWaterMarkEntityByPortal(portalId).Text);
        }

        [Fact]
        public void TemplateLibrariesAndMediaTemplatesAreAddedReadAndDeleted()
        {
            var portalId = AddPortal("Templates");
            TemplateLibraryManager.AddTemplateLibrary(portalId, "Cards", null, 1);
            var folder = (TemplateLibraryEntity)TemplateLibraryManager.GetTemplateLibraryByPortal(portalId).Single();
            Assert.Equal("Cards", folder.Name);

            MediaTemplateManager.AddTemplate(Guid.NewGuid(), folder.TemplateLibraryId, Guid.NewGuid(), new byte[] { 1, 2 }, "Card", "A6", "<template/>", portalId, Guid.NewGuid());
            var template = (MediaTemplateEntity)MediaTemplateManager.GetTemplatesByFolder(folder.TemplateLibraryId).Single();
            Assert.Equal("<template/>", MediaTemplateManager.GetTemplateXml(template.MediaTemplateId).TemplateXml);

            // The folder's templates are deleted before the folder itself.
            TemplateLibraryManager.DeleteTemplatesInFolder(folder.TemplateLibraryId);
            TemplateLibraryManager.DeleteLibraryFolder(folder.TemplateLibraryId);
            Assert.Empty(MediaTemplateManager.GetMediaTemplatesByPortal(portalId));
            Assert.Empty(TemplateLibraryManager.GetTemplateLibraryByPortal(portalId));
        }

        [Fact]
        public void SecurityGroupRoleNamesPreferTheGlobalGroup()
        {
            var portalId = AddPortal("Groups");
            db.Server.Execute("INSERT INTO [dbo].[SecurityGroup] ([SecurityGroupId],[SecurityGroupName],[RoleName],[IsGlobal],[PortalId]) VALUES ('"
                              + Guid.NewGuid() + "','Administrator','Groups Admins',0,'" + portalId + "'),('"
                              + Guid.NewGuid() + "','Host','Hosts',1,NULL)");
            // The portal's own Administrator group gives its role name.
            Assert.Equal("Groups Admins", SecurityGroupManager.GetAdministratorName(portalId));
            // The portal has no Host group, so the global group's "Hosts" is returned.
            Assert.Equal("Hosts", SecurityGroupManager.GetHostName(portalId));
            SecurityGroupManager.DeletePortalSecurityGroups(portalId);
            // Only the global Host group is left once the portal's groups are deleted.
            Assert.Single(SecurityGroupManager.Get());
        }

        [Fact]
        public void SecurityGroupRoleNameIsThatOfTheRequestedGroup()
        {
            var portalId = AddPortal("Own groups");
            db.Server.Execute("INSERT INTO [dbo].[SecurityGroup] ([SecurityGroupId],[SecurityGroupName],[RoleName],[IsGlobal],[PortalId]) VALUES ('"
                              + Guid.NewGuid() + "','Administrator','Own Admins',0,'" + portalId + "'),('"
                              + Guid.NewGuid() + "','Editor','Own Editors',0,'" + portalId + "')");
            Assert.Equal("Own Editors", SecurityGroupManager.GetEditorName(portalId));
            // Removing this portal's groups keeps the Single check of the other security group
            // test true in whatever order the two run.
            SecurityGroupManager.DeletePortalSecurityGroups(portalId);
        }

        [Fact]
        public void PortalAccountsReplaceTheDefaultOnesUntilDeleted()
        {
            var portalId = AddPortal("Accounts");
            // Default accounts have no portal and are what a portal sees until it has its own.
            AccountManager.AddDefaultAccount("GEN", "General", null);
            AccountManager.AddDefaultAccount("RES", "Research", null);
            var research = (AccountEntity)AccountManager.GetAccount("RES", portalId).Single();
            // The account read for the portal is still the default one, with no portal id.
            Assert.Null(research.PortalId);

            // Updating a default account for a portal stores a portal account, and from then on
            // the portal sees only its own accounts, not GEN.
            AccountManager.UpdatePortalAccount(research.AccountId, "RES-2", "Research 2", "lab", portalId);
            Assert.Equal(new[] { "RES-2" }, AccountManager.GetAccountsByPortal(portalId).Cast<AccountEntity>().Select(a => a.AccountCode));
            Assert.Equal("lab", ((AccountEntity)AccountManager.GetAccount("RES-2", portalId).Single()).Detail);

            AccountManager.DeleteAllPortalAccounts(portalId);
            // Once the portal's accounts are deleted both defaults show again.
            Assert.Equal(new[] { "GEN", "RES" }, AccountManager.GetAccountsByPortal(portalId).Cast<AccountEntity>().Select(a => a.AccountCode));
        }

        [Fact]
        public void WebsitesAreAddedFoundByHostAndDeleted()
        {
            var portalId = AddPortal("Sites");
            WebsiteManager.Add(portalId, "print.example.org");
            // The host counts as in use as soon as a portal has it.
            Assert.True(WebsiteManager.WebsiteUrlInUse("print.example.org"));
            var websiteId = WebsiteManager.GetWebsiteId("print.example.org");
            Assert.Equal("print.example.org", WebsiteManager.GetWebsiteUrl(portalId));
            WebsiteManager.Delete(websiteId);
            Assert.False(WebsiteManager.WebsiteUrlInUse("print.example.org"));
        }
    }
}
