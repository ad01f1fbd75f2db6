/*
 * Holds page, sheet and colour page counts and a page size string.
 */
namespace Melnotec.zalriVex.Skyline.Pharos
{
    public class JobAttributes
    {
        public int Pages { get; set; }
        public int Sheets { get; set; }
        public int ColourPages { get; set; }
        public string PageSize { get; set; }
    }
}
