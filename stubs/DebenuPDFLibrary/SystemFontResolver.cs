// Part of the stand-in for the Debenu PDF library (see PDFLibrary.cs): finds the TrueType font files that
// PDFsharp needs for the standard fonts through fontconfig (fc-match), as no Windows font folder is here.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using PdfSharp.Fonts;

namespace DebenuPDFLibraryDLL1115
{
    internal sealed class SystemFontResolver : IFontResolver
    {
        private readonly Dictionary<string, string> files = new Dictionary<string, string>();

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string pattern = familyName + (isBold ? ":bold" : "") + (isItalic ? ":italic" : "") + ":fontformat=TrueType";
            lock (files)
            {
                string file;
                if (!files.TryGetValue(pattern, out file))
                {
                    var start = new ProcessStartInfo("fc-match", "-f \"%{file}\" \"" + pattern + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
                    using (var process = Process.Start(start))
                    {
                        file = process.StandardOutput.ReadToEnd().Trim();
                        process.WaitForExit();
                    }
                    files[pattern] = file;
                }
                return File.Exists(file) ? new FontResolverInfo(file) : null;
            }
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(faceName);
        }
    }
}
