namespace Zalrivex.Skyline.Translations
{
    /// <summary>
    /// English strings used across the product, one property per key: the names of the system order statuses and the "None" choice of a product option.
    /// </summary>
    public class Common
    {
        public static string None
        {
            get { return "None"; }
        }

        public static string Archived
        {
            get { return "Archived"; }
        }

        public static string AwaitingPaperOriginals
        {
            get { return "Awaiting Paper Originals"; }
        }

        public static string Completed
        {
            get { return "Completed"; }
        }

        public static string Deleted
        {
            get { return "Deleted"; }
        }

        public static string Downloaded
        {
            get { return "Downloaded"; }
        }

        public static string InitialStatus
        {
            get { return "Initial Status"; }
        }

        public static string InProduction
        {
            get { return "In Production"; }
        }

        public static string Printed
        {
            get { return "Printed"; }
        }

        public static string QueryOutstanding
        {
            get { return "Query Outstanding"; }
        }
    }
}
