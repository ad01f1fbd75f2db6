namespace Zalrivex.Skyline.Translations
{
    /// <summary>
    /// English strings of the website, one property per key.
    /// </summary>
    public class Website
    {
        /// <summary>Shown on the error page when the form's saved state is lost.</summary>
        public static string MinorError
        {
            get { return "A minor error has occurred. Please try again."; }
        }

        /// <summary>Heading of the summary listing the required fields left empty.</summary>
        public static string ValidationSummaryHeader
        {
            get { return "Please fill in the following required fields:"; }
        }

        public static string EnterAccountCode
        {
            get { return "Enter account code"; }
        }

        public static string MyLibrary
        {
            get { return "My Library"; }
        }
    }
}
