/*
 * Plain data holder for one page image: its raw bytes, page number and path.
 */
namespace Fenralor.Skyline.BusinessLayer
{
    public class DocumentImage
    {
        public byte[] ImageBytes { get; set; }
        public int PageNumber { get; set; }
        public string ImagePath { get; set; }
    }
}
