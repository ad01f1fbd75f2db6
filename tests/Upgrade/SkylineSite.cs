/*
 * Builds a throwaway older Skyline site under a unique temp folder. It holds a wwwroot tree with
 * web.config, a page, an image, two theme folders and bin, plus an empty sibling backup folder.
 * The connection strings name the given SQL Server with the caller's password, which can differ
 * from the fixture's. The bin library is an emitted, empty assembly carrying only its name and
 * version 7.2.0.0. Dispose removes the whole temp folder.
 */
using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using Skyline.Tests.Support;

namespace Skyline.Tests.Upgrade
{
    /// <summary>
    /// An installed Skyline site of an older version, as the wizard finds it: a web.config naming
    /// the SQL Server, bin/Zalrivex.Skyline.Library.dll with its version, pages, images and themes;
    /// and an empty backup folder beside it.
    /// </summary>
    internal sealed class SkylineSite : IDisposable
    {
        public SkylineSite(SqlServerFixture sql, string password)
        {
            string top = Path.Combine(Path.GetTempPath(), "skyline-site-" + Guid.NewGuid().ToString("N"));
            Root = Path.Combine(top, "wwwroot");
            Backup = Path.Combine(top, "backup");
            Directory.CreateDirectory(Path.Combine(Root, "bin"));
            Directory.CreateDirectory(Path.Combine(Root, "images"));
            Directory.CreateDirectory(Path.Combine(Root, "App_Themes", "Blue"));
            Directory.CreateDirectory(Path.Combine(Root, "App_Themes", "white"));
            Directory.CreateDirectory(Backup);

            // {0} is left as the catalog slot: formatting with "Skyline" yields "Initial
            // Catalog=Skyline", and the membership entry gets SkylineMembership the same way.
            string connection = "Data Source=" + sql.Server + ";Initial Catalog={0};User ID=" + sql.Login + ";Password=" + password;
            File.WriteAllText(Path.Combine(Root, "web.config"),
                "<?xml version=\"1.0\"?>\n<configuration>\n  <connectionStrings>\n" +
                "    <add name=\"Skyline\" connectionString=\"" + string.Format(connection, "Skyline") + "\" />\n" +
                "    <add name=\"SkylineMembership\" connectionString=\"" + string.Format(connection, "SkylineMembership") + "\" />\n" +
                "  </connectionStrings>\n  <system.web>\n    <membership defaultProvider=\"Old\" />\n    <identity impersonate=\"true\" />\n  </system.web>\n</configuration>\n");
            File.WriteAllText(Path.Combine(Root, "Default.aspx"), "old page");
            File.WriteAllText(Path.Combine(Root, "images", "logo.png"), "old image");
            File.WriteAllText(Path.Combine(Root, "App_Themes", "Blue", "site.css"), "body{}");
            File.WriteAllText(Path.Combine(Root, "App_Themes", "Blue", "advanced.css"), "body{}");
            File.WriteAllText(Path.Combine(Root, "App_Themes", "white", "site.css"), "body{}");

            var name = new AssemblyName("Zalrivex.Skyline.Library") { Version = new Version(7, 2, 0, 0) };
            string bin = Path.Combine(Root, "bin");
            // Save access with bin as the directory makes Save write Zalrivex.Skyline.Library.dll
            // there; its one module defines no types, so the file carries only the assembly
            // identity.
            AssemblyBuilder library = AppDomain.CurrentDomain.DefineDynamicAssembly(name, AssemblyBuilderAccess.Save, bin);
            library.DefineDynamicModule(name.Name, name.Name + ".dll");
            library.Save(name.Name + ".dll");
        }

        public string Root { get; }
        public string Backup { get; }

        public void Dispose()
        {
            // Root's parent is the top temp folder, so wwwroot and backup both go; an IOException,
            // such as a file still in use, is swallowed and leaves the folder behind.
            try { Directory.Delete(Path.GetDirectoryName(Root), true); } catch (IOException) { }
        }
    }
}
