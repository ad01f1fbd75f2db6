/*
 * Checks how the business layer's ConfigurationManager, aliased here as Settings, resolves host
 * and portal values and handles duplicate portal rows. It also checks that a PharosDetails licence
 * is saved, read with default captions, and deleted. Setting rows are inserted directly through
 * AddSetting, where a null portal makes a host default. Each test uses a new portal id, so portal
 * rows from one test are not seen by another.
 */
using System;
using Xunit;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.DatabaseLayer.HelperClasses;
using Settings = Zalrivex.Skyline.BusinessLayer.ConfigurationManager;

namespace Skyline.Tests.BusinessLayer
{
    public class ManagersSettingsTests : IClassFixture<BusinessDatabase>
    {
        readonly BusinessDatabase db;

        public ManagersSettingsTests(BusinessDatabase db)
        {
            this.db = db;
        }

        void AddSetting(string key, string value, Guid? portalId)
        {
            db.Server.Execute("INSERT INTO [dbo].[Configuration] ([Key],[Value],[PortalId],[DataType],[HostCanView],[PortalCanView]) VALUES ('"
                              + key + "','" + value + "'," + (portalId == null ? "NULL" : "'" + portalId + "'") + ",'text',1,1)");
        }

        [Fact]
        public void PortalSettingOverridesHostDefaultOnceUpdated()
        {
            var portalId = Guid.NewGuid();
            AddSetting("email.smtpserver", "mail.host", null);
            // With no portal row, the host value is returned.
            Assert.Equal("mail.host", Settings.GetValue("email.smtpserver", portalId));

            // The overload with a portal id writes that portal's value (arguments: portal, value,
            // key). The overload without one, used below, changes the host default.
            Settings.Update(portalId, "mail.portal", "email.smtpserver");
            Assert.Equal("mail.portal", Settings.GetValue("email.smtpserver", portalId));
            Settings.Update(portalId, "mail.portal2", "email.smtpserver");
            Settings.Update("mail.host2", "email.smtpserver");
            using (var context = new SkylineDbContext())
                Assert.Equal("mail.portal2", Settings.GetPortalValue("email.smtpserver", portalId, context));
            Assert.Equal("mail.host2", Settings.GetDefaultValue("email.smtpserver"));
        }

        [Fact]
        public void DuplicatePortalRowsReadAsEmptyAndRefuseAnUpdate()
        {
            var portalId = Guid.NewGuid();
            AddSetting("orders.mask", "A", portalId);
            AddSetting("orders.mask", "B", portalId);
            // Two rows for the same key and portal read as an empty string rather than either
            // value.
            Assert.Equal("", Settings.GetValue("orders.mask", portalId));
            // Assert.Throws needs the exact type, so the update must throw a plain Exception, not
            // a subclass.
            Assert.Throws<Exception>(() => Settings.Update(portalId, "C", "orders.mask"));
        }

        [Fact]
        public void PharosLicenceIsSavedAndReadWithDefaultCaptions()
        {
            var portalId = Guid.NewGuid();
            var details = new PharosDetails { PortalId = portalId, PortalName = "Campus", Url = "http://127.0.0.1/pharos", SiteCode = "S1", ShowCostCode = true, CaptionBalance = "Credit" };
            using (var context = new SkylineDbContext())
                Assert.True(Settings.SavePharosLicense(details, context));
            // The second save changes the same portal's record, since the read below returns "S2".
            details.SiteCode = "S2";
            using (var context = new SkylineDbContext())
                Assert.True(Settings.SavePharosLicense(details, context));
            using (var context = new SkylineDbContext())
            {
                var read = Settings.GetPharosLicense(portalId, context);
                Assert.Equal("S2", read.SiteCode);
                Assert.True(read.ShowCostCode);
                Assert.Equal("Credit", read.CaptionBalance);
                // CaptionFunds was never set, so the read fills in this default caption.
                Assert.Equal("Insufficient funds available", read.CaptionFunds);
                Assert.True(Settings.DeletePharosSettings(portalId, context));
                // After the delete, the read returns null.
                Assert.Null(Settings.GetPharosLicense(portalId, context));
            }
        }
    }
}
