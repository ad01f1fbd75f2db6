/*
 * Renders ranges of PDF pages to JPEG files in a folder, and renames numbered images to five-digit
 * names such as 00001.jpg. It loads the native library from Common.DllPath, so a path set by
 * Common.DllDirectory applies here, unlike in PdfHelper. Each render method makes a single
 * RenderDocumentToFile call for its whole range.
 */
using System;
using System.IO;
using DebenuPDFLibraryDLL1115;


namespace Zalrivex.Skyline.PdfHelper
{
    public class Render
    {
        /// <summary>
        /// Renders pages 1 to numberOfPages in one call. Returns false if the PDF cannot be
        /// loaded, the folder cannot be created or rendering fails.
        /// </summary>
        public bool RenderPdfToImages(string inputPath, string outputPath, int numberOfPages, int imageDpi = 72)
        {
            PDFLibrary dll = new PDFLibrary(Common.DllPath);

            if (dll.LibraryLoaded())
            {
                dll.UnlockKey(Common.UnlockKey);
            }
                int instanceShared = dll.LoadFromFile(inputPath, "");
                if (instanceShared == 0)
                {
                    return false;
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
                    if (dll.RenderDocumentToFile(imageDpi, 1, numberOfPages, 1, Path.Combine(outputPath, @".jpg")) == 0)
                    {
                        return false;
                    }

                }
                catch (Exception ex)
                {
                    return false;
                }
            dll.RemoveDocument(instanceShared);
            return true;

        }

        /// <summary>
        /// Same flow as RenderPdfToImages, except that startPage and numberOfPages are passed as
        /// the two range arguments, where RenderPdfToImages passes 1 and numberOfPages.
        /// </summary>
        public bool RenderPdfToImage(string inputPath, string outputPath, int startPage, int numberOfPages, int imageDpi = 72)
        {
            PDFLibrary dll = new PDFLibrary(Common.DllPath);

            if (dll.LibraryLoaded())
            {
                dll.UnlockKey(Common.UnlockKey);
            }
            int instanceShared = dll.LoadFromFile(inputPath, "");
            if (instanceShared == 0)
            {
                return false;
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
                if (dll.RenderDocumentToFile(imageDpi, startPage, numberOfPages, 1, Path.Combine(outputPath, @".jpg")) == 0)
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                return false;
            }
            dll.RemoveDocument(instanceShared);
            return true;

        }

        /// <summary>
        /// Pads numeric image names in imagePath to five digits, so 7.jpg becomes 00007.jpg. When
        /// 1.jpg is absent nothing is renamed: the result is true if 00001.jpg already exists and
        /// false otherwise.
        /// </summary>
        public bool RenameImages(string imagePath)
        {
            if (!File.Exists(Path.Combine(imagePath, "1.jpg")))
            {
                if (!File.Exists(Path.Combine(imagePath, "00001.jpg")))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            // Every file in the folder must have a whole-number name. The first one that does not,
            // such as a.txt, makes Convert.ToInt32 throw, and the method returns false with only
            // the earlier files renamed. The new name always ends in .jpg, whatever the old
            // extension was.
            var files = Directory.GetFiles(imagePath);

            foreach (var file in files)
            {
                var fileWithOutPath = Path.GetFileNameWithoutExtension(file);

                try
                {
                    int num1 = Convert.ToInt32(fileWithOutPath);
                    var newFileName = num1.ToString("D5") + ".jpg";

                    if (!File.Exists(Path.Combine(imagePath, newFileName)))
                    {
                       
                        File.Move(Path.Combine(imagePath, file), Path.Combine(imagePath, newFileName));
                    }
                    else
                    {
                        // When the padded name already exists, the unpadded copy is deleted
                        // instead: for 00007.jpg the leading zeros are trimmed to give 7.jpg, and
                        // that file is removed if present.
                        var temp = Path.Combine(imagePath, Path.GetFileName(file).TrimStart('0'));
                        if (File.Exists(temp))
                        {
                            File.Delete(temp);
                        }
                    }
                  
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Renames one numeric file in imagePath to its five-digit .jpg name, so 12.jpg becomes
        /// 00012.jpg. Returns false if the name is not a whole number or the move fails, for
        /// example because the target already exists.
        /// </summary>
        public bool RenameImage(string imagePath, string file)
        {
            var fileWithOutPath = Path.GetFileNameWithoutExtension(file);

            try
            {
                int num1 = Convert.ToInt32(fileWithOutPath);
                var newFileName = num1.ToString("D5") + ".jpg";
                File.Move(Path.Combine(imagePath, file), Path.Combine(imagePath, newFileName));
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }
    }
}
