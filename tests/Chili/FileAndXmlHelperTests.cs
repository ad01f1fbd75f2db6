/*
 * Tests file and XML helpers on files in a temporary folder that each test instance creates and
 * Dispose deletes with its contents. The cases cover deleting a folder image, copying a
 * placeholder only where no image exists, removing temporary files older than an hour, and listing
 * the values of one attribute on elements of a given name.
 */
using System;
using System.IO;
using Zalrivex.Skyline.Chili;
using Xunit;

namespace Skyline.Tests.Chili
{
    public class FileAndXmlHelperTests : IDisposable
    {
        /// <summary>
        /// A new folder per test instance, since xUnit makes one instance per test; the N format
        /// writes the Guid without hyphens.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "chili-" + Guid.NewGuid().ToString("N"));

        public FileAndXmlHelperTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void DeletFolderImageDeletesTheImage()
        {
            string image = Write("folder.png", "image");
            Assert.True(FileHelper.DeletFolderImage(image));
            Assert.False(File.Exists(image));
        }

        [Fact]
        public void CheckNoImageCopiesOnlyWhereNoImageIs()
        {
            string noImage = Write("_NoImage.png", "placeholder");
            string missing = Path.Combine(dir, "missing.png");
            string present = Write("present.png", "own image");

            // Both calls return true, but only the missing path gets the placeholder's contents;
            // the present file keeps its own.
            Assert.True(FileHelper.CheckNoImage(missing, noImage));
            Assert.True(FileHelper.CheckNoImage(present, noImage));
            Assert.Equal("placeholder", File.ReadAllText(missing));
            Assert.Equal("own image", File.ReadAllText(present));
        }

        [Fact]
        public void CleanUpTempFilesDeletesFilesOlderThanAnHour()
        {
            string old = Write("old.tmp", "old");
            string recent = Write("recent.tmp", "recent");
            // Two hours back is past the one-hour limit, while the file written just now is kept.
            File.SetCreationTime(old, DateTime.Now.AddHours(-2));
            File.SetLastWriteTime(old, DateTime.Now.AddHours(-2)); // Mono on Linux reads the creation time from it

            FileHelper.CleanUpTempFiles(dir);

            Assert.False(File.Exists(old));
            Assert.True(File.Exists(recent));
        }

        [Fact]
        public void GetValuesListsTheAttributeValues()
        {
            string xml = "<folders><folder name=\"Flyers\"/><group><folder name=\"Posters\"/></group><folder/><item name=\"x\"/></folders>";
            // Folder elements are found at any depth, including inside group; a folder without the
            // attribute and an item element that has one add nothing.
            Assert.Equal(new[] { "Flyers", "Posters" }, XmlHelper.GetValues(xml, "folder", "name"));
        }
    }
}
