using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace ExampleHost
{
    /// <summary>
    /// Serves the folder above bin/ (the example page) on http://127.0.0.1:PORT/ through ASP.NET:
    /// mono bin/ExampleHost.exe [port]
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // With no argument the port is 8006. An argument that is not a whole number makes
            // int.Parse throw before anything is served.
            int port = args.Length > 0 ? int.Parse(args[0]) : 8006;
            // The root is the parent of the executable's folder, so running bin/ExampleHost.exe
            // serves the folder that contains bin.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            // This creates a new ASP.NET application domain rooted at that folder and returns a
            // proxy to a Site created inside it.
            var site = (Site)ApplicationHost.CreateApplicationHost(typeof(Site), "/", root);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Serving " + root + " on http://127.0.0.1:" + port + "/Default.aspx (Ctrl+C stops)");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                HttpListenerRequest request = context.Request;
                var body = new MemoryStream();
                request.InputStream.CopyTo(body);
                // For "/" the trimmed path is empty and Default.aspx is served. "/sub/page.aspx"
                // becomes "sub/page.aspx", and a query of "?a=1" is passed on as "a=1".
                string page = request.Url.AbsolutePath.TrimStart('/');
                Answer answer = site.Run(page.Length == 0 ? "Default.aspx" : page, request.Url.Query.TrimStart('?'), request.HttpMethod,
                    request.ContentType, request.UserAgent, body.ToArray());
                context.Response.StatusCode = answer.Status;
                // ASP.NET's Content-Length and Transfer-Encoding are dropped so that HttpListener
                // frames the body it writes itself.
                foreach (KeyValuePair<string, string> header in answer.Headers)
                    if (header.Key != "Content-Length" && header.Key != "Transfer-Encoding")
                        context.Response.AddHeader(header.Key, header.Value);
                context.Response.OutputStream.Write(answer.Body, 0, answer.Body.Length);
                context.Response.Close();
            }
        }
    }

    /// <summary>
    /// Answer travels from the ASP.NET domain back to Main. Being Serializable, it is copied by
    /// value rather than reached through a proxy.
    /// </summary>
    [Serializable]
    public class Answer
    {
        /// <summary>
        /// The status stays 200 if ASP.NET never calls SendStatus.
        /// </summary>
        public int Status = 200;
        public List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
        public byte[] Body;
    }

    /// <summary>Runs one request inside the ASP.NET application domain.</summary>
    public class Site : MarshalByRefObject
    {
        /// <summary>
        /// Returning null gives the proxy held by Main no lease expiry, so it stays usable across
        /// long gaps between requests.
        /// </summary>
        public override object InitializeLifetimeService() { return null; }

        public Answer Run(string page, string query, string verb, string contentType, string userAgent, byte[] body)
        {
            var request = new Request(page, query, verb, contentType, userAgent, body);
            HttpRuntime.ProcessRequest(request);
            // ProcessRequest can return before the page has finished, so Run waits for
            // EndOfRequest to set Done. After one minute it throws instead, and the exception
            // reaches Main's loop, which has no handler around the call.
            if (!request.Done.Wait(TimeSpan.FromMinutes(1)))
                throw new TimeoutException(page + " gave no answer within a minute");
            // The body is copied only after Done is set, when all output has arrived.
            request.Answer.Body = request.Output.ToArray();
            return request.Answer;
        }
    }

    internal class Request : SimpleWorkerRequest
    {
        private readonly string verb, contentType, userAgent;
        private readonly byte[] body;
        public readonly Answer Answer = new Answer();
        public readonly MemoryStream Output = new MemoryStream();
        public readonly ManualResetEventSlim Done = new ManualResetEventSlim();

        /// <summary>
        /// TextWriter.Null gives the base class a writer that discards what it receives. Response
        /// bytes reach Output through SendResponseFromMemory instead.
        /// </summary>
        public Request(string page, string query, string verb, string contentType, string userAgent, byte[] body)
            : base(page, query, TextWriter.Null)
        {
            this.verb = verb;
            this.contentType = contentType;
            this.userAgent = userAgent;
            this.body = body;
        }

        public override string GetHttpVerbName() { return verb; }
        public override byte[] GetPreloadedEntityBody() { return body; }
        /// <summary>
        /// The whole body was read before the request was built, so ASP.NET is told it is preloaded
        /// and does not ask to read more.
        /// </summary>
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }

        public override string GetKnownRequestHeader(int index)
        {
            switch (index)
            {
                case HeaderContentType: return contentType;
                // The length is taken from the preloaded bytes. For example, a 12-byte form post
                // reports "12".
                case HeaderContentLength: return body.Length.ToString();
                case HeaderUserAgent: return userAgent;
                default: return base.GetKnownRequestHeader(index);
            }
        }

        public override void SendStatus(int statusCode, string statusDescription) { Answer.Status = statusCode; }
        /// <summary>
        /// A list of pairs keeps the headers in arrival order and allows repeated names, such as
        /// several Set-Cookie headers.
        /// </summary>
        public override void SendKnownResponseHeader(int index, string value) { Answer.Headers.Add(new KeyValuePair<string, string>(GetKnownResponseHeaderName(index), value)); }
        public override void SendUnknownResponseHeader(string name, string value) { Answer.Headers.Add(new KeyValuePair<string, string>(name, value)); }
        public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }
        public override void EndOfRequest() { Done.Set(); }
    }
}
