/*
 * Loads one XML configuration file of named XPath expressions into a static document the first
 * time an instance is built, then copies one expression into each string property of every new
 * instance. The first construction chooses the file's folder by checking the shared
 * application-data copy first, then whether the assembly's folder path contains "printstation";
 * later constructions reuse the loaded document. Each property is filled through GetValue, which
 * parses the document text, selects the value attribute of the entry with the given name, and, for
 * body and cover fields, passes a part number to XmlHelper.ReplaceXmlPlaceHolders. A static string
 * table, reached through Setup and the Settings property, is shared by all instances.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections;
using System.Xml.XPath;
using System.IO;

using Zalrivex.Skyline.Library;

namespace Zalrivex.Skyline.EntityLayer.Configuration
{
    /// <summary>
    /// LLBLGen injects one shared instance into each OrderDetailEntity and BasketItemEntity in the
    /// Zalrivex namespaces. Each property holds an XPath, read from Xpaths.xml, that locates one
    /// order field in the order document.
    /// </summary>
    [Serializable]
    [SD.LLBLGen.Pro.ORMSupportClasses.DependencyInjectionInfoAttribute(typeof(Zalrivex.Skyline.EntityClasses.OrderDetailEntity), "Xpath", TargetNamespaceFilter = "Zalrivex", ContextType = SD.LLBLGen.Pro.ORMSupportClasses.DependencyInjectionContextType.Singleton)]
    [SD.LLBLGen.Pro.ORMSupportClasses.DependencyInjectionInfoAttribute(typeof(Zalrivex.Skyline.EntityClasses.BasketItemEntity), "Xpath", TargetNamespaceFilter = "Zalrivex", ContextType = SD.LLBLGen.Pro.ORMSupportClasses.DependencyInjectionContextType.Singleton)]
    public class Xpath
    {
        #region Fields

        /// <summary>
        /// Static, so every instance and every Setup call read and write one table for the life of
        /// the application domain; entries are only ever added, never replaced or removed.
        /// </summary>
        private static readonly Hashtable settings = new Hashtable();

        /// <summary>
        /// Static and loaded once: the constructor tests it for null, assigns a new document before
        /// loading, and never reassigns it, so every later instance reads whatever the first
        /// construction managed to load.
        /// </summary>
        private static XmlDocument xml;

        #endregion

        public string UniqueId { get; set; }

        #region Body

        public string FrontCoating { get; set; }
        public string BackCoating { get; set; }

        #endregion

        public string HoleType { get; set; }

        #region DocumentBody

        public string DocumentBodyPrinterType { get; set; }
        #endregion

        #region FrontCover

        public string FrontCoverFrontCoating { get; set; }
        public string FrontCoverBackCoating { get; set; }
        public string FrontCoverPrintedSides { get; set; }
        public string FrontCoverPrinterType { get; set; }

        #endregion

        #region BackCover

        public string BackCoverFrontCoating { get; set; }
        public string BackCoverBackCoating { get; set; }
        public string BackCoverPrintedSides { get; set; }
        public string BackCoverPrinterType { get; set; }

        #endregion

        public string DocumentName { get; set; }
        public string DescriptiveName { get; set; }

        public string DocumentBodyId { get; set; }
        public string DocumentBackCoverId { get; set; }

        public string DocumentUserNotes { get; set; }

        public string OrderId { get; set; }

        public string PdfName { get; set; }

        public string DocumentQuantity { get; set; }

        public string DocumentNodeId { get; set; }

        public string DateRequired { get; set; }
        public string ServiceLevel { get; set; }
        public string DeliveryMethod { get; set; }


        public string DocumentBodyDescriptiveName { get; set; }
        public string DocumentBodyMediaId { get; set; }
        public string DocumentBodyMediaName { get; set; }
        public string DocumentBodyMediaType { get; set; }
        public string DocumentBodyMediaColour { get; set; }
        public string DocumentBodyMediaOpacity { get; set; }
        public string DocumentBodyMediaWeight { get; set; }
        public string DocumentBodyFinishedSize { get; set; }
        public string DocumentBodyPrePunchedHoles { get; set; }


        public string Scaling { get; set; }
        public string DocumentBodyDocType { get; set; }
        public string NumberOfPages { get; set; }
        public string TotalNumberOfPages { get; set; }
        public string DocumentBodyNumUp { get; set; }
        public string DocumentBodyOrientation { get; set; }
        public string DocumentBodyPrintedSides { get; set; }
        public string DocumentBodyProductionType { get; set; }
        public string DocumentBodyLaminated { get; set; }
        public string DocumentBodyFrontCoating { get; set; }
        public string DocumentBodyBackCoating { get; set; }


        public string EquitracPaperSize { get; set; }

        public string FrontCoverDescriptiveName { get; set; }
        public string FrontCoverMediaName { get; set; }
        public string FrontCoverMediaType { get; set; }
        public string FrontCoverMediaColour { get; set; }
        public string FrontCoverMediaOpacity { get; set; }
        public string FrontCoverMediaWeight { get; set; }
        public string FrontCoverFinishedSizeP { get; set; }
        public string FrontCoverFinishedSize { get; set; }
        public string FrontCoverPrePunchedHoles { get; set; }
        public string FrontCoverNumUp { get; set; }
        public string FrontCoverProductionType { get; set; }
        public string FrontCoverLaminated { get; set; }

        public string BackCoverDescriptiveName { get; set; }
        public string BackCoverDescriptiveId { get; set; }
        public string BackCoverDescriptiveNodeId { get; set; }
        public string BackCoverMediaName { get; set; }
        public string BackCoverMediaType { get; set; }
        public string BackCoverMediaColour { get; set; }
        public string BackCoverMediaOpacity { get; set; }
        public string BackCoverMediaWeight { get; set; }
        public string BackCoverFinishedSizeP { get; set; }
        public string BackCoverFinishedSize { get; set; }
        public string BackCoverPrePunchedHoles { get; set; }
        public string BackCoverNumUp { get; set; }
        public string BackCoverProductionType { get; set; }
        public string BackCoverLaminated { get; set; }


        public string CustomerRefs { get; set; }
        public string CustomerRef { get; set; }

        public string BillingCode { get; set; }
        public string BillingCodeName { get; set; }
        public string BillingCodeDescription { get; set; }

        public string CustomerId { get; set; }
        public string CustomerJobName { get; set; }

        public string CustomerOrderID { get; set; }

        public string CustomerContactType { get; set; }
        public string CustomerNamePrefix { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerFamilyName { get; set; }
        public string CustomerJobTitle { get; set; }
        public string CustomerPhoneNumber { get; set; }
        public string CustomerEmail { get; set; }

        public string CustomerCompanyName { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerRegion { get; set; }
        public string CustomerStreet { get; set; }
        public string CustomerPostCode { get; set; }

        public string EquitracFinishingType { get; set; }
        public string BindingType { get; set; }
        public string BindingSide { get; set; }
        public string BindingSaddleStitchStaples { get; set; }
        public string BindingSideStitchStaples { get; set; }
        public string BindingHoleType { get; set; }
        public string Folding { get; set; }
        public string Stapling { get; set; }
        public string HolePunch { get; set; }
        public string TimeStamp { get; set; }

        /// <summary>
        /// Hands out the static table itself rather than a copy, so a change made through any
        /// instance is seen by all instances and by Setup.
        /// </summary>
        public Hashtable Settings
        {
            get
            {
                return settings;
            }
        }

        /// <summary>
        /// Every construction evaluates about a hundred lookups against the shared document, and
        /// each lookup parses the whole document text again, so building an instance costs one
        /// parse per property.
        /// </summary>
        public Xpath()
        {
            // Only the first construction reaches the loading code; because the field is set
            // before Load is called, a load that throws still leaves it non-null and no later
            // construction tries again.
            if (xml == null)
            {
                xml = new XmlDocument();
                // With no resolver, Load does not fetch external entities or DTDs named in the
                // file.
                xml.XmlResolver = null;
                // The first place searched is the parent of the common application data folder.
                // CommonAppDataPath ends in a version folder, and taking its parent directory
                // drops that folder. This lets one Xpaths.xml serve every version.
                if (File.Exists(Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.CommonAppDataPath), "Xpaths.xml")))
                {
                    xml.Load(Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.CommonAppDataPath), "Xpaths.xml"));
                }
                else
                {
                    // CodeBase is a file URI, and LocalPath turns it into a local path; taking its
                    // directory and adding a separator gives, for example, C:\App\bin\Debug\ for
                    // an assembly at C:\App\bin\Debug\X.dll.
                    string configsPath = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath) + Path.DirectorySeparatorChar;

                    // The whole path is lowercased first, so any folder in it containing
                    // printstation in any letter case sends the lookup to the per-user branch.
                    if (!configsPath.ToLower().Contains("printstation"))
                    {
                        // The Configs folder is looked for one level above the assembly's folder,
                        // or two levels above when that parent is named bin; if the assembly
                        // folder has no parent, Configs is looked for inside the assembly folder
                        // itself.
                        DirectoryInfo info = new DirectoryInfo(configsPath);
                        if (info.Parent != null)
                        {
                            // Worked examples: C:\App\bin\Debug\ has parent bin, so info becomes
                            // C:\App and the file read is C:\App\Configs\Xpaths.xml; C:\App\lib\
                            // has parent App, so info also becomes C:\App. The name test is
                            // case-insensitive, so Bin and BIN count too.
                            if (info.Parent.Name.ToLower() != "bin")
                            {
                                info = info.Parent;
                            }
                            else
                            {
                                // Skips the bin folder so that a build output under
                                // bin\<configuration> and an assembly directly in an application
                                // folder end at the same application root.
                                info = info.Parent.Parent;
                            }
                        }

                        // Nothing catches a failure here, so a missing Configs/Xpaths.xml ends the
                        // constructor with an exception.
                        xml.Load(Path.Combine(info.FullName, "Configs", "Xpaths.xml"));
                    }
                    else
                    {
                        // The per-user copy lives under the roaming APPDATA folder, in a vendor
                        // folder, then Skyline, then the executing assembly's full version string,
                        // then PrintStation, so each assembly version reads its own file.
                        try
                        {
                            // If APPDATA is not set, GetEnvironmentVariable returns null and
                            // Path.Combine throws, which the catch below handles the same way as a
                            // missing or unreadable file.
                            DirectoryInfo info = new DirectoryInfo(Path.Combine(System.Environment.GetEnvironmentVariable("APPDATA"), "Northwind Graphics", "Skyline", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), "PrintStation"));
                            xml.Load(Path.Combine(info.FullName, "Xpaths.xml"));
                        }
                        catch (Exception)
                        {
                            // Falls back to Xpaths.xml in the parent of CommonAppDataPath; a
                            // failure there is swallowed too, so construction carries on with
                            // whatever the document holds.
                            var xpath = Path.GetDirectoryName(System.Windows.Forms.Application.CommonAppDataPath);

                            try
                            {
                                xml.Load(Path.Combine(xpath, "Xpaths.xml"));
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }

            // Every lookup gives InnerXml, the document serialized as text, and GetValue parses it
            // again. A partId of 0 returns the attribute text exactly as stored in the file.
            UniqueId = GetValue("/configuration/xpath[@name=\"UniqueId\"]/@value", xml.InnerXml, 0);

            DocumentName = GetValue("/configuration/xpath[@name=\"DocumentName\"]/@value", xml.InnerXml, 0);
            DescriptiveName = GetValue("/configuration/xpath[@name=\"DescriptiveName\"]/@value", xml.InnerXml, 0);
            DocumentBodyId = GetValue("/configuration/xpath[@name=\"DocumentBodyId\"]/@value", xml.InnerXml, 0);
            DocumentBackCoverId = GetValue("/configuration/xpath[@name=\"DocumentBackCoverId\"]/@value", xml.InnerXml, 0);
            DocumentUserNotes = GetValue("/configuration/xpath[@name=\"DocumentUserNotes\"]/@value", xml.InnerXml, 0);
            OrderId = GetValue("/configuration/xpath[@name=\"OrderId\"]/@value", xml.InnerXml, 0);
            PdfName = GetValue("/configuration/xpath[@name=\"PdfName\"]/@value", xml.InnerXml, 0);

            DocumentQuantity = GetValue("/configuration/xpath[@name=\"DocumentQuantity\"]/@value", xml.InnerXml, 0);

            DateRequired = GetValue("/configuration/xpath[@name=\"DateRequired\"]/@value", xml.InnerXml, 0);
            ServiceLevel = GetValue("/configuration/xpath[@name=\"ServiceLevel\"]/@value", xml.InnerXml, 0);
            DeliveryMethod = GetValue("/configuration/xpath[@name=\"DeliveryMethod\"]/@value", xml.InnerXml, 0);

            NumberOfPages = GetValue("/configuration/xpath[@name=\"NumberOfPages\"]/@value", xml.InnerXml, 0);
            TotalNumberOfPages = GetValue("/configuration/xpath[@name=\"TotalNumberOfPages\"]/@value", xml.InnerXml, 0);

            HoleType = GetValue("/configuration/xpath[@name=\"HoleType\"]/@value", xml.InnerXml, 0);

            #region DocumentBody

            // Body fields pass 100001, front cover fields 200000 and back cover fields 300000.
            // Several entries, such as PrinterType, MediaName and NumUp, are read for all three
            // parts from the same entry, so the three results differ only through what
            // XmlHelper.ReplaceXmlPlaceHolders does with the part number.
            DocumentBodyPrinterType = GetValue("/configuration/xpath[@name=\"PrinterType\"]/@value", xml.InnerXml, 100001);
            // DescriptiveName is also read above with partId 0, which fills no placeholders; its
            // entry (the job's name) has none, so both read the same node.
            DocumentBodyDescriptiveName = GetValue("/configuration/xpath[@name=\"DescriptiveName\"]/@value", xml.InnerXml, 100001);
            DocumentBodyMediaId = GetValue("/configuration/xpath[@name=\"MediaId\"]/@value", xml.InnerXml, 100001);
            DocumentBodyMediaName = GetValue("/configuration/xpath[@name=\"MediaName\"]/@value", xml.InnerXml, 100001);
            DocumentBodyMediaType = GetValue("/configuration/xpath[@name=\"MediaType\"]/@value", xml.InnerXml, 100001);
            DocumentBodyMediaColour = GetValue("/configuration/xpath[@name=\"MediaColour\"]/@value", xml.InnerXml, 100001);
            DocumentBodyMediaOpacity = GetValue("/configuration/xpath[@name=\"MediaOpacity\"]/@value", xml.InnerXml, 100001);
            DocumentBodyMediaWeight = GetValue("/configuration/xpath[@name=\"MediaWeight\"]/@value", xml.InnerXml, 100001);
            DocumentBodyFinishedSize = GetValue("/configuration/xpath[@name=\"FinishedSize\"]/@value", xml.InnerXml, 100001);
            DocumentBodyPrePunchedHoles = GetValue("/configuration/xpath[@name=\"PrePunchedHoles\"]/@value", xml.InnerXml, 100001);

            Scaling = GetValue("/configuration/xpath[@name=\"Scaling\"]/@value", xml.InnerXml, 100001);
            DocumentBodyDocType = GetValue("/configuration/xpath[@name=\"DocType\"]/@value", xml.InnerXml, 100001);
            DocumentBodyNumUp = GetValue("/configuration/xpath[@name=\"NumUp\"]/@value", xml.InnerXml, 100001);
            DocumentBodyOrientation = GetValue("/configuration/xpath[@name=\"Orientation\"]/@value", xml.InnerXml, 100001);
            DocumentBodyPrintedSides = GetValue("/configuration/xpath[@name=\"PrintedSides\"]/@value", xml.InnerXml, 100001);
            DocumentBodyProductionType = GetValue("/configuration/xpath[@name=\"ProductionType\"]/@value", xml.InnerXml, 100001);
            DocumentBodyLaminated = GetValue("/configuration/xpath[@name=\"Laminated\"]/@value", xml.InnerXml, 100001);

            DocumentBodyFrontCoating = GetValue("/configuration/xpath[@name=\"FrontCoating\"]/@value", xml.InnerXml, 100001);
            DocumentBodyBackCoating = GetValue("/configuration/xpath[@name=\"BackCoating\"]/@value", xml.InnerXml, 100001);

            #endregion

            #region FrontCover

            // The front cover reads FinishedSizeP, which the body does not, and reads no MediaId
            // entry, so no front cover counterpart of DocumentBodyMediaId is filled here.
            FrontCoverDescriptiveName = GetValue("/configuration/xpath[@name=\"DescriptiveName\"]/@value", xml.InnerXml, 200000);
            FrontCoverMediaName = GetValue("/configuration/xpath[@name=\"MediaName\"]/@value", xml.InnerXml, 200000);
            FrontCoverMediaType = GetValue("/configuration/xpath[@name=\"MediaType\"]/@value", xml.InnerXml, 200000);
            FrontCoverMediaColour = GetValue("/configuration/xpath[@name=\"MediaColour\"]/@value", xml.InnerXml, 200000);
            FrontCoverMediaOpacity = GetValue("/configuration/xpath[@name=\"MediaOpacity\"]/@value", xml.InnerXml, 200000);
            FrontCoverMediaWeight = GetValue("/configuration/xpath[@name=\"MediaWeight\"]/@value", xml.InnerXml, 200000);
            FrontCoverFinishedSize = GetValue("/configuration/xpath[@name=\"FinishedSize\"]/@value", xml.InnerXml, 200000);

            FrontCoverPrePunchedHoles = GetValue("/configuration/xpath[@name=\"PrePunchedHoles\"]/@value", xml.InnerXml, 200000);

            FrontCoverFinishedSizeP = GetValue("/configuration/xpath[@name=\"FinishedSizeP\"]/@value", xml.InnerXml, 200000);
            FrontCoverFrontCoating = GetValue("/configuration/xpath[@name=\"FrontCoating\"]/@value", xml.InnerXml, 200000);
            FrontCoverBackCoating = GetValue("/configuration/xpath[@name=\"BackCoating\"]/@value", xml.InnerXml, 200000);
            FrontCoverPrintedSides = GetValue("/configuration/xpath[@name=\"PrintedSides\"]/@value", xml.InnerXml, 200000);
            FrontCoverPrinterType = GetValue("/configuration/xpath[@name=\"PrinterType\"]/@value", xml.InnerXml, 200000);
            FrontCoverNumUp = GetValue("/configuration/xpath[@name=\"NumUp\"]/@value", xml.InnerXml, 200000);
            FrontCoverProductionType = GetValue("/configuration/xpath[@name=\"ProductionType\"]/@value", xml.InnerXml, 200000);
            FrontCoverLaminated = GetValue("/configuration/xpath[@name=\"Laminated\"]/@value", xml.InnerXml, 200000);

            #endregion

            #region BackCover

            // Unlike the body and front cover, the back cover reads its own
            // BackCoverDescriptiveName and BackCoverDescriptiveId entries rather than the shared
            // DescriptiveName, and it is the only part that reads DescriptiveNodeId.
            BackCoverDescriptiveName = GetValue("/configuration/xpath[@name=\"BackCoverDescriptiveName\"]/@value", xml.InnerXml, 300000);
            BackCoverDescriptiveId = GetValue("/configuration/xpath[@name=\"BackCoverDescriptiveId\"]/@value", xml.InnerXml, 300000);
            BackCoverDescriptiveNodeId = GetValue("/configuration/xpath[@name=\"DescriptiveNodeId\"]/@value", xml.InnerXml, 300000);
            BackCoverMediaName = GetValue("/configuration/xpath[@name=\"MediaName\"]/@value", xml.InnerXml, 300000);
            BackCoverMediaType = GetValue("/configuration/xpath[@name=\"MediaType\"]/@value", xml.InnerXml, 300000);
            BackCoverMediaColour = GetValue("/configuration/xpath[@name=\"MediaColour\"]/@value", xml.InnerXml, 300000);
            BackCoverMediaOpacity = GetValue("/configuration/xpath[@name=\"MediaOpacity\"]/@value", xml.InnerXml, 300000);
            BackCoverMediaWeight = GetValue("/configuration/xpath[@name=\"MediaWeight\"]/@value", xml.InnerXml, 300000);
            BackCoverFinishedSizeP = GetValue("/configuration/xpath[@name=\"FinishedSizeP\"]/@value", xml.InnerXml, 300000);
            BackCoverFinishedSize = GetValue("/configuration/xpath[@name=\"FinishedSize\"]/@value", xml.InnerXml, 300000);

            BackCoverPrePunchedHoles = GetValue("/configuration/xpath[@name=\"PrePunchedHoles\"]/@value", xml.InnerXml, 300000);
            
            
            BackCoverFrontCoating = GetValue("/configuration/xpath[@name=\"FrontCoating\"]/@value", xml.InnerXml, 300000);
            BackCoverBackCoating = GetValue("/configuration/xpath[@name=\"BackCoating\"]/@value", xml.InnerXml, 300000);
            BackCoverPrintedSides = GetValue("/configuration/xpath[@name=\"PrintedSides\"]/@value", xml.InnerXml, 300000);
            BackCoverPrinterType = GetValue("/configuration/xpath[@name=\"PrinterType\"]/@value", xml.InnerXml, 300000);
            BackCoverNumUp = GetValue("/configuration/xpath[@name=\"NumUp\"]/@value", xml.InnerXml, 300000);
            BackCoverProductionType = GetValue("/configuration/xpath[@name=\"ProductionType\"]/@value", xml.InnerXml, 300000);
            BackCoverLaminated = GetValue("/configuration/xpath[@name=\"Laminated\"]/@value", xml.InnerXml, 300000);

            #endregion

            // The remaining customer, billing and finishing entries are order-level and use partId
            // 0, so their values are the attribute text without placeholder replacement.
            CustomerRefs = GetValue("/configuration/xpath[@name=\"CustomerRefs\"]/@value", xml.InnerXml, 0);

            CustomerRef = GetValue("/configuration/xpath[@name=\"CustomerRef\"]/@value", xml.InnerXml, 0);
            EquitracPaperSize = GetValue("/configuration/xpath[@name=\"EquitracPaperSize\"]/@value", xml.InnerXml, 0);

            BillingCode = GetValue("/configuration/xpath[@name=\"BillingCode\"]/@value", xml.InnerXml, 0);
            BillingCodeName = GetValue("/configuration/xpath[@name=\"BillingCodeName\"]/@value", xml.InnerXml, 0);
            BillingCodeDescription = GetValue("/configuration/xpath[@name=\"BillingCodeDescription\"]/@value", xml.InnerXml, 0);

            CustomerId = GetValue("/configuration/xpath[@name=\"CustomerId\"]/@value", xml.InnerXml, 0);
            CustomerJobName = GetValue("/configuration/xpath[@name=\"CustomerJobName\"]/@value", xml.InnerXml, 0);

            CustomerOrderID = GetValue("/configuration/xpath[@name=\"CustomerOrderID\"]/@value", xml.InnerXml, 0);

            CustomerContactType = GetValue("/configuration/xpath[@name=\"CustomerContactType\"]/@value", xml.InnerXml, 0);
            CustomerNamePrefix = GetValue("/configuration/xpath[@name=\"CustomerNamePrefix\"]/@value", xml.InnerXml, 0);
            CustomerFirstName = GetValue("/configuration/xpath[@name=\"CustomerFirstName\"]/@value", xml.InnerXml, 0);
            CustomerFamilyName = GetValue("/configuration/xpath[@name=\"CustomerFamilyName\"]/@value", xml.InnerXml, 0);
            CustomerJobTitle = GetValue("/configuration/xpath[@name=\"CustomerJobTitle\"]/@value", xml.InnerXml, 0);
            CustomerPhoneNumber = GetValue("/configuration/xpath[@name=\"CustomerPhoneNumber\"]/@value", xml.InnerXml, 0);
            CustomerEmail = GetValue("/configuration/xpath[@name=\"CustomerEmail\"]/@value", xml.InnerXml, 0);

            CustomerCompanyName = GetValue("/configuration/xpath[@name=\"CustomerCompanyName\"]/@value", xml.InnerXml, 0);
            CustomerCity = GetValue("/configuration/xpath[@name=\"CustomerCity\"]/@value", xml.InnerXml, 0);
            CustomerRegion = GetValue("/configuration/xpath[@name=\"CustomerRegion\"]/@value", xml.InnerXml, 0);
            CustomerStreet = GetValue("/configuration/xpath[@name=\"CustomerStreet\"]/@value", xml.InnerXml, 0);
            CustomerPostCode = GetValue("/configuration/xpath[@name=\"CustomerPostCode\"]/@value", xml.InnerXml, 0);

            BindingType = GetValue("/configuration/xpath[@name=\"BindingType\"]/@value", xml.InnerXml, 0);
            EquitracFinishingType = GetValue("/configuration/xpath[@name=\"EquitracFinishingType\"]/@value", xml.InnerXml, 0);
            BindingSide = GetValue("/configuration/xpath[@name=\"BindingSide\"]/@value", xml.InnerXml, 0);
            BindingSaddleStitchStaples = GetValue("/configuration/xpath[@name=\"BindingSaddleStitchStaples\"]/@value", xml.InnerXml, 0);
            BindingSideStitchStaples = GetValue("/configuration/xpath[@name=\"BindingSideStitchStaples\"]/@value", xml.InnerXml, 0);
            BindingHoleType = GetValue("/configuration/xpath[@name=\"BindingHoleType\"]/@value", xml.InnerXml, 0);
            Folding = GetValue("/configuration/xpath[@name=\"Folding\"]/@value", xml.InnerXml, 0);
            Stapling = GetValue("/configuration/xpath[@name=\"Stapling\"]/@value", xml.InnerXml, 0);

            HolePunch = GetValue("/configuration/xpath[@name=\"HolePunch\"]/@value", xml.InnerXml, 0);

            TimeStamp = GetValue("/configuration/xpath[@name=\"TimeStamp\"]/@value", xml.InnerXml, 0);

        }




        #region Static Methods

        /// <summary>
        /// Registers a value under a key only the first time that key is seen and returns what the
        /// table holds. For example, Setup("a", "x", t) followed by Setup("a", "y", t) returns "x"
        /// both times. The type argument has no part in the result.
        /// </summary>
        public static string Setup(string key, string value, string type)
        {
            // Hashtable rejects a null key, so a null key makes ContainsKey throw an
            // ArgumentNullException before anything is stored.
            if (!settings.ContainsKey(key))
            {
                settings.Add(key, value);
            }

            // The cast expects a string; Settings exposes the same table, and a non-string value
            // stored under this key through it would make this cast throw an InvalidCastException.
            string setting = (string)settings[key];

            // A stored null or empty value comes back as an empty string, so callers never receive
            // null; Setup("b", null, t) stores null but returns "".
            if (String.IsNullOrEmpty(setting))
            {
                setting = "";
            }

            return setting;
        }

        /// <summary>
        /// Takes the document as XML text rather than a file path. It selects the first node
        /// matching xPath and returns its value, after XmlHelper.ReplaceXmlPlaceHolders when partId
        /// is non-zero. A missing node or an invalid expression gives "".
        /// </summary>
        public static string GetValue(string xPath, string xml, int partId)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // DTD declarations inside the text are processed, while the null resolver keeps any
            // external DTD or entity from being fetched.
            readerSettings.DtdProcessing = DtdProcessing.Parse;
            readerSettings.XmlResolver = null;

            // XPathDocument is read-only. Text that is not well-formed, including an empty string,
            // makes this constructor throw, and this method does not catch that exception.
            XPathDocument document = new XPathDocument(XmlReader.Create(new StringReader(xml), readerSettings));

            XPathNavigator navigator = document.CreateNavigator();
            XPathNavigator iterator = null;

            try
            {
                // SelectSingleNode returns the first match in document order, so when two entries
                // share a name only the earlier one is used. An expression that does not compile
                // throws, and the empty catch turns that into a null result.
                iterator = navigator.SelectSingleNode(xPath);
            }
            catch
            {
            }

            // Both an unmatched expression and one that failed to compile end here, so callers
            // cannot tell a missing entry from a bad expression.
            if (iterator == null) return "";

            // Any non-zero part number goes through XmlHelper.ReplaceXmlPlaceHolders, including
            // negative ones, since only zero is checked.
            if (partId != 0)
            {
                return XmlHelper.ReplaceXmlPlaceHolders(iterator.Value, partId);
            }

            // For an attribute node, Value is the attribute's text; an entry such as
            // value="/order/@id" gives the string /order/@id.
            return iterator.Value;
        }

        #endregion
    }
}
