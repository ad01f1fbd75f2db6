/*
 * Wraps one Pharos EdiService SOAP proxy per portal. GetPortalPedi hands out a cached session that
 * has just been pinged, or opens and configures a new one. The instance methods then read users,
 * categories and cost centres, and record charges and refunds as custom transactions. The session
 * id travels in a SOAP header that PediHeaderExtension builds from its per-thread SessionId, so
 * GetPortalPedi must run on the calling thread before the instance methods. Replies are XML
 * strings read with XPath, and CheckPharosSettings opens a separate session only to read version
 * and licence details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services.Protocols;
using Melnotec.zalriVex.Skyline.Pharos.pedi;
using System.Xml;

namespace Melnotec.zalriVex.Skyline.Pharos
{
    /// <summary>
    /// Only GetPortalPedi calls the private constructor, so every instance handed out is an entry
    /// in the portal cache.
    /// </summary>
    public class PortalPedi
    {
        /// <summary>
        /// One cached session per portal id, shared by every caller. Access is synchronised in GetPortalPedi.
        /// </summary>
        static IDictionary<string, PortalPedi> PharosPortalPedi = new Dictionary<string, PortalPedi>();
        /// <summary>
        /// Charges are written under this type, and AdjustJobCost finds them by the same value, so
        /// renaming it would stop earlier charges being found.
        /// </summary>
        private const string SkylineTransactionType = "Skyline Print Job";
        /// <summary>
        /// Type under which AdjustJobCost records refunds.
        /// </summary>
        private const string SkylineAdjustmentTransactionType = "Skyline Print Job Adjustment";

        /// <summary>
        /// The Client Side Proxy
        /// </summary>
        private EdiService EdiService { get; set; }

        /// <summary>
        /// The configured SessionId
        /// </summary>
        private string SessionId { get; set; }

        private PortalPedi(EdiService ediService, string sessionId)
        {
            this.EdiService = ediService;
            this.SessionId = sessionId;
        }

        /// <summary>
        /// Keys the cache by PortalId as a string. If the portal is cached, Ping checks that the
        /// session still works. If Ping throws a SoapException, the entry is dropped and the method
        /// calls itself, which then takes the else branch. Other exception types propagate to the
        /// caller.
        /// </summary>
        public static PortalPedi GetPortalPedi(Zalrivex.Skyline.DatabaseLayer.HelperClasses.PharosDetails pharosSettings)
        {
            // The lock covers the whole if/else, so two callers for one portal cannot both open a
            // session. The recursive call re-enters the same lock on the same thread, which
            // Monitor allows.
            lock (PharosPortalPedi)
            if (PharosPortalPedi.ContainsKey(pharosSettings.PortalId.ToString()))
            {
                try
                {
                    // Set before Ping because the header on the outgoing request reads this
                    // per-thread value. It also leaves the thread ready for later calls on the
                    // returned instance.
                    PediHeaderExtension.SessionId = PharosPortalPedi[pharosSettings.PortalId.ToString()].SessionId;
                    PharosPortalPedi[pharosSettings.PortalId.ToString()].EdiService.Ping();
                    return PharosPortalPedi[pharosSettings.PortalId.ToString()];
                }
                catch (SoapException) // Invalid session key other issues
                {
                    // Removing the entry first sends the recursive call into the else branch, so
                    // the recursion goes one level deep.
                    PharosPortalPedi.Remove(pharosSettings.PortalId.ToString());
                    return GetPortalPedi(pharosSettings);
                }
            }
            else
            {
                // New session: the id from InitializeSession is stored for the header before
                // ConfigureSession is called.
                var ediService = new EdiService { Url = pharosSettings.Url };

                string sessionId;
                ediService.InitializeSession(pharosSettings.SiteCode, out sessionId, out DateTime changeControlTime);
                PediHeaderExtension.SessionId = sessionId;

                ediService.ConfigureSession(pharosSettings.AuthBank, pharosSettings.BillBank, pharosSettings.ChargingModel, "");
                // Cached only after both calls succeed, so a failure leaves no entry and reaches
                // the caller.
                PharosPortalPedi.Add(pharosSettings.PortalId.ToString(), new PortalPedi(ediService, sessionId));

                return PharosPortalPedi[pharosSettings.PortalId.ToString()];
            }
        }

        /// <summary>
        /// Maps the 0/1 integer flags to booleans, where only exactly 1 gives true. Group is filled
        /// from accessGroups. ReferId keeps the id passed in, while ID is the one Pharos returns.
        /// </summary>
        public UserDetails GetUserDetails(string userId)

        {
            string alias;
            string firstName;
            string lastName;
            string group;
            string email;
            string custom1;
            string custom2;
            string id;
            string accessGroups;
            int usesCostCenters;
            int active;
            int canPrintColor;
            double accountBalance;
            double creditLimit;

            EdiService.GetUserDetails3(userId, 0, 1,
                out accountBalance, out creditLimit, out alias, out firstName,
                out lastName, out group, out usesCostCenters, out active,
                out canPrintColor, out id, out accessGroups, out email,
                out custom1, out custom2, out string account_details);

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(account_details);
            XmlNodeList purses = doc.SelectNodes("purses/purse");
            // Reads the third purse element in document order. With fewer than three purses the
            // indexer yields null and the member access throws.
            string advanceArrears = purses[2]["option"].InnerText.ToLower();

            // Example: "ADVANCE" lower-cased gives Advance, while "arrears" or "" gives Arrears.
            Func<string, UserDetails.BillingOptions> converter = (string x) => x.Equals("advance") ? UserDetails.BillingOptions.Advance : UserDetails.BillingOptions.Arrears;
            return new UserDetails
            {
                AccountBalance = (decimal)accountBalance,
                CreditLimit = creditLimit,
                Alias = alias,
                FirstName = firstName,
                LastName = lastName,
                UsesCostCenters = usesCostCenters == 1,
                Active = active == 1,
                CanPrintColor = canPrintColor == 1,
                ID = id,
                Group = accessGroups,
                Email = email,
                Custom1 = custom1,
                Custom2 = custom2,
                ReferId = userId,
                BillingOption = converter(advanceArrears)
            };
        }

        /// <summary>
        /// Returns the inner text of each categories/category element in document order. No matches
        /// give an empty list.
        /// </summary>
        public List<string> GetUserCategories()
        {
            var billingCategories = new List<string>();

            XmlDocument categoriesXml = new XmlDocument();
            categoriesXml.LoadXml(EdiService.ListCategories());
            XmlNodeList categoryResults = categoriesXml.SelectNodes("categories/category");

            foreach (var node in categoryResults)
            {
                var xmlNode = ((XmlNode)node);
                billingCategories.Add(xmlNode.InnerText);
            }

            return billingCategories;

        }

        /// <summary>
        /// Returns the name child text of each charge_code element returned for this user and
        /// category, with previousSelection passed on. A charge_code without a name child makes the
        /// indexer return null and the loop throw.
        /// </summary>
        public List<string> GetUserCostCentres(string userId, string category, string previousSelection)
        {
            var usrCostCentres = new List<string>();

            XmlDocument charageCodesXml = new XmlDocument();
            charageCodesXml.LoadXml(EdiService.FindUserCodes2(userId, category, "", previousSelection, 100));
            XmlNodeList chargeCodeResults = charageCodesXml.SelectNodes("charge_codes/charge_code");

            foreach (var node in chargeCodeResults)
            {
                var xmlNode = ((XmlNode)node);
                usrCostCentres.Add(xmlNode["name"].InnerText);
            }
            return usrCostCentres;
        }

        /// <summary>
        /// Charge a user for a print job
        /// </summary>
        /// <param name="cost">negative</param>
        public string RecordAndChargeJob(string PortalName,
            string PharosUserId, string jobId, decimal cost, string costCentreList = null, DateTime? transactionDate = null,
            JobAttributes attributes = null)
        {
            // Charges are negative amounts and zero is accepted. A positive amount returns this
            // message instead of throwing, and an empty string means success.
            if (cost > 0)
            {
                return "Cost must be negative";
            }
            
            // Defaults to local time at the moment of the call.
            if (transactionDate == null)
            {
                transactionDate = DateTime.Now;
            }

            try
            {

                // Charges the main account (flag 1) even when costCentreList is given, and passes
                // the cost as both the charge amount and the external balance. jobId goes in the
                // accounting id field, which AdjustJobCost matches against data_string1.
                EdiService.RecordCustomTransaction2(
                    //transaction_type
                    SkylineTransactionType,

                    //portal_alias
                    PortalName,

                    //charge from main account (default) or cost centre
                    1,             // charge_from_main_account  (UsesCostCenters ? 0 : 1)
                    //user ID
                    PharosUserId,

                    //cost
                    (double)cost,  // charge_amount

                    //cost centre if used
                    costCentreList,    // cost_centre (required when charge_from_main_account == 0, represented as a Null object to the method)

                    //transactionDate
                    transactionDate.Value,

                    //external balance
                    (double)cost,

                    //min balance
                    0,

                    //transaction_id_to_refund
                    0,

                    //print_job_id
                    0,

                    //skyline_accounting_id
                    jobId,

                    //document_id
                    null,

                    //transaction description
                    null,

                    //measurement info
                    null
                    );

                return string.Empty;
            }
            catch (Exception ex)
            {
                // Every exception, SOAP faults included, is returned as its ToString text rather
                // than thrown.
                return ex.ToString();
            }
        }

        /// <summary>
        /// Returns the text of the first rows/row/column element from RunSQL, or null when no row
        /// or column matches. column is appended to the XPath as given.
        /// </summary>
        private string runSQLScalar(string sql, string column)
        {
            XmlDocument doc = new XmlDocument();
            string result = EdiService.RunSQL(sql);
            doc.LoadXml(result);
            XmlNode node = doc.SelectSingleNode("rows/row/" + column);
            return node == null ? null : node.InnerText;
        }

        /// <summary>
        /// Record an adjustment to a previously charged job
        /// </summary>
        public void AdjustJobCost(string PortalName,
           string PharosUserId, string jobId, decimal cost, string costCentreList = null, string documentId = null, DateTime? transactionDate = null,
           string reason = null)
        {
            // Adjustments take the opposite sign to charges. Zero or a negative amount throws
            // before Pharos is called.
            if (cost <= 0)
            {
                throw new ArgumentException("Adjustment cost must be positive");
            }

            // get the transaction id to refund...
            string sql = string.Format("select transaction_id from custom_transactions where custom_transaction_type = '{0}' and data_string1 = '{1}'",
                SkylineTransactionType,
                (jobId ?? "").Replace("'", "''"));

            // Single quotes in jobId are doubled so the id stays inside the SQL literal, and null
            // becomes empty. If several charges share the id, the first row is used.
            string transactionId = runSQLScalar(sql, "transaction_id");

            // No match, or a row without transaction_id, throws and names the job.
            if (string.IsNullOrEmpty(transactionId))
            {
                throw new ArgumentException(String.Format("Could not find a pharos transaction matching skyline job id {0}", jobId));
            }

            // int.Parse throws if the text is not a valid int.
            int transactionIdToRefund = int.Parse(transactionId);

            if (transactionDate == null)
            {
                transactionDate = DateTime.Now;
            }

            // Uses the main account when no cost centre list is given and the cost centre
            // otherwise. The found id is passed as the transaction to refund, with external
            // balance 0. Unlike RecordAndChargeJob, failures here propagate.
            EdiService.RecordCustomTransaction2(
                    //transaction_type
                    SkylineAdjustmentTransactionType,

                    //portal_alias
                    PortalName,

                    //charge from main account (default) or cost centre
                    string.IsNullOrEmpty(costCentreList) ? 1 : 0,   // charge from main account?

                    //user ID
                    PharosUserId,

                    //cost
                    (double)cost,  // charge_amount

                    //cost centre if used
                    costCentreList,    // cost_centre (required when charge_from_main_account == 0, represented as a Null object to the method)

                    //transactionDate
                    transactionDate.Value,

                    //external balance
                    0,

                    //min balance
                    0,

                    //transaction to refund
                    transactionIdToRefund,

                    //print job id
                    0,

                    //skyline doc id
                    jobId,

                    //pharos doc id
                    documentId,

                    //reason for adjustment
                    reason,

                    //no measurement info
                    null
                    );
        }

        /// <summary>
        /// Open a session and report the Pharos version and licence
        /// </summary>
        public static string CheckPharosSettings(Zalrivex.Skyline.DatabaseLayer.HelperClasses.PharosDetails pharosSettings)
        {
            // The proxy is disposed at the end and nothing is cached. The session id still
            // replaces this thread's PediHeaderExtension.SessionId, overwriting any value
            // GetPortalPedi set.
            using (EdiService pediService = new EdiService { Url = pharosSettings.Url })
            {
                string sessionId;
                DateTime changeControlTime;

                pediService.InitializeSession(pharosSettings.SiteCode, out sessionId, out changeControlTime);
                PediHeaderExtension.SessionId = sessionId;

                pediService.ConfigureSession(pharosSettings.AuthBank, pharosSettings.BillBank, pharosSettings.ChargingModel, "");

                // The aliases fix the element names read below. GetElementsByTagName takes the
                // first match anywhere in the reply, and a missing element makes the InnerText
                // access throw.
                string sql = "select version_major, version_minor, build_number as version_build, license_quick_key as quick_key, licenced_to from system";
                string licenceResponse = pediService.RunSQL(sql);
                XmlDocument document = new XmlDocument();
                document.LoadXml(licenceResponse);

                // Example: 8, 3, 1200, Q1 and Example Site give "Pharos Version: 8.3 [build 1200]
                // Licensed to: Q1 Example Site".
                return "Pharos Version: "
                    + document.GetElementsByTagName("version_major")[0].InnerText
                    + "." + document.GetElementsByTagName("version_minor")[0].InnerText
                    + " [build " + document.GetElementsByTagName("version_build")[0].InnerText
                    + "] Licensed to: " + document.GetElementsByTagName("quick_key")[0].InnerText
                    + " " + document.GetElementsByTagName("licenced_to")[0].InnerText;
            }

        }
    }
}
