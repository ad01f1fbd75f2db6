/*
 * Each property returns a fixed English string from its getter, so every read yields the same
 * text. The properties come in pairs named ...Subject and ...Email for seven messages, giving
 * fifteen properties in all. EmailToNewUsers is the one body here without a matching Subject
 * property.
 */
namespace Zalrivex.Skyline.Translations
{
    /// <summary>
    /// English default subjects and bodies of the portal's custom e-mails, one property per key.
    /// </summary>
    public class Emails
    {
        public static string CustomerNewQuoteSubject
        {
            get { return "Your quote is ready"; }
        }

        /// <summary>
        /// None of these strings contains a format placeholder such as {0}. Each reads the same for
        /// every recipient unless a caller alters it.
        /// </summary>
        public static string CustomerNewQuoteEmail
        {
            get { return "A quote has been prepared for your order. Please log in to view and approve it."; }
        }

        public static string GoToPageToChangePasswordSubject
        {
            get { return "Change your password"; }
        }

        public static string GoToPageToChangePasswordEmail
        {
            get { return "A request was made to change your password. Please go to the change password page to choose a new one."; }
        }

        public static string NewOrdersAwaitingApprovalSubject
        {
            get { return "New orders awaiting approval"; }
        }

        public static string NewOrdersAwaitingApprovalEmail
        {
            get { return "New orders are awaiting your approval. Please log in to approve or decline them."; }
        }

        public static string NewQuoteRequestSubject
        {
            get { return "New quote request"; }
        }

        public static string NewQuoteRequestEmail
        {
            get { return "A customer has requested a quote. Please log in to prepare it."; }
        }

        public static string OrderApprovedSubject
        {
            get { return "Your order has been approved"; }
        }

        public static string OrderApprovedEmail
        {
            get { return "Your order has been approved and will now be processed."; }
        }

        public static string OrderDeclinedSubject
        {
            get { return "Your order has been declined"; }
        }

        public static string OrderDeclinedEmail
        {
            get { return "Your order has been declined. Please contact your approver for details."; }
        }

        public static string PasswordChangedSubject
        {
            get { return "Your password has been changed"; }
        }

        public static string PasswordChangedEmail
        {
            get { return "Your password has been changed."; }
        }

        /// <summary>
        /// No property named EmailToNewUsersSubject exists in this class, so this body is the only
        /// string for that message here.
        /// </summary>
        public static string EmailToNewUsers
        {
            get { return "Welcome. Your account has been created and you can now log in."; }
        }
    }
}
