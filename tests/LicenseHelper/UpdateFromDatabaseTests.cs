/*
 * Checks that UpdateLicense, given an encrypted licence and a database context, returns an empty
 * string when the License table holds a row with a different serial than the licence.
 */
using System;
using LicenseHelper;
using Skyline.Tests.Support;
using Zalrivex.Skyline.DatabaseLayer;
using Xunit;
using License = LicenseHelper.License;

namespace Skyline.Tests.LicenseHelper
{
    public class UpdateFromDatabaseTests : IClassFixture<SqlServerFixture>
    {
        readonly SqlServerFixture sql;

        public UpdateFromDatabaseTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void UpdateLicenseLeavesASerialTheDatabaseDoesNotHold()
        {
            var context = new EntitiesModel(sql.ConnectionString("Skyline"));
            // The row's serial differs from TEST-SERIAL in the licence built below.
            context.Add(new Zalrivex.Skyline.DatabaseLayer.License { LicenseId = Guid.NewGuid(), Serial = "OTHER-SERIAL", Portals = 9 });
            context.SaveChanges();

            string lic = Encryption.Encrypt(License.GenerateInitialLicense(LicenseTests.OtherMachine()));
            // A second context is passed, so the call reads the saved row from the database.
            Assert.Equal(string.Empty, License.UpdateLicense(lic, new EntitiesModel(sql.ConnectionString("Skyline"))));
        }
    }
}
