/*
 * Loads one portal's key-value configuration rows into a SkyCache block kept in the ASP.NET
 * application cache under the portal Guid, and exposes them as typed settings groups. The
 * constructor reuses or fills that block, then updateproperties turns each known key into a bool,
 * int, DateTime, directory path or comma list. When the portal has no non-null value for a key, it
 * uses the host-wide row instead. Callers edit the group objects and call commitchanges, which
 * saves each value as text through UpdateConfigValue, writes the typed value into the block and
 * puts the block back in the cache. commitchanges needs an HttpContext and a filled block.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.EntityClasses;
using System.Linq;
using System.Web;
using Zalrivex.Skyline.SqlServerDataLayer;
using Zalrivex.Skyline.SkylineCache;

namespace Zalrivex.Skyline.EntityLayer.Configuration
{
    /// <summary>
    /// An instance stays tied to the portalId given to its constructor. fillfromdatabase,
    /// refreshmemoryblockfromdatabase and commitchanges all read or write rows for that id, even
    /// after MemoryBlockAddress points the instance at another cache key. Instances for the same
    /// portal get one shared block object from the cache, so a value one instance writes with
    /// commitchanges is in the block the others read. Each instance's typed groups change only when
    /// its own updateproperties runs.
    /// </summary>
    public class ConfigManager
    {
        #region Class Member Declarations

        /// <summary>
        /// After a load from the database the block holds strings. For keys written by
        /// commitchanges it holds typed values instead: boxed bool, int or DateTime, strings, or a
        /// string array. It stays null when the constructor finds no HttpContext. updateproperties
        /// then skips every lookup, while commitchanges and fillfromdatabase throw
        /// NullReferenceException on their first use of it.
        /// </summary>
        private Zalrivex.Skyline.SkylineCache.SkyCache memoryblock = null;
        /// <summary>
        /// Each group field below is replaced with a fresh object every time updateproperties runs,
        /// and the getter-only properties return these fields directly. A caller therefore edits
        /// the live object, and commitchanges reads those same objects back through the properties
        /// when it saves.
        /// </summary>
        private accounts _accounts = null;
        private approval _approval = null;
        private authentication _authentication = null;
        private checkOut _checkout = null;
        private document _document = null;
        private driver _driver = null;
        private email _email = null;
        private formsCreator _formscreator = null;
        private global _global = null;
        private jDF _jdf = null;
        private library _library = null;
        private lookAndFeel _lookAndFeel = null;
        private businessStationery _businessStationery = null;
        private ordering _ordering = null;
        private password _password = null;
        private pricing _pricing = null;
        private printStation _printstation = null;
        private registration _registration = null;
        private security _security = null;
        private upload _upload = null;
        private download _download = null;

        /// <summary>
        /// Member names are stored as text in the DataType column, so renaming one changes what is
        /// written for new rows.
        /// </summary>
        public enum DataType { boolean, select, datetime, directory, email, file, xml, text, number }

        /// <summary>
        /// Cache key for the block. It stays String.Empty when the constructor runs without an
        /// HttpContext. Otherwise it is the portal Guid text until the MemoryBlockAddress setter
        /// changes it. refreshmemoryblockfromdatabase and commitchanges use it to find the cache
        /// entry they replace.
        /// </summary>
        private string memoryblockaddress = string.Empty;
        /// <summary>
        /// Every UpdateConfigValue call in commitchanges passes this same id, so the rows saved are
        /// the rows SettingCollection later fetches when the block is filled again for this portal.
        /// </summary>
        private Guid portalId = Guid.Empty;

        #endregion Class Member Declarations

        /// <summary>
        /// Loads, or reuses, the cached block for this portal and then builds the typed groups.
        /// Without an HttpContext there is no block, and every group keeps its default values.
        /// </summary>
        public ConfigManager(Guid portalId)
        {
            // Assigned before the cache lookup because fillfromdatabase, which runs on a cache
            // miss, reads this field to decide which rows to fetch.
            this.portalId = portalId;
            
            // HttpContext.Current is null outside a request, for example on a background thread.
            // In that case the groups are left at their type defaults: false, 0, null strings and
            // arrays, DateTime.MinValue, and a Directory that reads as the separator alone.
            if (System.Web.HttpContext.Current != null)
            {
                // The cache key is the portal Guid in text form, so every ConfigManager for the
                // same portal shares one cached block.
                memoryblockaddress = portalId.ToString();
                
                if (memoryblockaddress != String.Empty)
                {
                    // On a cache miss the block is filled from the database before it is inserted,
                    // so other requests never see it while it is empty.
                    memoryblock = (SkyCache)HttpContext.Current.Cache[memoryblockaddress];
                    // A miss happens for the first manager of a portal, and again whenever ASP.NET
                    // drops the entry. Insert without expiry arguments still leaves the entry open
                    // to removal when memory runs low.
                    if (memoryblock == null)
                    {
                        memoryblock = new SkyCache();
                        // A miss costs one fetch of this portal's rows and one of the host rows
                        // inside SettingCollection. Host values are never kept in the block, so
                        // updateproperties below then runs one more host query for every key the
                        // portal has no non-null value for.
                        fillfromdatabase();
                        // Cache.Insert replaces any entry that another request added after the
                        // lookup above, and the last writer wins.
                        HttpContext.Current.Cache.Insert(memoryblockaddress, memoryblock);
                    }
                }
            }
            // Runs on every path, including the one with no HttpContext, so after construction no
            // group property returns null.
            updateproperties();
        }
        /// <summary>
        /// Reloads this portal's rows into the existing block and puts it back in the cache if the
        /// entry is still there. It does not call updateproperties, so the typed groups keep their
        /// old values until that runs. Does nothing when there is no block.
        /// </summary>
        public void refreshmemoryblockfromdatabase()
        {
            // A null block means the constructor had no HttpContext and MemoryBlockAddress was
            // never set. The method then touches neither the database nor the cache.
            if (memoryblock != null)
            {
                // Clearing first drops keys that are no longer stored, such as values that exist
                // only in the cache.
                memoryblock.clearall();
                // Same loop as fillfromdatabase, but run on an emptied block. Afterwards the block
                // holds exactly this portal's rows and every value is a string, including keys
                // commitchanges had cached as bool, int, DateTime or array.
                foreach (ConfigurationEntity entity in SettingCollection(portalId))
                {
                    // Keys are lower-cased on load, so lookups against loaded values must use
                    // lower-case keys.
                    string key = entity.Key.ToLower();
                    // A null Value is stored as null. updateproperties treats that key like a
                    // missing one and reads the host row instead.
                    string value = entity.Value;
                    memoryblock.update(key, value);
                }
                // This test needs an HttpContext at the time of the call, not only at
                // construction. The block already holds the reloaded values, so this step only
                // registers the same object under its key again. An entry ASP.NET has dropped is
                // not put back, and the next constructor for the portal rebuilds it.
                if (HttpContext.Current.Cache[memoryblockaddress] != null)
                {
                    HttpContext.Current.Cache.Remove(memoryblockaddress);
                    HttpContext.Current.Cache.Insert(memoryblockaddress, memoryblock);
                }
            }
        }
        #region Properties

        public string MemoryBlockAddress
        {
            get
            {
                
                // Returns String.Empty when the constructor had no HttpContext and the setter has
                // not been used since.
                return memoryblockaddress;
            }
            // Switches this manager to another cache entry, creating and filling it if it is
            // missing. The fill still reads rows for the portalId given to the constructor. The
            // typed groups are not rebuilt here. Requires an HttpContext.
            set
            {
                
                // Assigning the current key again finds the same entry and leaves the block as it
                // was.
                memoryblockaddress = value;
                // The direct cast throws InvalidCastException if something other than a SkyCache
                // is stored under this key. The constructor makes the same cast.
                memoryblock = (SkyCache)HttpContext.Current.Cache[memoryblockaddress];
                // An existing entry under the new key is used as it is, even if it was filled for
                // a different portal. Only a missing entry is filled here, and it is filled with
                // this instance's portal rows.
                if (memoryblock == null)
                {
                    memoryblock = new SkyCache();
                    fillfromdatabase();
                    // Inserted after the fill, so other requests see the new entry only once its
                    // rows are loaded.
                    HttpContext.Current.Cache.Insert(memoryblockaddress, memoryblock);
                }
            }
        }

        /// <summary>
        /// These properties have getters only, so callers can change a group's members but cannot
        /// replace the group. Within this class only updateproperties assigns new group objects.
        /// </summary>
        public jDF Jdf { get { return _jdf; } }
        public library Library { get { return _library; } }
        public document Document { get { return _document; } }
        public lookAndFeel LookAndFeel { get { return _lookAndFeel; } }
        public businessStationery BusinessStationery { get { return _businessStationery; } }
        public checkOut CheckOut { get { return _checkout; } }
        public upload Upload { get { return _upload; } }
        public authentication Authentication { get { return _authentication; } }
        public driver Driver { get { return _driver; } }
        public security Security { get { return _security; } }
        public approval Approval { get { return _approval; } }
        public email Email { get { return _email; } }
        public accounts Accounts { get { return _accounts; } }
        public registration Registration { get { return _registration; } }
        public password Password { get { return _password; } }
        public global Globalconf { get { return _global; } }
        public ordering Ordering { get { return _ordering; } }
        public printStation PrintStation { get { return _printstation; } }
        public pricing Pricing { get { return _pricing; } }
        public formsCreator FormsCreator { get { return _formscreator; } }
        public download Download { get { return _download; } }
        #endregion

        #region Nested Classes

        public class user
        {
            public string username { get; set; }
            public Guid userid { get; set; }
        }

        /// <summary>
        /// commitchanges saves ValidationSchema with the text data type and Template with xml. Both
        /// rows are created with the portal-view flag off and the host-view flag on. The xml type
        /// only labels the row, and the template text is stored and cached with no XML check here.
        /// </summary>
        public class jDF
        {
            public string ValidationSchema { get; set; }
            public string Template { get; set; }
        }

        /// <summary>
        /// OrderNumberMask is kept as the stored text, with no format check here. ShowPrice goes
        /// through Convert.ToBoolean like the other flags.
        /// </summary>
        public class ordering
        {
            public bool ShowPrice { get; set; }
            public string OrderNumberMask { get; set; }
        }

        /// <summary>
        /// Every setter here is internal, so code in other assemblies can read these values but
        /// cannot change them. The two day counts and the clear date are the only members that are
        /// neither flags nor text. They are parsed with Convert.ToInt32 and Convert.ToDateTime.
        /// </summary>
        public class library
        {
            public bool AllowPDFDownload { get; internal set; }
            public bool AllowCustomLibraries { get; internal set; }
            public string DefaultView { get; internal set; }
            public string DefaultCatalogView { get; internal set; }
            public bool AllowLibraries { get; internal set; }
            /// <summary>
            /// A whole number of days. Text such as " 30 " parses to 30 because spaces around the
            /// number are allowed. "30.5" or "" throws FormatException during updateproperties.
            /// </summary>
            public int NumDaysBeforePrivateDocsDeleted { get; internal set; }
            public int NumDaysBeforeSharedDocsDeleted { get; internal set; }
            /// <summary>
            /// Read back from text with Convert.ToDateTime. Empty text, which getdefaultconfigvalue
            /// returns when no host row exists, throws FormatException. A null stored value gives
            /// DateTime.MinValue. With no block at all the property also stays at
            /// DateTime.MinValue.
            /// </summary>
            public DateTime DocumentsLastCleared { get; internal set; }

        }

        public class document
        {
            /// <summary>
            /// Starts as String.Empty, so until updateproperties assigns a value the Directory
            /// getter returns just the separator.
            /// </summary>
            private string directory = String.Empty;

            /// <summary>
            /// Always returns the path with a trailing directory separator. An empty value reads as the separator alone.
            /// </summary>
            public string Directory
            {
                get
                {
                    // For example, "d:\files" comes back as "d:\files\", and "d:\files\" comes
                    // back unchanged, so the separator is never doubled. A null value here would
                    // make EndsWith throw, but in this class the value is always GetDirectory
                    // output, which is never null.
                    if (!(directory.EndsWith(Path.DirectorySeparatorChar.ToString())))
                        return directory + Path.DirectorySeparatorChar;
                    else
                        return directory;
                }
                internal set
                {
                    directory = value;
                }
            }
            public string ErrorFolder { get; internal set; }
            public bool MustPreview { get; internal set; }
        }

        /// <summary>
        /// ConversionTimeoutMins is the only member here with a public setter. The rest can be set
        /// only from this assembly.
        /// </summary>
        public class upload
        {
            private string directory = String.Empty;

            /// <summary>
            /// Whole minutes. The stored text must parse with Convert.ToInt32, so "2.5" throws
            /// FormatException during updateproperties.
            /// </summary>
            public int ConversionTimeoutMins { get; set; }
            /// <summary>
            /// InitialUploadCount and MaxUploadCount are each read, converted and saved on their
            /// own. No code here compares one with the other.
            /// </summary>
            public int InitialUploadCount { get; internal set; }
            public int MaxUploadCount { get; internal set; }
            public bool UseDefaultLibraryOnly { get; internal set; }
            /// <summary>
            /// Same trailing-separator rule as document.Directory.
            /// </summary>
            public string Directory
            {
                get
                {
                    if (!(directory.EndsWith(Path.DirectorySeparatorChar.ToString())))
                        return directory + Path.DirectorySeparatorChar;
                    else
                        return directory;
                }
                internal set
                {
                    directory = value;
                }
            }

            public bool DisplayGrid { get; internal set; }
            public bool RedirectToLibrary { get; internal set; }
            /// <summary>
            /// Filled by a comma split. Stored text "application/pdf,image/tiff" becomes a
            /// two-element array, and commitchanges joins it back into the same text. With no block
            /// the array stays null, and String.Join in commitchanges rejects that with
            /// ArgumentNullException.
            /// </summary>
            public string[] MimeTypes { get; internal set; }
            public bool AllowUpload { get; internal set; }
            public bool AllowPaperOriginals { get; internal set; }
            public bool ShowPaperOriginalsTab { get; internal set; }
            public bool Supported_formats_link { get; internal set; }
        }

        public class authentication
        {
            /// <summary>
            /// All three flags here come from Convert.ToBoolean. The stored text must be "True" or
            /// "False" in any letter case, and spaces around it are allowed.
            /// </summary>
            public bool RememberMeChecked { get; internal set; }
            public bool RememberMeVisible { get; internal set; }
            public bool RequireEmail { get; internal set; }
        }

        public class security
        {
            public bool WatermarkingEnabled { get; internal set; }
        }

        public class lookAndFeel
        {
            public string TabsSkin { get; internal set; }
            public bool UseMenuTabs { get; internal set; }
            public string Language { get; internal set; }
            /// <summary>
            /// The only lookAndFeel member with a public setter. commitchanges reads element 0 of
            /// this array, so an empty array set by a caller throws IndexOutOfRangeException there,
            /// and a null one throws NullReferenceException. The split in updateproperties always
            /// yields at least one element.
            /// </summary>
            public string[] AvailableLanguages { get; set; }
        }

        public class businessStationery
        {
            public bool ShowTab { get; internal set; }
            public bool AllTemplatesAvailableToAll { get; internal set; }
        }

        public class checkOut
        {
            public bool SaveDeliveryAddress { get; internal set; }
            public bool PaymentRequired { get; internal set; }
            public bool ShowDeliveryTypePage { get; internal set; }
        }

        public class driver
        {
            public string PrinterName { get; internal set; }
            public string DistributeAs { get; internal set; }
            public string Directory { get; internal set; }
            public string NeeviaLicenseName { get; internal set; }
            public string NeeviaActivationCode { get; internal set; }
            public int UseSSL { get; internal set; }
            public bool ProxyServerUsed { get; set; }
            public string ProxyServer { get; internal set; }
            /// <summary>
            /// ProxyServerPort is kept as text and never parsed here, so a non-numeric port is
            /// saved and read back as given. ProxyServerUsed is the only member of this group with
            /// a public setter.
            /// </summary>
            public string ProxyServerPort { get; internal set; }
        }

        public class approval
        {
            /// <summary>
            /// Held as text, not a bool. commitchanges creates the row as a select offering
            /// "on,off", and updateproperties passes the stored text through unchanged, so any
            /// other text is kept as it is.
            /// </summary>
            public string Required { get; internal set; }
        }

        public class registration
        {
            /// <summary>
            /// Both setters are public. Each flag is read with Convert.ToBoolean and saved as
            /// "True" or "False".
            /// </summary>
            public bool MustAcceptTerms { get; set; }
            public bool ShowRegisterNewUserlink { get; set; }
        }

        /// <summary>
        /// Every member has a public setter. UseSSL and SMTPPort stay as text with no parsing here.
        /// The single bool member is the only one converted when it is read.
        /// </summary>
        public class email
        {
            public string UserName { get; set; }
            public string Password { get; set; }
            public string FromAddress { get; set; }
            public string EmailRegex { get; set; }
            public string SMTPServer { get; set; }
            public string UseSSL { get; set; }
            public string SMTPPort { get; set; }
            public string ErrorLog { get; set; }
            public bool CopyerrorlogfilestoePrintSupport { get; set; }
        }
        /// <summary>
        /// AccountPageMode is created as a select offering "grid,textbox" but is not checked
        /// against those choices. EnterAccountCode is free text, and the other four members are
        /// flags.
        /// </summary>
        public class accounts
        {
            public bool showFilter { get; set; }
            public bool showAccountsScreen { get; set; }
            public bool accountcodemandatory { get; set; }
            public string AccountPageMode { get; set; }
            public bool TextboxModeValidate { get; set; }
            public string EnterAccountCode { get; set; }
        }

        /// <summary>
        /// commitchanges saves all four flags. Three of their rows are created with the portal-view
        /// flag off, and savefilenamesasorderid is created with it on.
        /// </summary>
        public class printStation
        {
            public bool ShowAllPortalsByDefault { get; set; }
            public bool AutomaticallyAssignToPortal { get; set; }
            public bool AllPsSeeEachOther { get; set; }
            public bool SaveFileNamesAsOrderId { get; set; }
        }

        public class password
        {
            public string ReplyAddress { get; set; }
            public bool ShowLink { get; set; }
        }

        /// <summary>
        /// Created as a select offering "off,auto,manual". The stored text is returned without
        /// being checked against those choices.
        /// </summary>
        public class pricing
        {
            public string Mode { get; set; }
        }

        public class formsCreator
        {
            public bool UseDefault { get; set; }
        }

        public class download
        {
            public bool ShowDriver { get; set; }
        }

        /// <summary>
        /// Filled from the "global." keys. Among them, the row for PortalAutoDeleteCheck is the
        /// only one commitchanges creates with both view flags off.
        /// </summary>
        public class global
        {
            public bool CatchErrors { get; set; }
            public bool PortalExpiryDateCompulsary { get; set; }
            public bool PortalAutoDeleteCompulsary { get; set; }
            public DateTime PortalAutoDeleteCheck { get; set; }
        }


        #endregion Nested Classes
        /// <summary>
        /// Builds every typed settings group from scratch from the cached block. For each key, a
        /// non-null cached value wins. A missing key or a null value falls back to the host-wide
        /// row, where PortalId is null, through getdefaultconfigvalue. Every fallback is its own
        /// database query.
        /// </summary>
        public void updateproperties()
        {
            // Replacing the objects, and not updating them in place, means a group fetched from a
            // property earlier keeps its old values after a rebuild.
            _accounts = new ConfigManager.accounts();
            _approval = new ConfigManager.approval();
            _authentication = new ConfigManager.authentication();
            _checkout = new ConfigManager.checkOut();
            _document = new ConfigManager.document();
            _driver = new ConfigManager.driver();
            _email = new ConfigManager.email();
            _formscreator = new ConfigManager.formsCreator();
            _global = new ConfigManager.global();
            _jdf = new ConfigManager.jDF();
            _library = new ConfigManager.library();
            _lookAndFeel = new ConfigManager.lookAndFeel();
            _businessStationery = new ConfigManager.businessStationery();
            _ordering = new ConfigManager.ordering();
            _password = new ConfigManager.password();
            _pricing = new ConfigManager.pricing();
            _printstation = new ConfigManager.printStation();
            _registration = new ConfigManager.registration();
            _security = new ConfigManager.security();
            _upload = new ConfigManager.upload();
            _download = new ConfigManager.download();
            // Reused for each lookup in turn. Its starting value is never read, because every
            // branch assigns it before the null test.
            object memoryreturnobject = new object();
            // The groups were already replaced above, so even with a null block this call discards
            // any values a caller had set on this instance's previous group objects.
            if (memoryblock != null)
            {
                // Every key below follows the same three-way choice. For example, if
                // "jdf.template" is present in the block and "jdf.validationschema" is absent,
                // only the schema costs a host query. If that query finds no row, the schema
                // becomes String.Empty.
                if (memoryblock.contains("jdf.validationschema"))
                {
                    // A key can be present with a null value. That case falls back to the host
                    // default, the same as a missing key.
                    memoryreturnobject = memoryblock.get("jdf.validationschema");
                    if (memoryreturnobject != null)
                    {
                        // The direct cast needs a string. Loads store strings, and commitchanges
                        // caches these text settings as strings too, so the cast holds after
                        // either one.
                        _jdf.ValidationSchema = (string)memoryreturnobject;
                    }
                    else
                    {
                        _jdf.ValidationSchema = getdefaultconfigvalue("jdf.validationschema");
                    }
                }
                else
                    _jdf.ValidationSchema = getdefaultconfigvalue("jdf.validationschema");
                if (memoryblock.contains("jdf.template"))
                {
                    memoryreturnobject = memoryblock.get("jdf.template");
                    if (memoryreturnobject != null)
                    {
                        _jdf.Template = (string)memoryreturnobject;
                    }
                    else
                    {
                        _jdf.Template = getdefaultconfigvalue("jdf.template");
                    }
                }
                else
                    _jdf.Template = getdefaultconfigvalue("jdf.template");
                if (memoryblock.contains("library.allowpdfdownload"))
                {
                    memoryreturnobject = memoryblock.get("library.allowpdfdownload");
                    if (memoryreturnobject != null)
                    {
                        // Accepts "True"/"False" in any case, or a boxed bool stored by
                        // commitchanges. Other text such as "1" or "yes" throws FormatException.
                        _library.AllowPDFDownload = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        // A missing host row returns String.Empty, and Convert.ToBoolean on empty
                        // text throws FormatException. A flag that neither the portal nor the host
                        // has set therefore stops updateproperties, and the constructor with it. A
                        // host row whose Value is null gives false instead.
                        _library.AllowPDFDownload = Convert.ToBoolean(getdefaultconfigvalue("library.allowpdfdownload"));
                    }
                }
                else
                    _library.AllowPDFDownload = Convert.ToBoolean(getdefaultconfigvalue("library.allowpdfdownload"));
                if (memoryblock.contains("library.allowcustomlibraries"))
                {
                    memoryreturnobject = memoryblock.get("library.allowcustomlibraries");
                    if (memoryreturnobject != null)
                    {
                        _library.AllowCustomLibraries = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _library.AllowCustomLibraries = Convert.ToBoolean(getdefaultconfigvalue("library.allowcustomlibraries"));
                    }
                }
                else
                    _library.AllowCustomLibraries = Convert.ToBoolean(getdefaultconfigvalue("library.allowcustomlibraries"));
                // Overwritten by every branch that follows.
                _library.AllowLibraries = true;
                if (memoryblock.contains("library.allowlibraries"))
                {
                    memoryreturnobject = memoryblock.get("library.allowlibraries");
                    if (memoryreturnobject != null)
                    {
                        _library.AllowLibraries = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _library.AllowLibraries = Convert.ToBoolean(getdefaultconfigvalue("library.allowlibraries"));
                    }
                }
                else
                    _library.AllowLibraries = Convert.ToBoolean(getdefaultconfigvalue("library.allowlibraries"));
                if (memoryblock.contains("library.defaultview"))
                {
                    memoryreturnobject = memoryblock.get("library.defaultview");
                    if (memoryreturnobject != null)
                    {
                        // Created by commitchanges as a select with five view names, but taken
                        // here exactly as stored, so any text passes through.
                        _library.DefaultView = (string)memoryreturnobject;
                    }
                    else
                    {
                        _library.DefaultView = getdefaultconfigvalue("library.defaultview");
                    }
                }
                else
                    _library.DefaultView = getdefaultconfigvalue("library.defaultview");
                if (memoryblock.contains("library.defaultcatalogview"))
                {
                    memoryreturnobject = memoryblock.get("library.defaultcatalogview");
                    if (memoryreturnobject != null)
                    {
                        _library.DefaultCatalogView = (string)memoryreturnobject;
                    }
                    else
                    {
                        _library.DefaultCatalogView = getdefaultconfigvalue("library.defaultcatalogview");
                    }
                }
                else
                    _library.DefaultCatalogView = getdefaultconfigvalue("library.defaultcatalogview");
                if (memoryblock.contains("library.numdaysbeforeprivatedocsdeleted"))
                {
                    memoryreturnobject = memoryblock.get("library.numdaysbeforeprivatedocsdeleted");
                    if (memoryreturnobject != null)
                    {
                        // Text must be a whole number in the current culture. A boxed int stored
                        // by commitchanges converts directly.
                        _library.NumDaysBeforePrivateDocsDeleted = Convert.ToInt32(memoryreturnobject);
                    }
                    else
                    {
                        // The fallback parses the host text the same way. A missing host row
                        // yields String.Empty and throws FormatException, while a null host value
                        // gives 0.
                        _library.NumDaysBeforePrivateDocsDeleted = Convert.ToInt32(getdefaultconfigvalue("library.numdaysbeforeprivatedocsdeleted"));
                    }
                }
                else
                    _library.NumDaysBeforePrivateDocsDeleted = Convert.ToInt32(getdefaultconfigvalue("library.numdaysbeforeprivatedocsdeleted"));
                if (memoryblock.contains("library.numdaysbeforeshareddocsdeleted"))
                {
                    memoryreturnobject = memoryblock.get("library.numdaysbeforeshareddocsdeleted");
                    if (memoryreturnobject != null)
                    {
                        _library.NumDaysBeforeSharedDocsDeleted = Convert.ToInt32(memoryreturnobject);
                    }
                    else
                    {
                        _library.NumDaysBeforeSharedDocsDeleted = Convert.ToInt32(getdefaultconfigvalue("library.numdaysbeforeshareddocsdeleted"));
                    }
                }
                else
                    _library.NumDaysBeforeSharedDocsDeleted = Convert.ToInt32(getdefaultconfigvalue("library.numdaysbeforeshareddocsdeleted"));
                if (memoryblock.contains("library.documentslastcleared"))
                {
                    memoryreturnobject = memoryblock.get("library.documentslastcleared");
                    if (memoryreturnobject != null)
                    {
                        // Text is parsed with the current culture, the same culture commitchanges
                        // used when it wrote the value.
                        _library.DocumentsLastCleared = Convert.ToDateTime(memoryreturnobject);
                    }
                    else
                    {
                        _library.DocumentsLastCleared = Convert.ToDateTime(getdefaultconfigvalue("library.documentslastcleared"));
                    }
                }
                else
                {
                    _library.DocumentsLastCleared = Convert.ToDateTime(getdefaultconfigvalue("library.documentslastcleared"));
                }
                // For a relative value such as "files/docs", GetDirectory maps it against the
                // current request's folder, lower-cases the result and shortens "skyline\wwwroot"
                // or "skyline\admin" to "skyline". Requests mapped under "d:\web\skyline\wwwroot"
                // and under "d:\web\skyline\admin" both end with "d:\web\skyline\files\docs". A
                // drive, UNC or "/" value skips mapping and keeps its case.
                if (memoryblock.contains("document.directory"))
                {
                    memoryreturnobject = memoryblock.get("document.directory");
                    if (memoryreturnobject != null)
                    {
                        // Raw values are resolved by GetDirectory before being stored. The
                        // Directory getter then adds a trailing backslash, so a value that
                        // resolves to empty is read back as "\".
                        _document.Directory = GetDirectory((string)memoryreturnobject);
                    }
                    else
                    {
                        _document.Directory = GetDirectory(getdefaultconfigvalue("document.directory"));
                    }
                }
                else
                    _document.Directory = GetDirectory(getdefaultconfigvalue("document.directory"));
                if (memoryblock.contains("document.errorfolder"))
                {
                    memoryreturnobject = memoryblock.get("document.errorfolder");
                    if (memoryreturnobject != null)
                    {
                        // ErrorFolder has no backslash-adding getter, so it keeps exactly what
                        // GetDirectory returns, including String.Empty.
                        _document.ErrorFolder = GetDirectory((string)memoryreturnobject);
                    }
                    else
                    {
                        _document.ErrorFolder = GetDirectory(getdefaultconfigvalue("document.errorfolder"));
                    }
                }
                else
                    _document.ErrorFolder = GetDirectory(getdefaultconfigvalue("document.errorfolder"));
                if (memoryblock.contains("document.mustpreview"))
                {
                    memoryreturnobject = memoryblock.get("document.mustpreview");
                    if (memoryreturnobject != null)
                    {
                        _document.MustPreview = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _document.MustPreview = Convert.ToBoolean(getdefaultconfigvalue("document.mustpreview"));
                    }
                }
                else
                    _document.MustPreview = Convert.ToBoolean(getdefaultconfigvalue("document.mustpreview"));
                if (memoryblock.contains("lookandfeel.tabsskin"))
                {
                    memoryreturnobject = memoryblock.get("lookandfeel.tabsskin");
                    if (memoryreturnobject != null)
                    {
                        _lookAndFeel.TabsSkin = (string)memoryreturnobject;
                    }
                    else
                    {
                        _lookAndFeel.TabsSkin = getdefaultconfigvalue("lookandfeel.tabsskin");
                    }
                }
                else
                    _lookAndFeel.TabsSkin = getdefaultconfigvalue("lookandfeel.tabsskin");
                if (memoryblock.contains("lookandfeel.language"))
                {
                    memoryreturnobject = memoryblock.get("lookandfeel.language");
                    if (memoryreturnobject != null)
                    {
                        // Not checked against AvailableLanguages. Whatever text is stored becomes
                        // the current language.
                        _lookAndFeel.Language = (string)memoryreturnobject;
                    }
                    else
                    {
                        _lookAndFeel.Language = getdefaultconfigvalue("lookandfeel.language");
                    }
                }
                else
                    _lookAndFeel.Language = getdefaultconfigvalue("lookandfeel.language");
                if (memoryblock.contains("lookandfeel.availablelanguages"))
                {
                    // The cached object may be a string, after a load or an ordinary save. It may
                    // also be a string array, after the array branch of commitchanges and before
                    // its reload finishes. ToString accepts both without a cast exception,
                    // although an array yields its type name.
                    memoryreturnobject = memoryblock.get("lookandfeel.availablelanguages");
                    if (memoryreturnobject != null)
                    {
                        // Split on commas only, with no trimming. "en-gb, de-de" gives " de-de"
                        // with a leading space. Empty text gives a one-element array holding an
                        // empty string.
                        _lookAndFeel.AvailableLanguages = memoryreturnobject.ToString().Split(',');
                    }
                    else
                    {
                        _lookAndFeel.AvailableLanguages = getdefaultconfigvalue("lookandfeel.availablelanguages").Split(',');
                    }
                }
                else
                    _lookAndFeel.AvailableLanguages = getdefaultconfigvalue("lookandfeel.availablelanguages").Split(',');
                if (memoryblock.contains("lookandfeel.usemenutabs"))
                {
                    memoryreturnobject = memoryblock.get("lookandfeel.usemenutabs");
                    if (memoryreturnobject != null)
                    {
                        _lookAndFeel.UseMenuTabs = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _lookAndFeel.UseMenuTabs = Convert.ToBoolean(getdefaultconfigvalue("lookandfeel.usemenutabs"));
                    }
                }
                else
                    _lookAndFeel.UseMenuTabs = Convert.ToBoolean(getdefaultconfigvalue("lookandfeel.usemenutabs"));
                if (memoryblock.contains("businessstationery.showtab"))
                {
                    memoryreturnobject = memoryblock.get("businessstationery.showtab");
                    if (memoryreturnobject != null)
                    {
                        _businessStationery.ShowTab = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _businessStationery.ShowTab = Convert.ToBoolean(getdefaultconfigvalue("businessstationery.showtab"));
                    }
                }
                else
                    _businessStationery.ShowTab = Convert.ToBoolean(getdefaultconfigvalue("businessstationery.showtab"));
                if (memoryblock.contains("businessstationery.alltemplatesavailabletoall"))
                {
                    memoryreturnobject = memoryblock.get("businessstationery.alltemplatesavailabletoall");
                    if (memoryreturnobject != null)
                    {
                        _businessStationery.AllTemplatesAvailableToAll = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _businessStationery.AllTemplatesAvailableToAll = Convert.ToBoolean(getdefaultconfigvalue("businessstationery.alltemplatesavailabletoall"));
                    }
                }
                else
                    _businessStationery.AllTemplatesAvailableToAll = Convert.ToBoolean(getdefaultconfigvalue("businessstationery.alltemplatesavailabletoall"));
                if (memoryblock.contains("checkout.paymentrequired"))
                {
                    memoryreturnobject = memoryblock.get("checkout.paymentrequired");
                    if (memoryreturnobject != null)
                    {
                        _checkout.PaymentRequired = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _checkout.PaymentRequired = Convert.ToBoolean(getdefaultconfigvalue("checkout.paymentrequired"));

                    }

                }
                else
                    _checkout.PaymentRequired = Convert.ToBoolean(getdefaultconfigvalue("checkout.paymentrequired"));
                if (memoryblock.contains("checkout.showdeliverytypepage"))
                {
                    memoryreturnobject = memoryblock.get("checkout.showdeliverytypepage");
                    if (memoryreturnobject != null)
                    {
                        _checkout.ShowDeliveryTypePage = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _checkout.ShowDeliveryTypePage = Convert.ToBoolean(getdefaultconfigvalue("checkout.showdeliverytypepage"));
                    }
                }
                else
                    _checkout.ShowDeliveryTypePage = Convert.ToBoolean(getdefaultconfigvalue("checkout.showdeliverytypepage"));
                if (memoryblock.contains("checkout.savedeliveryaddress"))
                {
                    memoryreturnobject = memoryblock.get("checkout.savedeliveryaddress");
                    if (memoryreturnobject != null)
                    {
                        _checkout.SaveDeliveryAddress = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _checkout.SaveDeliveryAddress = Convert.ToBoolean(getdefaultconfigvalue("checkout.savedeliveryaddress"));
                    }
                }
                else
                    _checkout.SaveDeliveryAddress = Convert.ToBoolean(getdefaultconfigvalue("checkout.savedeliveryaddress"));
                if (memoryblock.contains("upload.usedefaultlibraryonly"))
                {
                    memoryreturnobject = memoryblock.get("upload.usedefaultlibraryonly");
                    if (memoryreturnobject != null)
                    {
                        _upload.UseDefaultLibraryOnly = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _upload.UseDefaultLibraryOnly = Convert.ToBoolean(getdefaultconfigvalue("upload.usedefaultlibraryonly"));
                    }
                }
                else
                    _upload.UseDefaultLibraryOnly = Convert.ToBoolean(getdefaultconfigvalue("upload.usedefaultlibraryonly"));
                if (memoryblock.contains("upload.displaygrid"))
                {
                    memoryreturnobject = memoryblock.get("upload.displaygrid");
                    if (memoryreturnobject != null)
                    {
                        _upload.DisplayGrid = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _upload.DisplayGrid = Convert.ToBoolean(getdefaultconfigvalue("upload.displaygrid"));
                    }
                }
                else
                    _upload.DisplayGrid = Convert.ToBoolean(getdefaultconfigvalue("upload.displaygrid"));
                if (memoryblock.contains("upload.supported_formats_link"))
                {
                    memoryreturnobject = memoryblock.get("upload.supported_formats_link");
                    if (memoryreturnobject != null)
                    {
                        _upload.Supported_formats_link = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _upload.Supported_formats_link = Convert.ToBoolean(getdefaultconfigvalue("upload.supported_formats_link"));
                    }
                }
                else
                    _upload.Supported_formats_link = Convert.ToBoolean(getdefaultconfigvalue("upload.supported_formats_link"));
                if (memoryblock.contains("upload.redirecttolibrary"))
                {
                    memoryreturnobject = memoryblock.get("upload.redirecttolibrary");
                    if (memoryreturnobject != null)
                    {
                        _upload.RedirectToLibrary = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _upload.RedirectToLibrary = Convert.ToBoolean(getdefaultconfigvalue("upload.redirecttolibrary"));
                    }
                }
                else
                    _upload.RedirectToLibrary = Convert.ToBoolean(getdefaultconfigvalue("upload.redirecttolibrary"));
                if (memoryblock.contains("upload.directory"))
                {
                    memoryreturnobject = memoryblock.get("upload.directory");
                    if (memoryreturnobject != null)
                    {
                        // The upload folder resolves the same way as document.directory. Its
                        // getter also appends the separator, so a short or empty value reads back
                        // as the separator alone.
                        _upload.Directory = GetDirectory((string)memoryreturnobject);
                    }
                    else
                    {
                        _upload.Directory = GetDirectory(getdefaultconfigvalue("upload.directory"));
                    }
                }
                else
                    _upload.Directory = GetDirectory(getdefaultconfigvalue("upload.directory"));
                if (memoryblock.contains("upload.mimetypes"))
                {
                    memoryreturnobject = memoryblock.get("upload.mimetypes");
                    if (memoryreturnobject != null)
                    {
                        // Same comma split as the language list. commitchanges caches the
                        // comma-joined text, so the list splits back to its elements.
                        _upload.MimeTypes = memoryreturnobject.ToString().Split(',');
                    }
                    else
                    {
                        _upload.MimeTypes = getdefaultconfigvalue("upload.mimetypes").Split(',');
                    }
                }

                else
                    _upload.MimeTypes = getdefaultconfigvalue("upload.mimetypes").Split(',');
                if (memoryblock.contains("upload.initialuploadcount"))
                {
                    memoryreturnobject = memoryblock.get("upload.initialuploadcount");
                    if (memoryreturnobject != null)
                    {
                        // A count such as "5" gives 5. Negative text such as "-1" also parses,
                        // because no range is enforced when reading.
                        _upload.InitialUploadCount = Convert.ToInt32(memoryreturnobject);
                    }
                    else
                    {
                        _upload.InitialUploadCount = Convert.ToInt32(getdefaultconfigvalue("upload.initialuploadcount"));
                    }
                }
                else
                    _upload.InitialUploadCount = Convert.ToInt32(getdefaultconfigvalue("upload.initialuploadcount"));
                if (memoryblock.contains("upload.maxuploadcount"))
                {
                    memoryreturnobject = memoryblock.get("upload.maxuploadcount");
                    if (memoryreturnobject != null)
                    {
                        _upload.MaxUploadCount = Convert.ToInt32(memoryreturnobject);
                    }
                    else
                    {
                        _upload.MaxUploadCount = Convert.ToInt32(getdefaultconfigvalue("upload.maxuploadcount"));
                    }

                }
                else
                    _upload.MaxUploadCount = Convert.ToInt32(getdefaultconfigvalue("upload.maxuploadcount"));
                if (memoryblock.contains("upload.allowupload"))
                {
                    memoryreturnobject = memoryblock.get("upload.allowupload");
                    if (memoryreturnobject != null)
                    {
                        _upload.AllowUpload = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _upload.AllowUpload = Convert.ToBoolean(getdefaultconfigvalue("upload.allowupload"));
                    }
                }
                else
                    _upload.AllowUpload = Convert.ToBoolean(getdefaultconfigvalue("upload.allowupload"));
                if (memoryblock.contains("upload.allowpaperoriginals"))
                {
                    memoryreturnobject = memoryblock.get("upload.allowpaperoriginals");
                    if (memoryreturnobject != null)
                    {
                        _upload.AllowPaperOriginals = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _upload.AllowPaperOriginals = Convert.ToBoolean(getdefaultconfigvalue("upload.allowpaperoriginals"));
                    }
                }
                else
                    _upload.AllowPaperOriginals = Convert.ToBoolean(getdefaultconfigvalue("upload.allowpaperoriginals"));
                if (memoryblock.contains("upload.showpaperoriginalstab"))
                {
                    memoryreturnobject = memoryblock.get("upload.showpaperoriginalstab");
                    if (memoryreturnobject != null)
                    {
                        _upload.ShowPaperOriginalsTab = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _upload.ShowPaperOriginalsTab = Convert.ToBoolean(getdefaultconfigvalue("upload.showpaperoriginalstab"));
                    }
                }
                else
                    _upload.ShowPaperOriginalsTab = Convert.ToBoolean(getdefaultconfigvalue("upload.showpaperoriginalstab"));
                if (memoryblock.contains("upload.conversiontimeoutmins"))
                {
                    memoryreturnobject = memoryblock.get("upload.conversiontimeoutmins");
                    if (memoryreturnobject != null)
                    {
                        _upload.ConversionTimeoutMins = Convert.ToInt32(memoryreturnobject);
                    }
                    else
                    {
                        _upload.ConversionTimeoutMins = Convert.ToInt32(getdefaultconfigvalue("upload.conversiontimeoutmins"));
                    }
                }
                else
                    _upload.ConversionTimeoutMins = Convert.ToInt32(getdefaultconfigvalue("upload.conversiontimeoutmins"));
                if (memoryblock.contains("authentication.remembermechecked"))
                {
                    memoryreturnobject = memoryblock.get("authentication.remembermechecked");
                    if (memoryreturnobject != null)
                    {
                        _authentication.RememberMeChecked = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _authentication.RememberMeChecked = Convert.ToBoolean(getdefaultconfigvalue("authentication.remembermechecked"));
                    }
                }
                else
                    _authentication.RememberMeChecked = Convert.ToBoolean(getdefaultconfigvalue("authentication.remembermechecked"));
                if (memoryblock.contains("authentication.remembermevisible"))
                {
                    memoryreturnobject = memoryblock.get("authentication.remembermevisible");
                    if (memoryreturnobject != null)
                    {
                        _authentication.RememberMeVisible = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _authentication.RememberMeVisible = Convert.ToBoolean(getdefaultconfigvalue("authentication.remembermevisible"));
                    }
                }
                else
                    _authentication.RememberMeVisible = Convert.ToBoolean(getdefaultconfigvalue("authentication.remembermevisible"));
                if (memoryblock.contains("authentication.requireemail"))
                {
                    memoryreturnobject = memoryblock.get("authentication.requireemail");
                    if (memoryreturnobject != null)
                    {
                        _authentication.RequireEmail = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _authentication.RequireEmail = Convert.ToBoolean(getdefaultconfigvalue("authentication.requireemail"));
                    }
                }
                else
                    _authentication.RequireEmail = Convert.ToBoolean(getdefaultconfigvalue("authentication.requireemail"));
                if (memoryblock.contains("driver.directory"))
                {
                    memoryreturnobject = memoryblock.get("driver.directory");
                    if (memoryreturnobject != null)
                    {
                        // The driver directory goes through GetDirectory but has a plain property,
                        // so there is no trailing backslash.
                        _driver.Directory = GetDirectory((string)memoryreturnobject);
                    }
                    else
                    {
                        _driver.Directory = GetDirectory(getdefaultconfigvalue("driver.directory"));
                    }
                }
                else
                    _driver.Directory = GetDirectory(getdefaultconfigvalue("driver.directory"));
                if (memoryblock.contains("driver.neevialicensename"))
                {
                    memoryreturnobject = memoryblock.get("driver.neevialicensename");
                    if (memoryreturnobject != null)
                    {
                        _driver.NeeviaLicenseName = (string)memoryreturnobject;
                    }
                    else
                    {
                        _driver.NeeviaLicenseName = getdefaultconfigvalue("driver.neevialicensename");
                    }
                }
                else
                    _driver.NeeviaLicenseName = getdefaultconfigvalue("driver.neevialicensename");
                if (memoryblock.contains("driver.neeviaactivationcode"))
                {
                    memoryreturnobject = memoryblock.get("driver.neeviaactivationcode");
                    if (memoryreturnobject != null)
                    {
                        _driver.NeeviaActivationCode = (string)memoryreturnobject;
                    }
                    else
                    {
                        _driver.NeeviaActivationCode = getdefaultconfigvalue("driver.neeviaactivationcode");
                    }
                }
                else
                    _driver.NeeviaActivationCode = getdefaultconfigvalue("driver.neeviaactivationcode");
                if (memoryblock.contains("driver.usessl"))
                {
                    memoryreturnobject = memoryblock.get("driver.usessl");
                    if (memoryreturnobject != null)
                    {
                        // An int, unlike email.usessl, which is kept as text.
                        _driver.UseSSL = Convert.ToInt32(memoryreturnobject);
                    }
                    else
                    {
                        // The host fallback must also be integer text such as "0" or "1". A
                        // flag-style value such as "True" throws FormatException here.
                        _driver.UseSSL = Convert.ToInt32(getdefaultconfigvalue("driver.usessl"));
                    }
                }
                else
                    _driver.UseSSL = Convert.ToInt32(getdefaultconfigvalue("driver.usessl"));
                if (memoryblock.contains("driver.proxyserverused"))
                {
                    memoryreturnobject = memoryblock.get("driver.proxyserverused");
                    if (memoryreturnobject != null)
                    {
                        _driver.ProxyServerUsed = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _driver.ProxyServerUsed = Convert.ToBoolean(getdefaultconfigvalue("driver.proxyserverused"));
                    }
                }
                else
                    _driver.ProxyServerUsed = Convert.ToBoolean(getdefaultconfigvalue("driver.proxyserverused"));
                if (memoryblock.contains("driver.proxyserver"))
                {
                    memoryreturnobject = memoryblock.get("driver.proxyserver");
                    if (memoryreturnobject != null)
                    {
                        _driver.ProxyServer = (string)memoryreturnobject;
                    }
                    else
                    {
                        _driver.ProxyServer = getdefaultconfigvalue("driver.proxyserver");
                    }
                }
                else
                    _driver.ProxyServer = getdefaultconfigvalue("driver.proxyserver");
                if (memoryblock.contains("driver.proxyserverport"))
                {
                    memoryreturnobject = memoryblock.get("driver.proxyserverport");
                    if (memoryreturnobject != null)
                    {
                        _driver.ProxyServerPort = (string)memoryreturnobject;
                    }
                    else
                    {
                        _driver.ProxyServerPort = getdefaultconfigvalue("driver.proxyserverport");
                    }
                }
                else
                    _driver.ProxyServerPort = getdefaultconfigvalue("driver.proxyserverport");
                if (memoryblock.contains("driver.printername"))
                {
                    memoryreturnobject = memoryblock.get("driver.printername");
                    if (memoryreturnobject != null)
                    {
                        // Uses ToString where the other text keys use a cast, so a non-string
                        // cached value does not throw here.
                        _driver.PrinterName = memoryreturnobject.ToString();
                    }
                    else
                    {
                        _driver.PrinterName = getdefaultconfigvalue("driver.printername");
                    }
                }
                else
                    _driver.PrinterName = getdefaultconfigvalue("driver.printername");
                if (memoryblock.contains("driver.distributeas"))
                {
                    memoryreturnobject = memoryblock.get("driver.distributeas");
                    if (memoryreturnobject != null)
                    {
                        _driver.DistributeAs = (string)memoryreturnobject;
                    }
                    else
                    {
                        _driver.DistributeAs = getdefaultconfigvalue("driver.distributeas");
                    }
                }
                else
                    _driver.DistributeAs = getdefaultconfigvalue("driver.distributeas");
                if (memoryblock.contains("security.watermarkingenabled"))
                {
                    memoryreturnobject = memoryblock.get("security.watermarkingenabled");
                    if (memoryreturnobject != null)
                    {
                        _security.WatermarkingEnabled = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _security.WatermarkingEnabled = Convert.ToBoolean(getdefaultconfigvalue("security.watermarkingenabled"));
                    }
                }
                else
                    _security.WatermarkingEnabled = Convert.ToBoolean(getdefaultconfigvalue("security.watermarkingenabled"));
                if (memoryblock.contains("approval.required"))
                {
                    memoryreturnobject = memoryblock.get("approval.required");
                    if (memoryreturnobject != null)
                    {
                        _approval.Required = (string)memoryreturnobject;
                    }
                    else
                    {
                        _approval.Required = getdefaultconfigvalue("approval.required");
                    }
                }
                else
                    _approval.Required = getdefaultconfigvalue("approval.required");
                if (memoryblock.contains("registration.mustacceptterms"))
                {
                    memoryreturnobject = memoryblock.get("registration.mustacceptterms");
                    if (memoryreturnobject != null)
                    {
                        _registration.MustAcceptTerms = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _registration.MustAcceptTerms = Convert.ToBoolean(getdefaultconfigvalue("registration.mustacceptterms"));
                    }
                }
                else
                    _registration.MustAcceptTerms = Convert.ToBoolean(getdefaultconfigvalue("registration.mustacceptterms"));
                if (memoryblock.contains("registration.showregisternewuserlink"))
                {
                    memoryreturnobject = memoryblock.get("registration.showregisternewuserlink");
                    if (memoryreturnobject != null)
                    {
                        _registration.ShowRegisterNewUserlink = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _registration.ShowRegisterNewUserlink = Convert.ToBoolean(getdefaultconfigvalue("registration.showregisternewuserlink"));
                    }
                }
                else
                    _registration.ShowRegisterNewUserlink = Convert.ToBoolean(getdefaultconfigvalue("registration.showregisternewuserlink"));

                if (memoryblock.contains("email.fromaddress"))
                {
                    memoryreturnobject = memoryblock.get("email.fromaddress");
                    if (memoryreturnobject != null)
                    {
                        _email.FromAddress = (string)memoryreturnobject;
                    }
                    else
                    {
                        _email.FromAddress = getdefaultconfigvalue("email.fromaddress");
                    }
                }
                else
                    _email.FromAddress = getdefaultconfigvalue("email.fromaddress");
                if (memoryblock.contains("email.regex"))
                {
                    memoryreturnobject = memoryblock.get("email.regex");
                    if (memoryreturnobject != null)
                    {
                        _email.EmailRegex = (string)memoryreturnobject;
                    }
                    else
                    {
                        _email.EmailRegex = getdefaultconfigvalue("email.regex");
                    }
                }
                else
                    _email.EmailRegex = getdefaultconfigvalue("email.regex");
                if (memoryblock.contains("email.smtppassword"))
                {
                    memoryreturnobject = memoryblock.get("email.smtppassword");
                    if (memoryreturnobject != null)
                    {
                        _email.Password = (string)memoryreturnobject;
                    }
                    else
                    {
                        _email.Password = getdefaultconfigvalue("email.smtppassword");
                    }
                }
                else
                    _email.Password = getdefaultconfigvalue("email.smtppassword");
                if (memoryblock.contains("email.smtpusername"))
                {
                    memoryreturnobject = memoryblock.get("email.smtpusername");
                    if (memoryreturnobject != null)
                    {
                        _email.UserName = (string)memoryreturnobject;
                    }
                    else
                    {
                        _email.UserName = getdefaultconfigvalue("email.smtpusername");
                    }
                }
                else
                    _email.UserName = getdefaultconfigvalue("email.smtpusername");
                if (memoryblock.contains("email.smtpserver"))
                {
                    memoryreturnobject = memoryblock.get("email.smtpserver");
                    if (memoryreturnobject != null)
                    {
                        _email.SMTPServer = (string)memoryreturnobject;
                    }
                    else
                    {
                        _email.SMTPServer = getdefaultconfigvalue("email.smtpserver");
                    }
                }
                else
                    _email.SMTPServer = getdefaultconfigvalue("email.smtpserver");
                if (memoryblock.contains("email.errorlog"))
                {
                    memoryreturnobject = memoryblock.get("email.errorlog");
                    if (memoryreturnobject != null)
                    {
                        _email.ErrorLog = (string)memoryreturnobject;
                    }
                    else
                    {
                        _email.ErrorLog = getdefaultconfigvalue("email.errorlog");
                    }
                }
                else
                    _email.ErrorLog = getdefaultconfigvalue("email.errorlog");

                // Looked up with the mixed-case spelling that commitchanges writes into the block,
                // not the lower-cased form fillfromdatabase produces. Whether both spellings find
                // the same entry depends on how SkyCache compares keys.
                if (memoryblock.contains("email.copyerrorlogfilestoePrintSupport"))
                {
                    memoryreturnobject = memoryblock.get("email.copyerrorlogfilestoePrintSupport");

                    if (memoryreturnobject != null)
                    {
                        _email.CopyerrorlogfilestoePrintSupport = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _email.CopyerrorlogfilestoePrintSupport = Convert.ToBoolean(getdefaultconfigvalue("email.copyerrorlogfilestoePrintSupport"));
                    }
                }
                else
                    _email.CopyerrorlogfilestoePrintSupport = Convert.ToBoolean(getdefaultconfigvalue("email.copyerrorlogfilestoePrintSupport"));

                if (memoryblock.contains("email.usessl"))
                {
                    memoryreturnobject = memoryblock.get("email.usessl");
                    if (memoryreturnobject != null)
                    {
                        // Kept as text and cast directly, so values such as "True" or "1" pass
                        // through unchanged for the caller to interpret.
                        _email.UseSSL = (string)memoryreturnobject;
                    }
                    else
                    {
                        _email.UseSSL = getdefaultconfigvalue("email.usessl");
                    }
                }
                else
                    _email.UseSSL = getdefaultconfigvalue("email.usessl");
                if (memoryblock.contains("email.smtpport"))
                {
                    memoryreturnobject = memoryblock.get("email.smtpport");
                    if (memoryreturnobject != null)
                    {
                        // SMTPPort also stays text. commitchanges caches the string property
                        // itself, so a save never leaves a number here that would fail this cast.
                        _email.SMTPPort = (string)memoryreturnobject;
                    }
                    else
                    {
                        _email.SMTPPort = getdefaultconfigvalue("email.smtpport");
                    }
                }
                else
                    _email.SMTPPort = getdefaultconfigvalue("email.smtpport");
                if (memoryblock.contains("accounts.showfilter"))
                {
                    memoryreturnobject = memoryblock.get("accounts.showfilter");
                    if (memoryreturnobject != null)
                    {
                        _accounts.showFilter = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _accounts.showFilter = Convert.ToBoolean(getdefaultconfigvalue("accounts.showfilter"));
                    }
                }
                else
                    _accounts.showFilter = Convert.ToBoolean(getdefaultconfigvalue("accounts.showfilter"));
                if (memoryblock.contains("accounts.showaccountsscreen"))
                {
                    memoryreturnobject = memoryblock.get("accounts.showaccountsscreen");
                    if (memoryreturnobject != null)
                    {
                        _accounts.showAccountsScreen = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _accounts.showAccountsScreen = Convert.ToBoolean(getdefaultconfigvalue("accounts.showaccountsscreen"));
                    }
                }
                else
                    _accounts.showAccountsScreen = Convert.ToBoolean(getdefaultconfigvalue("accounts.showaccountsscreen"));
                if (memoryblock.contains("accounts.accountcodemandatory"))
                {
                    memoryreturnobject = memoryblock.get("accounts.accountcodemandatory");
                    if (memoryreturnobject != null)
                    {
                        _accounts.accountcodemandatory = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _accounts.accountcodemandatory = Convert.ToBoolean(getdefaultconfigvalue("accounts.accountcodemandatory"));
                    }
                }
                else
                    _accounts.accountcodemandatory = Convert.ToBoolean(getdefaultconfigvalue("accounts.accountcodemandatory"));
                if (memoryblock.contains("accounts.accountpagemode"))
                {
                    memoryreturnobject = memoryblock.get("accounts.accountpagemode");
                    if (memoryreturnobject != null)
                    {
                        _accounts.AccountPageMode = (string)memoryreturnobject;
                    }
                    else
                    {
                        _accounts.AccountPageMode = getdefaultconfigvalue("accounts.accountpagemode");
                    }
                }
                else
                    _accounts.AccountPageMode = getdefaultconfigvalue("accounts.accountpagemode");
                if (memoryblock.contains("accounts.textboxmodevalidate"))
                {
                    memoryreturnobject = memoryblock.get("accounts.textboxmodevalidate");
                    if (memoryreturnobject != null)
                    {
                        _accounts.TextboxModeValidate = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _accounts.TextboxModeValidate = Convert.ToBoolean(getdefaultconfigvalue("accounts.textboxmodevalidate"));
                    }
                }
                else
                    _accounts.TextboxModeValidate = Convert.ToBoolean(getdefaultconfigvalue("accounts.textboxmodevalidate"));
                if (memoryblock.contains("accounts.enteraccountcode"))
                {
                    memoryreturnobject = memoryblock.get("accounts.enteraccountcode");
                    if (memoryreturnobject != null)
                    {
                        _accounts.EnterAccountCode = (string)memoryreturnobject;
                    }
                    else
                    {
                        _accounts.EnterAccountCode = getdefaultconfigvalue("accounts.enteraccountcode");
                    }
                }
                else
                    _accounts.EnterAccountCode = getdefaultconfigvalue("accounts.enteraccountcode");
                // Stored under the "forgottenpassword" prefix even though it fills the password
                // group.
                if (memoryblock.contains("forgottenpassword.replyaddress"))
                {
                    memoryreturnobject = memoryblock.get("forgottenpassword.replyaddress");
                    if (memoryreturnobject != null)
                    {
                        _password.ReplyAddress = (string)memoryreturnobject;
                    }
                    else
                    {
                        _password.ReplyAddress = getdefaultconfigvalue("forgottenpassword.replyaddress");
                    }
                }
                else
                    _password.ReplyAddress = getdefaultconfigvalue("forgottenpassword.replyaddress");
                if (memoryblock.contains("forgottenpassword.showlink"))
                {
                    memoryreturnobject = memoryblock.get("forgottenpassword.showlink");
                    if (memoryreturnobject != null)
                    {
                        _password.ShowLink = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _password.ShowLink = Convert.ToBoolean(getdefaultconfigvalue("forgottenpassword.showlink"));
                    }
                }
                else
                    _password.ShowLink = Convert.ToBoolean(getdefaultconfigvalue("forgottenpassword.showlink"));
                if (memoryblock.contains("pricing.mode"))
                {
                    memoryreturnobject = memoryblock.get("pricing.mode");
                    if (memoryreturnobject != null)
                    {
                        _pricing.Mode = (string)memoryreturnobject;
                    }
                    else
                    {
                        _pricing.Mode = getdefaultconfigvalue("pricing.mode");
                    }
                }
                else
                    _pricing.Mode = getdefaultconfigvalue("pricing.mode");
                if (memoryblock.contains("formscreator.usedefault"))
                {
                    memoryreturnobject = memoryblock.get("formscreator.usedefault");
                    if (memoryreturnobject != null)
                    {
                        _formscreator.UseDefault = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _formscreator.UseDefault = Convert.ToBoolean(getdefaultconfigvalue("formscreator.usedefault"));
                    }
                }
                else
                    _formscreator.UseDefault = Convert.ToBoolean(getdefaultconfigvalue("formscreator.usedefault"));


                if (memoryblock.contains("ordering.showprice"))
                {
                    memoryreturnobject = memoryblock.get("ordering.showprice");
                    if (memoryreturnobject != null)
                    {
                        _ordering.ShowPrice = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _ordering.ShowPrice = Convert.ToBoolean(getdefaultconfigvalue("ordering.showprice"));
                    }
                }
                else
                    _ordering.ShowPrice = Convert.ToBoolean(getdefaultconfigvalue("ordering.showprice"));
                if (memoryblock.contains("ordering.ordernumbermask"))
                {
                    memoryreturnobject = memoryblock.get("ordering.ordernumbermask");
                    if (memoryreturnobject != null)
                    {
                        _ordering.OrderNumberMask = (string)memoryreturnobject;
                    }
                    else
                    {
                        _ordering.OrderNumberMask = getdefaultconfigvalue("ordering.ordernumbermask");
                    }
                }
                else
                    _ordering.OrderNumberMask = getdefaultconfigvalue("ordering.ordernumbermask");
                if (memoryblock.contains("printstation.allpsseeeachother"))
                {
                    memoryreturnobject = memoryblock.get("printstation.allpsseeeachother");
                    if (memoryreturnobject != null)
                    {
                        _printstation.AllPsSeeEachOther = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _printstation.AllPsSeeEachOther = Convert.ToBoolean(getdefaultconfigvalue("printstation.allpsseeeachother"));
                    }
                }
                else
                    _printstation.AllPsSeeEachOther = Convert.ToBoolean(getdefaultconfigvalue("printstation.allpsseeeachother"));
                if (memoryblock.contains("printstation.automaticallyassigntoportal"))
                {
                    memoryreturnobject = memoryblock.get("printstation.automaticallyassigntoportal");
                    if (memoryreturnobject != null)
                    {
                        _printstation.AutomaticallyAssignToPortal = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _printstation.AutomaticallyAssignToPortal = Convert.ToBoolean(getdefaultconfigvalue("printstation.automaticallyassigntoportal"));
                    }
                }
                else
                    _printstation.AutomaticallyAssignToPortal = Convert.ToBoolean(getdefaultconfigvalue("printstation.automaticallyassigntoportal"));
                if (memoryblock.contains("printstation.showallportalsbydefault"))
                {
                    memoryreturnobject = memoryblock.get("printstation.showallportalsbydefault");
                    if (memoryreturnobject != null)
                    {
                        _printstation.ShowAllPortalsByDefault = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _printstation.ShowAllPortalsByDefault = Convert.ToBoolean(getdefaultconfigvalue("printstation.showallportalsbydefault"));
                    }
                }
                else
                    _printstation.ShowAllPortalsByDefault = Convert.ToBoolean(getdefaultconfigvalue("printstation.showallportalsbydefault"));
                if (memoryblock.contains("printstation.savefilenamesasorderid"))
                {
                    memoryreturnobject = memoryblock.get("printstation.savefilenamesasorderid");
                    if (memoryreturnobject != null)
                    {
                        _printstation.SaveFileNamesAsOrderId = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _printstation.SaveFileNamesAsOrderId = Convert.ToBoolean(getdefaultconfigvalue("printstation.savefilenamesasorderid"));
                    }
                }
                else
                    _printstation.SaveFileNamesAsOrderId = Convert.ToBoolean(getdefaultconfigvalue("printstation.savefilenamesasorderid"));
                if (memoryblock.contains("global.catcherrors"))
                {
                    memoryreturnobject = memoryblock.get("global.catcherrors");
                    if (memoryreturnobject != null)
                    {
                        _global.CatchErrors = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _global.CatchErrors = Convert.ToBoolean(getdefaultconfigvalue("global.catcherrors"));
                    }
                }
                else
                    _global.CatchErrors = Convert.ToBoolean(getdefaultconfigvalue("global.catcherrors"));
                if (memoryblock.contains("global.portalexpirydatecompulsary"))
                {
                    memoryreturnobject = memoryblock.get("global.portalexpirydatecompulsary");
                    if (memoryreturnobject != null)
                    {
                        _global.PortalExpiryDateCompulsary = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _global.PortalExpiryDateCompulsary = Convert.ToBoolean(getdefaultconfigvalue("global.portalexpirydatecompulsary"));
                    }
                }
                else
                    _global.PortalExpiryDateCompulsary = Convert.ToBoolean(getdefaultconfigvalue("global.portalexpirydatecompulsary"));
                if (memoryblock.contains("global.portalautodeletecompulsary"))
                {
                    memoryreturnobject = memoryblock.get("global.portalautodeletecompulsary");
                    if (memoryreturnobject != null)
                    {
                        _global.PortalAutoDeleteCompulsary = Convert.ToBoolean(memoryreturnobject);
                    }
                    else
                    {
                        _global.PortalAutoDeleteCompulsary = Convert.ToBoolean(getdefaultconfigvalue("global.portalautodeletecompulsary"));
                    }
                }
                else
                    _global.PortalAutoDeleteCompulsary = Convert.ToBoolean(getdefaultconfigvalue("global.portalautodeletecompulsary"));
                if (memoryblock.contains("global.portalautodeletecheck"))
                {
                    memoryreturnobject = memoryblock.get("global.portalautodeletecheck");
                    if (memoryreturnobject != null)
                    {
                        // Parsed like documentslastcleared. A boxed DateTime cached by
                        // commitchanges converts without any parsing, so the culture matters only
                        // after a load from the database.
                        _global.PortalAutoDeleteCheck = Convert.ToDateTime(memoryreturnobject);
                    }
                    else
                    {
                        _global.PortalAutoDeleteCheck = Convert.ToDateTime(getdefaultconfigvalue("global.portalautodeletecheck"));
                    }
                }
                else
                    _global.PortalAutoDeleteCheck = Convert.ToDateTime(getdefaultconfigvalue("global.portalautodeletecheck"));

                if (memoryblock.contains("download.showdriver"))
                {
                    memoryreturnobject = memoryblock.get("download.showdriver");
                    if (memoryreturnobject != null)
                    {
                        _download.ShowDriver = Convert.ToBoolean(memoryreturnobject);
                        // The method ends here whether or not the value was found. Download is the
                        // last group filled, so no later step is skipped.
                        return;
                    }
                    else
                    {
                        _download.ShowDriver = Convert.ToBoolean(getdefaultconfigvalue("download.showdriver"));
                        return;
                    }
                }
                else
                    _download.ShowDriver = Convert.ToBoolean(getdefaultconfigvalue("download.showdriver"));

                
            }
        }
        

        /// <summary>
        /// This method will get the correct path for directory according to database setting 
        /// </summary>
        /// <param name="directory"></param>
        /// <returns></returns>
        private static string GetDirectory(string directory)
        {
            // Inputs of four characters or fewer, including the empty host default, come back as
            // String.Empty. A null input throws.
            if (directory.Length > 4)
            {
                // Requires an HttpContext, because relative paths are mapped through the current
                // server.
                HttpServerUtility serverObject = HttpContext.Current.Server;
                // A second character of ":" marks a drive path such as "c:\data", a leading "\\"
                // a UNC share and a leading "/" a rooted Unix path. They are returned unchanged,
                // with their case kept.
                if (directory.Substring(1, 1) == ":" || directory.StartsWith(@"\\") || directory.StartsWith("/"))
                    return directory;
                else
                    return serverObject.MapPath(directory).ToLower().Replace(Path.Combine("skyline", "wwwroot"), "skyline").ToLower().Replace(Path.Combine("skyline", "admin"), "skyline");
            }
            else
                return String.Empty;
        }

        /// <summary>
        /// Saves every setting of this portal to the database and then to the cached block, one key
        /// at a time. Each UpdateConfigValue uses its own adapter and is not part of a shared
        /// transaction. If one call throws, the keys written before it stay saved and the keys
        /// after it are not. Requires an HttpContext (memoryblock and the cache are used directly)
        /// and a non-null value in every string setting, since each one is converted with ToString.
        /// </summary>
        public void commitchanges()
        {
            // Set only by the language fix-up below. It decides both the reload from the database
            // and the rebuild of the properties at the end.
            bool refreshfromdatabase = false;
            // Host and portal visibility flags, data type and available values are written only
            // when the row is first created. For an existing row, UpdateConfigValue changes only
            // Value.
            UpdateConfigValue("jdf.validationschema", @Jdf.ValidationSchema.ToString(), DataType.text.ToString(), string.Empty, false, true, portalId);
            // The block gets the string itself, so the cast in updateproperties still works on the
            // cached value after this save.
            memoryblock.update("jdf.validationschema", Jdf.ValidationSchema);

            UpdateConfigValue("jdf.template", Jdf.Template.ToString(), DataType.xml.ToString(), string.Empty, false, true, portalId);
            memoryblock.update("jdf.template", Jdf.Template);
            // Bools are stored as "True"/"False", the form produced by bool.ToString.
            // Convert.ToBoolean reads that form back when the cache is reloaded from the database.
            UpdateConfigValue("library.allowpdfdownload", this.Library.AllowPDFDownload.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            // The cache gets the typed value, here a boxed bool, not the text. updateproperties
            // reads both forms through Convert.ToBoolean.
            memoryblock.update("library.allowpdfdownload", this.Library.AllowPDFDownload);
            UpdateConfigValue("library.allowcustomlibraries", this.Library.AllowCustomLibraries.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("library.allowcustomlibraries", this.Library.AllowCustomLibraries);
            UpdateConfigValue("library.allowlibraries", this.Library.AllowLibraries.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("library.allowlibraries", this.Library.AllowLibraries);
            // The comma list is the set of choices stored with a newly created select row. The
            // value itself is saved unchecked against this list.
            UpdateConfigValue("library.defaultview", this.Library.DefaultView.ToString(), DataType.select.ToString(), "ListView,DetailsView,ThumbsView,BookView,CatalogView", true, true, portalId);
            memoryblock.update("library.defaultview", this.Library.DefaultView);
            UpdateConfigValue("library.defaultcatalogview", this.Library.DefaultCatalogView.ToString(), DataType.select.ToString(), "ListView,DetailsView,ThumbsView,BookView,CatalogView", true, true, portalId);
            memoryblock.update("library.defaultcatalogview", this.Library.DefaultCatalogView);
            // int.ToString gives digits such as "30", which Convert.ToInt32 reads back. A negative
            // count is saved as given, because nothing here checks the range.
            UpdateConfigValue("library.numdaysbeforeprivatedocsdeleted", this.Library.NumDaysBeforePrivateDocsDeleted.ToString(), DataType.number.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("library.numdaysbeforeprivatedocsdeleted", this.Library.NumDaysBeforePrivateDocsDeleted);
            UpdateConfigValue("library.numdaysbeforeshareddocsdeleted", this.Library.NumDaysBeforeSharedDocsDeleted.ToString(), DataType.number.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("library.numdaysbeforeshareddocsdeleted", this.Library.NumDaysBeforeSharedDocsDeleted);
            // Stored with the current culture's DateTime.ToString format. Convert.ToDateTime also
            // parses with the current culture, so reading the value back depends on the same
            // culture being in effect.
            UpdateConfigValue("library.documentslastcleared", this.Library.DocumentsLastCleared.ToString(), DataType.datetime.ToString(), string.Empty, false, true, portalId);
            // The block gets the boxed DateTime, so the next updateproperties in this process
            // reads it without parsing. Only a later load from the database parses the saved text.
            memoryblock.update("library.documentslastcleared", this.Library.DocumentsLastCleared);
            // Saves the resolved path from GetDirectory, with the backslash the Directory getter
            // adds, and not the raw value loaded from the database. When this path is read back,
            // its drive letter or leading "\\" makes GetDirectory return it unchanged.
            UpdateConfigValue("document.directory", Document.Directory.ToString(), DataType.directory.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("document.directory", Document.Directory);
            // ErrorFolder has no getter that adds a separator, so the saved text is exactly
            // GetDirectory's output. A mapped path such as "d:\web\skyline\errors" is saved
            // lower-cased. On the next read it keeps its drive letter, so GetDirectory returns it
            // unchanged.
            UpdateConfigValue("document.errorfolder", Document.ErrorFolder.ToString(), DataType.directory.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("document.errorfolder", Document.ErrorFolder);
            UpdateConfigValue("document.mustpreview", Document.MustPreview.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("document.mustpreview", Document.MustPreview);
            // Same select rule as the library views, with nine skin names stored as the choices of
            // a newly created row.
            UpdateConfigValue("lookandfeel.tabsskin", LookAndFeel.TabsSkin.ToString(), DataType.select.ToString(), "Default,Block,Strip,Inox,Mac,Custom,Vista,Wizard,Theme", true, true, portalId);
            memoryblock.update("lookandfeel.tabsskin", LookAndFeel.TabsSkin);
            // Saved as plain text, with no check against the language list written just below.
            UpdateConfigValue("lookandfeel.language", LookAndFeel.Language.ToString(), DataType.text.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("lookandfeel.language", LookAndFeel.Language);
          
            
            // If a cache entry holds the language list as a string array, updateproperties
            // turns it back into text with ToString before splitting it. That
            // text is the type name "System.String[]", so the split gives one element with that
            // value. This test spots that state and writes the fixed list below in its place. It
            // then sets refreshfromdatabase so the cache and properties are reloaded from stored
            // text at the end of the method.
            if (LookAndFeel.AvailableLanguages[0].ToString() == "System.String[]")
            {
                // This fixed list of five codes replaces the whole list, and any languages the
                // cached array held are dropped.
                string variables = "en-gb,de-de,fr-fr,nl-nl,it-it";
                LookAndFeel.AvailableLanguages = variables.Split(',');
                // Joined without spaces. This is the text that is saved and that a later load
                // splits back into these five codes.
                string AvailableLanguages = string.Join(",", LookAndFeel.AvailableLanguages);
                UpdateConfigValue("lookandfeel.availablelanguages", AvailableLanguages, DataType.text.ToString(), string.Empty, true, true, portalId);
                // Unlike the other branch, the block gets the array object, not the text. Until
                // the reload at the end, the block again holds an array for this key.
                memoryblock.update("lookandfeel.availablelanguages", LookAndFeel.AvailableLanguages);
                // Causes a reload from the database and a rebuild of every group after all keys
                // are saved. After that, AvailableLanguages comes from the comma-joined text in
                // the database and not from the cached array.
                refreshfromdatabase = true;
            }
            else
            {
            // Joined with commas and no spaces, which is the form updateproperties splits on.
            string AvailableLang = string.Join(",", LookAndFeel.AvailableLanguages);
            UpdateConfigValue("lookandfeel.availablelanguages", AvailableLang, DataType.text.ToString(), string.Empty, true, true, portalId);
            // The joined text is cached, the same form that is stored in the database.
            memoryblock.update("lookandfeel.availablelanguages", AvailableLang);
            }
            
            UpdateConfigValue("lookandfeel.usemenutabs", LookAndFeel.UseMenuTabs.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("lookandfeel.usemenutabs", LookAndFeel.UseMenuTabs);
            UpdateConfigValue("businessstationery.showtab", BusinessStationery.ShowTab.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("businessstationery.showtab", BusinessStationery.ShowTab);
            UpdateConfigValue("businessstationery.alltemplatesavailabletoall", BusinessStationery.AllTemplatesAvailableToAll.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("businessstationery.alltemplatesavailabletoall", BusinessStationery.AllTemplatesAvailableToAll);
            UpdateConfigValue("checkout.paymentrequired", CheckOut.PaymentRequired.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("checkout.paymentrequired", CheckOut.PaymentRequired);
            UpdateConfigValue("checkout.showdeliverytypepage", CheckOut.ShowDeliveryTypePage.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("checkout.showdeliverytypepage", CheckOut.ShowDeliveryTypePage);
            UpdateConfigValue("checkout.savedeliveryaddress", CheckOut.SaveDeliveryAddress.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("checkout.savedeliveryaddress", CheckOut.SaveDeliveryAddress);
            UpdateConfigValue("upload.usedefaultlibraryonly", Upload.UseDefaultLibraryOnly.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("upload.usedefaultlibraryonly", Upload.UseDefaultLibraryOnly);
            UpdateConfigValue("upload.displaygrid", Upload.DisplayGrid.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("upload.displaygrid", Upload.DisplayGrid);
            UpdateConfigValue("upload.supported_formats_link", Upload.Supported_formats_link.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("upload.supported_formats_link", Upload.Supported_formats_link);
            UpdateConfigValue("upload.redirecttolibrary", Upload.RedirectToLibrary.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("upload.redirecttolibrary", Upload.RedirectToLibrary);
            UpdateConfigValue("upload.directory", Upload.Directory.ToString(), DataType.directory.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("upload.directory", Upload.Directory);
            // Same rule as the languages: the database and the cache both get the comma-joined
            // text, which a later rebuild splits back into the list.
            string mimetypes = string.Join(",", Upload.MimeTypes);
            // A null MimeTypes has already made String.Join throw ArgumentNullException on the
            // line above, leaving this key and every later one unsaved.
            UpdateConfigValue("upload.mimetypes", mimetypes, DataType.text.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("upload.mimetypes", mimetypes);
            UpdateConfigValue("upload.initialuploadcount", Upload.InitialUploadCount.ToString(), DataType.number.ToString(), string.Empty, true, true, portalId);
            // The block gets the boxed int, and Convert.ToInt32 in updateproperties reads it back
            // without parsing.
            memoryblock.update("upload.initialuploadcount", Upload.InitialUploadCount);
            UpdateConfigValue("upload.maxuploadcount", Upload.MaxUploadCount.ToString(), DataType.number.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("upload.maxuploadcount", Upload.MaxUploadCount);
            UpdateConfigValue("upload.allowupload", Upload.AllowUpload.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("upload.allowupload", Upload.AllowUpload);
            UpdateConfigValue("upload.allowpaperoriginals", Upload.AllowPaperOriginals.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("upload.allowpaperoriginals", Upload.AllowPaperOriginals);
            UpdateConfigValue("upload.showpaperoriginalstab", Upload.ShowPaperOriginalsTab.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("upload.showpaperoriginalstab", Upload.ShowPaperOriginalsTab);
            // Saved from whatever a caller last set through the public setter. There is no range
            // check, so 0 or a negative value is stored as given.
            UpdateConfigValue("upload.conversiontimeoutmins", Upload.ConversionTimeoutMins.ToString(), DataType.number.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("upload.conversiontimeoutmins", Upload.ConversionTimeoutMins);
            UpdateConfigValue("authentication.remembermechecked", Authentication.RememberMeChecked.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("authentication.remembermechecked", Authentication.RememberMeChecked);
            UpdateConfigValue("authentication.remembermevisible", Authentication.RememberMeVisible.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("authentication.remembermevisible", Authentication.RememberMeVisible);
            UpdateConfigValue("authentication.requireemail", Authentication.RequireEmail.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("authentication.requireemail", Authentication.RequireEmail);
            // Driver.Directory has no getter that adds a separator. The saved text is exactly
            // GetDirectory's output, which is String.Empty when the source value had four
            // characters or fewer.
            UpdateConfigValue("driver.directory", Driver.Directory.ToString(), DataType.directory.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("driver.directory", Driver.Directory);
            // The two false flags are written only when the row is created, like the other
            // visibility settings.
            UpdateConfigValue("driver.neevialicensename", Driver.NeeviaLicenseName.ToString(), DataType.text.ToString(), string.Empty, false, false, portalId);
            memoryblock.update("driver.neevialicensename", Driver.NeeviaLicenseName);
            UpdateConfigValue("driver.neeviaactivationcode", Driver.NeeviaActivationCode.ToString(), DataType.text.ToString(), string.Empty, false, false, portalId);
            memoryblock.update("driver.neeviaactivationcode", Driver.NeeviaActivationCode);
            // UseSSL is an int here, so it is saved as digits with the text data type.
            UpdateConfigValue("driver.usessl", Driver.UseSSL.ToString(), DataType.text.ToString(), string.Empty, false, false, portalId);
            memoryblock.update("driver.usessl", Driver.UseSSL);
            UpdateConfigValue("driver.proxyserverused", Driver.ProxyServerUsed.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("driver.proxyserverused", Driver.ProxyServerUsed);
            UpdateConfigValue("driver.proxyserver", Driver.ProxyServer.ToString(), DataType.text.ToString(), string.Empty, false, false, portalId);
            memoryblock.update("driver.proxyserver", Driver.ProxyServer);
            UpdateConfigValue("driver.proxyserverport", Driver.ProxyServerPort.ToString(), DataType.text.ToString(), string.Empty, false, false, portalId);
            memoryblock.update("driver.proxyserverport", Driver.ProxyServerPort);
            UpdateConfigValue("driver.printername", Driver.PrinterName.ToString(), DataType.text.ToString(), string.Empty, false, false, portalId);
            memoryblock.update("driver.printername", Driver.PrinterName);
            // The choices "zip,exe" are stored only with a new row. DistributeAs is saved as
            // given.
            UpdateConfigValue("driver.distributeas", Driver.DistributeAs.ToString(), DataType.select.ToString(), "zip,exe", true, true, portalId);
            memoryblock.update("driver.distributeas", Driver.DistributeAs);
            UpdateConfigValue("security.watermarkingenabled", Security.WatermarkingEnabled.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("security.watermarkingenabled", Security.WatermarkingEnabled);
            // Creates the row as a select offering "on,off", to match the text-typed Required
            // property.
            UpdateConfigValue("approval.required", Approval.Required.ToString(), DataType.select.ToString(), "on,off", true, true, portalId);
            memoryblock.update("approval.required", Approval.Required);
            // mustacceptterms is created with the portal-view flag off, unlike
            // showregisternewuserlink just below.
            UpdateConfigValue("registration.mustacceptterms", Registration.MustAcceptTerms.ToString(), DataType.boolean.ToString(), string.Empty, false, true, portalId);
            memoryblock.update("registration.mustacceptterms", Registration.MustAcceptTerms);
            UpdateConfigValue("registration.showregisternewuserlink", Registration.ShowRegisterNewUserlink.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("registration.showregisternewuserlink", Registration.ShowRegisterNewUserlink);
            // Saved with the email data type. The address text itself is not checked here against
            // EmailRegex or anything else.
            UpdateConfigValue("email.fromaddress", Email.FromAddress.ToString(), DataType.email.ToString(), string.Empty, false, false, portalId);
            memoryblock.update("email.fromaddress", Email.FromAddress);
            UpdateConfigValue("email.regex", Email.EmailRegex.ToString(), DataType.text.ToString(), string.Empty, false, false, portalId);
            memoryblock.update("email.regex", Email.EmailRegex);
            UpdateConfigValue("email.smtppassword", Email.Password.ToString(), DataType.text.ToString(), string.Empty, false, false, portalId);
            memoryblock.update("email.smtppassword", Email.Password);
            UpdateConfigValue("email.smtpusername", Email.UserName.ToString(), DataType.text.ToString(), string.Empty, false, false, portalId);
            memoryblock.update("email.smtpusername", Email.UserName);
            UpdateConfigValue("email.smtpserver", Email.SMTPServer.ToString(), DataType.text.ToString(), string.Empty, false, false, portalId);
            memoryblock.update("email.smtpserver", Email.SMTPServer);
            // errorlog is created visible to portals and host. The text email rows above it are
            // created with both flags off.
            UpdateConfigValue("email.errorlog", Email.ErrorLog.ToString(), DataType.text.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("email.errorlog", Email.ErrorLog);
            // This key has upper-case letters. The other keys are all lower case, which is the
            // form fillfromdatabase produces when it loads keys from the database.
            UpdateConfigValue("email.copyerrorlogfilestoePrintSupport", Email.CopyerrorlogfilestoePrintSupport.ToString(), DataType.boolean.ToString(), "true,false", true, true, portalId);
            memoryblock.update("email.copyerrorlogfilestoePrintSupport", Email.CopyerrorlogfilestoePrintSupport);
            UpdateConfigValue("accounts.showfilter", Accounts.showFilter.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("accounts.showfilter", Accounts.showFilter);
            UpdateConfigValue("accounts.showaccountsscreen", Accounts.showAccountsScreen.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("accounts.showaccountsscreen", Accounts.showAccountsScreen);
            UpdateConfigValue("accounts.accountcodemandatory", Accounts.accountcodemandatory.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("accounts.accountcodemandatory", Accounts.accountcodemandatory);
            // Select row offering "grid,textbox". The stored mode is not checked against the
            // choices.
            UpdateConfigValue("accounts.accountpagemode", Accounts.AccountPageMode.ToString(), DataType.select.ToString(), "grid,textbox", true, true, portalId);
            memoryblock.update("accounts.accountpagemode", Accounts.AccountPageMode);
            UpdateConfigValue("accounts.textboxmodevalidate", Accounts.TextboxModeValidate.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("accounts.textboxmodevalidate", Accounts.TextboxModeValidate);
            UpdateConfigValue("accounts.enteraccountcode", Accounts.EnterAccountCode.ToString(), DataType.text.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("accounts.enteraccountcode", Accounts.EnterAccountCode);
            UpdateConfigValue("forgottenpassword.replyaddress", Password.ReplyAddress.ToString(), DataType.email.ToString(), string.Empty, false, false, portalId);
            memoryblock.update("forgottenpassword.replyaddress", Password.ReplyAddress);
            UpdateConfigValue("forgottenpassword.showlink", Password.ShowLink.ToString(), DataType.boolean.ToString(), string.Empty, true, true, portalId);
            memoryblock.update("forgottenpassword.showlink", Password.ShowLink);
            UpdateConfigValue("pricing.mode", Pricing.Mode.ToString(), DataType.select.ToString(), "off,auto,manual", true, true, portalId);
            memoryblock.update("pricing.mode", Pricing.Mode);
            UpdateConfigValue("formscreator.usedefault", FormsCreator.UseDefault.ToString(), DataType.boolean.ToString(), string.Empty, false, true, portalId);
            memoryblock.update("formscreator.usedefault", FormsCreator.UseDefault);
            // Literal type names from here on match DataType names as text, such as
            // DataType.boolean.ToString() giving "boolean", so the stored DataType column has the
            // same form either way.
            UpdateConfigValue("ordering.showprice", Ordering.ShowPrice.ToString(), "boolean", string.Empty, true, true, portalId);
            memoryblock.update("ordering.showprice", Ordering.ShowPrice);
            UpdateConfigValue("ordering.ordernumbermask", Ordering.OrderNumberMask.ToString(), "text", string.Empty, true, true, portalId);
            memoryblock.update("ordering.ordernumbermask", Ordering.OrderNumberMask);
            UpdateConfigValue("printstation.allpsseeeachother", PrintStation.AllPsSeeEachOther.ToString(), "boolean", string.Empty, false, true, portalId);
            memoryblock.update("printstation.allpsseeeachother", PrintStation.AllPsSeeEachOther);
            UpdateConfigValue("printstation.automaticallyassigntoportal", PrintStation.AutomaticallyAssignToPortal.ToString(), "boolean", string.Empty, false, true, portalId);
            memoryblock.update("printstation.automaticallyassigntoportal", PrintStation.AutomaticallyAssignToPortal);
            UpdateConfigValue("printstation.showallportalsbydefault", PrintStation.ShowAllPortalsByDefault.ToString(), "boolean", string.Empty, false, true, portalId);
            memoryblock.update("printstation.showallportalsbydefault", PrintStation.ShowAllPortalsByDefault);
            UpdateConfigValue("printstation.savefilenamesasorderid", PrintStation.SaveFileNamesAsOrderId.ToString(), "boolean", string.Empty, true, true, portalId);
            memoryblock.update("printstation.savefilenamesasorderid", PrintStation.SaveFileNamesAsOrderId);
            UpdateConfigValue("global.catcherrors", Globalconf.CatchErrors.ToString(), "boolean", string.Empty, false, true, portalId);
            memoryblock.update("global.catcherrors", Globalconf.CatchErrors);
            UpdateConfigValue("global.portalexpirydatecompulsary", Globalconf.PortalExpiryDateCompulsary.ToString(), "boolean", string.Empty, false, true, portalId);
            memoryblock.update("global.portalexpirydatecompulsary", Globalconf.PortalExpiryDateCompulsary);
            UpdateConfigValue("global.portalautodeletecompulsary", Globalconf.PortalAutoDeleteCompulsary.ToString(), "boolean", string.Empty, false, true, portalId);
            memoryblock.update("global.portalautodeletecompulsary", Globalconf.PortalAutoDeleteCompulsary);
            // Stored with the current culture's DateTime format, the same as documentslastcleared.
            UpdateConfigValue("global.portalautodeletecheck", Globalconf.PortalAutoDeleteCheck.ToString(), "datetime", string.Empty, false, false, portalId);
            memoryblock.update("global.portalautodeletecheck", Globalconf.PortalAutoDeleteCheck);
            // The last key saved. When this call returns, every group has been written to the
            // database and to the block, in the order of the calls above.
            UpdateConfigValue("download.showdriver", Download.ShowDriver.ToString(), "boolean", string.Empty, true, true, portalId);
            memoryblock.update("download.showdriver", Download.ShowDriver);
            // The database reload must run before the cache entry is replaced, so that the entry
            // put back already holds the reloaded text values.
            if (refreshfromdatabase == true)
            {
                // After a successful save, every key above has a row for this portal. This reload
                // therefore overwrites all of them in the block with stored text, turning the
                // cached array back into comma text and the boxed values back into strings.
                fillfromdatabase();
            }
            // The entry is replaced only while the cache still holds it. If ASP.NET has dropped
            // it, the updated block is not put back, and the next ConfigManager for this portal
            // rebuilds it from the database.
            if (HttpContext.Current.Cache[memoryblockaddress] != null)
            {
                HttpContext.Current.Cache.Remove(memoryblockaddress);
                HttpContext.Current.Cache.Insert(memoryblockaddress, memoryblock);
            }
            // This runs last because it reads from memoryblock, which must already hold the
            // reloaded values. It also replaces every group object, so a group fetched from a
            // property before this call keeps the values it had.
            if (refreshfromdatabase == true)
            {
                updateproperties();
            }
        }

       
        /// <summary>
        /// Writes each of this portal's rows into the block under its lower-cased key. Existing
        /// keys are overwritten and other keys are kept. Requires a non-null block.
        /// </summary>
        public void fillfromdatabase()
        {
            // SettingCollection returns only this portal's rows, so host defaults never enter the
            // block. The rows arrive sorted by key.
            foreach (ConfigurationEntity entity in SettingCollection(portalId))
            {
                // Rows whose keys differ only in letter case collapse into one entry here, and the
                // one that comes later in the fetched order wins.
                string key = entity.Key.ToLower();
                string value = entity.Value;
                memoryblock.update(key, value);
            }
        }
        /// <summary>
        /// Turns a relative path into a path beside the folder named "wwwroot", not inside it.
        /// Paths of two characters or fewer, including empty, return String.Empty.
        /// </summary>
        public static string SetVirtualPath(string path)
        {
            // Checking the length first guarantees that Substring(1, 1) below has a second
            // character to read. "ab" or "" returns String.Empty without touching the HttpContext.
            if (path.Length > 2)
            {
                // A leading "\", which includes UNC paths, or a drive letter is returned as given.
                if (path.StartsWith(Path.DirectorySeparatorChar.ToString()) || path.Substring(1, 1) == ":")
                {
                    return path;
                }
                else
                {
                    // Keeps the caller's relative path, because path is reused below for the
                    // mapped root.
                    string v = path;
                    // Maps the application root. For example, "d:\sites\skyline\wwwroot" with
                    // "files\x" gives "d:\sites\skyline\files\x".
                    path = System.Web.HttpContext.Current.Server.MapPath("~");
                    // The cut is made at the last "wwwroot". If the mapped root has no "wwwroot",
                    // LastIndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
                    int loc = path.LastIndexOf("wwwroot");
                    // The prefix ends just before "wwwroot", so it already ends with a separator
                    // and v is appended directly. A v that starts with a separator never reaches
                    // here, because it returns above.
                    return path.Substring(0, loc) + v;
                }
            }
            else
                return String.Empty;
        }

        /// <summary>
        /// Reads the host-wide value for one key, from the row whose PortalId is null. Returns the
        /// first match if there are several, and String.Empty if there is none.
        /// </summary>
        private static string getdefaultconfigvalue(string key)
        {
            // Builds a fresh collection and adapter on every call and caches nothing, so
            // updateproperties pays one database round trip for each key that falls back.
            EntityCollection collection = new EntityCollection(new ConfigurationEntityFactory());
            RelationPredicateBucket predicatebucket = new RelationPredicateBucket();
            // The key is compared exactly as passed. Whether a mixed-case key matches a lower-case
            // row depends on the database column's collation.
            predicatebucket.PredicateExpression.Add(ConfigurationFields.Key == key);
            predicatebucket.PredicateExpression.Add(ConfigurationFields.PortalId == System.DBNull.Value);
            using (DataAccessAdapter da = new DataAccessAdapter())
            {
                da.FetchEntityCollection(collection, predicatebucket);
            }
            if (collection.Count > 0)
            {
               // No sort is applied, so if several host rows share a key, the database decides
               // which one comes first.
               return ((ConfigurationEntity)collection[0]).Value;
            }
            return String.Empty;
        }
        /// <summary>
        /// Fetches this portal's rows and the host rows, each sorted by key. The host rows are
        /// appended with the portal rows, but the method returns returncollection, which holds only
        /// the rows fetched for portalId.
        /// </summary>
        private static EntityCollection SettingCollection(Guid portalId)
        {
            EntityCollection returncollection = new EntityCollection(new ConfigurationEntityFactory());
            EntityCollection hostcollection = new EntityCollection(new ConfigurationEntityFactory());
            RelationPredicateBucket portalpredicatebucket = new RelationPredicateBucket();
            RelationPredicateBucket hostpredicatebucket = new RelationPredicateBucket();
            PredicateExpression pe = new PredicateExpression();
            // This expression is built but not attached to either bucket. The host filter is set
            // separately below.
            pe.Add(new FieldCompareNullPredicate(ConfigurationFields.PortalId, null));
            portalpredicatebucket.PredicateExpression.Add(ConfigurationFields.PortalId == portalId);
            hostpredicatebucket.PredicateExpression.Add(new FieldCompareNullPredicate(ConfigurationFields.PortalId, null));
            SortExpression sorter = new SortExpression();
            // Ascending key order decides which row fillfromdatabase writes last when two keys
            // become equal after lower-casing.
            sorter.Add(new SortClause(ConfigurationFields.Key, null, SortOperator.Ascending));
            using (DataAccessAdapter da = new DataAccessAdapter())
            {
                // The 0 sets no limit on the number of rows returned, so every row for the portal
                // is fetched.
                da.FetchEntityCollection(returncollection, portalpredicatebucket, 0, sorter);
                da.FetchEntityCollection(hostcollection, hostpredicatebucket, 0, sorter);
            }
            // AddRange copies the portal rows into hostcollection. returncollection itself is
            // unchanged.
            hostcollection.AddRange(returncollection);

            return returncollection;
        }

        /// <summary>
        /// Updates the row for this key and portal, or inserts it if none is found. Guid.Empty
        /// targets the host row, where PortalId is null. If several rows match, only the first is
        /// changed. Only Value is written on update; the type, available values and visibility
        /// flags apply to inserts.
        /// </summary>
        private static void UpdateConfigValue(string key, string Value, string dataType, string availableValues, bool portalCanView, bool HostCanView, Guid portalid)
        {
            EntityCollection collection = new EntityCollection(new ConfigurationEntityFactory());
            RelationPredicateBucket predicatebucket = new RelationPredicateBucket();
            predicatebucket.PredicateExpression.Add(ConfigurationFields.Key == key);
            if (portalid == Guid.Empty)
            {
                predicatebucket.PredicateExpression.Add(ConfigurationFields.PortalId == System.DBNull.Value);
            }
            else
            {
                predicatebucket.PredicateExpression.Add(ConfigurationFields.PortalId == portalid);
            }

            using (DataAccessAdapter da = new DataAccessAdapter())
            {
                // With an empty connection string nothing is fetched, so the count stays 0 and the
                // insert path is taken. AddNewConfigValue also skips saving in that case, so
                // nothing is written.
                if (da.ConnectionString != string.Empty)
                {
                    da.FetchEntityCollection(collection, predicatebucket);
                }
            }

            if (collection.Count == 0)
            {
                AddNewConfigValue(key, Value, dataType, availableValues, portalCanView, HostCanView, portalid);
            }
            else
            {
                ConfigurationEntity entity = (ConfigurationEntity)collection[0];
                entity.Value = Value;
                // A second adapter performs the save after the first was disposed. The fetch and
                // the update are separate round trips, and no transaction joins them.
                using (DataAccessAdapter da = new DataAccessAdapter())
                {
                    da.SaveEntity(entity);
                }
            }
        }

        /// <summary>
        /// Inserts a new configuration row. Leaving PortalId unset for Guid.Empty makes the new row
        /// a host default, the same kind that getdefaultconfigvalue and the host query look up.
        /// </summary>
        private static void AddNewConfigValue(string key, string Value, string dataType, string availableValues, bool portalCanView, bool HostCanView, Guid portalid)
        {
            ConfigurationEntity entity = new ConfigurationEntity();
            // The key is stored exactly as passed, so the mixed-case email key is inserted with
            // its upper-case letters.
            entity.Key = key;
            entity.Value = Value;
            entity.DataType = dataType;
            // Holds the comma list of choices for select rows and String.Empty for most other
            // rows. Nothing here checks Value against it.
            entity.AvailableValues = availableValues;
            entity.PortalCanView = portalCanView;
            entity.HostCanView = HostCanView;
            if (portalid != Guid.Empty)
            {
                entity.PortalId = portalid;
            }

            using (DataAccessAdapter da = new DataAccessAdapter())
            {
                if (da.ConnectionString != string.Empty)
                {
                    da.SaveEntity(entity);
                }
            }
        }
    }
}
