/*
 * Splits a PDF into colour and mono parts for printing. Pages are rendered to JPEGs, non-grey
 * pixels are counted per image, and pages are sorted into mono and colour lists, with both sides
 * of a duplex sheet kept together. CreatePdfs then extracts each list into its own PDF and returns
 * a CsPrintJob that CreatePs can print to a file. Further helpers add a watermark, map page size
 * to a paper string, decrypt a moved copy and count pages. Each PDF method builds its own
 * PDFLibrary from the fixed name DebenuPDFLibraryDLL1115.dll, not Common.DllPath.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DebenuPDFLibraryDLL1115;
using System.Drawing;
using System.Threading.Tasks;
using System.IO;

namespace Zalrivex.Skyline.PdfHelper
{
    public class PdfHelper
    {
        #region ClassModels

        public class Paper
        {
            public string DisplayName;
            public string Name;
            public string Value;
            public int QuickPdfValue;
            public bool Landscpe;
        }

        /// <summary>
        /// Job settings holder. None of the methods here fill or read it, and a CsPrintJob from
        /// CreatePdfs leaves both XpifJob references null.
        /// </summary>
        public class XpifJob
        {
            public string BannerMessage;
            public List<int> MonoPageList;
            public List<int> ColourPageList;
            public Paper OriginalPaper;
            public string ColorEffectsType;
            public string XPifType;
            public string DocumentName;
            public string Username;
            public string RecipientName;
            public string Account;
            public int Copies;
            public string BodyMediaColour;
            public string BodyMediaWeight;
            public string BodyMediaType;
            public int? BodyX;
            public int? BodyY;
            public int? FrontCoverX;
            public int? FrontCoverY;
            public int? BackCoverX;
            public int? BackCoverY;
            public string FrontCoverPrintedSides;
            public string FrontCoverMediaColour;
            public string FrontCoverMediaWeight;
            public string FrontCoverMediaType;
            public string BackCoverPrintedSides;
            public string BackCoverMediaColour;
            public string BackCoverMediaWeight;
            public string BackCoverMediaType;
            public string PrintedSides;
            public string Collate;
            public string Staple;
            public string Punch;
            public string Fold;
            public string PageFrom;
            public string PageTo;
            public bool FrontCover;
            public bool BackCover;
            public string Output;
            public string ShortOrderId;
            public List<PageInfo> ColourPages;
            public List<PageInfo> MonoPages;
        }

        /// <summary>
        /// Result of CreatePdfs, which sets both PDF paths, both page lists and Duplex = true and
        /// leaves everything else at its default. CreatePs reads only NumCopies from it.
        /// </summary>
        public class CsPrintJob
        {
            public string ColourPdfPath;
            public string MonoPdfPath;
            public XpifJob MonoXpifDetails;
            public XpifJob ColourXpifDetails;
            public bool Duplex;
            public int NumCopies;
            public string ColourPrinterName;
            public string MonoPrinterName;
            public string PaperName;
            public List<int> ColourPages;
            public List<int> MonoPages;
            public int ColourThreshold;
            public bool SavePdfs;
        }
        #endregion ClassModels

        /// <summary>
        /// ColourPercent holds the count of non-grey pixels from ImageHelper.GetTotalColourPixels,
        /// not a percentage, and RenderAndSplit compares it directly with the threshold.
        /// </summary>
        public class PageInfo
        {
            public int Page;
            public double ColourPercent;
        }

        /// <summary>
        /// Output of RenderAndSplit. AllPages is in the order the parallel renders finished, not in
        /// page order. All three lists stay null when loading, folder creation or rendering fails.
        /// </summary>
        public class SplitLists
        {
            public List<PageInfo> AllPages;
            public List<PageInfo> MonoList;
            public List<PageInfo> ColourList;
        }

        public static bool CreateImagesFromPdf(string inputPath, string outputPath)
        {
            return RenderPdfToImages(inputPath, outputPath);
        }

        public static bool CreateImagesFromPdf(string inputPath, string outputPath, int imageDpi)
        {
            return RenderPdfToImages(inputPath, outputPath, imageDpi);
        }

        /// <summary>
        /// Renders each page to its own JPEG at imageDpi, which is 72 when omitted, creating
        /// outputPath if needed. Returns false on a load failure, a folder failure, any page whose
        /// RenderDocumentToFile returns 0, or an exception.
        /// </summary>
        private static bool RenderPdfToImages(string inputPath, string outputPath, int? imageDpi = null)
        {
            PDFLibrary dll = new PDFLibrary("DebenuPDFLibraryDLL1115.dll");

            dll.UnlockKey(Common.UnlockKey);

            int instanceShared = dll.LoadFromFile(inputPath, "");
            if (instanceShared == 0)
            {
                return false;
            }
            if (!imageDpi.HasValue)
            {
                imageDpi = 72;
            }

            try
            {
                if (!Directory.Exists(outputPath))
                {
                    try
                    {
                        Directory.CreateDirectory(outputPath);
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }
                }
                var pages = dll.PageCount();
                // Pages are 1-based, so the loop runs from 1 to PageCount inclusive; a 3-page PDF
                // gets one render call for each of pages 1, 2 and 3.
                for (int page = 1; page < pages + 1; page++)
                {
                    if (dll.RenderDocumentToFile(imageDpi.Value, page, page, 1, Path.Combine(outputPath, @".jpg")) == 0)
                    {
                        return false;
                    }
                }

            }
            catch (Exception ex)
            {
                return false;
            }
            dll.RemoveDocument(instanceShared);
            dll = null;
            return true;

        }

        

        public static SplitLists RenderPdfToImagesAndSplit(string inputPath, string outputPath, int threshHold, bool duplex)
        {
            return RenderAndSplit(inputPath, outputPath, threshHold, null, duplex);
        }

        public static SplitLists RenderPdfToImagesAndSplit(string inputPath, string outputPath, int threshHold, int imageDpi, bool duplex)
        {
            return RenderAndSplit(inputPath, outputPath, threshHold, imageDpi, duplex);
        }

        /// <summary>
        /// Counts pages on one instance, then renders and measures the pages in parallel, then
        /// classifies them against the threshold. thresHhold defaults to 1 and imageDpi to 72 when
        /// null. A page is mono when its count is at most the threshold, so with threshold 1 a page
        /// with at most one non-grey pixel is mono.
        /// </summary>
        private static SplitLists RenderAndSplit(string inputPath, string outputPath, int? thresHhold, int? imageDpi, bool duplex)
        {
            PDFLibrary dll = new PDFLibrary("DebenuPDFLibraryDLL1115.dll");
            dll.UnlockKey(Common.UnlockKey);
            if (!thresHhold.HasValue)
            {
                thresHhold = 1;
            }
            List<PageInfo> pages = new List<PageInfo>();
            List<PageInfo> colourlist = new List<PageInfo>();
            List<PageInfo> monoList   = new List<PageInfo>();
            SplitLists retObj         = new SplitLists();
            int instanceShared        = dll.LoadFromFile(inputPath, "");
            if (instanceShared == 0)
            {
                return retObj;
            }
            if (!imageDpi.HasValue)
            {
                imageDpi = 72;
            }

            try
            {
                if (!Directory.Exists(outputPath))
                {
                    try
                    {
                        Directory.CreateDirectory(outputPath);
                    }
                    catch (Exception ex)
                    {
                        return retObj;
                    }
                }
                var pages1 = dll.PageCount();
                // The counting document is released before the parallel loop. Each iteration
                // builds its own PDFLibrary and loads the file itself, so no library instance is
                // used by two threads.
                dll.RemoveDocument(instanceShared);
                // Parallel.For's upper bound is exclusive, hence the + 1, which covers pages 1
                // through pages1.
                Parallel.For(1, pages1 + 1, i =>
                {
                    PDFLibrary dll2 = new PDFLibrary("DebenuPDFLibraryDLL1115.dll");
                    dll2.UnlockKey(Common.UnlockKey);
                    int instance = dll2.LoadFromFile(inputPath, "");
                    dll2.RenderDocumentToFile(imageDpi.Value, i, i, 0, String.Format("{0:00000}", (Path.Combine(outputPath, @".jpg"))));
                    // The image is opened by page number, so page 3 reads 3.jpg in outputPath. The
                    // using block disposes the bitmap so the file is not held open.
                    using (var bitmap = new Bitmap(Path.Combine(outputPath, i + ".jpg")))
                    {
                        var colourPixels = ImageHelper.GetTotalColourPixels(bitmap);

                        PageInfo page = new PageInfo() { Page = i, ColourPercent = colourPixels };
                        // List<T> is not thread-safe, so every Add from the parallel iterations
                        // goes through this lock.
                        lock (pages)
                        {
                            pages.Add(page);
                        }
                    }
                    dll2.RemoveDocument(instance);
                });
            }
            catch (Exception ex)
            {
                return retObj;
            }
            dll.RemoveDocument(instanceShared);

            foreach (var image in pages)
            {
                // In duplex, pages 1 and 2, 3 and 4, and so on share a sheet. Either page is mono
                // only if both it and its partner are at or below the threshold, so a sheet never
                // has one side in each list. With threshold 1, counts of 0 and 500 for pages 1 and
                // 2 send both pages to the colour list.
                if (duplex)
                {
                    if (image.Page % 2 != 0)
                    {
                        // CheckNextFroMono returns true when the partner page is not in the list,
                        // so a last odd page, such as page 5 of 5, is judged on its own count.
                        bool nextIsMono = CheckNextFroMono(image.Page + 1, pages, thresHhold.Value);
                        if (image.ColourPercent <= thresHhold && nextIsMono)
                        {
                            monoList.Add(image);
                        }
                        else
                        {
                            colourlist.Add(image);
                        }
                    }
                    else
                    {
                        bool previousIsMono = CheckNextFroMono(image.Page - 1, pages, thresHhold.Value);
                        if (image.ColourPercent <= thresHhold && previousIsMono)
                        {
                            monoList.Add(image);
                        }
                        else
                        {
                            colourlist.Add(image);
                        }
                    }
                }
                else
                {
                    if (image.ColourPercent <= thresHhold)
                    {
                        monoList.Add(image);
                    }
                    else
                    {
                        colourlist.Add(image);
                    }
                }
            }

            retObj.AllPages  = pages;
            retObj.MonoList= monoList;
            retObj.ColourList = colourlist;
            dll = null;
            return retObj;
        }

        /// <summary>
        /// Looks up the entry whose page number equals index (a page number, not a list position)
        /// and reports whether its count is within threshHold. A page number that is not in the
        /// list counts as mono.
        /// </summary>
        private static bool CheckNextFroMono(int index, List<PageInfo> pages, int threshHold)
        {
            foreach (var page in pages)
            {
                if (page.Page == index)
                {
                    if (page.ColourPercent <= threshHold)
                    {
                        return true;
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sorts both lists by page number, joins each into a comma list with a trailing comma such
        /// as 1,3,4, and extracts those pages of the original into colourPath and monoPath; an
        /// empty list writes no file. Returns null when the original does not load or a later call
        /// throws. lists and both of its lists must be non-null, because OrderBy runs before the
        /// try block and throws on a null source, and a failed RenderAndSplit returns null lists.
        /// </summary>
        public static CsPrintJob CreatePdfs(string orignalPdfPath, string monoPath, string colourPath, string originalPdfName, SplitLists lists)
        {
            PDFLibrary dll = new PDFLibrary("DebenuPDFLibraryDLL1115.dll");
            var coloursToPrint = new List<int>();
            var mono           = new List<int>();
            dll.UnlockKey(Common.UnlockKey);
            int instancePdf    = dll.LoadFromFile(orignalPdfPath, "");
            if (instancePdf == 0)
            {
                return null;
            }

            var coloursToCopy = from element in lists.ColourList
                                orderby element.Page
                                select element;

            var monoCopy      = from element in lists.MonoList
                                orderby element.Page
                                select element;

            string monoList   = string.Empty;
            string colourList = string.Empty;

            var orignalPdfPath1 = orignalPdfPath.Substring(orignalPdfPath.LastIndexOf("\\") + 1);

            try
            {
                foreach (var image in coloursToCopy)
                {
                    colourList = colourList + image.Page + ",";
                    coloursToPrint.Add(image.Page);
                }
                foreach (var image in monoCopy)
                {
                    monoList = monoList + image.Page + ",";
                    mono.Add(image.Page);
                }

                if (!string.IsNullOrEmpty(colourList))
                {
                    dll.ExtractFilePages(orignalPdfPath, "", colourPath, colourList);
                }
                if (!string.IsNullOrEmpty(monoList))
                {
                    dll.ExtractFilePages(orignalPdfPath, "", monoPath, monoList);
                }
                dll.RemoveDocument(instancePdf);
                var csPrintJob = new CsPrintJob() { ColourPages = coloursToPrint, MonoPages = mono, Duplex= true, MonoPdfPath = monoPath, ColourPdfPath = colourPath };
                dll = null;
                return csPrintJob;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Draws watermarkText on every page at size 18, rotated 30 degrees, at (width / 2 + 3,
        /// height / 2 + 3), and then saves over pdfPath. Returns without changes when the PDF does
        /// not load.
        /// </summary>
        public static void WaterMarkFile(string pdfPath, string watermarkText)
        {
            PDFLibrary dll = new PDFLibrary("DebenuPDFLibraryDLL1115.dll");
            double rotate = 30;

            dll.UnlockKey(Common.UnlockKey);
            int iPDF = dll.LoadFromFile(pdfPath, "");
            if (iPDF == 0)
            {
                return;
            }
            // The font is added after the unlock and load, so it belongs to the loaded document.
            int idNormalFont = dll.AddStandardFont(4);
            for (int i = 1; i <= dll.PageCount(); i++)
            {
                // The page is selected before the settings and the draw, so the text lands on page
                // i.
                dll.SelectPage(i);
                dll.SetOrigin(1);
                dll.SetMeasurementUnits(0);
                dll.SelectFont(idNormalFont);
                dll.SetTextAlign(1);
                dll.SetTextSize(18);


                dll.DrawRotatedText((dll.PageWidth() / 2.0) + 3, (dll.PageHeight() / 2.0) + 3, rotate, watermarkText);
            }
            dll.SaveToFile(pdfPath);
            dll.RemoveDocument(iPDF);
            dll = null;
        }

        /// <summary>
        /// Loads pdfPath, creates a custom printer for printerName, sets the copy count from
        /// printJob when it is not 1 plus a second fixed setting, and writes pages pageFrom to
        /// pageTo as printer output to tempPath. Returns false when the PDF does not load or any
        /// call throws. A CsPrintJob from CreatePdfs leaves NumCopies at 0, so the copies setting
        /// is still applied, with 0.
        /// </summary>
        public static bool CreatePs(CsPrintJob printJob, string pdfPath, string tempPath, string printerName, int pageFrom, int pageTo)
        {
            PDFLibrary dll = new PDFLibrary("DebenuPDFLibraryDLL1115.dll");

            dll.UnlockKey(Common.UnlockKey);
            try
            {
                int iPDF         = dll.LoadFromFile(pdfPath, "");
                if (iPDF == 0)
                {
                    return false;
                }
                string printType = dll.NewCustomPrinter(printerName);
                if (printJob.NumCopies != 1)
                {
                    dll.SetupCustomPrinter(printType, 4, printJob.NumCopies);
                }
                dll.SetupCustomPrinter(printType, 8, 1);

                int options = dll.PrintOptions(1, 1, "Fleunt CS Job");
                dll.PrintDocumentToFile(printType, pageFrom, pageTo, options, tempPath);
                dll.RemoveDocument(iPDF);
                dll = null;
                return true;
            }
            catch(Exception ex)
            {
                string p = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Maps the page-1 size in points to a "width height" string in hundredths of a millimetre,
        /// e.g. 595x842 maps to "21000 29700". Other sizes return "Custom", and a load failure
        /// returns null. Sizes are rounded before the match, so a value like 595.28 still matches
        /// 595.
        /// </summary>
        public static string GetPaperSize(string pdfPath)
        {
            PDFLibrary dll      = new PDFLibrary("DebenuPDFLibraryDLL1115.dll");
            dll.UnlockKey(Common.UnlockKey);
            string size = null;
            try
            {
                int instance = dll.LoadFromFile(pdfPath, "");
                if (instance == 0)
                {
                    return null;
                }
                dll.SetOrigin(1);
                dll.SelectPage(1);
                int width = (int)Math.Round(dll.PageWidth());
                int height = (int)Math.Round(dll.PageHeight());
                dll.RemoveDocument(instance);
                // The key is the rounded width and height joined by a space, so 612x792 gives "612
                // 792", which maps to 21590 27940. Only portrait sizes are listed, so a landscape
                // 842x595 page falls through to Custom.
                switch (width + " " + height)
                {
                    //letter
                    case "612 792":
                        size = "21590 27940";
                        break;

                    //A3
                    case "842 1191":
                        size = "29700 42000";
                        break;

                    //A4
                    case "595 842":
                        size = "21000 29700";
                        break;

                    //A5
                    case "420 595":
                        size = "14800 21000";
                        break;

                    default:
                        size = "Custom";
                        break;
                }
            }
            catch(Exception ex)
            {
                // An exception before the switch leaves size null, which is the same result as a
                // load failure.
                string p = ex.Message;
            }
            dll = null;
            return size;    
        }

        /// <summary>
        /// Moves pdfPath onto the file path workingFolder, first deleting any file already there
        /// because File.Move will not overwrite. The moved file is then decrypted and saved under
        /// its name with cs.pdf replaced by csd.pdf (for example job_cs.pdf becomes job_csd.pdf).
        /// That copy is moved back over workingFolder after the moved file is deleted. If the moved
        /// PDF does not load, it stays at workingFolder undecrypted.
        /// </summary>
        public static void MoveDoc(string pdfPath, string workingFolder)
        {

            PDFLibrary dll = new PDFLibrary("DebenuPDFLibraryDLL1115.dll");
            
            if (File.Exists(workingFolder))
            {
                File.Delete(workingFolder);
            }
            File.Move(pdfPath, workingFolder);
            dll.UnlockKey(Common.UnlockKey);
            int instance = dll.LoadFromFile(workingFolder, "");
            if (instance == 0)
            {
                return;
            }
            dll.Decrypt();
            dll.SaveToFile(workingFolder.Replace("cs.pdf","csd.pdf"));
            dll.RemoveDocument(instance);
            File.Delete(workingFolder);
            File.Move(workingFolder.Replace("cs.pdf", "csd.pdf"), workingFolder);
        }

        /// <summary>
        /// Unlike Common.GetPdfPageCount, this version uses the fixed DLL name, always unlocks, and
        /// does not check that either file exists. It returns whatever PageCount reports after the
        /// load call.
        /// </summary>
        public static int GetPdfPageCount(string pdfPath)
        {
            PDFLibrary dll = new PDFLibrary("DebenuPDFLibraryDLL1115.dll");
            dll.UnlockKey(Common.UnlockKey);
            int instance = dll.LoadFromFile(pdfPath, "");
            int pages = dll.PageCount();
            dll.RemoveDocument(instance);
            return pages;
        }

    }
}
