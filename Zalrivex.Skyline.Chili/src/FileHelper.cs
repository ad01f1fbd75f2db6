/*
 * Static file-system helpers: delete a file and report success, make sure a path exists by copying
 * a placeholder image there when it is missing, and remove files older than an hour from a
 * directory.
 */
namespace Zalrivex.Skyline.Chili
{
    using System;
    using System.IO;

    public class FileHelper
    {
        public static bool DeletFolderImage(string path)
        {
            try
            {
                // A missing file does not throw, so this still returns true.
                File.Delete(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool CheckNoImage(string path, string noImagePath)
        {
            if (!File.Exists(path))
            {
                try
                {
                    File.Copy(noImagePath, path);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        public static void CleanUpTempFiles(string dirName)
        {
            foreach (string file in Directory.GetFiles(dirName))
            {
                FileInfo fi = new FileInfo(file);
                // Uses local creation time: a file created 90 minutes ago is deleted, one created
                // 30 minutes ago is kept.
                if (fi.CreationTime < DateTime.Now.AddHours(-1))
                {
                    fi.Delete();  
                }
            }
        }
    }
}
