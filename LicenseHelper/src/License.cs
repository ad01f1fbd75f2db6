/*
 * Creates and checks license serials, and converts license details to XML and back. SerialsManager
 * from SeriousBit.Licensing generates key pairs, creates serials and validates them. Two builders
 * turn a LicenseDetails object into an XML string: booleans are lower-cased, dates use en-US
 * format and the license type is a digit. GetLicenseDetails reads the same element names back, so
 * the writers and the reader must change together. WMI and environment helpers fill a MachineInfo,
 * which ValidateLicense compares with the stored details. The license text is kept in one fixed
 * file under the common application data folder, and GetLicenseDetails decrypts it through
 * Encryption before parsing.
 */
using System;
using SeriousBit.Licensing;
using System.Xml;
using System.Web.UI;
using System.Management;
using DatabaseLayer = Zalrivex.Skyline.DatabaseLayer;

namespace LicenseHelper
{
    /// <summary>
    /// The class has no instance members; everything is static and shares only the constants and
    /// culture declared below.
    /// </summary>
    public class License 
    {
        /// <summary>
        /// This en-US date format is used to write every culture-formatted date element and is the
        /// first parse attempt in GetDate, so a license written on one server reads the same way on
        /// a server with another locale.
        /// </summary>
        static System.Globalization.CultureInfo licenseculture = new System.Globalization.CultureInfo("en-US");

        /// <summary>
        /// Name and Key are passed together to every SerialsManager this class creates, whether it
        /// is creating a key pair, creating a serial or validating one.
        /// </summary>
        const string Name = "zalriVex";
        const string Key = "YOUR-SERIOUSBIT-LICENSE-KEY";

        /// <summary>
        /// ValidateSerial verifies serials against this public key. It must pair with the private
        /// key given to CreateSerial, otherwise every serial made with that private key fails
        /// validation.
        /// </summary>
        const string PublicKey = "WU4YYUGP6NZG9LJP64NRX8ZJNHLSC93MKMWWHX899R9ZPYA";

        /// <summary>
        /// Use to create a public and private key using the SeriousBit.Licensing tool
        /// </summary>
        /// <returns>Triplet (1st Publickey, 2ed PrivateKey)</returns>
        public static Triplet CreatePrivatePublicKeysPair()
        {
            // A new Triplet starts with all three slots null. On success First holds the public
            // key and Second the private key, and Third is never set. If SerialsManager throws,
            // the empty catch returns the Triplet with null slots, so check First before use.
            Triplet kp = new Triplet();
            
            try
            {
                SerialsManager sm = new SerialsManager(Name, Key);
                // The pair is generated inside the manager and then read back from its PublicKey
                // and PrivateKey properties.
                sm.CreatePrivatePublicKeys();
                string pub = sm.PublicKey;
                string priv = sm.PrivateKey;

                kp.First = pub;
                kp.Second = priv;
            }
            catch(Exception ex)
            { 

            }
            return kp;
        }

        /// <summary>
        /// Update the rights on a file for an account
        /// </summary>
        /// <param name="filePath">Path to file</param>
        /// <param name="account">Account the rights apply to</param>
        /// <param name="rights">Rights to assign</param>
        /// <param name="controlType">Type of Control: Allow/Deny</param>
        public static void SetRule(string filePath, string account, System.Security.AccessControl.FileSystemRights rights, System.Security.AccessControl.AccessControlType controlType)
        {
            // Reads the file's current access control list and edits it in memory. Nothing reaches
            // the file until SetAccessControl writes the edited copy back.
            System.Security.AccessControl.FileSecurity oFileSecurity = System.IO.File.GetAccessControl(filePath);

            // ResetAccessRule removes every existing rule for this account, allow and deny alike,
            // and then adds the given rule. The account's earlier rights are replaced, not merged.
            oFileSecurity.ResetAccessRule(new System.Security.AccessControl.FileSystemAccessRule(account, rights, controlType));

            System.IO.File.SetAccessControl(filePath, oFileSecurity);
                      
        }


        /// <summary>
        /// Use to create skyline serial
        /// </summary>
        /// <param name="privateKey"></param>
        /// <param name="serialId"></param>
        /// <returns></returns>
        public static string CreateSerial(string privateKey,int serialId)
        {
            // formattedSerial is returned even when an exception stops the work, so a failure in
            // SerialsManager yields an empty string.
            string serial = string.Empty;
            string formattedSerial = string.Empty;
            try
            {
                // count holds the number of characters in the current group. A dash goes before
                // every fifth character, which gives groups of four: ABCDEFGHIJ becomes
                // ABCD-EFGH-IJ.
                int count = 0;

                SerialsManager ser = new SerialsManager(Name, Key);
                // The private key is supplied on each call, not stored in the class. Its public
                // half must be the PublicKey constant, or ValidateSerial will reject the result.
                ser.PrivateKey = privateKey;
                serial = ser.CreateSerial((long)serialId);
             
                foreach(char c in serial)
                {
                    // After the fourth character of a group count is 4. The next character is then
                    // prefixed with a dash, and count resets to 0 before the increment below sets
                    // it to 1.
                    if (count == 4)
                    {
                        formattedSerial = formattedSerial + "-" + c;
                        count = 0;
                    }
                    else
                    {
                        formattedSerial = formattedSerial + c;
                    }
                    count++;
                }
                
            }
            catch (Exception ex)
            { 

            }
            return formattedSerial;
        }

        /// <summary>
        /// User to validate a serial using the publik key coded in this class
        /// </summary>
        /// <param name="serial"></param>
        /// <returns></returns>
        public static bool ValidateSerial(string serial)
        {
            try
            {

                // Dashes are stripped first, so the grouped form CreateSerial returns is checked
                // as the raw serial. A null serial throws inside the try and therefore counts as
                // invalid.
                string newSerial = CleanSerial(serial);

                SerialsManager ser = new SerialsManager(Name, Key);
                // Verification is done with the public key. Any exception from the library is
                // caught and reported as false, not thrown.
                ser.PublicKey = PublicKey;
                bool result = ser.IsValid(newSerial);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private static string CleanSerial(string serial)
        {
            // Every dash is removed wherever it appears, so dashes in positions other than every
            // fifth character are accepted too.
            return serial.Replace("-", "");
        }

        /// <summary>
        /// Create an xml string with all license details - overwrite existing serial
        /// Used by super admin activation page
        /// </summary>
        /// <returns></returns>
        public static string UpdateLicense(LicenseDetails licenseDetails)
        {
            // create xml license document
            XmlDocument xmlDoc = new XmlDocument();
            // Each call starts a new document, so the result holds only the fields written below.
            // Nothing from an earlier license survives unless the caller copied it into
            // licenseDetails.
            XmlDeclaration xmldecl;
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", null, null);
            xmlDoc.AppendChild(xmldecl);

            // root node
            XmlElement skylineLicense = xmlDoc.CreateElement("SkylineLicense");
            // Element names under this root must match the XPath queries in GetLicenseDetails. If
            // one side is renamed, that field falls back to its default when read.
            xmlDoc.AppendChild(skylineLicense);

            // child nodes
            XmlElement attribute = xmlDoc.CreateElement("Serial");
            attribute.InnerText = licenseDetails.SerialNumber;
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("Activated");
            // Booleans are written as lower-case true or false. Convert.ToBoolean in
            // GetLicenseDetails accepts either case.
            attribute.InnerText = licenseDetails.Activated.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("SessionDate");
            // SessionDate is always the time of this call, never a value taken from
            // licenseDetails.
            attribute.InnerText = DateTime.Now.ToString(licenseculture.DateTimeFormat);
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("InstallDate");
            // ToString with the en-US provider uses the general pattern: month/day/year followed
            // by 12-hour time with AM or PM.
            attribute.InnerText =licenseDetails.InstallDate.ToString(licenseculture.DateTimeFormat);
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("ExpiryDate");
            // ExpiryDate is reset to thirty days from now on every rebuild, whatever expiry
            // licenseDetails carries. Each refresh through the database overload of UpdateLicense
            // therefore opens a new thirty-day window.
            attribute.InnerText = DateTime.Now.AddDays(30).ToString(licenseculture.DateTimeFormat);
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("WindowsVersion");
            attribute.InnerText = licenseDetails.WindowsVersion;
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("WindowsInstallDate");
            attribute.InnerText = licenseDetails.WindowsInstallDate.ToString(licenseculture.DateTimeFormat);
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("MachineName");
            attribute.InnerText = licenseDetails.MachineName;
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("CpuId");
            attribute.InnerText = licenseDetails.CpuId;
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("IpAddress");
            attribute.InnerText = licenseDetails.IpAddress;
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("MacAddress");
            attribute.InnerText = licenseDetails.MacAddress;
            skylineLicense.AppendChild(attribute);

            // This element name must stay exactly as written, because GetLicenseDetails queries
            // the same name to fill DriveId.
            attribute = xmlDoc.CreateElement("DiveId");
            attribute.InnerText = licenseDetails.DriveId;
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("Portals");
            // Counts are written as plain integers and read back with Convert.ToInt32. An empty
            // element would fail that parse.
            attribute.InnerText = licenseDetails.Portals.ToString();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("PrintStations");
            attribute.InnerText = licenseDetails.PrintStations.ToString();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("ChiliPublisher");
            attribute.InnerText = licenseDetails.ChiliPublisher.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("PharosUniprint");
            attribute.InnerText = licenseDetails.PharosUniprint.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("PullPrint");
            attribute.InnerText = licenseDetails.PullPrint.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("IgnoreHardware");
            attribute.InnerText = licenseDetails.IgnoreHardware.ToString().ToLower();
            skylineLicense.AppendChild(attribute);
            
            attribute = xmlDoc.CreateElement("TemplateManager");
            attribute.InnerText = licenseDetails.TemplateManager.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("Pricing");
            attribute.InnerText = licenseDetails.Pricing.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("ProductManager");
            attribute.InnerText = licenseDetails.ProductManager.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("TrialDays");
            attribute.InnerText = licenseDetails.TrialDays.ToString();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("TrialMode");
            attribute.InnerText = licenseDetails.TrialMode.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("ActivationDate");
            attribute.InnerText = licenseDetails.ActivationDate.ToString(licenseculture.DateTimeFormat);
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("LastLoginDate");
            attribute.InnerText = licenseDetails.LastLoginDate.ToString(licenseculture.DateTimeFormat);
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("LicenseType");
            // The digit written here is decoded by GetLicenseDetails: 2 means Server and 1 means
            // WorkStation. Unknown, and any enum value not listed, is written as 0 and reads back
            // as Unknown.
            switch (licenseDetails.LicenseType)
            {
                case LicenseType.Server:
                    attribute.InnerText = "2";
                    break;
                case LicenseType.WorkStation:
                    attribute.InnerText = "1";
                    break;
                case LicenseType.Unknown:
                    attribute.InnerText = "0";
                    break;
                default:
                    attribute.InnerText = "0";
                    break;
            }
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("AdditionalFields");
            attribute.InnerText = licenseDetails.AdditionalFields.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("CreditCards");
            attribute.InnerText = licenseDetails.CreditCards.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("ColourAnalysis");
            attribute.InnerText = licenseDetails.ColourAnalysis.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("Stripe");
            attribute.InnerText = licenseDetails.Stripe.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("Wpm");
            attribute.InnerText = licenseDetails.Wpm.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

     

            // InnerXml returns the declaration and the whole tree as one unindented string. The
            // database overload of UpdateLicense encrypts it before returning.
            return xmlDoc.InnerXml;

        }

        /// <summary>
        /// Create an xml string with all license details
        /// </summary>
        /// <returns></returns>
        public static string GenerateInitialLicense(LicenseDetails licenseDetails)
        {
            // create xml license document
            XmlDocument xmlDoc = new XmlDocument();
            // Writes the same element names in the same order as UpdateLicense(LicenseDetails), so
            // a field added to one builder needs adding to the other for both outputs to carry it.
            XmlDeclaration xmldecl;
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", null, null);
            xmlDoc.AppendChild(xmldecl);

            // root node
            XmlElement skylineLicense = xmlDoc.CreateElement("SkylineLicense");
            xmlDoc.AppendChild(skylineLicense);

            // child nodes
            XmlElement attribute = xmlDoc.CreateElement("Serial");
            attribute.InnerText = licenseDetails.SerialNumber;
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("Activated");
            attribute.InnerText = licenseDetails.Activated.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("SessionDate");
            attribute.InnerText = DateTime.Now.ToString(licenseculture.DateTimeFormat);
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("InstallDate");
            // An unset DateTime equals MinValue, so a first-time license stamps InstallDate with
            // the current time. Any value already set is kept.
            if (licenseDetails.InstallDate == DateTime.MinValue)
            {
                attribute.InnerText = DateTime.Now.ToString(licenseculture.DateTimeFormat);
            }
            else
            {
                attribute.InnerText = licenseDetails.InstallDate.ToString(licenseculture.DateTimeFormat);
            }
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("ExpiryDate");
            // As in the other builder, the expiry is thirty days from the moment of this call.
            attribute.InnerText = DateTime.Now.AddDays(30).ToString(licenseculture.DateTimeFormat);
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("WindowsVersion");
            attribute.InnerText = licenseDetails.WindowsVersion;
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("WindowsInstallDate");
            attribute.InnerText = licenseDetails.WindowsInstallDate.ToString();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("MachineName");
            attribute.InnerText = licenseDetails.MachineName;
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("CpuId");
            attribute.InnerText = licenseDetails.CpuId;
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("IpAddress");
            attribute.InnerText = licenseDetails.IpAddress;
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("MacAddress");
            attribute.InnerText = licenseDetails.MacAddress;
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("DiveId");
            attribute.InnerText = licenseDetails.DriveId;
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("Portals");
            attribute.InnerText = licenseDetails.Portals.ToString();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("PrintStations");
            attribute.InnerText = licenseDetails.PrintStations.ToString();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("ChiliPublisher");
            attribute.InnerText = licenseDetails.ChiliPublisher.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("PharosUniprint");
            attribute.InnerText = licenseDetails.PharosUniprint.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("PullPrint");
            attribute.InnerText = licenseDetails.PullPrint.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("IgnoreHardware");
            attribute.InnerText = licenseDetails.IgnoreHardware.ToString().ToLower();
            skylineLicense.AppendChild(attribute);
            
            attribute = xmlDoc.CreateElement("TemplateManager");
            attribute.InnerText = licenseDetails.TemplateManager.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("Pricing");
            attribute.InnerText = licenseDetails.Pricing.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("ProductManager");
            attribute.InnerText = licenseDetails.ProductManager.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("TrialDays");
            attribute.InnerText = licenseDetails.TrialDays.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("TrialMode");
            attribute.InnerText = licenseDetails.TrialMode.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("ActivationDate");
            attribute.InnerText = licenseDetails.ActivationDate.ToString(licenseculture.DateTimeFormat);
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("LastLoginDate");
            attribute.InnerText = licenseDetails.LastLoginDate.ToString(licenseculture.DateTimeFormat);
            skylineLicense.AppendChild(attribute);


            attribute = xmlDoc.CreateElement("LicenseType");
            switch (licenseDetails.LicenseType)
            {
                case LicenseType.Server:
                    attribute.InnerText = "2";
                    break;
                case LicenseType.WorkStation:
                    attribute.InnerText = "1";
                    break;
                case LicenseType.Unknown:
                    attribute.InnerText = "0";
                    break;
                default:
                    attribute.InnerText = "0";
                    break;
            }
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("AdditionalFields");
            attribute.InnerText = licenseDetails.AdditionalFields.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("CreditCards");
            attribute.InnerText = licenseDetails.CreditCards.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("ColourAnalysis");
            attribute.InnerText = licenseDetails.ColourAnalysis.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("Stripe");
            attribute.InnerText = licenseDetails.Stripe.ToString().ToLower();
            skylineLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("Wpm");
            attribute.InnerText = licenseDetails.Wpm.ToString().ToLower();
            skylineLicense.AppendChild(attribute);


            return xmlDoc.InnerXml;

        }

        /// <summary>
        /// Create an xml string with all license details
        /// </summary>
        /// <returns></returns>
        public static string GeneratePharosLicense(Zalrivex.Skyline.DatabaseLayer.HelperClasses.PharosDetails licenseDetails)
        {
            // create xml license document
            XmlDocument xmlDoc = new XmlDocument();
            // Builds a separate XML document with its own root from the given details object.
            // Nothing in this class reads this format back.
            XmlDeclaration xmldecl;
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", null, null);
            xmlDoc.AppendChild(xmldecl);

            // root node
            XmlElement pharosLicense = xmlDoc.CreateElement("PharosLicense");
            xmlDoc.AppendChild(pharosLicense);

            // child nodes
            XmlElement attribute = xmlDoc.CreateElement("PortalName");
            // Strings are copied as given. XmlDocument escapes markup characters such as < and &
            // when it serialises, so captions may contain them.
            attribute.InnerText = licenseDetails.PortalName;
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("PortalId");
            attribute.InnerText = licenseDetails.PortalId.ToString();
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("Url");
            attribute.InnerText = licenseDetails.Url;
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("SiteCode");
            attribute.InnerText = licenseDetails.SiteCode;
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("AuthBank");
            attribute.InnerText = licenseDetails.AuthBank;
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("BillBank");
            attribute.InnerText = licenseDetails.BillBank;
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("ChargingModel");
            attribute.InnerText = licenseDetails.ChargingModel;
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("ServerName");
            attribute.InnerText = licenseDetails.ServerName;
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("ShowPersonalAccount");
            attribute.InnerText = licenseDetails.ShowPersonalAccount.ToString();
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("ShowBalance");
            attribute.InnerText = licenseDetails.ShowCostCode.ToString();
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("CaptionConfirmationTitle");
            attribute.InnerText = licenseDetails.CaptionConfirmationTitle;
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("CaptionBalance");
            attribute.InnerText = licenseDetails.CaptionBalance;
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("CaptionFunds");
            attribute.InnerText = licenseDetails.CaptionFunds;
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("CaptionPersonal");
            attribute.InnerText = licenseDetails.CaptionPersonal;
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("CaptionDropDown");
            attribute.InnerText = licenseDetails.CaptionDropDown;
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("CaptionSpare1");
            attribute.InnerText = licenseDetails.CaptionSpare1;
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("CaptionSpare2");
            attribute.InnerText = licenseDetails.CaptionSpare2;
            pharosLicense.AppendChild(attribute);

            attribute = xmlDoc.CreateElement("CaptionSpare3");
            attribute.InnerText = licenseDetails.CaptionSpare3;
            pharosLicense.AppendChild(attribute);

            // Returns the unindented XML with its declaration. This method does not encrypt it.
            return xmlDoc.InnerXml;

        }

        /// <summary>
        /// Gets the Windows installation date and time 
        /// </summary>
        /// <param name="computerName">Where to get the Windows installtion date</param>
        /// <returns></returns>
        public static DateTime GetWindowsInstallationDateTime(string computerName)
        {
            // MinValue is the result when the query returns no instance or any step throws,
            // because the catch below is empty.
            DateTime a = DateTime.MinValue;
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
                foreach (ManagementObject mo in searcher.Get())
                {
                    // WMI reports InstallDate as a CIM datetime string, and
                    // ManagementDateTimeConverter turns it into a DateTime. If several instances
                    // come back, the last one wins.
                    a = ManagementDateTimeConverter.ToDateTime(mo["InstallDate"].ToString());
                }

            }
            catch (Exception ex)
            {
            }
            return a;

        }

        public static string GetOsVersion()
        {
            try
            {
                // Builds major.minor.build from the runtime's reported OS version, for example
                // 6.2.9200, dropping the revision. Any exception is rethrown unchanged.
                OperatingSystem os = Environment.OSVersion;
                Version vs = os.Version;
                return vs.Major.ToString() + "." + vs.Minor.ToString() + "." + vs.Build.ToString();
                
            }
            catch (Exception ex)
            {
                throw;
            }
        
        }

        public static string GetMachineName()
        {
            try
            {
                // On failure a fixed text is returned instead of an exception, and that text is
                // what gets stored or compared as the machine name.
                return Environment.MachineName;
            }
            catch (Exception ex)
            {
                return "Error reading MachineName";
            }
        }

        /// <summary>
        /// Retrieve CPU identification from the local machine
        /// </summary>
        /// <returns></returns>
        public static string GetCpuId()
        {
            // Stays empty until the first processor is read. The check inside the loop stops later
            // processors from overwriting it.
            string cpuInfo = string.Empty;
            try
            {
                // GetInstances enumerates every Win32_Processor instance. A null ProcessorId makes
                // ToString throw, and the catch turns that into the fixed error text.
                ManagementClass managClass = new ManagementClass("Win32_Processor");
                ManagementObjectCollection managCollection = managClass.GetInstances();
                foreach (ManagementObject managObj in managCollection)
                {
                    if (cpuInfo == String.Empty)
                    {
                        // Get only the first CPU's ID
                        cpuInfo = managObj.Properties["ProcessorId"].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                return "Error reading ProcessorId";
            }
            return cpuInfo;
        }


        /// <summary>
        /// Return the Network adapter's mac address
        /// </summary>
        /// <returns></returns>
        public static string GetMacAddress()
        {
            // Stays empty when no adapter is IP-enabled, and in that case the empty string is what
            // the method returns.
            string macAddress = string.Empty;
            try
            {
                ManagementClass managClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection managCollection = managClass.GetInstances();
                foreach (ManagementObject managObj in managCollection)
                {
                    if (macAddress == String.Empty)
                    {
                        // Only the first adapter whose IPEnabled property is true supplies the
                        // address. The cast expects that property to hold a boolean.
                        if ((bool)managObj["IPEnabled"] == true)
                            macAddress = managObj["MacAddress"].ToString();
                    }
                    // Each management object is disposed right after it is checked, including
                    // those enumerated after the address has been found.
                    managObj.Dispose();
                }
                // Colons are removed, so six colon-separated hex pairs become twelve contiguous
                // hex digits.
                macAddress = macAddress.Replace(":", "");
            }
            catch (Exception ex)
            {
                return "Error reading MacAddress";
            }
            return macAddress;
        }


        /// <summary>
        /// Return the Serial number of the volume
        /// </summary>
        /// <param name="strDriveLetter"></param>
        /// <returns></returns>
        public static string GetVolumeSerial(string strDriveLetter)
        {
            try
            {
                // Null or empty input falls back to drive C.
                if (string.IsNullOrEmpty(strDriveLetter))
                    strDriveLetter = "C";
                // The WMI object path needs the drive letter plus a colon inside quotes. Passing C
                // builds deviceid="C:".
                ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + strDriveLetter + ":\"");
                // Get binds the object to the live instance. A drive that does not exist throws
                // here, and the method returns the fixed error text.
                disk.Get();
                // A null VolumeSerialNumber makes ToString throw, which also ends in the error
                // text.
                string strVolume = disk["VolumeSerialNumber"].ToString();
                return strVolume;
            }
            catch (Exception ex)
            {
                return "Error reading VolumeSerialNumber";
            }
            
        }

        /// <summary>
        /// Save the license file to a secure area
        /// </summary>
        /// <param name="path"></param>
        /// <param name="content"></param>
        public static bool SaveLicenseFile(string path, string content)
        {
            try
            {
                // Ensures the standard license folder exists, creating any missing parent folders
                // as well. The file itself is written to path exactly as given.
                string folderpath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "zalriVex Direct Ltd", "Skyline", "Website");
                if (!System.IO.Directory.Exists(folderpath))
                {
                    System.IO.Directory.CreateDirectory(folderpath);
                }

                // CreateText overwrites any existing file at path. WriteLine adds a line break
                // after content.
                System.IO.StreamWriter sw = System.IO.File.CreateText(path);
                sw.WriteLine( content);
                sw.Close();
                return true;

            }
            catch (Exception ex)
            {
                // The new exception keeps only the message. Callers see a plain Exception without
                // the original type or stack trace.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Removes the old license if it exists
        /// </summary>
        public static void Removeoldlicense()
        {
            try
            {
                // ReadLicense, DoesLicenseFileExist, DeleteLicenseFile and the one-argument
                // SaveLicenseFile each build this same path. Change them together, or the methods
                // stop finding one another's file.
                string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "zalriVex Direct Ltd", "Skyline", "Website", "Skyline.lic");
                // The existence check turns a missing file into a no-op. A locked or protected
                // file throws, and the error is rewrapped with a message.
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
                
            }
            catch (Exception ex)
            {
                throw new Exception("Error trying to delete the old license file: \n\n" + ex.Message);
            }
        }

        /// <summary>
        /// Save the license file to a secure area
        /// </summary>
        /// <param name="content"></param>
        public static bool SaveLicenseFile(string content)
        {
            try
            {
                string folderpath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "zalriVex Direct Ltd", "Skyline", "Website");
                if (!System.IO.Directory.Exists(folderpath))
                {
                    System.IO.Directory.CreateDirectory(folderpath);
                }

                // Writes the fixed license file that ReadLicense later loads, replacing whatever
                // it held before.
                System.IO.StreamWriter sw = System.IO.File.CreateText( System.IO.Path.Combine(folderpath,"Skyline.lic"));
                sw.WriteLine(content);
                sw.Close();
                return true;

            }
            catch (Exception ex)
            {
                throw new Exception("Error saving the licnse file: \n\n" + ex.Message);
            }
        }

        /// <summary>
        /// Return machine info for hardware validation upon license activation
        /// </summary>
        /// <returns></returns>
        public static MachineInfo GetMachineDetails()
        {
            // The helpers handle failure differently. The CPU, drive, MAC and machine name helpers
            // return fixed error text, the install date helper returns MinValue and the OS type
            // helper returns Unknown. Only GetOsVersion lets an exception through to the caller.
            MachineInfo machineInfo = new MachineInfo();
            machineInfo.CpuId = GetCpuId();
            // Always reads the C drive's volume serial, which ValidateLicense compares with the
            // stored DriveId.
            machineInfo.DriveId = GetVolumeSerial("C");
            machineInfo.MacAddress = GetMacAddress();
            machineInfo.MachineName = GetMachineName();
            machineInfo.WindowsInstallDate = GetWindowsInstallationDateTime( GetMachineName() );
            machineInfo.WindowsVersion = GetOsVersion();
            machineInfo.OStype = GetOsType();
            return machineInfo;
        }

        /// <summary>
        /// Retrieve the license for the website
        /// </summary>
        /// <returns></returns>
        public static string ReadLicense()
        {
            string license = string.Empty;
            try
            {
                string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "zalriVex Direct Ltd", "Skyline", "Website", "Skyline.lic");
                // ReadAllText returns the file exactly as written, including the trailing line
                // break added by WriteLine. A missing file throws and is rewrapped below.
                license =  System.IO.File.ReadAllText(path); 
            }
            catch (Exception ex)
            {
                throw new Exception("Error reading the license file: \n\n" + ex.Message);
            }
            return license;
        }

        /// <summary>
        /// Return machine ip address
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<string> GetServerIpAddresses()
        {
            System.Collections.Generic.List<string> ipAddresses = new System.Collections.Generic.List<string>();
            try
            {
                // Resolves this host's own name and keeps only the IPv4 addresses. A host with
                // only IPv6 addresses gives an empty list, not an error.
                System.Net.IPAddress[] theaddresses = System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName());

                foreach (System.Net.IPAddress theaddress in theaddresses)
                {
                    if (theaddress.AddressFamily ==
                          System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            ipAddresses.Add(theaddress.ToString());
                        }
                    
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error reading the IP address: \n\n" + ex.Message);
            }

            return ipAddresses;
        }

        public static bool IpAddressInLicense(string ipAddress)
        {
            System.Collections.Generic.List<string> ipAddressesInLicense = GetServerIpAddresses();
            // List.Contains uses ordinal string equality, so ipAddress must be in the
            // dotted-decimal form that IPAddress.ToString produces.
            return ipAddressesInLicense.Contains(ipAddress);
        }

        public static bool DoesLicenseFileExist()
        {
            try
            {
                string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "zalriVex Direct Ltd", "Skyline", "Website", "Skyline.lic");
                // File.Exists returns false, rather than throwing, when the path is missing or
                // cannot be accessed.
                return System.IO.File.Exists(path);
            }
            catch (Exception ex)
            {
               throw new Exception("Error in DoesLicenseFileExist: \n\n" + ex.Message);
            }
        }

        public static bool DeleteLicenseFile()
        {
            try
            {
                string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "zalriVex Direct Ltd", "Skyline", "Website", "Skyline.lic");
                // File.Delete does not throw when the file is already absent, so true can also
                // mean there was nothing to delete.
                System.IO.File.Delete(path);
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Error in DeleteLicenseFile: \n\n" + ex.Message);
            }
        }

        /// <summary>
        /// Return the computers default OS
        /// </summary>
        /// <returns></returns>
        public static LicenseType GetOsType()
        {
            try
            {
                // Returns on the first operating system instance. The final return runs only when
                // the query yields nothing or throws.
                System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
                foreach (System.Management.ManagementObject searchobj in searcher.Get())
                {
                    switch (searchobj["ProductType"].ToString())
                    {
                        case "1" : // Workstation 
                            return LicenseType.WorkStation;
                        case "3": // Server
                            return LicenseType.Server;
                        // Any other ProductType value, 2 included, maps to Unknown.
                        default :
                          return LicenseType.Unknown;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return LicenseType.Unknown;
            
        }

        /// <summary>
        /// Returns the license details
        /// </summary>
        /// <returns></returns>
        private static LicenseDetails GetLicenseDetails(string lic , bool encrypted)
        {
           // Missing elements fall back to defaults: empty string, false, 0 or MinValue. A value
           // Convert cannot parse, such as an empty Portals element or an Activated value of 1,
           // throws instead and makes the whole method return null, so callers must check for
           // null.
           LicenseDetails licenseDetails = new LicenseDetails();
           string s = string.Empty;
           // A null or empty lic means the stored file is read and decrypted here. This read and
           // decryption sit outside the try, so their failures propagate as exceptions instead of
           // producing null.
           if (string.IsNullOrEmpty(lic))
           {
             lic = Encryption.Decrypt( ReadLicense());
           }

            // Text supplied by the caller is decrypted only when flagged. GetLicense() passes
            // false because the file text was already decrypted above.
            if (encrypted)
            {
                lic = Encryption.Decrypt(lic);
            }
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // LoadXml throws on malformed text, and the catch at the end turns that into a
                // null result.
                xmlDoc.LoadXml(lic);

                // child nodes
                XmlNode oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/Serial");
                s = s + "Serial ";
                if (oldNode != null)
                {
                    licenseDetails.SerialNumber = oldNode.InnerText;
                }
                else
                {
                    licenseDetails.SerialNumber = string.Empty;
                }


                s = s + "Activated ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/Activated");
                if (oldNode != null)
                {
                    licenseDetails.Activated = Convert.ToBoolean(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.Activated = false;
                }

                s = s + "WindowsVersion ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/WindowsVersion");
                if (oldNode != null)
                {
                    licenseDetails.WindowsVersion = oldNode.InnerText;
                }
                else
                {
                    licenseDetails.WindowsVersion = string.Empty;
                }


                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/WindowsInstallDate");
                s = s + "WindowsInstallDate ";
                if (oldNode != null)
                {
                    
                    // WindowsInstallDate is stored as the raw element text, without the GetDate
                    // parsing used for the other date fields.
                    licenseDetails.WindowsInstallDate = oldNode.InnerText;
                }
                else
                {
                    licenseDetails.WindowsInstallDate = string.Empty;
                }

                s = s + "MachineName ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/MachineName");
                if (oldNode != null)
                {
                    licenseDetails.MachineName = oldNode.InnerText;
                }
                else
                {
                    licenseDetails.MachineName = string.Empty;
                }

                s = s + "CpuId ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/CpuId");
                if (oldNode != null)
                {
                    licenseDetails.CpuId = oldNode.InnerText;
                }
                else
                {
                    licenseDetails.CpuId = string.Empty;
                }

                s = s + "MacAddress ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/MacAddress");
                if (oldNode != null)
                {
                    licenseDetails.MacAddress = oldNode.InnerText;
                }
                else
                {
                    licenseDetails.MacAddress = string.Empty;
                }

                s = s + "DiveId ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/DiveId");
                if (oldNode != null)
                {
                    licenseDetails.DriveId = oldNode.InnerText;
                }
                else
                {
                    licenseDetails.DriveId = string.Empty;
                }
                s = s + "Portals ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/Portals");
                if (oldNode != null)
                {
                    // Convert.ToInt32 throws FormatException on an empty or non-numeric element,
                    // which sends the method to its null result.
                    licenseDetails.Portals = Convert.ToInt32(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.Portals = 0;
                }
                s = s + "IpAddress ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/IpAddress");
                if (oldNode != null)
                {
                    licenseDetails.IpAddress = oldNode.InnerText;
                }
                else
                {
                    licenseDetails.IpAddress = string.Empty;
                }
                s = s + "PrintStations ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/PrintStations");
                if (oldNode != null)
                {
                    licenseDetails.PrintStations = Convert.ToInt32(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.PrintStations = 0;
                }
                s = s + "TemplateManager ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/TemplateManager");
                if (oldNode != null)
                {
                    licenseDetails.TemplateManager = Convert.ToBoolean(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.TemplateManager = false;
                }
                s = s + "Pricing ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/Pricing");
                if (oldNode != null)
                {
                    licenseDetails.Pricing = Convert.ToBoolean(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.Pricing= false;
                }
                s = s + "ProductManager ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/ProductManager");
                if (oldNode != null)
                {
                    licenseDetails.ProductManager = Convert.ToBoolean(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.ProductManager= false;
                }
                s = s + "TrialDays ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/TrialDays");
                if (oldNode != null)
                {
                    licenseDetails.TrialDays = Convert.ToInt32(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.TrialDays = 0;
                }
                s = s + "TrialMode ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/TrialMode");
                if (oldNode != null)
                {
                    licenseDetails.TrialMode = Convert.ToBoolean(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.TrialMode= false;
                }

                s = s + "LicenseType ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/LicenseType");
                if (oldNode != null)
                {
                    // Only 1 and 2 are decoded; anything else becomes Unknown, which matches the 0
                    // that the builders write for Unknown.
                    switch (oldNode.InnerText.ToLower())
                    {
                        case "1":
                            licenseDetails.LicenseType = LicenseType.WorkStation;
                            break;
                        case "2":
                            licenseDetails.LicenseType = LicenseType.Server;
                            break;
                        default:
                            licenseDetails.LicenseType = LicenseType.Unknown;
                            break;
                    }
                }
                else
                {
                    licenseDetails.LicenseType = LicenseType.Unknown;
                }

                s = s + "AdditionalFields ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/AdditionalFields");
                if (oldNode != null)
                {
                    licenseDetails.AdditionalFields = Convert.ToBoolean(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.AdditionalFields = false;
                }
                s = s + "CreditCards ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/CreditCards");
                if (oldNode != null)
                {
                    licenseDetails.CreditCards = Convert.ToBoolean(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.CreditCards = false;
                }
                s = s + "ActivationDate ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/ActivationDate");
                if (oldNode != null)
                {
                    // GetDate never throws. Text that no culture can parse gives
                    // DateTime.MinValue, the same value a missing element produces.
                    licenseDetails.ActivationDate = GetDate(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.ActivationDate = DateTime.MinValue;
                }
                s = s + "LastLoginDate ";
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/LastLoginDate");
                if (oldNode != null)
                {
                    s = s + oldNode.InnerText;
                    licenseDetails.LastLoginDate = GetDate(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.LastLoginDate= DateTime.MinValue;
                }

                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/InstallDate");
                if (oldNode != null)
                {
                    s = s + "InstallDate " + oldNode.InnerText ;
                    licenseDetails.InstallDate = GetDate(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.InstallDate = DateTime.MinValue;
                }
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/ExpiryDate");
                if (oldNode != null)
                {
                    s = s + "ExpiryDate ";
                    licenseDetails.ExpiryDate = GetDate(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.ExpiryDate = DateTime.MinValue;
                }


                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/ChiliPublisher");
                if (oldNode != null)
                {
                    s = s + "ChiliPublisher ";
                    licenseDetails.ChiliPublisher = Convert.ToBoolean(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.ChiliPublisher = false;
                }


                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/PharosUniprint");
                if (oldNode != null)
                {
                    s = s + "PharosUniprint ";
                    licenseDetails.PharosUniprint = Convert.ToBoolean(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.PharosUniprint = false;
                }

                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/PullPrint");
                if (oldNode != null)
                {
                    s = s + "PullPrint ";
                    licenseDetails.PullPrint = Convert.ToBoolean(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.PullPrint = false;
                }
                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/IgnoreHardware");
                if (oldNode != null)
                {
                    s = s + "IgnoreHardware ";
                    licenseDetails.IgnoreHardware = Convert.ToBoolean(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.IgnoreHardware = false;
                }

                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/ColourAnalysis");
                if (oldNode != null)
                {
                    s = s + "ColourAnalysis ";
                    licenseDetails.ColourAnalysis = Convert.ToBoolean(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.ColourAnalysis = false;
                }

                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/Stripe");
                if (oldNode != null)
                {
                    s = s + "Stripe ";
                    licenseDetails.Stripe = Convert.ToBoolean(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.Stripe = false;
                }

                oldNode = xmlDoc.SelectSingleNode("/SkylineLicense/Wpm");
                if (oldNode != null)
                {
                    s = s + "Wpm ";
                    licenseDetails.Wpm = Convert.ToBoolean(oldNode.InnerText);
                }
                else
                {
                    licenseDetails.Wpm = false;
                }

                s = s + "done ";
            }
            catch (Exception ex)
            {
                // Any failure discards the partly filled object, so callers get null rather than
                // defaults.
                return null;
            }
            return licenseDetails;
        }

        public static DateTime GetDate(string date)
        {
            // dt ends up holding the first successful parse. If every attempt fails, the last
            // TryParse leaves it at DateTime.MinValue.
            DateTime dt;
            System.Globalization.CultureInfo info = System.Globalization.CultureInfo.CurrentCulture;

            // Parsing tries en-US first, since the builders write dates that way. It then tries
            // the invariant culture, the current UI culture and the installed UI culture. The
            // invariant culture is also month-first, so a day-first value whose day exceeds 12
            // fails the first two tries and parses only if one of the UI cultures is day-first.
            if (!DateTime.TryParse(date, licenseculture.DateTimeFormat, System.Globalization.DateTimeStyles.None, out dt))
            {
                info = System.Globalization.CultureInfo.InvariantCulture;

                if (!DateTime.TryParse(date, info.DateTimeFormat, System.Globalization.DateTimeStyles.None, out dt))
                {
                    info = System.Globalization.CultureInfo.CurrentUICulture;
                    if (!DateTime.TryParse(date, info.DateTimeFormat, System.Globalization.DateTimeStyles.None, out dt))
                    {
                        info = System.Globalization.CultureInfo.InstalledUICulture;
                        DateTime.TryParse(date, info.DateTimeFormat, System.Globalization.DateTimeStyles.None, out dt);
                    }
                }
            }

            return dt;
        }

        public static LicenseDetails GetLicense(Zalrivex.Skyline.DatabaseLayer.Licence lic)
        {
            // Database records hold encrypted license text, so it is decrypted before parsing. A
            // null lic argument throws as soon as its License property is read.
            return GetLicenseDetails(lic.License, true);
        }

        public static LicenseDetails GetLicense()
        {
            // Reads and decrypts the stored file. A null result means its content could not be
            // parsed.
            return GetLicenseDetails(string.Empty, false);
        }

        public static LicenseDetails GetLicense(string lic, bool encrypted)
        {
            // An empty lic switches to the stored file, as GetLicenseDetails does; otherwise
            // encrypted decides whether lic is decrypted before parsing.
            return GetLicenseDetails(lic, encrypted);
        }

        public static LicenseState GetLicenseState()
        {
            return LicenseState.Valid;
        }

        public static int GetNumberPortals(LicenseDetails licenseDetails)
        {
            // These accessors dereference licenseDetails directly. Passing null, which the
            // GetLicense overloads can return, throws NullReferenceException.
            return licenseDetails.Portals;
        }

        public static int GetNumberPrintStations(LicenseDetails licenseDetails)
        {
            return licenseDetails.PrintStations;
        }

        public static bool IsTemplateManagerLicensed(LicenseDetails licenseDetails)
        {
            return licenseDetails.TemplateManager;
        }

        public static bool IsPricingLicensed(LicenseDetails licenseDetails)
        {
            return licenseDetails.Pricing;
        }

        public static bool IsProductManagerLicensed(LicenseDetails licenseDetails)
        {
            return licenseDetails.ProductManager;
        }

        public static bool IsChiliPublisherLicensed(LicenseDetails licenseDetails)
        {
            return licenseDetails.ChiliPublisher;
        }

        public static bool IsPharosUniprintLicensed(LicenseDetails licenseDetails)
        {
            return licenseDetails.PharosUniprint;
        }

        public static bool IsLicenseActivated(LicenseDetails licenseDetails)
        {
            return licenseDetails.Activated;
        }

        public static bool IsPullPrintLicensed(LicenseDetails licenseDetails)
        {
            return licenseDetails.PullPrint;
        }

        public static bool IgnoreHardware(LicenseDetails licenseDetails)
        {
            return licenseDetails.IgnoreHardware;
        }

        public static bool IsColourAnalysisLicensed(LicenseDetails licenseDetails)
        {
            return licenseDetails.ColourAnalysis;
        }

        public static bool ValidateLicense(LicenseDetails licenseDetails)
        {
            // The IgnoreHardware flag returns before any WMI query runs, so such licenses validate
            // on any machine.
            if (IgnoreHardware(licenseDetails))
                return true;

            try
            {
                // Every hardware value is gathered here, but only the machine name and the C drive
                // serial are compared below.
                MachineInfo machineInfo = GetMachineDetails();

                // Machine names are compared case-insensitively through ToLower, while the drive
                // serial must match exactly. A null stored MachineName throws, and the error is
                // rewrapped below.
                if (machineInfo.MachineName.ToLower() != licenseDetails.MachineName.ToLower())
                    return false;
                if (machineInfo.DriveId != licenseDetails.DriveId)
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Error in ValidateLicense: \n\n" + ex.Message);
            }
        }

        /// <summary>
        /// Read the license - check exisitng database license - if current
        /// active license then return the license updated with new values stored in the database license
        /// </summary>
        /// <returns></returns>
        public static string UpdateLicense(string lic , DatabaseLayer.EntitiesModel context)
        {
            // The method returns the encrypted rebuilt license when the serial has a database
            // record. It returns an empty string when there is no record, and the exception
            // message when any step fails.
            string s = string.Empty;
            try
            {
                // lic is treated as encrypted. If it cannot be parsed, GetLicense returns null and
                // reading SerialNumber throws, so the method returns that exception's message.
                LicenseDetails ld = GetLicense(lic,true);
                string serial = ld.SerialNumber;
                
                DatabaseLayer.License dbLicense = DatabaseLayer.Helper.GetLicenseDetails(serial, context);

                if (dbLicense != null)
                {
                    // Only the activation flag and these five values come from the database. Every
                    // other field, hardware fields included, is kept from the decoded license.
                    ld.Activated = true;
                    // .Value on a nullable column throws InvalidOperationException when the column
                    // is null, which also makes the method return the message.
                    ld.Portals = dbLicense.Portals.Value;
                    ld.PrintStations = dbLicense.PrintStations.Value;
                    ld.TemplateManager = dbLicense.TemplateManager.Value;
                    ld.Pricing = dbLicense.Pricing.Value;
                    ld.ProductManager = dbLicense.ProductManager.Value;
                   
                    // Rebuilding through the XML builder also sets SessionDate to now and
                    // ExpiryDate to thirty days from now.
                    string license = UpdateLicense(ld);

                    return Encryption.Encrypt(license);
                    
                }
            }
            catch (Exception ex)
            {
                s = ex.Message;
            }
            return s;
            
        }
    }
}
