/*
 * Tests the licence helper: serial validation, the empty results of serial and key creation,
 * refusal of a licence made for another machine, the feature answers read from a details object,
 * the XML generated for a portal, and saving, reading and deleting the licence file. The file
 * tests write under CommonApplicationData and remove the folder on Dispose only if it did not
 * exist before. Encrypted licences written from details are expected to read back with every
 * property equal except ExpiryDate and NotUsed.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using LicenseHelper;
using Zalrivex.Skyline.DatabaseLayer.HelperClasses;
using Xunit;

namespace Skyline.Tests.LicenseHelper
{
    public class LicenseTests
    {
        // A licence for another machine: it passes no check here (hardware bound, not activated).
        internal static LicenseDetails OtherMachine()
        {
            // Portals 3, PrintStations 2 and three flags set true give the feature checks below
            // known answers; flags not set here keep their defaults.
            return new LicenseDetails
            {
                SerialNumber = "TEST-SERIAL", MachineName = "OTHER-PC", DriveId = "1234ABCD", CpuId = "BFEBFBFF000906EA",
                MacAddress = "001A2B3C4D5E", IpAddress = "10.0.0.5", Portals = 3, PrintStations = 2, Pricing = true,
                ChiliPublisher = true, Wpm = true, TrialDays = 14, TrialMode = true, LicenseType = LicenseType.Server,
                WindowsVersion = "6.3.9600", WindowsInstallDate = "1/2/2020 3:04:05 AM",
                InstallDate = new DateTime(2024, 3, 5, 14, 30, 0), ActivationDate = new DateTime(2024, 3, 6, 9, 0, 0),
                LastLoginDate = new DateTime(2024, 4, 1, 8, 15, 0)
            };
        }

        [Fact]
        public void ValidateSerialRefusesMadeUpAndBlankSerials()
        {
            // A serial of five four-letter groups and an empty string are both refused.
            Assert.False(License.ValidateSerial("ABCD-EFGH-IJKL-MNOP-QRST"));
            Assert.False(License.ValidateSerial(""));
        }

        [Fact]
        public void CreateSerialAndKeysMakeNothing()
        {
            // Creation is expected to produce nothing: an empty serial and a key pair whose First
            // is null.
            Assert.Equal(string.Empty, License.CreateSerial("private-key", 42));
            Assert.Null(License.CreatePrivatePublicKeysPair().First);
        }

        [Fact]
        public void ValidateLicenseRefusesLicenceOfAnotherMachine()
        {
            Assert.False(License.ValidateLicense(OtherMachine()));
        }

        [Fact]
        public void FeatureAnswersFollowTheDetails()
        {
            var details = OtherMachine();
            // Counts come back as set; flags set true answer true and flags left unset answer
            // false.
            Assert.Equal(3, License.GetNumberPortals(details));
            Assert.Equal(2, License.GetNumberPrintStations(details));
            Assert.True(License.IsPricingLicensed(details));
            Assert.True(License.IsChiliPublisherLicensed(details));
            Assert.False(License.IsTemplateManagerLicensed(details));
            Assert.False(License.IsProductManagerLicensed(details));
            Assert.False(License.IsPharosUniprintLicensed(details));
            Assert.False(License.IsPullPrintLicensed(details));
            Assert.False(License.IsColourAnalysisLicensed(details));
            // Not activated, even though ActivationDate is set.
            Assert.False(License.IsLicenseActivated(details));
        }

        [Fact]
        public void GeneratePharosLicenseWritesPharosXml()
        {
            var id = Guid.NewGuid();
            var xml = new XmlDocument();
            // ShowCostCode is set true and the test expects True under the ShowBalance element.
            xml.LoadXml(License.GeneratePharosLicense(new PharosDetails
            {
                PortalId = id, PortalName = "Print Room", Url = "http://127.0.0.1:8080/pedi", SiteCode = "S1",
                ShowCostCode = true, CaptionBalance = "Balance"
            }));
            Assert.Equal("Print Room", xml.SelectSingleNode("/PharosLicense/PortalName").InnerText);
            // The portal id is written in the Guid's default string form.
            Assert.Equal(id.ToString(), xml.SelectSingleNode("/PharosLicense/PortalId").InnerText);
            Assert.Equal("http://127.0.0.1:8080/pedi", xml.SelectSingleNode("/PharosLicense/Url").InnerText);
            Assert.Equal("True", xml.SelectSingleNode("/PharosLicense/ShowBalance").InnerText);
            Assert.Equal("Balance", xml.SelectSingleNode("/PharosLicense/CaptionBalance").InnerText);
        }
    }

    /// <summary>Tests of the licence file under CommonApplicationData; the folder they make is removed after.</summary>
    public class LicenseFileTests : IDisposable
    {
        /// <summary>
        /// Static, so every test in the class uses the same folder path under the machine-wide
        /// CommonApplicationData.
        /// </summary>
        static readonly string Company = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "zalriVex Direct Ltd");
        /// <summary>
        /// Read when the test instance is built, before the test writes a licence, so Dispose knows
        /// whether the folder is its own to remove.
        /// </summary>
        readonly bool companyExisted = Directory.Exists(Company);

        public void Dispose()
        {
            // Deletes the licence file first, then the folder only if this test created it.
            License.DeleteLicenseFile();
            if (!companyExisted && Directory.Exists(Company)) Directory.Delete(Company, true);
        }

        [Fact]
        public void LicenceFileIsSavedFoundReadAndDeleted()
        {
            Assert.True(License.SaveLicenseFile("licence text"));
            Assert.True(License.DoesLicenseFileExist());
            // TrimEnd allows for trailing whitespace, such as a line ending, in the saved text.
            Assert.Equal("licence text", License.ReadLicense().TrimEnd());
            Assert.True(License.DeleteLicenseFile());
            Assert.False(License.DoesLicenseFileExist());
        }

        [Fact]
        public void WrittenLicencesAreReadBackWithTheirDetails()
        {
            var details = LicenseTests.OtherMachine();
            // The initial licence is encrypted before saving, and GetLicense is expected to
            // decrypt and parse it back to the same details.
            License.SaveLicenseFile(Encryption.Encrypt(License.GenerateInitialLicense(details)));
            AssertSame(details, License.GetLicense());

            // A changed count and an added flag make sure the updated file carries new values, not
            // the first file's.
            details.Portals = 7;
            details.PullPrint = true;
            License.SaveLicenseFile(Encryption.Encrypt(License.UpdateLicense(details)));
            var read = License.GetLicense();
            AssertSame(details, read);
            // The updated licence's expiry is expected more than 29 days ahead.
            Assert.True(read.ExpiryDate > DateTime.Now.AddDays(29));
        }

        static void AssertSame(LicenseDetails expected, LicenseDetails actual)
        {
            // Compares each public property by reflection except ExpiryDate and NotUsed, with the
            // property name as the failure message.
            foreach (var property in typeof(LicenseDetails).GetProperties().Where(p => p.Name != "ExpiryDate" && p.Name != "NotUsed"))
                Assert.True(Equals(property.GetValue(expected), property.GetValue(actual)), property.Name);
        }
    }
}
