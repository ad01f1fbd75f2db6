/*
 * Static helpers that each open a fresh PDFLibrary from the shared DllPath, unlock it when the
 * native library loaded, and load one PDF to count its pages, delete or insert a page, read page
 * 1's size, make a thumbnail JPEG, or merge several files. DllDirectory rewrites DllPath, so it
 * has to run before the other helpers whenever the library does not sit under its default name.
 * Most helpers report failure through a return value (0, -1, false or a zero-filled array) rather
 * than by throwing.
 */
using System;
using System.Collections.Generic;
using DebenuPDFLibraryDLL1115;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;


namespace Zalrivex.Skyline.PdfHelper
{   
    public class Common
    {
        /// <summary>
        /// Library path read by the PDF helpers here and by Render. It starts as a bare file name,
        /// and DllDirectory replaces it with a full path.
        /// </summary>
        public static string DllPath = "DebenuPDFLibraryDLL1115.dll";
        /// <summary>
        /// Formatted with four digits when the file name is built, so 1115 stays 1115.
        /// </summary>
        private static int DPLVer = 1115;
        public const string UnlockKey = "YOUR_UNLOCK_KEY";


        /// <summary>
        /// Chooses the native file by process bitness. IntPtr.Size is 4 in a 32-bit process, which
        /// gives path plus DebenuPDFLibraryDLL1115.DLL; any other size gives path plus
        /// DebenuPDFLibrary64DLL1115.DLL. Only DllPath changes here and nothing is loaded.
        /// </summary>
        public static void DllDirectory(string path)
        {
            var dll32 = "DebenuPDFLibraryDLL";
            var dll64 = "DebenuPDFLibrary64DLL";
            string dllName;
            if (IntPtr.Size == 4)
            {
                dllName = dll32 + DPLVer.ToString("D4") + ".DLL";
            }
            else
            {
                dllName = dll64 + DPLVer.ToString("D4") + ".DLL";
            }                  
            DllPath = Path.Combine(path, dllName);
        }

        /// <summary>
        /// Returns the page count of pdfPath, or 0 when the library file or the PDF is missing. An
        /// exception from the library is swallowed, and pages then keeps its last value, which is 0
        /// unless PageCount had already returned.
        /// </summary>
        public static int GetPdfPageCount(string pdfPath)
        {
            int pages = 0;

            if (!File.Exists(DllPath))
            {
                return 0;
            }

            PDFLibrary dll = new PDFLibrary(DllPath);

            // UnlockKey is only called when the native library actually loaded; the same guard
            // appears in every helper below.
            if (dll.LibraryLoaded())
            {
                dll.UnlockKey(UnlockKey);
            }
            try
            {
                if (File.Exists(pdfPath))
                {
                    int instance = dll.LoadFromFile(pdfPath, "");
                    pages = dll.PageCount();
                    dll.RemoveDocument(instance);
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
            }
            return pages;
        }

        /// <summary>
        /// Deletes one page in place, overwriting the source file. Returns -1 when the library or
        /// PDF file is missing or the PDF does not load, otherwise the library's DeletePages result.
        /// </summary>
        public static int DeletePdfPage(string pdfPath, int pageNumber)
        {
            if (!File.Exists(DllPath))
            {
                return -1;
            }
            PDFLibrary dll = new PDFLibrary(DllPath);
            if (dll.LibraryLoaded())
            {
                dll.UnlockKey(UnlockKey);
            }

            int instance;
            if (File.Exists(pdfPath))
            {
                instance = dll.LoadFromFile(pdfPath, "");
            }
            else
            {
                return -1;
            }
            if (instance == 0)
            {
                return -1;
            }
            var del = dll.DeletePages(pageNumber, 1);
            // SaveToFile runs whatever DeletePages returned, so the source file is rewritten after
            // every successful load.
            dll.SaveToFile(pdfPath);
            dll.RemoveDocument(instance);
            return del;
        }

        /// <summary>
        /// Inserts one page at pageNumber and saves over pdfPath. Returns -1 when the library or
        /// PDF file is missing or the document does not load, and otherwise returns the InsertPages
        /// result. As in DeletePdfPage, the file is rewritten regardless of that result.
        /// </summary>
        public static int AddPdfPage(string pdfPath, int pageNumber)
        {
            if (!File.Exists(DllPath))
            {
                return -1;
            }
            PDFLibrary dll = new PDFLibrary(DllPath);
            if (dll.LibraryLoaded())
            {
                dll.UnlockKey(UnlockKey);
            }

            int instance;
            if (File.Exists(pdfPath))
            {
                instance = dll.LoadFromFile(pdfPath, "");
            }
            else
            {
                return -1;
            }
            if (instance == 0)
            {
                return -1;
            }
            var del = dll.InsertPages(pageNumber, 1);
            dll.SaveToFile(pdfPath);
            dll.RemoveDocument(instance);
            return del;
        }

        /// <summary>
        /// Returns page 1's width and height as a two-element array, each truncated to an int
        /// (595.28 becomes 595). The array stays {0, 0} when the library throws.
        /// </summary>
        public static int[] GetPageSize(string pdfPath)
        {
            var pageSize = new int[2];
            PDFLibrary dll = new PDFLibrary(DllPath);
            if (dll.LibraryLoaded())
            {
                dll.UnlockKey(UnlockKey);
            }

            try
            {
                int instance = dll.LoadFromFile(pdfPath, "");
                
                dll.SetOrigin(1);
                dll.SelectPage(1);
                pageSize[0] = (int)dll.PageWidth();
                pageSize[1] = (int)dll.PageHeight();
                dll.RemoveDocument(instance);
            }
            catch (Exception ex)
            {
            }
            return pageSize;
        }

        

        /// <summary>
        /// Loads filename, renders its first page at 72 dpi into the folder pdfPath, and then hands
        /// a JPEG from that folder to ResizeTempImage to produce an 80-pixel-wide 00001.jpg.
        /// Returns false when the load, the render or the resize fails or throws.
        /// </summary>
        public static bool CreatePdfThumbnailImage(string filename, string pdfPath)
        {
            PDFLibrary dll = new PDFLibrary(DllPath);
            if (dll.LibraryLoaded())
            {
                dll.UnlockKey(UnlockKey);
            }

            int instance = dll.LoadFromFile(filename, "");
            if (instance == 0)
            {
                return false;
            }
            try
            {
                string fname = Path.Combine(pdfPath, @"temp_image.jpg");
                // Short-circuit order matters here: the resize is only attempted after
                // RenderDocumentToFile returns non-zero.
                if (dll.RenderDocumentToFile(72.0, 1, 1, 1, fname) == 0 || !ResizeTempImage(Path.Combine(pdfPath, @"temp_image1.jpg"), pdfPath, 80))
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            dll.RemoveDocument(instance);
            return true;
        }

        /// <summary>
        /// Saves a thumbnail of imageFile as 00001.jpg in path and then deletes imageFile. Any
        /// failure, including a missing or unreadable image, returns false. The source is disposed
        /// before the delete because Image.FromFile keeps the file locked while the image is open.
        /// </summary>
        public static bool ResizeTempImage(string imageFile, string path, int maxWidth)
        {
            try
            {
                int newHeight = 80;
                int newWidth = 100;
                Image image = Image.FromFile(imageFile);

                // Height-to-width ratio, taken before any resize so that the thumbnail keeps the
                // source proportions.
                float eRatio = (float)image.Height / (float)image.Width;

                image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                image.RotateFlip(RotateFlipType.Rotate180FlipNone);

                // Only images wider than maxWidth are shrunk; smaller ones keep their size. With
                // maxWidth 80 and a 400x600 image, eRatio is 1.5, so the width becomes 80 and the
                // height int(80*1.5) = 120.
                if (image.Width > maxWidth)
                {
                    newWidth = maxWidth;
                    newHeight = (int)(newWidth * eRatio);
                }

                else
                {
                    newHeight = image.Height;
                    newWidth = image.Width;
                }

                // The null abort callback is allowed here; the result is a new image, which is
                // saved and then disposed.
                var imageResized = image.GetThumbnailImage(newWidth, newHeight, null, IntPtr.Zero);
                image.Dispose();
                string fpath = Path.Combine(path, @"00001.jpg");
                imageResized.Save(fpath, System.Drawing.Imaging.ImageFormat.Jpeg);
                imageResized.Dispose();
                File.Delete(imageFile);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Queues every path under the list name FilesToMerge on a fresh library instance, then
        /// merges that list into newPdfName. Returns the MergeFileList result, or 0 when an
        /// exception is thrown. An empty pdfPaths list goes straight to the merge call.
        /// </summary>
        public static int MergePdfs(List<string> pdfPaths, string newPdfName)
        {
            PDFLibrary dll = new PDFLibrary(DllPath);
            if (dll.LibraryLoaded())
            {
                dll.UnlockKey(UnlockKey);
            }
            int instanceShared = 0;
            try
            {
                foreach (var path in pdfPaths)
                {
                    dll.AddToFileList("FilesToMerge", path);
                }

                instanceShared = dll.MergeFileList("FilesToMerge", newPdfName);
            }
            catch (Exception ex)
            {
                string p = ex.Message.ToString();
                string d = ex.Message;
            }
            return instanceShared;

        }

    }
}
