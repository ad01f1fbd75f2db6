// Stand-in for the Pharos print server's PEDI web service: a SOAP 1.1 RPC/encoded endpoint over
// HttpListener on 127.0.0.1, answering the operations the PEDI client calls from a PediStore.
// Requests carry the session in a <session_id> header; every reply carries <change_control_time>.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace Pharos
{
    public class PediServer : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        static readonly XNamespace Xsd = "http://www.w3.org/2001/XMLSchema";
        static readonly XNamespace Response = "http://tempuri.org/";

        readonly HttpListener listener;
        readonly Thread worker;

        public PediStore Store { get; }
        public int Port { get; }
        public string Url { get { return "http://127.0.0.1:" + Port + "/pedi"; } }

        PediServer(PediStore store, HttpListener listener, int port)
        {
            Store = store;
            this.listener = listener;
            Port = port;
            worker = new Thread(Serve) { IsBackground = true, Name = "PEDI stand-in" };
            worker.Start();
        }

        /// <summary>Listens on 127.0.0.1 at the given port, or at a free one when port is 0.</summary>
        public static PediServer Start(int port, PediStore store = null)
        {
            for (int attempt = 0; ; attempt++)
            {
                int chosen = port;
                if (port == 0)
                {
                    var probe = new TcpListener(IPAddress.Loopback, 0);
                    probe.Start();
                    chosen = ((IPEndPoint)probe.LocalEndpoint).Port;
                    probe.Stop();
                }
                var listener = new HttpListener();
                listener.Prefixes.Add("http://127.0.0.1:" + chosen + "/");
                try
                {
                    listener.Start();
                    return new PediServer(store ?? new PediStore(), listener, chosen);
                }
                catch (HttpListenerException) when (port == 0 && attempt < 5)
                {
                    listener.Close();
                }
            }
        }

        public void Dispose()
        {
            try { listener.Close(); } catch (ObjectDisposedException) { }
            worker.Join(2000);
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return;
                }
                Handle(context);
            }
        }

        void Handle(HttpListenerContext context)
        {
            string reply;
            int status = 200;
            try
            {
                XDocument request;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = XDocument.Parse(reader.ReadToEnd());
                reply = Envelope(Dispatch(request));
            }
            catch (Exception ex)
            {
                status = 500;
                bool client = ex is PediFault || ex is XmlException || ex is FormatException;
                reply = Envelope(new XElement(Soap + "Fault",
                    new XElement("faultcode", client ? "soap:Client" : "soap:Server"),
                    new XElement("faultstring", ex.Message)));
            }
            byte[] body = Encoding.UTF8.GetBytes(reply);
            try
            {
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception ex) when (ex is HttpListenerException || ex is IOException || ex is ObjectDisposedException)
            {
            }
        }

        string Envelope(XElement content)
        {
            var body = new XElement(Soap + "Body", content);
            if (content.Name != Soap + "Fault")
                body.Add(new XAttribute(Soap + "encodingStyle", "http://schemas.xmlsoap.org/soap/encoding/"));
            var envelope = new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XAttribute(XNamespace.Xmlns + "xsd", Xsd),
                new XElement(Soap + "Header",
                    new XElement("change_control_time", XmlConvert.ToString(Store.ChangeControlTime, XmlDateTimeSerializationMode.Utc))),
                body);
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>Reads the RPC call element and answers the operation's response element.</summary>
        XElement Dispatch(XDocument request)
        {
            XElement call = request.Root.Element(Soap + "Body")?.Elements().FirstOrDefault()
                ?? throw new PediFault("No operation in the SOAP body");
            string op = call.Name.LocalName;
            var args = call.Elements().ToDictionary(e => e.Name.LocalName,
                e => (string)e.Attribute(Xsi + "nil") == "true" ? null : e.Value, StringComparer.OrdinalIgnoreCase);
            Func<string, string> s = name => args.TryGetValue(name, out string v) ? v : null;
            Func<string, int> i = name => s(name) == null ? 0 : XmlConvert.ToInt32(s(name));
            Func<string, double> d = name => s(name) == null ? 0 : XmlConvert.ToDouble(s(name));

            var result = new XElement(Response + (op + "Response"));
            if (op == "InitializeSession")
            {
                result.Add(Part("session_id", Store.InitializeSession(s("site_code"))),
                    Part("UTCTime", DateTime.UtcNow));
                return result;
            }

            PediSession session = Store.GetSession(
                request.Root.Element(Soap + "Header")?.Elements().FirstOrDefault(e => e.Name.LocalName == "session_id")?.Value);
            if (op == "ConfigureSession")
            {
                Store.ConfigureSession(session, s("authenticator"), s("biller"), s("charging_model"));
                return result;
            }
            if (op == "Ping")
                return result;
            if (!session.Configured)
                throw new PediFault("Session is not configured");

            switch (op)
            {
                case "GetUserDetails3":
                    PharosUser user = Store.GetUser(s("user_id"));
                    result.Add(Part("balance", user.Balance), Part("credit_limit", user.CreditLimit),
                        Part("alias", user.Alias), Part("first_names", user.FirstNames), Part("last_name", user.LastName),
                        Part("discounts", ""), Part("Uses_cost_centers", user.UsesCostCenters ? 1 : 0),
                        Part("Active", user.Active ? 1 : 0), Part("can_print_color", user.CanPrintColor ? 1 : 0),
                        Part("id", user.Id), Part("group", user.Group), Part("email", user.Email),
                        Part("custom1", ""), Part("custom2", ""), Part("purses", Store.PursesXml(user)));
                    break;
                case "ListCategories":
                    result.Add(Part("Result", Store.ListCategories()));
                    break;
                case "FindUserCodes2":
                    result.Add(Part("Result", Store.FindUserCodes(s("user_id"), s("category"), s("pattern"), s("prev_code"), i("n"))));
                    break;
                case "RecordCustomTransaction2":
                    Store.RecordCustomTransaction(s("custom_transaction_type"), s("terminal_name"), i("bill"), s("user_id"),
                        d("amount"), s("code"), XmlConvert.ToDateTime(s("transaction_time"), XmlDateTimeSerializationMode.RoundtripKind),
                        d("data_float1"), d("data_float2"), i("data_integer1"), i("data_integer2"),
                        s("data_string1"), s("data_string2"), s("data_string3"), s("data_string4"));
                    break;
                case "RunSQL":
                    result.Add(Part("Result", Store.RunSql(s("sql"))));
                    break;
                default:
                    throw new PediFault("Operation " + op + " is not supported by this service");
            }
            return result;
        }

        static XElement Part(string name, object value)
        {
            string type, text;
            switch (value)
            {
                case int n: type = "xsd:int"; text = XmlConvert.ToString(n); break;
                case double n: type = "xsd:double"; text = XmlConvert.ToString(n); break;
                case DateTime t: type = "xsd:dateTime"; text = XmlConvert.ToString(t, XmlDateTimeSerializationMode.Utc); break;
                default: type = "xsd:string"; text = (string)value; break;
            }
            var part = new XElement(name, new XAttribute(Xsi + "type", type));
            if (text == null)
                part.Add(new XAttribute(Xsi + "nil", "true"));
            else
                part.Value = text;
            return part;
        }
    }
}
