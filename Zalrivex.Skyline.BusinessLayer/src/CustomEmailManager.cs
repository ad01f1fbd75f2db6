/*
 * Stores, reads and fills placeholder tokens in per-portal email subjects and bodies, keyed by
 * portal id plus an integer email type. Each getter builds a CustomEmailEntity from that key and
 * fetches it through a short-lived DataAccessAdapter. If the entity is still IsNew after the
 * fetch, the getter treats it as having no stored row and falls back to the Emails defaults.
 * SetEmailDetails writes under the same key, so later getters return the text it saved.
 */
using System;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.Translations;

namespace Zalrivex.Skyline.BusinessLayer {
    public class CustomEmailManager {
        /// <summary>
        /// Members are cast to int and used in the stored key, so renumbering one would leave its
        /// saved rows under the old number.
        /// </summary>
        public enum EmailType {
            CustomerNewQuote = 1,
            GoToPageToChangePassword = 2,
            OrderApproved = 3,
            OrderDeclined = 4,
            PasswordChanged = 5,
            NewQuoteRequests = 6,
            NewOrdersAwaitingApproval = 7,
            EmailWhenPriceisZero = 8,
            EmailToUserWhenSetInactive = 9,
            EmailToUserWhenSetActive = 10,
            EmailToAdminWhenUserRegisters = 11,
            EmailToNewUsers = 12,
            ValidateNewUser = 13,
        }

        /// <summary>
        /// Each name becomes a token by wrapping it in braces, so PortalUrl is matched in templates
        /// as the literal text {PortalUrl}, and renaming a member changes the token templates must
        /// contain.
        /// </summary>
        public enum Placeholder {
            OrderId,
            NewPassword,
            PasswordPreferencesLink,
            ChangePasswordLink,
            NewQuotesLink,
            PortalUrl,
            AwaitingApprovalLink,
        }

        /// <summary>
        /// Replaces every occurrence of each token: "Go to {ChangePasswordLink}" with
        /// changePasswordLink "abc" becomes "Go to abc". Tokens missing from the content are left
        /// alone, and emailContent must not be null.
        /// </summary>
        public static string ReplaceGoToPageToChangePasswordPlaceHolders(string emailContent, string changePasswordLink, string portalUrl) {
            emailContent = emailContent.Replace("{" + Placeholder.ChangePasswordLink + "}", changePasswordLink);
            emailContent = emailContent.Replace("{" + Placeholder.PortalUrl + "}", portalUrl);

            return emailContent;
        }

        /// <summary>
        /// Matching is case-sensitive, so text such as {newpassword} is left unchanged.
        /// </summary>
        public static string ReplacePasswordRequestPlaceHolders(string emailContent, string newPassword, string passwordPreferencesLink) {
            emailContent = emailContent.Replace("{" + Placeholder.NewPassword + "}", newPassword);
            emailContent = emailContent.Replace("{" + Placeholder.PasswordPreferencesLink + "}", passwordPreferencesLink);

            return emailContent;
        }


        /// <summary>
        /// orderId arrives already as a string, so the caller chooses its formatting.
        /// </summary>
        public static string ReplaceApprovalPlaceHolders(string emailContent, string orderId) {
            emailContent = emailContent.Replace("{" + Placeholder.OrderId + "}", orderId);

            return emailContent;
        }

        /// <summary>
        /// Returns the entity whether or not a row was found, so callers must check IsNew
        /// themselves; the default fallbacks below are not applied.
        /// </summary>
        public static CustomEmailEntity GetEmailByType(Guid portalId, EmailType emailType) {
            var emailByTypeEntity = new CustomEmailEntity((int)emailType, portalId);
            using (var adapter = new DataAccessAdapter()) {
                adapter.FetchEntity(emailByTypeEntity);
            }
            return emailByTypeEntity;
        }

        /// <summary>
        /// Each call does its own fetch, so reading both subject and content for one email takes
        /// two fetches.
        /// </summary>
        public static string GetEmailContent(Guid portalId, EmailType emailType) {
            var emailContentEntity = new CustomEmailEntity((int)emailType, portalId);
            using (var adapter = new DataAccessAdapter()) {
                adapter.FetchEntity(emailContentEntity);
            }

            // A stored row wins even if its content is empty; only a missing row reaches the
            // default.
            if (!emailContentEntity.IsNew) {
                return emailContentEntity.EmailContent;
            }

            return GetDefaultEmailContent(emailType);
        }

        public static string GetEmailSubject(Guid portalId, EmailType emailType) {
            var emailSubjectEntity = new CustomEmailEntity((int)emailType, portalId);
            using (var adapter = new DataAccessAdapter()) {
                adapter.FetchEntity(emailSubjectEntity);
            }

            if (!emailSubjectEntity.IsNew) {
                return emailSubjectEntity.EmailSubject;
            }

            return GetDefaultEmailSubject(emailType);
        }


        /// <summary>
        /// The fetch and the save share one adapter. A found row is updated in place; otherwise the
        /// key fields are set and the entity is saved as a new row. Two calls with the same portal
        /// and type leave one row holding the latest text.
        /// </summary>
        public static void SetEmailDetails(Guid portalId, EmailType emailType, string emailSubject, string emailContent) {
            var customEmailEntity = new CustomEmailEntity((int)emailType, portalId);
            using (var adapter = new DataAccessAdapter()) {
                adapter.FetchEntity(customEmailEntity);

                if (!customEmailEntity.IsNew) {
                    customEmailEntity.EmailSubject = emailSubject;
                    customEmailEntity.EmailContent = emailContent;
                    adapter.SaveEntity(customEmailEntity);
                }
                else {
                    customEmailEntity.PortalId = portalId;
                    customEmailEntity.EmailType = (int)emailType;
                    customEmailEntity.EmailSubject = emailSubject;
                    customEmailEntity.EmailContent = emailContent;
                    adapter.SaveEntity(customEmailEntity);
                }
            }
        }


        /// <summary>
        /// Has eight cases; any other type, such as ValidateNewUser (13), yields an empty string
        /// rather than an error.
        /// </summary>
        private static string GetDefaultEmailContent(EmailType type) {
            switch (type) {
                    case EmailType.CustomerNewQuote:
                        return Emails.CustomerNewQuoteEmail;
                    case EmailType.GoToPageToChangePassword:
                        return Emails.GoToPageToChangePasswordEmail;
                    case EmailType.OrderApproved:
                        return Emails.OrderApprovedEmail;
                    case EmailType.OrderDeclined:
                        return Emails.OrderDeclinedEmail;
                    case EmailType.PasswordChanged:
                        return Emails.PasswordChangedEmail;
                    case EmailType.NewQuoteRequests:
                        return Emails.NewQuoteRequestEmail;
                    case EmailType.NewOrdersAwaitingApproval:
                        return Emails.NewOrdersAwaitingApprovalEmail;
                    case EmailType.EmailToNewUsers:
                        return Emails.EmailToNewUsers;
                    default:
                        return String.Empty;
            }
        }

        /// <summary>
        /// Has seven cases. EmailToNewUsers has a default body above but none here, so with no
        /// stored row its subject comes back empty.
        /// </summary>
        private static string GetDefaultEmailSubject(EmailType type) {
            switch (type) {
                case EmailType.CustomerNewQuote:
                    return Emails.CustomerNewQuoteSubject;
                case EmailType.GoToPageToChangePassword:
                    return Emails.GoToPageToChangePasswordSubject;
                case EmailType.OrderApproved:
                    return Emails.OrderApprovedSubject;
                case EmailType.OrderDeclined:
                    return Emails.OrderDeclinedSubject;
                case EmailType.PasswordChanged:
                    return Emails.PasswordChangedSubject;
                case EmailType.NewQuoteRequests:
                    return Emails.NewQuoteRequestSubject;
                case EmailType.NewOrdersAwaitingApproval:
                    return Emails.NewOrdersAwaitingApprovalSubject;
                default:
                    return String.Empty;
            }
        }
    }
}
