/*
 * Sends SMTP mail whose server, credentials, port, SSL flag and sender come from the
 * Configurations table, with an optional portal-specific lookup that falls back to global rows.
 * Status notifications go through a fixed chain: SendStatusEmail loads the status template and CC
 * list for an order line and fills placeholders through ReplaceFieldVariables. It then calls
 * SendFormattedEmail, which fills placeholders again and hands the text to SendEmail.
 * SendEmailToAllAdministrator and SendTestEmail send directly. Most failures come back as a false
 * result plus an out message, and SendEmailToAllAdministrator returns an error string, empty on
 * success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Configuration;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityFramework;
using Zalrivex.Skyline.EntityLayer;
using Zalrivex.Skyline.Library.Enums;
using System.Web.Security;
using MembershipProvider = System.Web.Security.MembershipProvider;
using System.Data.Entity;

namespace Zalrivex.Skyline.BusinessLayer
{
    public class Email
    {
        public static string BodyTextPlaceHolder = "{EmailBodyText}";

        /// <summary>
        /// Plain key/value pair shaped like a configuration row.
        /// </summary>
        private class EmailSettings
        {
            public string Key { get; set; }
            public string Value { get; set; }
        }

        /// <summary>
        /// Sends one message with caller-supplied SMTP settings, or with global settings when
        /// smtpServer is null or empty. It returns true only after SmtpClient.Send completes;
        /// otherwise errorMessage holds the exception or validation message and errorMessageDetails
        /// holds the inner exception's message.
        /// </summary>
        public static bool SendTestEmail(SkylineDbContext dbContext, string toEmail, string fromEmail, string subject, string body, bool isHtml, string smtpServer, string smtpUserName, string smtpPassword, string useSsl,
            string smtpPort, out string errorMessage, out string errorMessageDetails)
        {

            toEmail = toEmail.Replace("@client.mil.example", "@client.example");
            toEmail = toEmail.Replace("@client-secure.example", "@client.example");

            // With no server passed in, the server, credentials, port, SSL flag and sender are read
            // from the global rows (PortalId null), overwriting whatever the caller passed.
            if (string.IsNullOrEmpty(smtpServer))
            {
                smtpServer = dbContext.Configurations
                    .Where(c => c.PortalId == null && c.Key == "email.smtpserver")
                    .Select(c => c.Value)
                    .FirstOrDefault();
                smtpUserName = dbContext.Configurations
                    .Where(c => c.PortalId == null && c.Key == "Email.SMTPUserName")
                    .Select(c => c.Value)
                    .FirstOrDefault();

                smtpPassword = dbContext.Configurations
                    .Where(c => c.PortalId == null && c.Key == "Email.SMTPPassword")
                    .Select(c => c.Value)
                    .FirstOrDefault();

                smtpPort = dbContext.Configurations
                    .Where(c => c.PortalId == null && c.Key == "email.smtpport")
                    .Select(c => c.Value)
                    .FirstOrDefault();

                useSsl = dbContext.Configurations
                    .Where(c => c.PortalId == null && c.Key == "email.usessl")
                    .Select(c => c.Value)
                    .FirstOrDefault();

                // When no global sender row exists, fromEmail becomes null; null passes the
                // empty-string check below, and new MailAddress(null) then throws, so the catch
                // reports the failure.
                fromEmail = dbContext.Configurations
                    .Where(c => c.PortalId == null && c.Key == "Email.FromAddress")
                    .Select(c => c.Value)
                    .FirstOrDefault();
            }


            try
            {
                if (fromEmail != string.Empty && toEmail != string.Empty)
                {
                    var newMessage = new MailMessage
                    {
                        From = new MailAddress(fromEmail),
                        Subject = subject,
                        Body = body,
                        IsBodyHtml = isHtml
                    };

                    newMessage.To.Add(new MailAddress(toEmail));

                    var mailClient = new SmtpClient(smtpServer);

                    // Only the empty string counts as unset here, so a null user name read from
                    // configuration still selects explicit credentials.
                    if (smtpUserName != string.Empty || smtpPassword != string.Empty)
                    {
                        var credentials = new NetworkCredential(smtpUserName, smtpPassword);
                        mailClient.UseDefaultCredentials = false;
                        mailClient.Credentials = credentials;
                    }
                    else
                    {
                        mailClient.UseDefaultCredentials = true;
                    }

                    // Only the exact text "True" turns SSL on; "true" or "1" leave it off.
                    mailClient.EnableSsl = useSsl == "True";

                    if (string.IsNullOrEmpty(smtpPort))
                    {
                        smtpPort = "25";
                    }

                    // A missing port means 25; a non-numeric value makes Convert.ToInt32 throw,
                    // which the catch reports like any send failure.
                    mailClient.Port = Convert.ToInt32(smtpPort);
                    mailClient.Send(newMessage);

                    errorMessage = string.Empty;
                    errorMessageDetails = string.Empty;
                    return true;
                }


                errorMessage = "From email address or To email address empty";
                errorMessageDetails = string.Empty;
                return false;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                errorMessageDetails = string.Empty;
                // Only one level of inner exception is reported, which for SMTP failures usually
                // carries the socket or server reply.
                if (ex.InnerException != null)
                {
                    errorMessageDetails = ex.InnerException.Message.ToString();
                }
                return false;
            }
        }

        /// <summary>
        /// Sends an HTML message using the portal's SMTP settings, or the global ones when the
        /// portal has no server row. It returns false with a prefixed message on any exception.
        /// </summary>
        public static bool SendEmail(SkylineDbContext dbContext, string toEmail, string subject, string body, Guid? portalId, out string errorMessage)
        {
            try
            {
                if (string.IsNullOrEmpty(toEmail))
                {
                    errorMessage = "The user's email is empty";
                    return false;
                }
                // MailAddress parsing decides validity, and validation runs on the address before
                // the domain rewrite below.
                if (!IsValidEmail(toEmail))
                {
                    errorMessage = "Invalid email addesss: " + toEmail;
                    return false;
                }

                toEmail = toEmail.Replace("@client.mil.example", "@client.example");
                toEmail = toEmail.Replace("@client-secure.example", "@client.example");

                string smtpServerSetting =
                    dbContext.Configurations
                        .Where(c => c.PortalId == portalId && c.Key == "email.smtpserver")
                        .Select(c => c.Value)
                        .FirstOrDefault();

                // Clearing portalId switches every later lookup to the global rows too. For
                // example, a portal with no "email.smtpserver" row gets its user name, password,
                // port, SSL flag and sender from global rows, even if it defines some of them
                // itself.
                if (string.IsNullOrEmpty(smtpServerSetting))
                {
                    portalId = null;
                    smtpServerSetting =
                      dbContext.Configurations
                          .Where(c => c.PortalId == portalId && c.Key == "email.smtpserver")
                          .Select(c => c.Value)
                          .FirstOrDefault();
                }

                var smtpUserNameSetting =
                    dbContext.Configurations
                        .Where(c => c.PortalId == portalId && c.Key == "email.smtpusername")
                        .Select(c => c.Value)
                        .FirstOrDefault();

                var passwordSetting =
                    dbContext.Configurations
                        .Where(c => c.PortalId == portalId && c.Key == "email.smtppassword")
                        .Select(c => c.Value)
                        .FirstOrDefault();

                var portSetting =
                    dbContext.Configurations
                        .Where(c => c.PortalId == portalId && c.Key == "email.smtpport")
                        .Select(c => c.Value)
                        .FirstOrDefault();

                string useSslSetting =
                    dbContext.Configurations
                        .Where(c => c.PortalId == portalId && c.Key == "email.usessl")
                        .Select(c => c.Value)
                        .FirstOrDefault();

                // A missing sender row leaves fromAddress null; the MailAddress constructor then
                // throws and the catch returns the prefixed message.
                var fromAddress =
                    dbContext.Configurations.Where(c => c.PortalId == portalId && c.Key == "email.fromaddress")
                        .Select(c => c.Value)
                        .FirstOrDefault();

                // fix whitespace
                body = body.Replace("\r\n", "<br/>");
                // This runs after the CRLF pass, so "a\r\nb" has already become "a<br/>b" and only
                // lone LF characters remain. In the reverse order "\r<br/>" would be left behind.
                // The message is always HTML, so without this plain-text line breaks would
                // collapse.
                body = body.Replace("\n", "<br/>");

                var newMessage = new MailMessage
                {
                    From = new MailAddress(fromAddress),
                    Subject = subject,
                    Body = body,
                    IsBodyHtml = true
                };


                newMessage.To.Add(new MailAddress(toEmail));

                // The host may be null when no server is configured at any level; the failure then
                // surfaces at Send and is caught.
                var mailClient = new SmtpClient(smtpServerSetting);

                if (!string.IsNullOrEmpty(smtpUserNameSetting) || !string.IsNullOrEmpty(passwordSetting))
                {
                    var credentials = new NetworkCredential(smtpUserNameSetting, passwordSetting);
                    mailClient.UseDefaultCredentials = false;
                    mailClient.Credentials = credentials;
                }
                else
                {
                    mailClient.UseDefaultCredentials = true;
                }

                mailClient.EnableSsl = useSslSetting == "True";

                if (string.IsNullOrEmpty(portSetting))
                {
                    portSetting = "25";
                }

                mailClient.Port = Convert.ToInt32(portSetting);
                mailClient.Send(newMessage);

                errorMessage = string.Empty;
                return true;
            }
            catch (Exception e)
            {
                errorMessage = "Unexpected error in proceedure SendEmail: " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// Validates the recipient, fills order placeholders in subject and body for the given
        /// order line, then delegates to SendEmail with portalId.
        /// </summary>
        public static bool SendFormattedEmail(SkylineDbContext dbContext, string toEmail, string subject, string body, Guid orderDetailId, Guid portalId, out string errorMessage)
        {
            // Only the empty string is caught here; a null address reaches IsValidEmail, which
            // rejects it, giving "Invalid email addesss: " with nothing after it.
            if (toEmail == string.Empty)
            {
                errorMessage = "The user's email is empty";
                return false;
            }
            if (!IsValidEmail(toEmail))
            {
                errorMessage = "Invalid email addesss: " + toEmail;
                return false;
            }

            toEmail = toEmail.Replace("@client.mil.example", "@client.example");
            toEmail = toEmail.Replace("@client-secure.example", "@client.example");

            try
            {
                subject = ReplaceFieldVariables(dbContext, subject, orderDetailId);
                // Only the body gets HTML-encoded values, because SendEmail always sends it as
                // HTML while the subject stays plain text.
                body = ReplaceFieldVariables(dbContext, body, orderDetailId, true);
            }
            catch (Exception e)
            {
                errorMessage = "Unexpected error replacing field variables: " + e.Message;
                return false;
            }
            // The non-nullable portal id is passed as Guid?, so SendEmail looks up that portal's
            // settings first.
            return SendEmail(dbContext, toEmail, subject, body, portalId, out errorMessage);
        }

        public static bool IsValidEmail(string email)
        {
            try
            {
                var newEmail = new MailAddress(email);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends the email configured for a named status on the order line's portal, plus one copy
        /// per CC address. It returns true with an empty message when the status row is missing,
        /// has EmailUser off, or lacks a subject or content, because there is then nothing to send.
        /// </summary>
        public static bool SendStatusEmail(SkylineDbContext dbContext, string toEmail, string status, Guid orderDetailId, out string errorMessage)
        {
            // Each lookup uses FirstOrDefault, so an unknown order line yields Guid.Empty for the
            // order and the portal, and no status row is then found.
            var orderId = dbContext.OrderDetails.Where(od => od.OrderDetailId == orderDetailId)
                .Select(od => od.OrderId)
                .FirstOrDefault();

            var portalId = dbContext.Orders.Where(o => o.OrderId == orderId)
                .Select(o => o.PortalId)
                .FirstOrDefault();

            var emailDetails = dbContext.OrderDetailStatus.Where(ods => ods.PortalId == portalId && ods.StatusName == status)
                .Select(ods => new
                {
                    ods.EmailUser,
                    ods.EmailContent,
                    ods.EmailSubject,
                    ods.OrderDetailStatusId
                })
                .FirstOrDefault();

            toEmail = toEmail.Replace("@client.mil.example", "@client.example");
            toEmail = toEmail.Replace("@client-secure.example", "@client.example");

            if (emailDetails != null && emailDetails.EmailUser && emailDetails.EmailSubject != null && emailDetails.EmailContent != null)
            {
                var subject = emailDetails.EmailSubject;
                var body = emailDetails.EmailContent;

                try
                {
                    // Placeholders are filled here so the CC copies get the same text.
                    // SendFormattedEmail runs the replacement again, but the placeholders are
                    // already gone by then.
                    subject = ReplaceFieldVariables(dbContext, subject, orderDetailId);
                    body = ReplaceFieldVariables(dbContext, body, orderDetailId, true);
                }
                catch (Exception e)
                {
                    errorMessage = "Unexpected error replacing field variables: " + e.Message;
                    return false;
                }

                string ccEmails = string.Empty;

                // The CC list is read through a separate SkylineEntities context that is disposed
                // at the end of this block, not through dbContext.
                using (SkylineEntities ctx = new SkylineEntities())
                {
                    ccEmails = ctx.OrderDetailStatusCClists.Where(odscc => odscc.OrderDetailStatusId == emailDetails.OrderDetailStatusId).Select(odscc => odscc.CClist).FirstOrDefault();
                }

                if (!string.IsNullOrEmpty(ccEmails))
                {
                    List<string> ccMailList = new List<string>();
                    if (ccEmails.Contains(";"))
                    {
                        ccMailList = ccEmails.Split(';').ToList();
                    }
                    else
                    {
                        ccMailList.Add(ccEmails);
                    }

                    // Results of the CC sends are not checked, and errorMessage is overwritten by
                    // the final send, so the return value reflects only the main recipient.
                    foreach (string ccMail in ccMailList)
                    {
                        Email.SendFormattedEmail(dbContext, ccMail, subject, body, orderDetailId, portalId, out errorMessage);
                    }
                }

                return SendFormattedEmail(dbContext, toEmail, subject, body, orderDetailId, portalId, out errorMessage);
            }
            errorMessage = string.Empty;
            return true;
        }

        /// <summary>
        /// Public form that substitutes raw values with no HTML encoding, as used for subjects.
        /// </summary>
        public static string ReplaceFieldVariables(SkylineDbContext dbContext, string emailMessage, Guid orderDetailId)
        {
            return ReplaceFieldVariables(dbContext, emailMessage, orderDetailId, false);
        }

        /// <summary>
        /// Each "{name}" placeholder is replaced with a value from the order line's tracking data.
        /// Replace is case-sensitive and changes every occurrence, and an absent value becomes an
        /// empty string. A null message is returned unchanged.
        /// </summary>
        private static string ReplaceFieldVariables(SkylineDbContext dbContext, string emailMessage, Guid orderDetailId, bool htmlEncodeValues)
        {
            // Values are HTML-encoded only when the flag is set, so a value such as "A & B"
            // becomes "A &amp; B" in the body but stays as typed in the subject.
            Func<string, string> format = value => htmlEncodeValues ? HttpUtility.HtmlEncode(value) : value;

            // The tracking row with the latest DateChanged supplies most field values.
            var job =
               dbContext.JobTicketTrackings
                   .Where(jtt => jtt.OrderDetailId == orderDetailId)
                   .OrderByDescending(jtt => jtt.DateChanged)
                   .FirstOrDefault();

            var shortOrderId =
                (from o in dbContext.Orders
                 join od in dbContext.OrderDetails on o.OrderId equals od.OrderId
                 where od.OrderDetailId == orderDetailId
                 select o.ShortOrderId)
                   .FirstOrDefault();

            // The projected date is non-nullable, so when no order matches, default(DateTime) is
            // formatted in the current culture's short date pattern.
            var orderDate =
                (from o in dbContext.Orders
                 join od in dbContext.OrderDetails on o.OrderId equals od.OrderId
                 where od.OrderDetailId == orderDetailId
                 select o.OrderDate)
                   .FirstOrDefault().ToShortDateString();

            // EndUserDisplay is the customer-facing label; StatusName is fetched separately as the
            // fallback used below.
            var orderStatus =
                (from od in dbContext.OrderDetails
                 join ods in dbContext.OrderDetailStatus on od.OrderDetailStatusId equals ods.OrderDetailStatusId
                 where od.OrderDetailId == orderDetailId
                 select ods.EndUserDisplay)
                   .FirstOrDefault();

            var orderStatusActual =
                (from od in dbContext.OrderDetails
                 join ods in dbContext.OrderDetailStatus on od.OrderDetailStatusId equals ods.OrderDetailStatusId
                 where od.OrderDetailId == orderDetailId
                 select ods.StatusName)
                   .FirstOrDefault();

            // This query has no ordering, so the notes can come from a different tracking row than
            // job.
            var email =
                dbContext.JobTicketTrackings.Where(jtt => jtt.OrderDetailId == orderDetailId).
                    Select(jtt => jtt.DocumentUserNotes)
                    .FirstOrDefault();

            if (emailMessage != null)
            {
                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.BillingCode + "}",
                        job.BillingCode == null ? string.Empty : format(job.BillingCode));

                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.City + "}", job.City == null ? string.Empty : format(job.City));

                // A null quantity gives an empty string; otherwise the nullable's ToString gives
                // the number, e.g. 3 becomes "3".
                string documentQuantity = job.DocumentQuantity.HasValue ? job.DocumentQuantity.ToString() : string.Empty;
                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.DocumentQuantity + "}", format(documentQuantity));

                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.DeliveryMethod + "}",
                        job.DeliveryMethod == null ? string.Empty : format(job.DeliveryMethod));
                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.DocumentName + "}",
                        job.DocumentName == null ? string.Empty : format(job.DocumentName));

                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.CustomerFamilyName + "}",
                        job.CustomerFamilyName == null ? string.Empty : format(job.CustomerFamilyName));

                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.CustomerFirstName + "}",
                        job.CustomerFirstName == null ? string.Empty : format(job.CustomerFirstName));

                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.CustomerPrefix + "}",
                        job.CustomerPrefix == null ? string.Empty : format(job.CustomerPrefix));

                // The job ticket placeholder is filled from the order's ShortOrderId, not from the
                // tracking row.
                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.JobTicketId + "}", shortOrderId == null ? string.Empty : format(shortOrderId));


                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.CustomerCompanyName + "}",
                        job.CustomerCompanyName == null ? string.Empty : format(job.CustomerCompanyName));

                string numberOfPages = job.NumberOfPages.HasValue ? job.NumberOfPages.ToString() : string.Empty;
                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.NumberOfPages + "}", format(numberOfPages));

                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.CustomerPhone + "}",
                        job.CustomerPhone == null ? string.Empty : format(job.CustomerPhone));

                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.PostCode + "}",
                        job.PostCode == null ? string.Empty : format(job.PostCode));

                // F2 fixes two decimals, e.g. a price of 12.5 becomes "12.50", using the current
                // culture's decimal separator.
                string price = job.Price.HasValue ? string.Format("{0:F2}", job.Price) : string.Empty;

                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.Price + "}", format(price));

                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.ServiceLevel + "}",
                        job.ServiceLevel == null ? string.Empty : format(job.ServiceLevel));

                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.DescriptiveName + "}",
                        job.DescriptiveName == null ? string.Empty : format(job.DescriptiveName));

                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.Region + "}",
                        job.Region == null ? string.Empty : format(job.Region));

                // DateTime.ToString depends on the current culture, so both midnight suffixes are
                // stripped. A midnight value such as "M/d/yyyy 12:00:00 AM" keeps only its date,
                // while any other time of day stays in full.
                string dateRequired = job.DateRequired.HasValue ? job.DateRequired.ToString() : string.Empty;

                if (dateRequired.Contains(" 00:00:00"))
                    dateRequired = dateRequired.Replace(" 00:00:00", string.Empty);

                if (dateRequired.Contains(" 12:00:00 AM"))
                    dateRequired = dateRequired.Replace(" 12:00:00 AM", string.Empty);

                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.DateRequired + "}", format(dateRequired));

                // An empty or null display label falls back to the internal status name, e.g. a
                // status with no EndUserDisplay shows its StatusName.
                String temporaryOrderStatus = String.IsNullOrEmpty(orderStatus) ? orderStatusActual : orderStatus;

                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.StatusDisplayName + "}", format(temporaryOrderStatus));

                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.Street + "}",
                        job.Street == null ? string.Empty : format(job.Street));

                emailMessage =
                   emailMessage.Replace("{" + StatusEmailPlaceHolders.Email + "}",
                       email == null ? string.Empty : format(email));

                // orderDate is never null, since ToShortDateString always returns text, so no null
                // check is needed here.
                emailMessage =
                    emailMessage.Replace("{" + StatusEmailPlaceHolders.OrderDate + "}", format(orderDate));
            }

            return emailMessage;
        }

        /// <summary>
        /// Emails every member of the "Administrator" role through SendEmail and returns an empty
        /// string on success, or a message naming the first address that failed.
        /// </summary>
        public static string SendEmailToAllAdministrator(MembershipProvider currentMembershipProvider, SkylineDbContext dbContext, string defaultApproverSubject, string defaultApproverBody, Guid portalId)
        {
            try
            {
                // The role list comes from the static Roles API, that is, the configured role
                // provider, not from the membership provider passed in, and it is not filtered by
                // portal.
                var usersInRole = Roles.GetUsersInRole("Administrator");

                string errorMessage = string.Empty;

                if (usersInRole.Any())
                {
                    foreach (string username in usersInRole)
                    {
                        // GetUser is called twice with userIsOnline true; a user the membership
                        // provider cannot find is skipped.
                        if (currentMembershipProvider.GetUser(username, true) != null)
                        {
                            string email = currentMembershipProvider.GetUser(username, true).Email;
                            // Users with no email address are skipped without counting as a
                            // failure.
                            if (email != null


                                && !Email.SendEmail(dbContext, email, defaultApproverSubject, defaultApproverBody, portalId, out errorMessage))
                            {
                                // Sending stops at the first failure, so administrators earlier in
                                // the list have already been emailed and later ones are not tried.
                                return "Unable to send email to administrator: " + email + "\n\n" + errorMessage;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions from the role or membership lookups end up here; failures inside
                // SendEmail come back through its result instead.
                return "Unable to send email to administrators \n\n" + e.Message;
            }

            return string.Empty;
        }
    }
}
