// Stands in for the Debenu PDF library (DebenuPDFLibraryDLL1115.PDFLibrary and its native DLL), which is not
// here. Only the members the PdfHelper callers use, written from those callers. Documents are loaded, measured,
// edited, merged and saved with PDFsharp; pages are rendered to images and printed to PostScript by Debian's
// ghostscript (gs). It is compiled into Zalrivex.Skyline.PdfHelper beside the wrapper fragment
// (src/DebenuPDFLibraryDLL1115/PDFLibrary.cs), which uses the private dll and instanceID declared here.
// The stand-in takes no unlock key: UnlockKey always refuses (returns 0); no other member depends on it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace DebenuPDFLibraryDLL1115
{
    public partial class PDFLibrary
    {
        // Stands in for the handle of the native DLL: there is none, the work is done in the members below.
        private sealed class Library
        {
            internal int SafetyLevel;

            internal int DebenuPDFLibraryUseUnsafeContentStreams(int instanceID, int safetyLevel)
            {
                SafetyLevel = safetyLevel;
                return 1;
            }
        }

        // The PDF standard fonts by number, as AddStandardFont takes them.
        private static readonly string[][] StandardFonts =
        {
            new[] { "Courier", "" }, new[] { "Courier", "b" }, new[] { "Courier", "bi" }, new[] { "Courier", "i" },
            new[] { "Helvetica", "" }, new[] { "Helvetica", "b" }, new[] { "Helvetica", "bi" }, new[] { "Helvetica", "i" },
            new[] { "Times", "" }, new[] { "Times", "b" }, new[] { "Times", "i" }, new[] { "Times", "bi" },
            new[] { "Symbol", "" }, new[] { "ZapfDingbats", "" }
        };

        private static int lastId;

        private Library dll;
        private int instanceID;

        private readonly Dictionary<int, PdfDocument> documents = new Dictionary<int, PdfDocument>();
        private readonly Dictionary<int, string> passwords = new Dictionary<int, string>();
        private readonly Dictionary<string, List<string>> fileLists = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, Dictionary<int, int>> customPrinters = new Dictionary<string, Dictionary<int, int>>();
        private readonly List<string> printTitles = new List<string>();
        private readonly List<string[]> fonts = new List<string[]>();
        private int selectedDocument;
        private int selectedPage;
        private int origin;
        private int selectedFont;
        private int textAlign;
        private double textSize = 12;

        static PDFLibrary()
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new SystemFontResolver();
            }
        }

        /// <summary>dllFileName names the native library; the stand-in has none to load.</summary>
        public PDFLibrary(string dllFileName)
        {
            dll = new Library();
            instanceID = Interlocked.Increment(ref lastId);
        }

        public bool LibraryLoaded()
        {
            return dll != null;
        }

        public int UnlockKey(string LicenseKey)
        {
            return 0;
        }

        private PdfDocument Document
        {
            get
            {
                PdfDocument document;
                return documents.TryGetValue(selectedDocument, out document) ? document : null;
            }
        }

        private PdfPage Page
        {
            get
            {
                var document = Document;
                return document != null && selectedPage >= 1 && selectedPage <= document.PageCount ? document.Pages[selectedPage - 1] : null;
            }
        }

        /// <summary>Loads a PDF, selects it and its first page, and returns its document id (0 on failure).</summary>
        public int LoadFromFile(string FileName, string Password)
        {
            try
            {
                var document = Open(File.ReadAllBytes(FileName), Password, PdfDocumentOpenMode.Modify);
                int id = Interlocked.Increment(ref lastId);
                documents[id] = document;
                passwords[id] = Password;
                selectedDocument = id;
                selectedPage = 1;
                return id;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        // Read from memory, so that saving over the same file works.
        private static PdfDocument Open(byte[] content, string password, PdfDocumentOpenMode mode)
        {
            var stream = new MemoryStream(content);
            return string.IsNullOrEmpty(password) ? PdfReader.Open(stream, mode) : PdfReader.Open(stream, password, mode);
        }

        // PDFsharp saves a document only once: the selected document is saved to memory and opened again from it.
        private byte[] Snapshot()
        {
            byte[] content;
            using (var stream = new MemoryStream())
            {
                Document.Save(stream, false);
                content = stream.ToArray();
            }
            documents[selectedDocument] = Open(content, passwords[selectedDocument], PdfDocumentOpenMode.Modify);
            return content;
        }

        public int RemoveDocument(int DocumentID)
        {
            if (!documents.Remove(DocumentID))
            {
                return 0;
            }
            passwords.Remove(DocumentID);
            if (selectedDocument == DocumentID)
            {
                selectedDocument = documents.Count > 0 ? documents.Keys.Last() : 0;
                selectedPage = 1;
            }
            return 1;
        }

        public int PageCount()
        {
            var document = Document;
            return document == null ? 0 : document.PageCount;
        }

        public int SelectPage(int PageNumber)
        {
            var document = Document;
            if (document == null || PageNumber < 1 || PageNumber > document.PageCount)
            {
                return 0;
            }
            selectedPage = PageNumber;
            return 1;
        }

        /// <summary>0: coordinates from the bottom-left corner of the page; 1: from the top-left corner.</summary>
        public int SetOrigin(int Origin)
        {
            if (Origin != 0 && Origin != 1)
            {
                return 0;
            }
            origin = Origin;
            return 1;
        }

        /// <summary>The stand-in measures in points only (units 0).</summary>
        public int SetMeasurementUnits(int MeasurementUnits)
        {
            return MeasurementUnits == 0 ? 1 : 0;
        }

        public double PageWidth()
        {
            var page = Page;
            return page == null ? 0 : page.MediaBox.Width;
        }

        public double PageHeight()
        {
            var page = Page;
            return page == null ? 0 : page.MediaBox.Height;
        }

        /// <summary>Deletes PageCount pages from StartPage; returns the pages left (0 on failure).</summary>
        public int DeletePages(int StartPage, int PageCount)
        {
            var document = Document;
            if (document == null || StartPage < 1 || PageCount < 1 || StartPage + PageCount - 1 > document.PageCount)
            {
                return 0;
            }
            for (int i = 0; i < PageCount; i++)
            {
                document.Pages.RemoveAt(StartPage - 1);
            }
            selectedPage = Math.Min(selectedPage, Math.Max(document.PageCount, 1));
            return document.PageCount;
        }

        /// <summary>
        /// Inserts PageCount blank pages so the first becomes page StartPage (at the end when StartPage is past
        /// it), sized as the page they are put before; returns the new page count (0 on failure).
        /// </summary>
        public int InsertPages(int StartPage, int PageCount)
        {
            var document = Document;
            if (document == null || StartPage < 1 || PageCount < 1)
            {
                return 0;
            }
            int index = Math.Min(StartPage, document.PageCount + 1) - 1;
            var model = document.PageCount == 0 ? null : document.Pages[Math.Min(index, document.PageCount - 1)];
            for (int i = 0; i < PageCount; i++)
            {
                var page = document.InsertPage(index + i);
                if (model != null)
                {
                    page.MediaBox = new PdfRectangle(new XRect(0, 0, model.MediaBox.Width, model.MediaBox.Height));
                }
            }
            return document.PageCount;
        }

        public int SaveToFile(string FileName)
        {
            var document = Document;
            if (document == null)
            {
                return 0;
            }
            try
            {
                File.WriteAllBytes(FileName, Snapshot());
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int Decrypt()
        {
            var document = Document;
            if (document == null)
            {
                return 0;
            }
            if (document.SecuritySettings.IsEncrypted)
            {
                document.SecurityHandler.SetEncryptionToNoneAndResetPasswords();
            }
            return 1;
        }

        /// <summary>Adds a file to the named list; returns the number of files in it.</summary>
        public int AddToFileList(string ListName, string FileName)
        {
            List<string> list;
            if (!fileLists.TryGetValue(ListName, out list))
            {
                fileLists[ListName] = list = new List<string>();
            }
            list.Add(FileName);
            return list.Count;
        }

        /// <summary>Writes the pages of every file in the named list, in order, to OutputFileName. 1 on success.</summary>
        public int MergeFileList(string ListName, string OutputFileName)
        {
            List<string> list;
            if (!fileLists.TryGetValue(ListName, out list) || list.Count == 0)
            {
                return 0;
            }
            try
            {
                using (var merged = new PdfDocument())
                {
                    foreach (var file in list)
                    {
                        using (var source = Open(File.ReadAllBytes(file), "", PdfDocumentOpenMode.Import))
                        {
                            foreach (var page in source.Pages)
                            {
                                merged.AddPage(page);
                            }
                        }
                    }
                    merged.Save(OutputFileName);
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>Writes the pages listed in RangeList ("1,3,4,") of InputFileName to OutputFileName. 1 on success.</summary>
        public int ExtractFilePages(string InputFileName, string Password, string OutputFileName, string RangeList)
        {
            try
            {
                var pages = RangeList.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(p => int.Parse(p.Trim(), CultureInfo.InvariantCulture)).ToList();
                using (var source = Open(File.ReadAllBytes(InputFileName), Password, PdfDocumentOpenMode.Import))
                {
                    if (pages.Count == 0 || pages.Any(p => p < 1 || p > source.PageCount))
                    {
                        return 0;
                    }
                    using (var extract = new PdfDocument())
                    {
                        foreach (var p in pages)
                        {
                            extract.AddPage(source.Pages[p - 1]);
                        }
                        extract.Save(OutputFileName);
                    }
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>Adds one of the PDF standard fonts (0 to 13) and returns its font id (0 on failure).</summary>
        public int AddStandardFont(int StandardFontID)
        {
            if (StandardFontID < 0 || StandardFontID >= StandardFonts.Length)
            {
                return 0;
            }
            fonts.Add(StandardFonts[StandardFontID]);
            selectedFont = fonts.Count;
            return fonts.Count;
        }

        public int SelectFont(int FontID)
        {
            if (FontID < 1 || FontID > fonts.Count)
            {
                return 0;
            }
            selectedFont = FontID;
            return 1;
        }

        /// <summary>0: left, 1: centre, 2: right of the x given to the text drawing members.</summary>
        public int SetTextAlign(int TextAlign)
        {
            if (TextAlign < 0 || TextAlign > 2)
            {
                return 0;
            }
            textAlign = TextAlign;
            return 1;
        }

        public int SetTextSize(double TextSize)
        {
            if (TextSize <= 0)
            {
                return 0;
            }
            textSize = TextSize;
            return 1;
        }

        /// <summary>Draws Text on the selected page with its baseline at (Left, Top), turned Angle degrees anticlockwise.</summary>
        public int DrawRotatedText(double Left, double Top, double Angle, string Text)
        {
            var page = Page;
            if (page == null || selectedFont == 0)
            {
                return 0;
            }
            try
            {
                var face = fonts[selectedFont - 1];
                var style = (face[1].Contains("b") ? XFontStyleEx.Bold : XFontStyleEx.Regular) | (face[1].Contains("i") ? XFontStyleEx.Italic : XFontStyleEx.Regular);
                var font = new XFont(face[0], textSize, style);
                var format = textAlign == 1 ? XStringFormats.BaseLineCenter : textAlign == 2 ? XStringFormats.BaseLineRight : XStringFormats.BaseLineLeft;
                using (var graphics = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
                {
                    var point = new XPoint(Left, origin == 1 ? Top : page.MediaBox.Height - Top);
                    graphics.RotateAtTransform(-Angle, point);
                    graphics.DrawString(Text, font, XBrushes.Black, point.X, point.Y, format);
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Renders pages StartPage to EndPage at DPI. Options 0 writes BMP, 1 JPEG. Each page goes to FileName with
        /// its page number put before the extension: "dir/.jpg" gives dir/1.jpg, dir/2.jpg ... 1 on success.
        /// </summary>
        public int RenderDocumentToFile(double DPI, int StartPage, int EndPage, int Options, string FileName)
        {
            var document = Document;
            string device = Options == 0 ? "bmp16m" : Options == 1 ? "jpeg" : null;
            if (document == null || device == null || StartPage < 1 || EndPage < StartPage || EndPage > document.PageCount)
            {
                return 0;
            }
            string work = Path.Combine(Path.GetTempPath(), "pdflibrary-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            try
            {
                string pdf = Path.Combine(work, "document.pdf");
                File.WriteAllBytes(pdf, Snapshot());
                int exit = Ghostscript("-sDEVICE=" + device, "-r" + DPI.ToString(CultureInfo.InvariantCulture),
                    "-dTextAlphaBits=4", "-dGraphicsAlphaBits=4", "-dFirstPage=" + StartPage, "-dLastPage=" + EndPage,
                    "-sOutputFile=" + Path.Combine(work, "%d.img"), pdf);
                if (exit != 0)
                {
                    return 0;
                }
                string directory = Path.GetDirectoryName(Path.GetFullPath(FileName));
                string name = Path.GetFileNameWithoutExtension(FileName);
                string extension = Path.GetExtension(FileName);
                for (int page = StartPage; page <= EndPage; page++)
                {
                    string target = Path.Combine(directory, name + page + extension);
                    File.Copy(Path.Combine(work, (page - StartPage + 1) + ".img"), target, true);
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                Directory.Delete(work, true);
            }
        }

        /// <summary>Registers a printer by name and returns the name to set it up and print with.</summary>
        public string NewCustomPrinter(string OriginalPrinterName)
        {
            customPrinters[OriginalPrinterName] = new Dictionary<int, int>();
            return OriginalPrinterName;
        }

        /// <summary>Holds a setting of a custom printer; setting 4 is the number of copies.</summary>
        public int SetupCustomPrinter(string CustomPrinterName, int Setting, int NewValue)
        {
            Dictionary<int, int> settings;
            if (!customPrinters.TryGetValue(CustomPrinterName, out settings))
            {
                return 0;
            }
            settings[Setting] = NewValue;
            return 1;
        }

        /// <summary>Holds print options and returns their id for PrintDocumentToFile; the title goes into the output.</summary>
        public int PrintOptions(int PageScaling, int AutoRotateCenter, string Title)
        {
            printTitles.Add(Title);
            return printTitles.Count;
        }

        /// <summary>Prints pages StartPage to EndPage of the selected document as PostScript to FileName. 1 on success.</summary>
        public int PrintDocumentToFile(string PrinterName, int StartPage, int EndPage, int Options, string FileName)
        {
            var document = Document;
            if (document == null || StartPage < 1 || EndPage < StartPage || EndPage > document.PageCount)
            {
                return 0;
            }
            Dictionary<int, int> settings;
            int copies = customPrinters.TryGetValue(PrinterName, out settings) && settings.ContainsKey(4) ? Math.Max(settings[4], 1) : 1;
            string work = Path.Combine(Path.GetTempPath(), "pdflibrary-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            try
            {
                string pdf = Path.Combine(work, "document.pdf");
                if (Options >= 1 && Options <= printTitles.Count)
                {
                    document.Info.Title = printTitles[Options - 1];
                }
                File.WriteAllBytes(pdf, Snapshot());
                var arguments = new List<string> { "-sDEVICE=ps2write", "-dFirstPage=" + StartPage, "-dLastPage=" + EndPage, "-sOutputFile=" + FileName };
                // Each copy is the page range once more.
                arguments.AddRange(Enumerable.Repeat(pdf, copies));
                return Ghostscript(arguments.ToArray()) == 0 ? 1 : 0;
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                Directory.Delete(work, true);
            }
        }

        private static int Ghostscript(params string[] arguments)
        {
            var all = new[] { "-q", "-dSAFER", "-dBATCH", "-dNOPAUSE" }.Concat(arguments);
            var start = new ProcessStartInfo("gs", string.Join(" ", all.Select(a => "\"" + a.Replace("\"", "\\\"") + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var process = Process.Start(start))
            {
                var output = process.StandardOutput.ReadToEndAsync();
                var error = process.StandardError.ReadToEndAsync();
                if (!process.WaitForExit(300000))
                {
                    process.Kill();
                    return -1;
                }
                process.WaitForExit();
                return process.ExitCode;
            }
        }
    }
}
