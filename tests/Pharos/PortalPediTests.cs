/*
 * Drives PortalPedi against an in-process PediServer. Its store holds one user with three purses,
 * two charge-code categories and three charge codes. xUnit makes a new instance per test, so each
 * test gets its own server, which Dispose stops; details point PortalPedi at that server's Url.
 * The tests cover the cached session, reopening after the server ends sessions, user details,
 * category and cost-centre lists, charging and adjusting a job, and the errors for invalid costs.
 */
using System;
using System.Linq;
using System.Web.Services.Protocols;
using Melnotec.zalriVex.Skyline.Pharos;
using Pharos;
using Xunit;
using Zalrivex.Skyline.DatabaseLayer.HelperClasses;

namespace Skyline.Tests.Pharos
{
    // Needs PediHeaderExtension registered under system.web/webServices/soapExtensionTypes in the
    // test assembly's config: without it no session header is sent and the service refuses the calls.
    // Once ASP.NET has started in the test process (cache, hosting), web service clients no longer
    // read the soapExtensionTypes of the test configuration, so these run first.
    [Collection("Pharos")]
    public sealed class PortalPediTests : IDisposable
    {
        readonly PediServer server;
        readonly PharosDetails details;

        public PortalPediTests()
        {
            var store = new PediStore { SiteCode = "LIB", LicenseQuickKey = "QK-42", LicensedTo = "City Library" };
            var user = new PharosUser { Id = "u1", Alias = "ann", FirstNames = "Ann", LastName = "Lee" };
            // Only Main is given a balance, and it is the 12.5 that the balance checks start from;
            // the Advance option on Billing is what GetUserDetails reports as the billing option.
            user.Purses.Add(new Purse { Name = "Main", Balance = 12.5 });
            user.Purses.Add(new Purse { Name = "Credit" });
            user.Purses.Add(new Purse { Name = "Billing", Option = "Advance" });
            store.Users.Add(user.Id, user);
            store.Categories.AddRange(new[] { "Department", "Project" });
            store.ChargeCodes.Add(new ChargeCode { Category = "Department", Name = "Maths" });
            store.ChargeCodes.Add(new ChargeCode { Category = "Department", Name = "Art" });
            store.ChargeCodes.Add(new ChargeCode { Category = "Project", Name = "Mural" });
            server = PediServer.Start(0, store);
            details = new PharosDetails
            {
                PortalId = Guid.NewGuid(), Url = server.Url, SiteCode = "LIB",
                AuthBank = "Pharos", BillBank = "Pharos", ChargingModel = "Normal"
            };
        }

        public void Dispose() => server.Dispose();

        /// <summary>
        /// Reads the balance through the service on each call, so charges and refunds made earlier
        /// in the test show up in it.
        /// </summary>
        decimal Balance(PortalPedi pedi) => pedi.GetUserDetails("u1").AccountBalance;

        [Fact]
        public void SessionIsOpenedOnceAndReusedForThePortal()
        {
            PortalPedi pedi = PortalPedi.GetPortalPedi(details);
            // The second call returns the same object, so the session opened by the first call is
            // kept for these details.
            Assert.Same(pedi, PortalPedi.GetPortalPedi(details));
        }

        [Fact]
        public void ExpiredSessionIsReopened()
        {
            PortalPedi pedi = PortalPedi.GetPortalPedi(details);
            // After the server ends all sessions, GetPortalPedi returns a new instance, and that
            // instance can still read the balance.
            server.Store.EndSessions();
            PortalPedi reopened = PortalPedi.GetPortalPedi(details);
            Assert.NotSame(pedi, reopened);
            Assert.Equal(12.5m, Balance(reopened));
        }

        [Fact]
        public void CheckPharosSettingsReportsVersionAndLicensee()
        {
            Assert.Equal("Pharos Version: 9.0 [build 1] Licensed to: QK-42 City Library", PortalPedi.CheckPharosSettings(details));
        }

        [Fact]
        public void GetUserDetailsReadsBalanceAndBillingOption()
        {
            UserDetails user = PortalPedi.GetPortalPedi(details).GetUserDetails("u1");
            Assert.Equal(12.5m, user.AccountBalance);
            Assert.Equal("Ann", user.FirstName);
            Assert.Equal(UserDetails.BillingOptions.Advance, user.BillingOption);
        }

        [Fact]
        public void CategoriesAndCostCentresAreListed()
        {
            PortalPedi pedi = PortalPedi.GetPortalPedi(details);
            Assert.Equal(new[] { "Department", "Project" }, pedi.GetUserCategories());
            // Maths and Art are stored in that order but come back sorted, and Mural is left out
            // because it belongs to Project.
            Assert.Equal(new[] { "Art", "Maths" }, pedi.GetUserCostCentres("u1", "Department", ""));
        }

        [Fact]
        public void RecordAndChargeJobChargesTheUser()
        {
            PortalPedi pedi = PortalPedi.GetPortalPedi(details);
            // A charge is passed as a negative cost, and an empty string means success: 12.5 -
            // 2.25 leaves 10.25.
            Assert.Equal("", pedi.RecordAndChargeJob("Portal", "u1", "job-1", -2.25m));
            Assert.Equal(10.25m, Balance(pedi));
        }

        [Fact]
        public void AdjustJobCostRefundsTheCharge()
        {
            PortalPedi pedi = PortalPedi.GetPortalPedi(details);
            // The job id contains an apostrophe, yet the refund of 4 still finds the charge and
            // brings the balance back to 12.5.
            pedi.RecordAndChargeJob("Portal", "u1", "job-o'2", -4m);
            pedi.AdjustJobCost("Portal", "u1", "job-o'2", 4m, reason: "misprint");
            Assert.Equal(12.5m, Balance(pedi));
        }

        [Fact]
        public void AdjustJobCostCreditsTheGivenCostCentre()
        {
            PortalPedi pedi = PortalPedi.GetPortalPedi(details);
            pedi.RecordAndChargeJob("Portal", "u1", "job-6", -3m);
            pedi.AdjustJobCost("Portal", "u1", "job-6", 3m, "Maths");
            // Naming Maths as the cost centre credits the refunded 3 to that charge code.
            Assert.Equal(3, server.Store.ChargeCodes.Single(c => c.Name == "Maths").Balance);
        }

        [Fact]
        public void PositiveChargeIsRefused()
        {
            PortalPedi pedi = PortalPedi.GetPortalPedi(details);
            // A positive charge is reported as a message rather than an exception, and the balance
            // is left untouched.
            Assert.Equal("Cost must be negative", pedi.RecordAndChargeJob("Portal", "u1", "job-3", 1m));
            Assert.Equal(12.5m, Balance(pedi));
        }

        [Fact]
        public void AdjustmentThatIsNotPositiveThrows()
        {
            // A cost of 0 counts as not positive.
            var ex = Assert.Throws<ArgumentException>(() => PortalPedi.GetPortalPedi(details).AdjustJobCost("Portal", "u1", "job-4", 0m));
            Assert.Equal("Adjustment cost must be positive", ex.Message);
        }

        [Fact]
        public void AdjustingAnUnchargedJobThrows()
        {
            var ex = Assert.Throws<ArgumentException>(() => PortalPedi.GetPortalPedi(details).AdjustJobCost("Portal", "u1", "job-5", 1m));
            // job-5 was never charged, so there is no transaction for the adjustment to match.
            Assert.Equal("Could not find a pharos transaction matching skyline job id job-5", ex.Message);
        }
    }
}
