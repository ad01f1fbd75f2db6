using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.Security;
using Skyline.Tests.Support;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;

namespace Skyline.Tests.BusinessLayer
{
    /// <summary>
    /// The shop the order tests run in: the SQL Server stand-in with fresh Skyline and membership
    /// databases, opened in the shop's web application. That application runs in an application
    /// domain set up the way ASP.NET hosts a site, whose web.config is the test configuration, so
    /// Membership and Roles use the providers configured there; the test steps run inside it, in a
    /// request for the shop's host name. The application is started once and serves every test
    /// class (Mono crashes when Entity Framework starts again in a later domain after one is unloaded).
    /// </summary>
    public sealed class OrdersFixture : IDisposable
    {
        static OrdersSite application;
        readonly SqlServerFixture server = new SqlServerFixture();

        public OrdersFixture()
        {
            if (application == null) application = StartSite();
            application.Open(server.ConnectionString(), server.ConnectionString("SkylineMembership"));
        }

        static OrdersSite StartSite()
        {
            var siteDirectory = Path.Combine(Path.GetTempPath(), "skyline-site-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(siteDirectory);
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => Directory.Delete(siteDirectory, true);
            var site = WebApplicationDomain.Create(siteDirectory, "shop-site");
            return (OrdersSite)site.CreateInstanceAndUnwrap(typeof(OrdersSite).Assembly.FullName, typeof(OrdersSite).FullName);
        }

        /// <summary>Runs a static step method(Shop) of the given test class inside the shop's web application.</summary>
        public void Run(Type testClass, string step) => application.Run(testClass.AssemblyQualifiedName, step);

        public void Dispose()
        {
            application.Close();
            server.Dispose();
        }
    }

    /// <summary>The shop's web application (in its own application domain).</summary>
    public sealed class OrdersSite : MarshalByRefObject
    {
        Shop shop;

        public override object InitializeLifetimeService() => null;

        public void Open(string skylineConnection, string membershipConnection)
        {
            // The request comes first: starting the web runtime replaces the configuration the
            // connection strings are added to.
            Request();
            BusinessDatabase.NameConnections(skylineConnection, membershipConnection);
            shop = new Shop(skylineConnection);
        }

        public void Run(string testClass, string step)
        {
            Request();
            try
            {
                Type.GetType(testClass, true).GetMethod(step, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, new object[] { shop });
            }
            catch (TargetInvocationException e)
            {
                // Few exceptions (assertion failures among them) cross application domains; their text does.
                throw new Exception(e.InnerException.ToString());
            }
        }

        /// <summary>The request the step runs in: a page of the shop's web site, with its customer signed in.</summary>
        static void Request()
        {
            HttpContext.Current = new HttpContext(new HttpRequest("default.aspx", "http://" + Shop.Host + "/default.aspx", ""), new HttpResponse(TextWriter.Null));
            HttpContext.Current.User = new GenericPrincipal(new GenericIdentity(Shop.Customer), new string[0]);
        }

        public void Close()
        {
            shop.Mail.Dispose();
            SqlConnection.ClearAllPools();
        }
    }

    /// <summary>
    /// One portal with its web site and system statuses, a product, and a customer (membership user
    /// and User row) with one uploaded document; e-mail goes to the SMTP stand-in named in the settings.
    /// </summary>
    public sealed class Shop
    {
        public const string Host = "shop.print.example";
        public const string Customer = "anna";
        readonly string connectionString;

        public Shop(string connectionString)
        {
            this.connectionString = connectionString;
            // Mono's SmtpClient has no default (Windows) credentials, so the shop logs in to its mail server.
            Mail = global::Smtp.SmtpServer.Start(0, null, "shop", "mail-secret");
            Setting("email.smtpserver", "127.0.0.1");
            Setting("email.smtpport", Mail.Port.ToString());
            Setting("email.smtpusername", "shop");
            Setting("email.smtppassword", "mail-secret");
            Setting("email.fromaddress", "shop@print.example");

            Execute("INSERT INTO [dbo].[Portal] ([PortalId],[PortalName],[AwaitingUpdate]) VALUES ('" + PortalId + "','Shop',0)");
            // The zone the portal's local times are in; on Linux the zone ids are the IANA ones.
            Setting("Portal.Timezone", "Europe/London", PortalId);
            Execute("INSERT INTO [dbo].[Website] ([WebsiteId],[PortalId],[Url]) VALUES ('" + Guid.NewGuid() + "','" + PortalId + "','" + Host + "')");
            OrderDetailStatusManager.AddAllSystemStatusesToPortal(PortalId);
            Execute("INSERT INTO [dbo].[Product] ([ProductId],[PortalId],[Image],[Name],[Description],[ProductXml],[Deleted],[TemplateProduct],[EquitracProduct]) VALUES ('"
                    + ProductId + "','" + PortalId + "','','Flyer','A5 flyer','<product/>',0,0,0)");
            UserId = NewUser(Customer, "anna@client.example");
            using (var context = new SkylineDbContext())
                DocumentId = DocumentManager.AddNewDocument(UserId, "Leaflet.pdf", Guid.NewGuid(), PortalId, context);
        }

        public global::Smtp.SmtpServer Mail { get; }
        public Guid PortalId { get; } = Guid.NewGuid();
        public Guid ProductId { get; } = Guid.NewGuid();
        public Guid UserId { get; }
        public Guid DocumentId { get; }

        public void Execute(string sql)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>A setting, global unless a portal is given.</summary>
        public void Setting(string key, string value, Guid? portalId = null)
        {
            Execute("INSERT INTO [dbo].[Configuration] ([ConfigurationId],[Key],[Value],[PortalId],[DataType],[HostCanView],[PortalCanView]) VALUES ('"
                    + Guid.NewGuid() + "','" + key + "','" + value + "'," + (portalId == null ? "NULL" : "'" + portalId + "'") + ",'string',1,1)");
        }

        /// <summary>A membership user and its User row, as the shop's sign-up makes them.</summary>
        public Guid NewUser(string name, string email)
        {
            var user = Membership.CreateUser(name, "Secret-" + name, email);
            UserManager.SetupNewUser(name, (Guid)user.ProviderUserKey, "skyline:shop");
            return (Guid)user.ProviderUserKey;
        }

        /// <summary>
        /// An order of one copy job, placed and confirmed as the checkout does it (the basket is emptied
        /// afterwards); the id of its order line.
        /// </summary>
        public Guid PlaceOrder(Guid userId, bool approvalRequired)
        {
            using (var context = new SkylineDbContext())
            {
                BasketManager.AddItem(context, userId, DocumentId, ProductId, Jdf(4, 10), ProductXml, false, PortalId, null, 4, false);
                BasketManager.CreateOrder(userId, PortalId, approvalRequired ? "on" : null, "[####]", "Off", 10m, out var orderId,
                    "", null, "Users", "Shop users", false, context, false);
                foreach (var item in BasketManager.GetBasketItems(UserManager.UserBasketId(userId, PortalId), context).ToList())
                    BasketManager.Delete(item.ItemId);
                BasketManager.SetOrderConfirmed(orderId);
                return context.OrderDetails.Where(od => od.OrderId == orderId).Select(od => od.OrderDetailId).Single();
            }
        }

        /// <summary>The messages the mail server received with this subject.</summary>
        public List<global::Smtp.ReceivedMessage> Mails(string subject) =>
            Mail.Messages.Where(m => m.Data.Contains("Subject: " + subject + "\r\n")).ToList();

        public static string Jdf(int pages, int copies) =>
            "<JDF><ResourcePool><Component ID='OutputComponent' ReaderPageCount='" + pages + "'/></ResourcePool>" +
            "<ResourceLinkPool><ComponentLink rRef='OutputComponent' Amount='" + copies + "'/></ResourceLinkPool></JDF>";

        public const string ProductXml = "<order><part type='notes'><control><control type='multilinetextbox' value='Rush please'/></control></part></order>";
    }
}
