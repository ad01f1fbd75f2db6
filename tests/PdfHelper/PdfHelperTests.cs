/*
 * Drives the PDF helpers on files made in a private temporary folder. A three-page sample is
 * written with PdfSharp, and each test checks one group of helpers against it: page counting, size
 * reading, thumbnails and page images, image renaming, page deletion and insertion, merging,
 * colour and mono splitting, watermarking, PostScript output, and the handling of missing and
 * unreadable files. xUnit builds a new instance for each test, so each test gets its own folder
 * and sample from the constructor and loses both in Dispose. The constructor sets Common.DllPath
 * before any test calls a helper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace Skyline.Tests.PdfHelper
{
    using DebenuPDFLibraryDLL1115;
    using PdfSharp.Drawing;
    using PdfSharp.Pdf;
    using Zalrivex.Skyline.PdfHelper;

    // The PDF library here is the stand-in compiled into Zalrivex.Skyline.PdfHelper, so Common.DllPath names that file.
    public class PdfHelperTests : IDisposable
    {
        /// <summary>
        /// The GUID in the folder name keeps each instance's files apart from those of any other
        /// instance or earlier run.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pdfhelper-" + Guid.NewGuid().ToString("N"));
        private readonly string pdf;

        public PdfHelperTests()
        {
            Directory.CreateDirectory(dir);
            Common.DllPath = typeof(PDFLibrary).Assembly.Location;
            pdf = MakePdf("sample.pdf");
        }

        public void Dispose()
        {
            // The recursive delete also removes everything the test rendered or wrote into the
            // folder.
            Directory.Delete(dir, true);
        }

        // Three A4 pages (595 x 842 pt): black boxes on pages 1 and 3, a red box on page 2.
        private string MakePdf(string name)
        {
            string path = Path.Combine(dir, name);
            using (var document = new PdfDocument())
            {
                // The brush order fixes each page's colour: page 2 is the only page with colour.
                foreach (var brush in new[] { XBrushes.Black, XBrushes.Red, XBrushes.Black })
                {
                    var page = document.AddPage();
                    page.Width = XUnit.FromPoint(595);
                    page.Height = XUnit.FromPoint(842);
                    using (var graphics = XGraphics.FromPdfPage(page))
                    {
                        // The box covers points 50 to 250 across and 50 to 150 down, well clear of
                        // the page centre.
                        graphics.DrawRectangle(brush, 50, 50, 200, 100);
                    }
                }
                document.Save(path);
            }
            return path;
        }

        /// <summary>
        /// Counts pixels with brightness under 0.5 in a 120 by 120 square around the image centre;
        /// the image must be at least 120 pixels in each direction.
        /// </summary>
        private static int DarkPixelsNearCentre(string image)
        {
            using (var bitmap = new Bitmap(image))
            {
                int dark = 0;
                for (int x = bitmap.Width / 2 - 60; x < bitmap.Width / 2 + 60; x++)
                    for (int y = bitmap.Height / 2 - 60; y < bitmap.Height / 2 + 60; y++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
                return dark;
            }
        }

        [Fact]
        public void GetPdfPageCountCountsPages()
        {
            Assert.Equal(3, Common.GetPdfPageCount(pdf));
        }

        [Fact]
        public void PageAndPaperSizeAreRead()
        {
            // Sizes come back in whole points, width first.
            Assert.Equal(new[] { 595, 842 }, Common.GetPageSize(pdf));
            Assert.Equal("21000 29700", Zalrivex.Skyline.PdfHelper.PdfHelper.GetPaperSize(pdf));
        }

        [Fact]
        public void PaperSizeOfAnIsoA4PageIsA4()
        {
            // 210 x 297 mm is 595.28 x 841.89 pt.
            string iso = Path.Combine(dir, "iso.pdf");
            using (var document = new PdfDocument())
            {
                var page = document.AddPage();
                page.Width = XUnit.FromMillimeter(210);
                page.Height = XUnit.FromMillimeter(297);
                document.Save(iso);
            }

            // The 595 by 842 sample and this 595.28 by 841.89 page give the same string, so the
            // fraction of a point between them does not change the result.
            Assert.Equal("21000 29700", Zalrivex.Skyline.PdfHelper.PdfHelper.GetPaperSize(iso));
        }

        [Fact]
        public void ThumbnailOfPageOneIsWritten()
        {
            Assert.True(Common.CreatePdfThumbnailImage(pdf, dir));

            // The intermediate render must be gone, leaving only the thumbnail with its five-digit
            // name.
            Assert.False(File.Exists(Path.Combine(dir, "temp_image1.jpg")));
            using (var thumbnail = Image.FromFile(Path.Combine(dir, "00001.jpg")))
            {
                // 80 wide, and as high as the A4 portrait page's ratio gives: 80 x 842/595.
                Assert.Equal(80, thumbnail.Width);
                // 80 x 842 / 595 is 113.2, which gives a height of 113.
                Assert.Equal(113, thumbnail.Height);
            }
        }

        [Fact]
        public void CreateImagesFromPdfRendersEveryPage()
        {
            string images = Path.Combine(dir, "images");

            // Page images are named by unpadded page number, and their 595 by 842 size shows one
            // pixel per point.
            Assert.True(Zalrivex.Skyline.PdfHelper.PdfHelper.CreateImagesFromPdf(pdf, images));

            Assert.Equal(new[] { "1.jpg", "2.jpg", "3.jpg" }, Directory.GetFiles(images).Select(Path.GetFileName).OrderBy(f => f));
            using (var image = Image.FromFile(Path.Combine(images, "1.jpg")))
            {
                Assert.Equal(new Size(595, 842), image.Size);
            }
        }

        [Fact]
        public void RenameImagesPadsNamesAndKeepsPaddedImages()
        {
            string images = Path.Combine(dir, "images");
            Directory.CreateDirectory(images);
            File.WriteAllText(Path.Combine(images, "1.jpg"), "1");
            File.WriteAllText(Path.Combine(images, "00002.jpg"), "2");

            // 1.jpg is padded to five digits, while 00002.jpg, which is already padded, stays as
            // it is.
            Assert.True(new Render().RenameImages(images));

            Assert.Equal(new[] { "00001.jpg", "00002.jpg" }, Directory.GetFiles(images).Select(Path.GetFileName).OrderBy(f => f));
        }

        [Fact]
        public void DeletePdfPageRemovesOnePage()
        {
            // Deleting page 2 of 3 returns the new count, 2, which a fresh count of the file
            // confirms.
            Assert.Equal(2, Common.DeletePdfPage(pdf, 2));
            Assert.Equal(2, Common.GetPdfPageCount(pdf));
        }

        [Fact]
        public void AddPdfPageInsertsOnePage()
        {
            Assert.Equal(4, Common.AddPdfPage(pdf, 2));
            Assert.Equal(4, Common.GetPdfPageCount(pdf));
        }

        [Fact]
        public void MergePdfsJoinsTheFiles()
        {
            string merged = Path.Combine(dir, "merged.pdf");

            // Success is reported as 1; the two three-page samples give 6 pages.
            Assert.Equal(1, Common.MergePdfs(new List<string> { pdf, MakePdf("second.pdf") }, merged));

            Assert.Equal(6, Common.GetPdfPageCount(merged));
        }

        [Fact]
        public void ColourAndMonoPagesAreSplit()
        {
            // With duplex off each page stands alone: only page 2 has red, so it alone counts as
            // colour.
            var lists = Zalrivex.Skyline.PdfHelper.PdfHelper.RenderPdfToImagesAndSplit(pdf, Path.Combine(dir, "split"), 1, false);

            Assert.Equal(new[] { 2 }, lists.ColourList.Select(p => p.Page));
            Assert.Equal(new[] { 1, 3 }, lists.MonoList.Select(p => p.Page).OrderBy(p => p));

            string mono = Path.Combine(dir, "mono.pdf"), colour = Path.Combine(dir, "colour.pdf");
            var job = Zalrivex.Skyline.PdfHelper.PdfHelper.CreatePdfs(pdf, mono, colour, "sample.pdf", lists);
            // The job lists the mono pages in ascending order, and the two output files divide the
            // three pages into 2 and 1.
            Assert.Equal(new List<int> { 1, 3 }, job.MonoPages);
            Assert.Equal(2, Common.GetPdfPageCount(mono));
            Assert.Equal(1, Common.GetPdfPageCount(colour));
        }

        [Fact]
        public void DuplexSendsTheSheetOfAColourPageToColour()
        {
            // With duplex on, pages 1 and 2 are the two sides of one sheet, so page 1 follows page
            // 2 into colour; page 3 is alone on its sheet and stays mono.
            var lists = Zalrivex.Skyline.PdfHelper.PdfHelper.RenderPdfToImagesAndSplit(pdf, Path.Combine(dir, "split"), 1, true);

            Assert.Equal(new[] { 1, 2 }, lists.ColourList.Select(p => p.Page).OrderBy(p => p));
            Assert.Equal(new[] { 3 }, lists.MonoList.Select(p => p.Page));
        }

        [Fact]
        public void WatermarkIsDrawnOnEveryPage()
        {
            Zalrivex.Skyline.PdfHelper.PdfHelper.WaterMarkFile(pdf, "PROOF COPY");

            string images = Path.Combine(dir, "marked");
            Assert.True(Zalrivex.Skyline.PdfHelper.PdfHelper.CreateImagesFromPdf(pdf, images));
            for (int page = 1; page <= 3; page++)
            {
                // The centre square spans 237 to 357 across and 361 to 481 down on a 595 by 842
                // image, while the boxes stop at 150 down, so dark pixels there can only come from
                // the watermark.
                Assert.True(DarkPixelsNearCentre(Path.Combine(images, page + ".jpg")) > 20);
            }
        }

        [Fact]
        public void PdfIsPrintedToAPostScriptFile()
        {
            string ps = Path.Combine(dir, "job.ps");
            var job = new Zalrivex.Skyline.PdfHelper.PdfHelper.CsPrintJob { NumCopies = 1 };

            Assert.True(Zalrivex.Skyline.PdfHelper.PdfHelper.CreatePs(job, pdf, ps, "Colour printer", 1, 2));

            string text = File.ReadAllText(ps);
            // The file must open as PostScript and declare two pages in its %%Pages comment.
            Assert.StartsWith("%!PS", text);
            Assert.Contains("%%Pages: 2", text);
        }

        [Fact]
        public void MissingPdfIsReported()
        {
            string missing = Path.Combine(dir, "missing.pdf");

            // A missing file counts as 0 pages, while deleting a page from it returns -1.
            Assert.Equal(0, Common.GetPdfPageCount(missing));
            Assert.Equal(-1, Common.DeletePdfPage(missing, 1));
        }

        [Fact]
        public void PdfThatDoesNotLoadIsReportedAndKept()
        {
            string broken = Path.Combine(dir, "broken.pdf"), working = Path.Combine(dir, "cs.pdf");
            File.WriteAllText(broken, "not a pdf");

            // Each helper reports the unreadable file as -1, false or null instead of throwing,
            // and MoveDoc still moves the file with its contents unchanged.
            Assert.Equal(-1, Common.DeletePdfPage(broken, 1));
            Assert.Equal(-1, Common.AddPdfPage(broken, 1));
            var job = new Zalrivex.Skyline.PdfHelper.PdfHelper.CsPrintJob { NumCopies = 1 };
            Assert.False(Zalrivex.Skyline.PdfHelper.PdfHelper.CreatePs(job, broken, Path.Combine(dir, "job.ps"), "Colour printer", 1, 1));
            Assert.Null(Zalrivex.Skyline.PdfHelper.PdfHelper.GetPaperSize(broken));
            // Splitting the unreadable file still returns lists, which CreatePdfs then refuses by
            // returning null.
            var lists = Zalrivex.Skyline.PdfHelper.PdfHelper.RenderPdfToImagesAndSplit(broken, Path.Combine(dir, "split"), 1, false);
            Assert.Null(Zalrivex.Skyline.PdfHelper.PdfHelper.CreatePdfs(broken, Path.Combine(dir, "mono.pdf"), Path.Combine(dir, "colour.pdf"), "broken.pdf", lists));
            Zalrivex.Skyline.PdfHelper.PdfHelper.MoveDoc(broken, working);

            Assert.Equal("not a pdf", File.ReadAllText(working));
        }

        [Fact]
        public void MissingPdfIsNotRendered()
        {
            string missing = Path.Combine(dir, "missing.pdf"), images = Path.Combine(dir, "images");

            // Page rendering, page images and thumbnails all return false for a missing file.
            Assert.False(new Render().RenderPdfToImages(missing, images, 1));
            Assert.False(Zalrivex.Skyline.PdfHelper.PdfHelper.CreateImagesFromPdf(missing, images));
            Assert.False(Common.CreatePdfThumbnailImage(missing, images));
        }
    }
}
