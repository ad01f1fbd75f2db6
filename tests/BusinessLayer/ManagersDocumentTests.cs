/*
 * Drives DocumentManager through a library upload with page count, thumbnail and colour analysis,
 * and through the book-preview reads of page images. The upload test builds a three-page CMYK PDF
 * with PdfSharp and seeds a portal, a user, a library and the settings the managers read. It then
 * runs the upload and analysis inside a request of the web application and checks the rows through
 * both data contexts and the files under the documents folder. The preview test writes page images
 * directly and needs no database rows. Each test instance gets its own site, which is disposed
 * after the test.
 */
using System;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Xunit;
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;

namespace Skyline.Tests.BusinessLayer
{
    public class ManagersDocumentTests : IClassFixture<BusinessDatabase>, IDisposable
    {
        readonly BusinessDatabase db;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own site root,
        /// disposed in Dispose.
        /// </summary>
        readonly ManagersWebApplication site = new ManagersWebApplication();

        public ManagersDocumentTests(BusinessDatabase db)
        {
            this.db = db;
        }

        public void Dispose() => site.Dispose();

        /// <summary>Runs the document jobs inside a request of the web application.</summary>
        public class DocumentRequest : ManagersWebRequest
        {
            public string AddToLibraryAndAnalyse(string pdf, Guid userId, Guid libraryId, Guid portalId)
            {
                string documentId;
                using (var context = new SkylineDbContext())
                    documentId = DocumentManager.AddDocumentToLibraryAndCreateThumbnail(pdf, userId, libraryId, context);
                // Returns the bare id only when the analysis reports success; otherwise the id is
                // prefixed with "not analysed: ", so the Guid check fails and prints that text.
                return DocumentManager.GetColourAnalysis(pdf, documentId, portalId) ? documentId : "not analysed: " + documentId;
            }
        }

        /// <summary>
        /// Adds one page per brush, each holding a 200 by 100 rectangle at (50, 50) filled with
        /// that brush, so the page count equals the number of brushes given.
        /// </summary>
        static void MakePdf(string path, params XBrush[] pages)
        {
            using (var document = new PdfDocument())
            {
                // CMYK colour mode makes the fills written as CMYK values rather than RGB.
                document.Options.ColorMode = PdfColorMode.Cmyk;
                foreach (var brush in pages)
                {
                    var page = document.AddPage();
                    using (var graphics = XGraphics.FromPdfPage(page))
                        graphics.DrawRectangle(brush, 50, 50, 200, 100);
                }
                document.Save(path);
            }
        }

        /// <summary>
        /// The components run from 0 to 1: (0,0,0,1) is full black and (0,1,1,0) is full magenta
        /// and yellow, which gives a red.
        /// </summary>
        static XBrush Cmyk(double c, double m, double y, double k) => new XSolidBrush(XColor.FromCmyk(c, m, y, k));

        void AddSetting(string key, string value, Guid? portalId)
        {
            // A null portal inserts a host-level row with NULL; a Guid ties the row to that
            // portal.
            db.Server.Execute("INSERT INTO [dbo].[Configuration] ([Key],[Value],[PortalId],[DataType],[HostCanView],[PortalCanView]) VALUES ('"
                              + key + "','" + value + "'," + (portalId == null ? "NULL" : "'" + portalId + "'") + ",'text',1,1)");
        }

        [Fact]
        public void PdfIsAddedToALibraryWithPageCountThumbnailAndColourAnalysis()
        {
            // The site's ~/Lib holds the PDF library and ~/bin the Ghostscript library; here the
            // stand-ins of both, under the names the managers look for.
            Directory.CreateDirectory(Path.Combine(site.Root, "Lib"));
            Directory.CreateDirectory(Path.Combine(site.Root, "bin"));
            // An IntPtr.Size of 4 means a 32-bit process and picks the name without "64". Only the
            // file name matters here; the copied assembly supplies the file.
            File.Copy(typeof(Zalrivex.Skyline.PdfHelper.Common).Assembly.Location, Path.Combine(site.Root, "Lib", (IntPtr.Size == 4 ? "DebenuPDFLibraryDLL" : "DebenuPDFLibrary64DLL") + "1115.DLL"));
            // Environment.Is64BitProcess picks gsdll64.dll or gsdll32.dll, the same bitness split
            // as above.
            File.Copy(typeof(Ghostscript.NET.GhostscriptVersionInfo).Assembly.Location, Path.Combine(site.Root, "bin", Environment.Is64BitProcess ? "gsdll64.dll" : "gsdll32.dll"));
            var documents = Directory.CreateDirectory(Path.Combine(site.Root, "Documents")).FullName;
            var pdf = Path.Combine(site.Root, "Flyer.pdf");
            // Black, red, black: two monochrome pages and one colour page, which the test expects
            // back as MonoPages 2 and ColourPages 1.
            MakePdf(pdf, Cmyk(0, 0, 0, 1), Cmyk(0, 1, 1, 0), Cmyk(0, 0, 0, 1));

            var portalId = Guid.NewGuid();
            var userId = Guid.NewGuid();
            var libraryId = Guid.NewGuid();
            db.Server.Execute("INSERT INTO [dbo].[Portal] ([PortalId],[PortalName],[AwaitingUpdate]) VALUES ('" + portalId + "','Print',0)");
            db.Server.Execute("INSERT INTO [dbo].[User] ([UserId],[ApplicationName],[UserName],[Inactive]) VALUES ('" + userId + "','skyline:Print','dora',0)");
            db.Server.Execute("INSERT INTO [dbo].[Library] ([LibraryId],[Name],[OwnerId],[AllUsersHaveFullControl]) VALUES ('" + libraryId + "','dora','" + userId + "',0)");
            // The host-level documents directory; the test later reads the per-document folder and
            // its files from this path.
            AddSetting("Document.Directory", documents, null);
            AddSetting("Portal.Timezone", "Europe/London", portalId);
            // Turns on colour analysis for this portal, which the page-colour asserts depend on.
            AddSetting("Library.ColourAnalysis", "true", portalId);

            var documentId = site.Request<DocumentRequest>(db.Server.ConnectionString()).AddToLibraryAndAnalyse(pdf, userId, libraryId, portalId);

            // The returned string is the failure message, so a "not analysed" result shows up in
            // the output.
            Assert.True(Guid.TryParse(documentId, out _), documentId);
            using (var context = new SkylineDbContext())
            {
                var document = DocumentManager.GetLibraryDocuments(libraryId, context).Single();
                Assert.Equal(documentId, document.DocumentId.ToString());
                // The stored file name drops the ".pdf" extension.
                Assert.Equal("Flyer", document.FileName);
                Assert.Equal(3, document.NumberOfPages);
                Assert.Equal(new FileInfo(pdf).Length, document.FileSize);
            }
            // A document uploaded to a library has no product.
            Assert.False(DocumentManager.DocumentAttachedToTemplateProduct(new Guid(documentId)));
            // The coverage report is read first so it can serve as the failure message for the
            // mono-page count.
            var coverage = File.ReadAllText(Path.Combine(documents, documentId, "InkCoverage.xml"));
            using (var context = new Zalrivex.Skyline.EntityFramework.SkylineEntities())
            {
                var document = context.Documents.Single(d => d.LibraryId == libraryId);
                Assert.True(document.MonoPages == 2, coverage);
                Assert.Equal(1, document.ColourPages);
            }
            // The first page's thumbnail is named with the page number padded to five digits.
            Assert.True(new FileInfo(Path.Combine(documents, documentId, "00001.jpg")).Length > 0);
            Assert.Contains("Monochrome=\"2\"", coverage);
        }

        [Fact]
        public void BookPreviewReadsPageImagesUntilTheFirstMissingOne()
        {
            var documentId = Guid.NewGuid();
            var folder = Directory.CreateDirectory(Path.Combine(site.Root, "Documents", documentId.ToString())).FullName;
            // Page 4 is left out to make a gap, and each file's single byte is its own page
            // number, so the reads can be identified.
            foreach (var page in new[] { 1, 2, 3, 5 })
                File.WriteAllBytes(Path.Combine(folder, page.ToString("00000") + ".jpeg"), new[] { (byte)page });
            var documents = Path.Combine(site.Root, "Documents");

            // Reading stops at the missing page 4, so only pages 1 to 3 come back, even though the
            // method name speaks of five.
            Assert.Equal(new[] { 1, 2, 3 }, DocumentManager.GetFirstFiveDocumentImagesForBook(documentId, documents).Select(i => (int)i.ImageBytes[0]));
            // The count is four, the number of files present; it does not stop at the gap.
            Assert.Equal(4, DocumentManager.GetNumberOfAvailableImages(documentId, documents));
            // Starting at page 4, the missing page gives null at index 0 and page 5 fills index 1.
            var next = DocumentManager.GetNextTwoDocumentImagesForBook(documentId, documents, 4);
            Assert.Null(next[0]);
            Assert.Equal(5, next[1].PageNumber);
            // One entry for each of the four existing files; the URL is only a local base address.
            Assert.Equal(4, DocumentManager.GetAllDocumentImagesForBook(documentId, documents, "http://127.0.0.1").Count);
        }
    }
}
