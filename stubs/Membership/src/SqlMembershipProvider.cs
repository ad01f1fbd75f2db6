// Stand-in for ASP.NET's SQL membership provider (System.Web.Security.SqlMembershipProvider): the
// users of the application (the configured one, or the request's Session["TempApplicationName"]) in
// the membership database, found by name or id, created with a salted SHA-256 password hash and deleted. Members the product never calls are not supported.
using System;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;
using System.Web.Security;

namespace AspNetProviders
{
    /// <summary>
    /// Serves users from the membership tables with plain SQL on a connection opened per call.
    /// Lookups join aspnet_Users to aspnet_Membership, CreateUser writes both rows, and DeleteUser
    /// removes them.
    /// </summary>
    public class SqlMembershipProvider : MembershipProvider
    {
        Store store;

        string applicationName;

        public override string ApplicationName { get => Store.Application(applicationName); set => applicationName = value; }

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
            store = new Store(config);
            ApplicationName = string.IsNullOrEmpty(config["applicationName"]) ? "/" : config["applicationName"];
        }

        const string SelectUser =
            "SELECT u.[UserName], u.[UserId], m.[Email], m.[PasswordQuestion], m.[Comment], m.[IsApproved], m.[IsLockedOut], m.[CreateDate], m.[LastLoginDate], " +
            "u.[LastActivityDate], m.[LastPasswordChangedDate], m.[LastLockoutDate] FROM [dbo].[aspnet_Users] u " +
            "INNER JOIN [dbo].[aspnet_Membership] m ON m.[UserId] = u.[UserId] ";

        MembershipUser ReadUser(SqlCommand command)
        {
            using (var reader = command.ExecuteReader())
            {
                if (!reader.Read()) return null;
                return new MembershipUser(Name, reader.GetString(0), reader.GetGuid(1), reader.IsDBNull(2) ? null : reader.GetString(2),
                    reader.IsDBNull(3) ? null : reader.GetString(3), reader.IsDBNull(4) ? null : reader.GetString(4), reader.GetBoolean(5),
                    reader.GetBoolean(6), reader.GetDateTime(7), reader.GetDateTime(8), reader.GetDateTime(9), reader.GetDateTime(10), reader.GetDateTime(11));
            }
        }

        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline)
        {
            if (!(providerUserKey is Guid)) throw new ArgumentException("The provider user key is not a Guid.", nameof(providerUserKey));
            using (var connection = store.Open())
            {
                var user = ReadUser(Store.Command(connection, SelectUser + "WHERE u.[UserId] = @id", "@id", providerUserKey));
                if (user != null && userIsOnline) Touch(connection, (Guid)providerUserKey);
                return user;
            }
        }

        /// <summary>
        /// A null username fails here with a NullReferenceException from ToLowerInvariant, where
        /// ASP.NET's provider checks the argument first and throws ArgumentNullException.
        /// </summary>
        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            using (var connection = store.Open())
            {
                var applicationId = Store.ApplicationId(connection, ApplicationName, false);
                if (applicationId == null) return null;
                var user = ReadUser(Store.Command(connection, SelectUser + "WHERE u.[ApplicationId] = @app AND u.[LoweredUserName] = @name",
                    "@app", applicationId.Value, "@name", username.ToLowerInvariant()));
                if (user != null && userIsOnline) Touch(connection, (Guid)user.ProviderUserKey);
                return user;
            }
        }

        static void Touch(SqlConnection connection, Guid userId)
        {
            Store.Command(connection, "UPDATE [dbo].[aspnet_Users] SET [LastActivityDate] = @now WHERE [UserId] = @id",
                "@now", DateTime.UtcNow, "@id", userId).ExecuteNonQuery();
        }

        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer,
            bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            if (string.IsNullOrEmpty(username)) { status = MembershipCreateStatus.InvalidUserName; return null; }
            if (string.IsNullOrEmpty(password) || password.Length < MinRequiredPasswordLength) { status = MembershipCreateStatus.InvalidPassword; return null; }
            if (providerUserKey != null && !(providerUserKey is Guid)) { status = MembershipCreateStatus.InvalidProviderUserKey; return null; }
            var userId = (Guid?)providerUserKey ?? Guid.NewGuid();
            using (var connection = store.Open())
            {
                var applicationId = Store.ApplicationId(connection, ApplicationName, true).Value;
                if (Store.UserId(connection, applicationId, username) != null) { status = MembershipCreateStatus.DuplicateUserName; return null; }
                if ((int)Store.Command(connection, "SELECT COUNT(*) FROM [dbo].[aspnet_Users] WHERE [UserId] = @id", "@id", userId).ExecuteScalar() > 0)
                {
                    status = MembershipCreateStatus.DuplicateProviderUserKey;
                    return null;
                }
                var now = DateTime.UtcNow;
                var salt = new byte[16];
                using (var random = RandomNumberGenerator.Create()) random.GetBytes(salt);
                Store.Command(connection, "INSERT INTO [dbo].[aspnet_Users] ([ApplicationId],[UserId],[UserName],[LoweredUserName],[IsAnonymous],[LastActivityDate]) " +
                    "VALUES (@app,@id,@name,@lowered,0,@now)",
                    "@app", applicationId, "@id", userId, "@name", username, "@lowered", username.ToLowerInvariant(), "@now", now).ExecuteNonQuery();
                Store.Command(connection, "INSERT INTO [dbo].[aspnet_Membership] ([ApplicationId],[UserId],[Password],[PasswordFormat],[PasswordSalt],[Email],[LoweredEmail]," +
                    "[PasswordQuestion],[PasswordAnswer],[IsApproved],[IsLockedOut],[CreateDate],[LastLoginDate],[LastPasswordChangedDate],[LastLockoutDate]," +
                    "[FailedPasswordAttemptCount],[FailedPasswordAttemptWindowStart],[FailedPasswordAnswerAttemptCount],[FailedPasswordAnswerAttemptWindowStart]) " +
                    "VALUES (@app,@id,@password,1,@salt,@email,@loweredEmail,@question,@answer,@approved,0,@now,@now,@now,@never,0,@never,0,@never)",
                    "@app", applicationId, "@id", userId, "@password", Hash(password, salt), "@salt", Convert.ToBase64String(salt), "@email", email,
                    "@loweredEmail", email?.ToLowerInvariant(), "@question", passwordQuestion, "@answer", passwordAnswer, "@approved", isApproved,
                    "@now", now, "@never", new DateTime(1754, 1, 1)).ExecuteNonQuery();
                status = MembershipCreateStatus.Success;
                return GetUser(userId, false);
            }
        }

        public override bool DeleteUser(string username, bool deleteAllRelatedData)
        {
            using (var connection = store.Open())
            {
                var applicationId = Store.ApplicationId(connection, ApplicationName, false);
                var userId = applicationId == null ? null : Store.UserId(connection, applicationId.Value, username);
                if (userId == null) return false;
                // Only role memberships count as related data in this stub, while ASP.NET's
                // provider also removes the user's profile and personalization data.
                if (deleteAllRelatedData)
                    Store.Command(connection, "DELETE FROM [dbo].[aspnet_UsersInRoles] WHERE [UserId] = @id", "@id", userId.Value).ExecuteNonQuery();
                Store.Command(connection, "DELETE FROM [dbo].[aspnet_Membership] WHERE [UserId] = @id", "@id", userId.Value).ExecuteNonQuery();
                // As ASP.NET's provider does, the user stays while related data (role memberships) remain.
                Store.Command(connection, "DELETE FROM [dbo].[aspnet_Users] WHERE [UserId] = @id AND NOT EXISTS (SELECT 1 FROM [dbo].[aspnet_UsersInRoles] WHERE [UserId] = @id)",
                    "@id", userId.Value).ExecuteNonQuery();
                return true;
            }
        }

        static string Hash(string password, byte[] salt)
        {
            var bytes = Encoding.Unicode.GetBytes(password);
            var salted = new byte[salt.Length + bytes.Length];
            Buffer.BlockCopy(salt, 0, salted, 0, salt.Length);
            Buffer.BlockCopy(bytes, 0, salted, salt.Length, bytes.Length);
            using (var sha = SHA256.Create()) return Convert.ToBase64String(sha.ComputeHash(salted));
        }

        /// <summary>
        /// These settings are fixed and ignore the config passed to Initialize. ASP.NET's provider
        /// reads them from configuration, with defaults that differ here: password reset enabled,
        /// question and answer required, unique email required, at least 7 characters and 1
        /// non-alphanumeric character.
        /// </summary>
        public override bool EnablePasswordRetrieval => false;
        public override bool EnablePasswordReset => false;
        public override bool RequiresQuestionAndAnswer => false;
        public override int MaxInvalidPasswordAttempts => 5;
        public override int PasswordAttemptWindow => 10;
        public override bool RequiresUniqueEmail => false;
        public override MembershipPasswordFormat PasswordFormat => MembershipPasswordFormat.Hashed;
        public override int MinRequiredPasswordLength => 1;
        public override int MinRequiredNonAlphanumericCharacters => 0;
        public override string PasswordStrengthRegularExpression => string.Empty;

        /// <summary>
        /// Every member from here on throws NotSupportedException, while ASP.NET's provider
        /// implements each one against the database, ValidateUser included.
        /// </summary>
        static NotSupportedException NotSupported() => new NotSupportedException("Not supported by the membership stand-in.");
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) => throw NotSupported();
        public override string GetPassword(string username, string answer) => throw NotSupported();
        public override bool ChangePassword(string username, string oldPassword, string newPassword) => throw NotSupported();
        public override string ResetPassword(string username, string answer) => throw NotSupported();
        public override void UpdateUser(MembershipUser user) => throw NotSupported();
        public override bool ValidateUser(string username, string password) => throw NotSupported();
        public override bool UnlockUser(string userName) => throw NotSupported();
        public override string GetUserNameByEmail(string email) => throw NotSupported();
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords) => throw NotSupported();
        public override int GetNumberOfUsersOnline() => throw NotSupported();
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) => throw NotSupported();
        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords) => throw NotSupported();
    }
}
