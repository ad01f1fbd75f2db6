using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;

namespace Skyline.Tests.BusinessLayer
{
    /// <summary>
    /// A web application folder (~/) and an application domain set up for it as ASP.NET would, so
    /// the managers' MapPath and HostingEnvironment calls resolve inside it; HttpContext then
    /// changes the configuration of that domain only.
    /// </summary>
    public sealed class ManagersWebApplication : IDisposable
    {
        readonly AppDomain domain;

        public ManagersWebApplication()
        {
            Root = Path.Combine(Path.GetTempPath(), "skyline-web-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            domain = WebApplicationDomain.Create(Root, "skyline-" + Guid.NewGuid());
        }

        public string Root { get; }

        /// <summary>An object of type T in the web application's domain, in a request for its root page, with the site's connection strings.</summary>
        public T Request<T>(string connectionString, string membershipConnectionString = null) where T : ManagersWebRequest
        {
            var request = (T)domain.CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName);
            request.Begin(connectionString, membershipConnectionString);
            return request;
        }

        public void Dispose()
        {
            AppDomain.Unload(domain);
            Directory.Delete(Root, true);
        }
    }

    public abstract class ManagersWebRequest : MarshalByRefObject
    {
        public void Begin(string connectionString, string membershipConnectionString)
        {
            Visit(new HttpContext(new SimpleWorkerRequest("default.aspx", string.Empty, TextWriter.Null)));
            BusinessDatabase.NameConnections(connectionString, membershipConnectionString);
        }

        /// <summary>Makes the next calls run in a request for this address (of a page at the site's root).</summary>
        public void Visit(string url) => Visit(new HttpContext(new HttpRequest("default.aspx", url, string.Empty), new HttpResponse(TextWriter.Null)));

        static void Visit(HttpContext context)
        {
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer(Guid.NewGuid().ToString("N"), new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = context;
        }
    }
}
