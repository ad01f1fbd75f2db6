using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using ExampleHost;
using Zalrivex.Skyline.Jdf.WebControls;

namespace Skyline.Tests.Jdf
{
    /// <summary>
    /// The example page of Zalrivex.Skyline.Jdf in an ASP.NET application of its own, run by the example's host:
    /// a copy of the page folder with the built assemblies in its bin folder.
    /// </summary>
    public sealed class ExampleSite : IDisposable
    {
        private const string Browser = "Mozilla/5.0 (X11; Linux x86_64) Gecko/20100101 Firefox/115.0";
        private readonly string root = Path.Combine(Path.GetTempPath(), "jdf-example-" + Guid.NewGuid().ToString("N"));
        private readonly Site site;
        private readonly AppDomain launcherDomain;

        private sealed class Launcher : MarshalByRefObject
        {
            public Site Start(string root)
            {
                return (Site)ApplicationHost.CreateApplicationHost(typeof(Site), "/", root);
            }
        }

        public ExampleSite()
        {
            string bin = Path.Combine(root, "bin");
            Directory.CreateDirectory(bin);
            foreach (string file in Directory.GetFiles(ExampleFolder()))
                File.Copy(file, Path.Combine(root, Path.GetFileName(file)));
            string built = Path.GetDirectoryName(new Uri(typeof(ExampleSite).Assembly.CodeBase).LocalPath);
            var files = new List<string> { typeof(Site).Assembly.GetName().Name + ".exe", typeof(Parts).Assembly.GetName().Name + ".dll" };
            foreach (AssemblyName reference in typeof(Parts).Assembly.GetReferencedAssemblies())
                files.Add(reference.Name + ".dll");
            foreach (string file in files)
                if (File.Exists(Path.Combine(built, file)))
                    File.Copy(Path.Combine(built, file), Path.Combine(bin, file));
            // Hosting ASP.NET changes the configuration of the domain that starts it, so it is
            // started from a domain of its own and the tests' configuration stays as it is.
            launcherDomain = AppDomain.CreateDomain("jdf-example-launcher", null, AppDomain.CurrentDomain.SetupInformation);
            var launcher = (Launcher)launcherDomain.CreateInstanceAndUnwrap(typeof(Launcher).Assembly.FullName, typeof(Launcher).FullName);
            site = launcher.Start(root);
        }

        public static string ExampleFolder([CallerFilePath] string source = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", "..", "Zalrivex.Skyline.Jdf", "example"));
        }

        public string Get()
        {
            return Encoding.UTF8.GetString(site.Run("Default.aspx", "", "GET", null, Browser, new byte[0]).Body);
        }

        /// <summary>Posts the page back with its hidden fields and the given fields, as a browser submits the form.</summary>
        public string Post(string page, IDictionary<string, string> fields)
        {
            var all = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\"[^>]*?value=\"([^\"]*)\""))
                all[HttpUtility.HtmlDecode(m.Groups[1].Value)] = HttpUtility.HtmlDecode(m.Groups[2].Value);
            foreach (var field in fields)
                all[field.Key] = field.Value;
            var form = new StringBuilder();
            foreach (var field in all)
                form.Append(form.Length > 0 ? "&" : "").Append(HttpUtility.UrlEncode(field.Key)).Append('=').Append(HttpUtility.UrlEncode(field.Value));
            byte[] body = Encoding.UTF8.GetBytes(form.ToString());
            return Encoding.UTF8.GetString(site.Run("Default.aspx", "", "POST", "application/x-www-form-urlencoded; charset=utf-8", Browser, body).Body);
        }

        public void Dispose()
        {
            AppDomain.Unload(launcherDomain);
            try { Directory.Delete(root, true); } catch (IOException) { }
        }
    }
}
