/*
 * Picks the ASP.NET membership provider for a portal and tells whether it authenticates against
 * the network or the database. Providers are looked up in Membership.Providers by keys taken from
 * MembershipProviderType member names. The portal's application name travels through the session
 * entry TempApplicationName instead of being set on the shared provider. The migration region
 * deletes an application's membership rows through a stored procedure on a caller-supplied
 * connection string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using MembershipProvider = System.Web.Security.MembershipProvider;
using Zalrivex.Skyline.DatabaseLayer;

namespace Zalrivex.Skyline.BusinessLayer
{
    public class MembershipManager
    {

        /// <summary>
        /// The configured provider instance is shared, so the portal's application is named for the
        /// current request only (Session["TempApplicationName"]), not on the provider itself.
        /// </summary>
        public static MembershipProvider GetDatabaseMembershipProvider(Guid portalId)
        {
            var portal = PortalManager.GetPortal(portalId);
            MembershipProvider membershipProvider = Membership.Providers[MembershipProviderType.Database.ToString()];
            if (membershipProvider != null)
            {
                HttpContext.Current.Session["TempApplicationName"] = portal.ApplicationName;
            }
            return membershipProvider;
        }

        /// <summary>
        /// Returns null when no portal has that id. The context belongs to the caller and is not
        /// disposed here.
        /// </summary>
        public static string GetMembershipProviderName(Guid portalId, SkylineDbContext dbContext)
        {
            return dbContext.Portals.Where(p => p.PortalId == portalId)
                                    .Select(p => p.MembershipProviderName)
                                    .FirstOrDefault();
        }

        /// <summary>
        /// Network users are authenticated by the AD server, they will use windows authentication.
        /// </summary>
        public static bool UsingActiveDirectoryAuthentication(MembershipProvider membershipProvider)
        {
            // A null provider counts as not Active Directory. The name is compared
            // case-insensitively with "Network", and any exception while reading it also yields
            // false.
            if (membershipProvider == null)
                return false;
            try
            {
                var providerName = membershipProvider.Name;
                var networkProviderName = MembershipProviderType.Network.ToString();
                return string.Equals(providerName, networkProviderName, StringComparison.CurrentCultureIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Returns true if the provider is not the network provider
        /// </summary>
        public static bool UsingDatabaseAuthentication(MembershipProvider membershipProvider)
        {
            // The name is lowercased before comparing, so "Network" and "NETWORK" both count as
            // network, while any other name, "AzureAD" included, counts as database.
            return membershipProvider.Name.ToLower() != "network";
        }

        /// <summary>
        /// ProviderCollection's indexer returns null for a name that is not configured.
        /// </summary>
        public static MembershipProvider CurrentMembershipProvider(string providerName)
        {
            return Membership.Providers[providerName];
        }

        public static MembershipProvider GetPortalMembershipProvider(Guid portalId)
        {
            MembershipProvider portalMembershipProvider;

            var portal = PortalManager.GetPortal(portalId);
            var portalMembershipProviderName = portal.MembershipProviderName;

            if (!string.IsNullOrEmpty(portalMembershipProviderName))
            {
                // The comparison is exact and case-sensitive: "Network" selects the network
                // provider, while any other stored name, such as "network" or "AzureAD", selects
                // the database provider. An empty or null name falls back to the default
                // configured provider.
                portalMembershipProvider = portalMembershipProviderName == MembershipProviderType.Network.ToString() 
                    ? Membership.Providers[MembershipProviderType.Network.ToString()] 
                    : Membership.Providers[MembershipProviderType.Database.ToString()];
            }
            else
            {
                portalMembershipProvider = Membership.Provider;
            }

            // Active Directory providers return before the session write, so TempApplicationName
            // keeps whatever value it had.
            if (UsingActiveDirectoryAuthentication(portalMembershipProvider))
                return portalMembershipProvider;

            if (portalMembershipProvider != null)
            {
                // The provider instance is shared, so the application is named for this request
                // only; concurrent requests for other portals keep theirs.
                HttpContext.Current.Session["TempApplicationName"] = portal.ApplicationName;
            }
            return portalMembershipProvider;
        }

        #region Application Migration

        /// <summary>
        /// Delete application membership data
        /// </summary>
        public static void DeleteApplicationFromMembershipTables(string applicationName, string memberShipConnection)
        {
            using (var sqlConnection = new SqlConnection(memberShipConnection))
            {
                var command = new SqlCommand
                {
                    Connection = sqlConnection,
                    CommandType = CommandType.StoredProcedure,
                    CommandText = "DeleteApplication"
                };

                // The application name is the stored procedure's only parameter.
                var parameter = new SqlParameter("ApplicationName", applicationName);
                command.Parameters.Add(parameter);

                sqlConnection.Open();
                command.ExecuteNonQuery();
                sqlConnection.Close();

            }
        }

        public static void GetAllApplicationName(string memberShipConnection)
        {
            using (var connection = new SqlConnection(memberShipConnection))
            {
                var sqlCommand = new SqlCommand();
                sqlCommand.Connection = connection;
                sqlCommand.CommandType = CommandType.Text;
            }
        }


        #endregion

        /// <summary>
        /// Member names, via ToString(), serve as keys into Membership.Providers and in name
        /// comparisons, so renaming a member changes which configured provider is found.
        /// </summary>
        public enum MembershipProviderType
        {
            Network,
            Database,
            AzureAD
        }
    }


}
