// Stand-in for the Pharos print server's accounting data behind its PEDI SOAP service: sessions,
// users with their purses, billing categories, charge codes (cost centres) and custom transactions,
// held in memory. Only what the PEDI operations of PediServer need.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Pharos
{
    /// <summary>A fault the service reports to the caller as a SOAP fault.</summary>
    public class PediFault : Exception
    {
        public PediFault(string message) : base(message) { }
    }

    public class Purse
    {
        public string Name { get; set; }
        public double Balance { get; set; }
        public string Option { get; set; }
    }

    public class PharosUser
    {
        public string Id { get; set; }
        public string Alias { get; set; }
        public string FirstNames { get; set; }
        public string LastName { get; set; }
        public string Group { get; set; }
        public string Email { get; set; }
        public double CreditLimit { get; set; }
        public bool Active { get; set; } = true;
        public bool CanPrintColor { get; set; } = true;
        public bool UsesCostCenters { get; set; }
        public List<Purse> Purses { get; } = new List<Purse>();
        public double Balance { get { return Purses.Sum(p => p.Balance); } }
    }

    public class ChargeCode
    {
        public string Name { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public double Balance { get; set; }
        /// <summary>Users allowed to charge to the code; empty means everybody.</summary>
        public List<string> Users { get; } = new List<string>();
    }

    public class PediSession
    {
        public string Id { get; set; }
        public string Authenticator { get; set; }
        public string Biller { get; set; }
        public string ChargingModel { get; set; }
        public bool Configured { get; set; }
    }

    public class PediStore
    {
        readonly object sync = new object();
        readonly Dictionary<string, PediSession> sessions = new Dictionary<string, PediSession>();
        readonly List<Dictionary<string, string>> customTransactions = new List<Dictionary<string, string>>();
        int nextTransactionId = 1;

        public string SiteCode { get; set; } = "SITE";
        public int VersionMajor { get; set; } = 9;
        public int VersionMinor { get; set; } = 0;
        public int BuildNumber { get; set; } = 1;
        public string LicenseQuickKey { get; set; } = "QK-LOCAL";
        public string LicensedTo { get; set; } = "Local Test Site";
        /// <summary>Time of the last configuration change, sent with every reply.</summary>
        public DateTime ChangeControlTime { get; private set; } = DateTime.UtcNow;
        public Dictionary<string, PharosUser> Users { get; } = new Dictionary<string, PharosUser>(StringComparer.OrdinalIgnoreCase);
        public List<string> Categories { get; } = new List<string>();
        public List<ChargeCode> ChargeCodes { get; } = new List<ChargeCode>();

        /// <summary>Marks a configuration change: later replies carry the new change control time.</summary>
        public void ConfigurationChanged()
        {
            ChangeControlTime = DateTime.UtcNow;
        }

        /// <summary>Drops every open session, as a restart of the service does.</summary>
        public void EndSessions()
        {
            lock (sync) sessions.Clear();
        }

        public string InitializeSession(string siteCode)
        {
            if (!string.Equals(siteCode, SiteCode, StringComparison.OrdinalIgnoreCase))
                throw new PediFault("Unknown site code: " + siteCode);
            var session = new PediSession { Id = Guid.NewGuid().ToString("N") };
            lock (sync) sessions[session.Id] = session;
            return session.Id;
        }

        public PediSession GetSession(string sessionId)
        {
            lock (sync)
            {
                if (sessionId == null || !sessions.TryGetValue(sessionId, out PediSession session))
                    throw new PediFault("Invalid session id");
                return session;
            }
        }

        public void ConfigureSession(PediSession session, string authenticator, string biller, string chargingModel)
        {
            session.Authenticator = authenticator;
            session.Biller = biller;
            session.ChargingModel = chargingModel;
            session.Configured = true;
        }

        public PharosUser GetUser(string userId)
        {
            lock (sync)
            {
                if (userId == null || !Users.TryGetValue(userId, out PharosUser user))
                    throw new PediFault("User " + userId + " does not exist");
                return user;
            }
        }

        public string PursesXml(PharosUser user)
        {
            return new XElement("purses", user.Purses.Select(p => new XElement("purse",
                new XElement("name", p.Name),
                new XElement("balance", p.Balance.ToString(CultureInfo.InvariantCulture)),
                new XElement("option", p.Option ?? "")))).ToString(SaveOptions.DisableFormatting);
        }

        public string ListCategories()
        {
            lock (sync)
                return new XElement("categories", Categories.Select(c => new XElement("category", c))).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// The user's charge codes of a category whose names start with pattern, in name order,
        /// after prev_code (paging), at most n of them.
        /// </summary>
        public string FindUserCodes(string userId, string category, string pattern, string prevCode, int n)
        {
            GetUser(userId);
            lock (sync)
            {
                var codes = ChargeCodes
                    .Where(c => string.IsNullOrEmpty(category) || string.Equals(c.Category, category, StringComparison.OrdinalIgnoreCase))
                    .Where(c => c.Users.Count == 0 || c.Users.Contains(userId, StringComparer.OrdinalIgnoreCase))
                    .Where(c => c.Name.StartsWith(pattern ?? "", StringComparison.OrdinalIgnoreCase))
                    .Where(c => string.IsNullOrEmpty(prevCode) || string.Compare(c.Name, prevCode, StringComparison.OrdinalIgnoreCase) > 0)
                    .OrderBy(c => c.Name, StringComparer.OrdinalIgnoreCase)
                    .Take(n);
                return new XElement("charge_codes", codes.Select(c => new XElement("charge_code",
                    new XElement("name", c.Name),
                    new XElement("description", c.Description ?? "")))).ToString(SaveOptions.DisableFormatting);
            }
        }

        /// <summary>
        /// Records a custom transaction and moves its amount onto the user's main purse (bill = 1)
        /// or onto the charge code (bill = 0). A refund must name an earlier transaction.
        /// </summary>
        public int RecordCustomTransaction(string type, string terminal, int bill, string userId, double amount, string code,
            DateTime time, double float1, double float2, int integer1, int integer2, string s1, string s2, string s3, string s4)
        {
            if (string.IsNullOrEmpty(type))
                throw new PediFault("A custom transaction type is required");
            PharosUser user = GetUser(userId);
            lock (sync)
            {
                if (integer1 != 0 && !customTransactions.Any(t => t["transaction_id"] == integer1.ToString(CultureInfo.InvariantCulture)))
                    throw new PediFault("Transaction " + integer1 + " to refund does not exist");
                if (bill == 1)
                {
                    if (user.Purses.Count == 0)
                        throw new PediFault("User " + userId + " has no purse");
                    user.Purses[0].Balance += amount;
                }
                else
                {
                    ChargeCode charged = ChargeCodes.FirstOrDefault(c => string.Equals(c.Name, code, StringComparison.OrdinalIgnoreCase));
                    if (charged == null)
                        throw new PediFault("Charge code " + code + " does not exist");
                    charged.Balance += amount;
                }
                int id = nextTransactionId++;
                customTransactions.Add(new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    ["transaction_id"] = id.ToString(CultureInfo.InvariantCulture),
                    ["custom_transaction_type"] = type,
                    ["terminal_name"] = terminal,
                    ["user_id"] = user.Id,
                    ["amount"] = amount.ToString(CultureInfo.InvariantCulture),
                    ["code"] = code,
                    ["transaction_time"] = time.ToString("s", CultureInfo.InvariantCulture),
                    ["data_float1"] = float1.ToString(CultureInfo.InvariantCulture),
                    ["data_float2"] = float2.ToString(CultureInfo.InvariantCulture),
                    ["data_integer1"] = integer1.ToString(CultureInfo.InvariantCulture),
                    ["data_integer2"] = integer2.ToString(CultureInfo.InvariantCulture),
                    ["data_string1"] = s1,
                    ["data_string2"] = s2,
                    ["data_string3"] = s3,
                    ["data_string4"] = s4,
                });
                return id;
            }
        }

        static readonly Regex Select = new Regex(@"^\s*select\s+(?<cols>.+?)\s+from\s+(?<table>\w+)(\s+where\s+(?<where>.+?))?\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Condition = new Regex(@"^\s*(?<col>\w+)\s*=\s*'(?<value>(?:[^']|'')*)'\s*$");

        /// <summary>
        /// Runs a read-only query "select col [as name], ... from table [where col = 'text' and ...]"
        /// over the tables system and custom_transactions; answers &lt;rows&gt;&lt;row&gt;&lt;name&gt;value...
        /// </summary>
        public string RunSql(string sql)
        {
            // This stub parses only a single select with equality conditions joined by and, over
            // two fixed in-memory tables (system and custom_transactions), while the real server's
            // RunSQL runs the statement against its SQL database.
            Match m = Select.Match(sql ?? "");
            if (!m.Success)
                throw new PediFault("Only simple select statements are supported");
            List<Dictionary<string, string>> table;
            lock (sync)
            {
                switch (m.Groups["table"].Value.ToLowerInvariant())
                {
                    case "system":
                        table = new List<Dictionary<string, string>> { new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                        {
                            ["version_major"] = VersionMajor.ToString(CultureInfo.InvariantCulture),
                            ["version_minor"] = VersionMinor.ToString(CultureInfo.InvariantCulture),
                            ["build_number"] = BuildNumber.ToString(CultureInfo.InvariantCulture),
                            ["license_quick_key"] = LicenseQuickKey,
                            ["licenced_to"] = LicensedTo,
                            ["site_code"] = SiteCode,
                        } };
                        break;
                    case "custom_transactions":
                        table = customTransactions.ToList();
                        break;
                    default:
                        throw new PediFault("Invalid object name '" + m.Groups["table"].Value + "'");
                }
            }

            var conditions = new List<KeyValuePair<string, string>>();
            if (m.Groups["where"].Success)
            {
                foreach (string part in Regex.Split(m.Groups["where"].Value, @"\s+and\s+", RegexOptions.IgnoreCase))
                {
                    Match c = Condition.Match(part);
                    if (!c.Success)
                        throw new PediFault("Unsupported condition: " + part);
                    conditions.Add(new KeyValuePair<string, string>(c.Groups["col"].Value, c.Groups["value"].Value.Replace("''", "'")));
                }
            }

            var columns = m.Groups["cols"].Value.Split(',').Select(col =>
            {
                string[] words = Regex.Split(col.Trim(), @"\s+as\s+", RegexOptions.IgnoreCase);
                return new { Source = words[0].Trim(), Name = words[words.Length - 1].Trim() };
            }).ToList();
            var rows = new XElement("rows");
            foreach (var row in table.Where(r => conditions.All(c => r.ContainsKey(c.Key) && r[c.Key] == c.Value)))
            {
                var element = new XElement("row");
                foreach (var col in columns)
                {
                    if (!row.ContainsKey(col.Source))
                        throw new PediFault("Invalid column name '" + col.Source + "'");
                    element.Add(new XElement(col.Name, row[col.Source] ?? ""));
                }
                rows.Add(element);
            }
            return rows.ToString(SaveOptions.DisableFormatting);
        }
    }
}
