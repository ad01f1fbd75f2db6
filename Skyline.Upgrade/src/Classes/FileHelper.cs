/*
 * Carries out the file-system and web.config work of a website upgrade. It checks that the
 * packaged files under the application's Files folder are present and reads the installed library
 * version. It backs up, clears and refills the site folder, grants folder access, and rewrites
 * sections and connection strings of web.config. Most methods catch their own exceptions, log them
 * and report failure as false, an empty string, null or zero, leaving the caller to decide whether
 * to go on. Progress lines are appended to SkylineUpgrade.txt in FormMain.LogPath and error lines
 * to Error.txt in FormMain.ErrorPath, both through the shared Log writer.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Skyline.Upgrade.Ui;

namespace Skyline.Upgrade.Classes
{
    class FileHelper
    {
        /// <summary>
        /// Moves web.config to web&lt;version&gt;.config in the site folder, so afterwards the site
        /// has no web.config until one is copied in; for version "6.9" the file becomes
        /// web6.9.config. An existing file of that name is deleted first because File.Move throws
        /// when the destination already exists. If the move fails, for example because web.config
        /// is missing, the error is logged and false is returned.
        /// </summary>
        public static bool RenameWebConfig(WebSite webSite, string version)
        {
            var file = Path.Combine(webSite.Path, "web" + version + ".config");
            try
            {
                if (File.Exists(file))
                {
                    LogMessage("   Deleting existing file: " + file, FormMain.LogPath);
                    File.Delete(file);
                }

                LogMessage("   Copying web.config to: " + file, FormMain.LogPath);
                File.Move(Path.Combine(webSite.Path, "web.config"), file);
                return true;
            }
            catch (Exception ex)
            {
                LogErrorMessage(DateTime.Now + " " + ex.Message, FormMain.ErrorPath);
                return false;
            }
        }

        /// <summary>
        /// Empties the folder at path but keeps the folder itself: top-level files are deleted one
        /// by one, then each subfolder is deleted with its whole tree. The read-only flag is
        /// cleared first because deleting a read-only file throws. The first failure stops the
        /// work, leaves whatever was not yet removed, and returns false.
        /// </summary>
        public static bool DeleteAllFilesAndFolders(string path)
        {
            try
            {
                System.IO.DirectoryInfo di = new DirectoryInfo(path);
                foreach (FileInfo file in di.GetFiles()) {
                    if (file.IsReadOnly) file.IsReadOnly = false;
                    file.Delete();
                }
                foreach (DirectoryInfo dir in di.GetDirectories()) {
                    dir.Delete(true);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogErrorMessage(DateTime.Now + " " + ex.Message, FormMain.ErrorPath);
                return false;
            }
        }

        /// <summary>
        /// Clears a site folder before new files go in, but keeps entries that hold site-specific
        /// content. Kept files are those whose string form contains app_offline or web.config. Kept
        /// subfolders are those whose names contain account, app_theme, images, portalimages, skins
        /// or products. Matching is a case-insensitive substring test, so App_Themes,
        /// web.config.bak or ProductImages are kept as well. The first delete that throws is logged
        /// and ends the method with false, leaving the remaining entries in place.
        /// </summary>
        public static bool DeleteExistingFilesAndFolders(string path)
        { 
            try
            {
                System.IO.DirectoryInfo di = new DirectoryInfo(path);
                var fileCount = di.GetFiles().Count();
                LogMessage("   File count: " + fileCount, FormMain.LogPath);

                foreach (FileInfo file in di.GetFiles()) {
                    // The flag is cleared before the keep checks, so kept files lose it too;
                    // deleting a read-only file would otherwise throw.
                    if (file.IsReadOnly) file.IsReadOnly = false;
                    if (file.ToString().ToLower().Contains("app_offline")) {
                        LogMessage("   Not deleting file app_offline", FormMain.LogPath);
                        continue;
                    }
                    if (file.ToString().ToLower().ToLower().Contains("web.config")) {
                        LogMessage("   Not deleting file web.config", FormMain.LogPath);
                        continue;
                    }
                    try {
                        LogMessage("   Deleting file " + file.Name, FormMain.LogPath);
                        file.Delete();
                    } catch (Exception ex) {
                        LogErrorMessage(DateTime.Now + " " + ex.Message, FormMain.ErrorPath);
                        return false;
                    }
                }
                foreach (DirectoryInfo dir in di.GetDirectories()) {
                    if (dir.Name.ToLower().Contains("account")) {
                        LogMessage("   Not deleting directory: " + dir.Name, FormMain.LogPath);
                        continue;
                    }
                    if (dir.Name.ToLower().Contains("app_theme")) {
                        LogMessage("   Not deleting directory: " + dir.Name, FormMain.LogPath);
                        continue;
                    }
                    if (dir.Name.ToLower().Contains("images")) {
                        LogMessage("   Not deleting directory: " + dir.Name, FormMain.LogPath);
                        continue;
                    }
                    if (dir.Name.ToLower().Contains("portalimages")) {
                        LogMessage("   Not deleting directory: " + dir.Name, FormMain.LogPath);
                        continue;
                    }
                    if (dir.Name.ToLower().Contains("skins")) {
                        LogMessage("   Not deleting directory skins", FormMain.LogPath);
                        continue;
                    }
                    if (dir.Name.ToLower().Contains("products")) {
                        LogMessage("   Not deleting directory: " + dir.Name, FormMain.LogPath);
                        continue;
                    }
                    try {
                        LogMessage("   Deleting directory: " + dir.Name, FormMain.LogPath);
                        dir.Delete(true);
                    } catch (Exception ex) {
                        LogErrorMessage(DateTime.Now + " Error deleting directory " + dir + " " + ex.Message, FormMain.ErrorPath);
                        return false;
                    }
                }
                return true;
            }
            catch(Exception ex) {
                LogErrorMessage(DateTime.Now + " " + ex.Message, FormMain.ErrorPath);
                return false;
            }
        }

        /// <summary>
        /// Copies sourceFolder into destFolder recursively, creating destFolder when needed and
        /// overwriting files of the same name. Files at this level are copied first, then each
        /// subfolder is handled by a nested call with the matching destination path, so
        /// src\bin\a.dll lands in dst\bin\a.dll. An exception at this level is logged and returns
        /// false.
        /// </summary>
        public static bool BackupWebsiteFiles(string sourceFolder, string destFolder)
        {
            try {
                if (!Directory.Exists(destFolder))
                    Directory.CreateDirectory(destFolder);

                string[] files = Directory.GetFiles(sourceFolder);
                foreach (string file in files) {
                    string name = Path.GetFileName(file);
                    string dest = Path.Combine(destFolder, name);
                    // File.Copy with overwrite throws on a read-only target, so the flag on an
                    // existing copy is cleared first.
                    if (File.Exists(dest)) ClearFileReadOnly(dest);
                    File.Copy(file, dest, true);
                }

                string[] folders = Directory.GetDirectories(sourceFolder);
                foreach (string folder in folders)
                {
                    string name = Path.GetFileName(folder);
                    string dest = Path.Combine(destFolder, name);
                    BackupWebsiteFiles(folder, dest);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogErrorMessage(DateTime.Now + " " + ex.Message, FormMain.ErrorPath);
                return false;
            }
        }

        /// <summary>
        /// Drops the read-only attribute if it is set and does nothing for a writable file. It has
        /// no catch of its own, so any exception reaches the caller.
        /// </summary>
        public static void ClearFileReadOnly(string FileName) {
            FileInfo fileInfo = new FileInfo(FileName);
            if (fileInfo.IsReadOnly) {
                fileInfo.IsReadOnly = false;
            }
            
        }

        public static bool DoesFileExist(string path)
        {
            return File.Exists(path);
        }

        public static bool DoesFolderExist(string path)
        {
            return Directory.Exists(path);
        }

        /// <summary>
        /// Returns true only when the upgrade package sits beside the executable. That means a
        /// Files\wwwroot folder with at least one file directly inside it (subfolders alone do not
        /// count), plus Skyline.snp and SkylineMembership.snp in Files.
        /// </summary>
        public static bool CheckForUPgradeFiles()
        {
            string wwwroot = Path.Combine(Application.StartupPath, "Files", "wwwroot");
            if (!Directory.Exists(wwwroot))
                return false;

            string[] files = Directory.GetFiles(wwwroot);
            if (!files.Any()) return false;

            //  Check for Databases Files
            if (!DoesFileExist(Path.Combine(Application.StartupPath, "Files", "Skyline.snp"))) return false;
            if (!DoesFileExist(Path.Combine(Application.StartupPath, "Files", "SkylineMembership.snp"))) return false;
            
            return true;
        }

        /// <summary>
        /// Returns true if the folder already exists or was created, including any missing parent
        /// folders; if creation throws, the error is logged and false is returned.
        /// </summary>
        public static bool CreateDirectory(string path)
        {
            //Create a new directory
            if (Directory.Exists(path))
                return true;

            try
            {
                Directory.CreateDirectory(path);
                return true;
            }
            catch (Exception ex)
            {
                LogErrorMessage(DateTime.Now + " " + ex.Message, FormMain.ErrorPath);
                return false;
            }
        }

        public static string GetAssembyVersion(WebSite site)
        {
            string path = Path.Combine(site.Path, "bin", "Zalrivex.Skyline.Library.dll");
            if (!File.Exists(path)) return string.Empty;
                      

            try
            {
                byte[] arrFile = File.ReadAllBytes(path);
                var assembly = Assembly.Load(arrFile);
                var version = assembly.GetName().Version.ToString();
                return version;

            }
            catch (Exception ex)
            {
                LogErrorMessage(DateTime.Now + " " + ex.Message, FormMain.ErrorPath); 
                return string.Empty;
            }

        }

        public static bool SkylineVersionOk(string version) {
            if (version.StartsWith("6.5") || version.StartsWith("6.7") || version.StartsWith("6.7") || version.StartsWith("6.8"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Grants full control of the folder to the well-known all-users group. The world SID is
        /// translated to its local account name first, because that name differs with the system
        /// language. AddAccessRule merges the new allow rule into the folder's existing rules,
        /// which are kept. The rule has no inheritance flags, so it is set on the folder itself.
        /// Returns false after logging if reading or writing the access control fails.
        /// </summary>
        public static bool AddEveryoneToFolder(string folder) {
            try {
                SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                NTAccount account = everyone.Translate(typeof(NTAccount)) as NTAccount;
                string userName = account.ToString();
                FileSystemAccessRule fileSystemAccessRule = new FileSystemAccessRule(userName, FileSystemRights.FullControl, AccessControlType.Allow);
                DirectorySecurity dSecurity = System.IO.Directory.GetAccessControl(folder);
                dSecurity.AddAccessRule(fileSystemAccessRule);
                Directory.SetAccessControl(folder, dSecurity);
                return true;
            } catch (Exception ex) {
                LogErrorMessage(DateTime.Now + " " + ex.Message, FormMain.ErrorPath);
                return false;
            }
        }

        /// <summary>
        /// Returns the bytes free on the drive named by the first character of path, so
        /// "D:\Sites\shop" asks drive D. An empty path or an unreadable drive throws inside the
        /// try, and the method logs the error and returns 0.
        /// </summary>
        public static long GetFreeSpace(string path) {
            try {
                DriveInfo driveInfo = new DriveInfo(path.Substring(0, 1));
                return driveInfo.AvailableFreeSpace;
            } catch (Exception ex) {
                LogErrorMessage(DateTime.Now + " " + ex.Message, FormMain.ErrorPath);
                return 0;
            }
        }

        /// <summary>
        /// Copies the whole tree under sourcePath into destinationPath, overwriting files of the
        /// same name. Destination paths come from replacing sourcePath inside each full path, so
        /// with source src and destination dst, src\bin\a.dll becomes dst\bin\a.dll. All
        /// directories are created first so that every File.Copy target folder exists. A failure is
        /// written to the progress log rather than the error log, and it stops the copy and returns
        /// false.
        /// </summary>
        public static bool CopyAllFiles(string sourcePath, string destinationPath)
        {
            //Now Create all of the directories
            try
            {
                LogMessage("   Creating all of the directories", FormMain.LogPath);
                foreach (string dirPath in Directory.GetDirectories(sourcePath, "*", SearchOption.AllDirectories))
                {
                    string newDirectory = dirPath.Replace(sourcePath, destinationPath);
                    LogMessage("   Creating directory: " + newDirectory, FormMain.LogPath);
                    Directory.CreateDirectory(newDirectory);
                }


                //Copy all the files & Replaces any files with the same name
                LogMessage("   Copy all the files & Replaces any files with the same name", FormMain.LogPath);
                foreach (string newPath in Directory.GetFiles(sourcePath, "*.*", SearchOption.AllDirectories))
                {
                    string file = newPath.Replace(sourcePath, destinationPath);

                    // Any destination path containing thumbs.db, in any letter case, is skipped.
                    if (file.ToLower().Contains("thumbs.db"))
                    {
                        LogMessage("   Skipping file: " + file, FormMain.LogPath);
                        continue;
                    }
                    LogMessage("   Copying file: " + file, FormMain.LogPath);
                    File.Copy(newPath, file, true);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogMessage("!!! Error copying file: " + ex.Message, FormMain.LogPath);
                return false;
            }
        }

        /// <summary>
        /// Rewrites only the Skyline connection entry, by handing skylineDb and node to
        /// UpdateDbConnections and returning its result.
        /// </summary>
        public static bool UpdateWebConfig(WebSite webSite, SqlDatabase skylineDb, SqlDatabase membershipDb, XmlNode node)
        {
            return UpdateDbConnections(webSite, skylineDb, node);
        }

        /// <summary>
        /// Loads the site's web.config and returns the first connectionStrings element at any
        /// depth. Returns null when there is none, or when the file cannot be loaded, in which case
        /// the failure is logged. The returned node still belongs to its own document.
        /// </summary>
        public static XmlNode GetDbConnNodes(WebSite webSite) {
            try {
                XmlDataDocument xmlDoc = new XmlDataDocument();
                xmlDoc.Load(Path.Combine(webSite.Path, "web.config"));

                var conNode = xmlDoc.SelectSingleNode("//connectionStrings");
                return conNode;
            } catch (Exception ex) {
                LogErrorMessage(DateTime.Now + " " + ex.Message, FormMain.ErrorPath);
                return null;
            }

        }

        /// <summary>
        /// Replaces the connection entry named sql.DatabaseName in the site's web.config with a
        /// deep copy of conNode, then saves the file. The node goes through ImportNode because a
        /// node from another document cannot be inserted directly. If the XPath lookup misses, each
        /// connectionStrings child is tested for markup starting with &lt;add name="DatabaseName"
        /// connectionString, which depends on that attribute order. When neither lookup finds an
        /// entry, the replace throws, and the method logs the error and returns false without
        /// saving.
        /// </summary>
        public static bool UpdateDbConnections(WebSite webSite, SqlDatabase sql, XmlNode conNode) {

            //  Using the SqlDatabase object then update the connection strings in web.config
            try {
                XmlDataDocument xmlDoc = new XmlDataDocument();
                xmlDoc.Load(Path.Combine(webSite.Path, "web.config"));

                var removeNode = xmlDoc.SelectSingleNode("connectionStrings/add[@name='" + sql.DatabaseName + "']");


                if (removeNode == null) {
                    var systemNodes = xmlDoc.GetElementsByTagName("connectionStrings");
                    foreach (XmlNode node in systemNodes) {
                        foreach (XmlNode cNode in node.ChildNodes) {
                            var xmlTest = cNode.OuterXml;
                            if (xmlTest.StartsWith("<add name=\"" + sql.DatabaseName + "\" connectionString")) {
                                removeNode = cNode;
                                break;
                            }
                        }
                    }

                }

                removeNode.ParentNode.ReplaceChild(xmlDoc.ImportNode(conNode, true), removeNode);

                xmlDoc.Save(Path.Combine(webSite.Path, "web.config"));
                return true;
            } catch (Exception ex) {
                LogErrorMessage(DateTime.Now + " " + ex.Message, FormMain.ErrorPath);
                return false;
            }
        }

        /// <summary>
        /// Strips namespace declarations from raw XML text so that unprefixed XPath such as
        /// configuration/connectionStrings matches without a namespace manager; an element under a
        /// default namespace would not match such a path. A match needs leading whitespace, then
        /// xmlns, an optional colon with a single word character, an equals sign and a
        /// double-quoted value, so &lt;configuration xmlns="urn:x"&gt; becomes
        /// &lt;configuration&gt;. Each matched text is removed everywhere it occurs. On error the
        /// text is returned as it came in.
        /// </summary>
        public static string RemoveAllXmlNamespace(string xmlData) {
            try {
                string xmlnsPattern = "\\s+xmlns\\s*(:\\w)?\\s*=\\s*\\\"(?<url>[^\\\"]*)\\\"";
                MatchCollection matchCol = Regex.Matches(xmlData, xmlnsPattern);
                foreach (Match m in matchCol)
                {
                    xmlData = xmlData.Replace(m.ToString(), "");
                }
                return xmlData;
            } catch (Exception ex) {
                LogErrorMessage(DateTime.Now + " " + ex.Message, FormMain.ErrorPath);
                return xmlData;
            }
        }


        /// <summary>
        /// Merges settings from the file at xmlsrcPath into the web.config at xmldstPath, then
        /// makes sure the target has both Entity Framework connection entries. The target's
        /// connectionStrings, system.web/membership and system.web/identity elements are replaced
        /// with copies from the source. The target is saved after each replacement, so a later
        /// failure leaves the earlier ones on disk. A section missing from either file makes the
        /// replace throw, which is logged and returns false.
        /// </summary>
        public static bool UpdateWebConfig(string xmlsrcPath, string xmldstPath)
        {
            try
            {
                //Remove namespace
                XmlDocument xmlSource = new XmlDocument();
                xmlSource.LoadXml(RemoveAllXmlNamespace(File.ReadAllText(xmlsrcPath)));

                XmlDocument xmlTarget = new XmlDocument();
                xmlTarget.Load(xmldstPath);

                //<connectionStrings>
                var sourceNode = xmlSource.SelectSingleNode("configuration/connectionStrings");
                var targetNode = xmlTarget.SelectSingleNode("configuration/connectionStrings");
                targetNode.ParentNode.ReplaceChild(xmlTarget.ImportNode(sourceNode, true), targetNode);
                xmlTarget.Save(xmldstPath);

                //<membership>
                var membershipSourceNode = xmlSource.SelectSingleNode("configuration/system.web/membership");
                var membershipTargetNode = xmlTarget.SelectSingleNode("configuration/system.web/membership");
                membershipTargetNode.ParentNode.ReplaceChild(xmlTarget.ImportNode(membershipSourceNode, true), membershipTargetNode);
                xmlTarget.Save(xmldstPath);

                var identitySourceNode = xmlSource.SelectSingleNode("configuration/system.web/identity");
                var identityTargetNode = xmlTarget.SelectSingleNode("configuration/system.web/identity");
                identityTargetNode.ParentNode.ReplaceChild(xmlTarget.ImportNode(identitySourceNode, true), identityTargetNode);
                xmlTarget.Save(xmldstPath);


                //We need to add the skyline entities connection string
                var skylineEntities = xmlTarget.SelectSingleNode("/configuration/connectionStrings/add[@name='SkylineEntities']");
                // Because connectionStrings was just copied from the source, the entries read here
                // are the source file's. If SkylineEntities is absent, it is built from the
                // server, database and credentials of the plain Skyline entry; if it is present,
                // nothing changes.
                if (skylineEntities == null)
                {
                    XmlNode oldSkyline = xmlTarget.SelectSingleNode("/configuration/connectionStrings/add[@name='Skyline']");
                    if (oldSkyline == null)
                    {
                        LogErrorMessage(DateTime.Now + " Unable to find the 'Skyline' node in web.config", FormMain.ErrorPath);
                        return false;
                    }
                    
                    if (oldSkyline.Attributes == null) {
                        LogErrorMessage(DateTime.Now + " Unable to find the 'data source' attribute in " + oldSkyline, FormMain.ErrorPath);
                        return false;
                    }

                    // The builder splits the stored connection string into its keys. For "Data
                    // Source=db1;Initial Catalog=Sky;User ID=u;Password=p" it gives db1, Sky, u
                    // and p, with IntegratedSecurity false. An absent connectionString attribute
                    // leaves every value empty, so the SQL-login branch is taken and the empty
                    // user ID ends the method with false.
                    var testString = string.Empty;
                    if (oldSkyline.Attributes["connectionString"] != null) 
                        testString = oldSkyline.Attributes["connectionString"].Value;

                    //This stuff is a bit of a mess but, we need to get the current server and database
                    var connectionStringBuilder = new SqlConnectionStringBuilder(testString);
                    var dataSource = connectionStringBuilder.DataSource;
                    var initialCatalog = connectionStringBuilder.InitialCatalog;
                    var userID = connectionStringBuilder.UserID;
                    var password = connectionStringBuilder.Password;
                    var intergratedSecurity = connectionStringBuilder.IntegratedSecurity;

                    // The template's {dataSource}, {initialCatalog}, {userId} and {password}
                    // markers are filled by string replacement. &quot; becomes a literal quote
                    // once the element is parsed, which nests the provider connection string
                    // inside the outer attribute value.
                    var xmlContent = "<add name=\"SkylineEntities\" connectionString=\"metadata=res://*/EntityFrameworkModel.csdl|res://*/EntityFrameworkModel.ssdl|res://*/EntityFrameworkModel.msl;provider=System.Data.SqlClient;provider connection string=&quot;data source={dataSource};initial catalog={initialCatalog};persist security info=True;user id={userId};password={password};MultipleActiveResultSets=True;App=EntityFramework&quot;\" providerName=\"System.Data.EntityClient\"/>";

                    // SQL logins need both a user ID and a password; if either is missing, nothing
                    // is added and false is returned.
                    if (!intergratedSecurity) {
                        if (string.IsNullOrEmpty(userID) || string.IsNullOrEmpty(password)) {
                            LogErrorMessage(DateTime.Now + " Unable to find the 'user Id' or 'password' attribute in " + oldSkyline, FormMain.ErrorPath);
                            return false;
                        }

                        xmlContent = xmlContent.Replace("{dataSource}", dataSource);
                        xmlContent = xmlContent.Replace("{initialCatalog}", initialCatalog);
                        xmlContent = xmlContent.Replace("{userId}", userID);
                        xmlContent = xmlContent.Replace("{password}", password);

                        // ReadNode parses the text into a node owned by xmlTarget, so it can be
                        // appended without importing. The entry is added and saved only when both
                        // the node and connectionStrings exist.
                        var xmlReader = new XmlTextReader(new StringReader(xmlContent));
                        XmlNode newElem = xmlTarget.ReadNode(xmlReader);
                        var connectionStrings = xmlTarget.SelectSingleNode("/configuration/connectionStrings");
                        if (newElem != null && connectionStrings != null)
                        {
                            connectionStrings.AppendChild(newElem);
                            xmlTarget.Save(xmldstPath);
                        }
                    }
                    else {
                        // With integrated security, a template using Integrated Security=SSPI with
                        // no user or password is used instead, and only the server and database
                        // are filled in.
                        xmlContent = "<add name=\"SkylineEntities\" connectionString=\"metadata=res://*/EntityFrameworkModel.csdl|res://*/EntityFrameworkModel.ssdl|res://*/EntityFrameworkModel.msl;provider=System.Data.SqlClient;provider connection string=&quot;data source={dataSource};initial catalog={initialCatalog};persist security info=True;Integrated Security=SSPI;MultipleActiveResultSets=True;App=EntityFramework&quot;\" providerName=\"System.Data.EntityClient\"/>";
                        xmlContent = xmlContent.Replace("{dataSource}", dataSource);
                        xmlContent = xmlContent.Replace("{initialCatalog}", initialCatalog);

                        var xmlReader = new XmlTextReader(new StringReader(xmlContent));
                        XmlNode newElem = xmlTarget.ReadNode(xmlReader);
                        var connectionStrings = xmlTarget.SelectSingleNode("/configuration/connectionStrings");
                        if (newElem != null && connectionStrings != null)
                        {
                            connectionStrings.AppendChild(newElem);
                            xmlTarget.Save(xmldstPath);
                        }
                    }

                    
                }

                // The same steps build SkylineMembershipEntities from the SkylineMembership entry,
                // with the membership model's metadata names. This runs only when the
                // SkylineEntities step did not return false. A missing source entry or missing SQL
                // credentials return false, and an existing SkylineMembershipEntities entry is
                // left untouched.
                var skylineMembershipEntities = xmlTarget.SelectSingleNode("/configuration/connectionStrings/add[@name='SkylineMembershipEntities']");
                if (skylineMembershipEntities == null) {
                    XmlNode oldSkylineMembership = xmlTarget.SelectSingleNode("/configuration/connectionStrings/add[@name='SkylineMembership']");
                    if (oldSkylineMembership == null) {
                        LogErrorMessage(DateTime.Now + " Unable to find the 'SkylineMembership' node in web.config", FormMain.ErrorPath);
                        return false;
                    }

                    if (oldSkylineMembership.Attributes == null) {
                        LogErrorMessage(DateTime.Now + " Unable to find the 'data source' attribute in " + oldSkylineMembership, FormMain.ErrorPath);
                        return false;
                    }

                    var testString = string.Empty;
                    if (oldSkylineMembership.Attributes["connectionString"] != null)
                        testString = oldSkylineMembership.Attributes["connectionString"].Value;

                    //This stuff is a bit of a mess but, we need to get the current server and database
                    var connectionStringBuilder = new SqlConnectionStringBuilder(testString);
                    var dataSource = connectionStringBuilder.DataSource;
                    var initialCatalog = connectionStringBuilder.InitialCatalog;
                    var userID = connectionStringBuilder.UserID;
                    var password = connectionStringBuilder.Password;
                    var intergratedSecurity = connectionStringBuilder.IntegratedSecurity;

                    LogErrorMessage("intergratedSecurity = " + intergratedSecurity, FormMain.ErrorPath);

                    var xmlContent = "<add name=\"SkylineMembershipEntities\" connectionString=\"metadata=res://*/SkylineMembershipModel.csdl|res://*/SkylineMembershipModel.ssdl|res://*/SkylineMembershipModel.msl;provider=System.Data.SqlClient;provider connection string=&quot;Data Source={dataSource};Initial Catalog={initialCatalog};Persist Security Info=True;User ID={userId};Password={password};MultipleActiveResultSets=True;App=EntityFramework&quot;\" providerName=\"System.Data.EntityClient\" />";

                    if (!intergratedSecurity) {
                        if (string.IsNullOrEmpty(userID) || string.IsNullOrEmpty(password)) {
                            LogErrorMessage(DateTime.Now + " Unable to find the 'user Id' or 'password' attribute in " + oldSkylineMembership, FormMain.ErrorPath);
                            return false;
                        }

                        xmlContent = xmlContent.Replace("{dataSource}", dataSource);
                        xmlContent = xmlContent.Replace("{initialCatalog}", initialCatalog);
                        xmlContent = xmlContent.Replace("{userId}", userID);
                        xmlContent = xmlContent.Replace("{password}", password);

                        var xmlReader = new XmlTextReader(new StringReader(xmlContent));
                        XmlNode newElem = xmlTarget.ReadNode(xmlReader);
                        var connectionStrings = xmlTarget.SelectSingleNode("/configuration/connectionStrings");
                        if (newElem != null && connectionStrings != null)
                        {
                            connectionStrings.AppendChild(newElem);
                            xmlTarget.Save(xmldstPath);
                        }
                    }
                    else {
                        xmlContent = "<add name=\"SkylineMembershipEntities\" connectionString=\"metadata=res://*/SkylineMembershipModel.csdl|res://*/SkylineMembershipModel.ssdl|res://*/SkylineMembershipModel.msl;provider=System.Data.SqlClient;provider connection string=&quot;data source={dataSource};initial catalog={initialCatalog};persist security info=True;Integrated Security=SSPI;MultipleActiveResultSets=True;App=EntityFramework&quot;\" providerName=\"System.Data.EntityClient\"/>";
                        xmlContent = xmlContent.Replace("{dataSource}", dataSource);
                        xmlContent = xmlContent.Replace("{initialCatalog}", initialCatalog);

                        LogErrorMessage("xmlContent = " + xmlContent, FormMain.ErrorPath);
                        var xmlReader = new XmlTextReader(new StringReader(xmlContent));
                        XmlNode newElem = xmlTarget.ReadNode(xmlReader);
                        var connectionStrings = xmlTarget.SelectSingleNode("/configuration/connectionStrings");
                        if (newElem != null && connectionStrings != null)
                        {
                            connectionStrings.AppendChild(newElem);
                            xmlTarget.Save(xmldstPath);
                        }
                    }


                }



                return true;
            }
            catch (Exception ex)
            {
                LogErrorMessage(DateTime.Now + " " + ex.Message, FormMain.ErrorPath);
                return false;
            }
        }

        /// <summary>
        /// Appends one line to SkylineUpgrade.txt in the given folder, creating the file if needed.
        /// If the write fails, the error goes to the error log instead of interrupting the upgrade.
        /// </summary>
        public static void LogMessage(string message, string path)
        {
            try
            {
                using (StreamWriter w = File.AppendText(Path.Combine(path, "SkylineUpgrade.txt")))
                {
                    Log(message, w);
                    w.Close();
                }
            }
            catch (Exception ex)
            {
                LogErrorMessage(DateTime.Now + " " + ex.Message, FormMain.ErrorPath);
            }
        }

        /// <summary>
        /// Appends one line to Error.txt in the given folder. Failures are swallowed, because this
        /// is the last place errors are reported, and throwing here would escape the catch blocks
        /// that call it.
        /// </summary>
        public static void LogErrorMessage(string message, string path)
        {
            try
            {
                using (StreamWriter w = File.AppendText(Path.Combine(path, "Error.txt")))
                {
                    Log(message, w);
                    w.Close();
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Writes the message as one line and flushes at once, so lines already logged stay in the
        /// file even if the process stops.
        /// </summary>
        static void Log(string logMessage, TextWriter w)
        {
            w.WriteLine("{0}", logMessage);
            w.Flush();
        }

    }
}
