using Ghostscript.NET;
using Ghostscript.NET.Processor;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Zalrivex.Skyline.BusinessLayer
{
    /// <summary>
    /// This class holds all the business / Helper functions for the use of the Ghostcript.NET library
    /// </summary>
    public class Ghostscript
    {
        /// <summary>
        /// Uses Ghostscript to calculate the ink coverage.
        /// </summary>
        /// <param name="path">The path of the file.</param>
        /// <param name="firstPage">Page where the calculation should start.</param>
        /// <param name="lastPage">Last page which should be calculated.</param>
        /// <param name="versionInfo">The version info for the ghostcript.dll (and gsdll32.dll)</param>
        /// <returns>A list with a <see cref="GhostscriptPageInkCoverage"/> for each page in the PDF file.</returns>
        public static Dictionary<int, GhostscriptPageInkCoverage> GetInkCoverage(string path, int firstPage, int lastPage, GhostscriptVersionInfo versionInfo)
        {
            // Ghostscript writes its output into this pipe through the handle name built below;
            // the handle number is rendered in hex.
            GhostscriptPipedOutput gsPipedOutput = new GhostscriptPipedOutput();
            string outputClientHandle = "%handle%" + int.Parse(gsPipedOutput.ClientHandle).ToString("X2");

            List<string> switches = new List<string>();
            switches.Add("-empty");
            switches.Add("-q");
            // A zero for either bound processes the whole document.
            if (!(firstPage == 0 || lastPage == 0))
            {
                switches.Add("-dFirstPage=" + firstPage);
                switches.Add("-dLastPage=" + lastPage);
            }
            switches.Add("-o" + outputClientHandle);
            // The inkcov device prints one line per page with four coverage fractions, a name and
            // a status.
            switches.Add("-sDEVICE=inkcov");
            switches.Add(path);

            GhostscriptProcessor processor = new GhostscriptProcessor(versionInfo, false);
            // Processing runs synchronously, so the pipe holds all output when it is read.
            processor.StartProcessing(switches.ToArray(), null);

            byte[] gsOutput = gsPipedOutput.Data;

            gsPipedOutput.Dispose();
            gsPipedOutput = null;

            string outText = System.Text.Encoding.ASCII.GetString(gsOutput);
            if (outText.Length > 0)
            {
                var inkCoverageList = new Dictionary<int, GhostscriptPageInkCoverage>();

                string[] lines = outText.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

                // Page numbers are assigned by line order, starting at firstPage or 1; any extra
                // output line would shift the numbering.
                int pageCount = firstPage == 0 ? 1 : firstPage;
                foreach (string line in lines)
                {
                    GhostscriptPageInkCoverage ic = new GhostscriptPageInkCoverage();
                    ic.Page = pageCount;
                    // A line that does not split into exactly six parts is kept as an invalid
                    // entry with zero coverage.
                    ic.IsValid = false;

                    var parts = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    if (parts.Length == 6)
                    {
                        // Fractions are turned into percentages with two decimals, e.g. 0.12345
                        // becomes 12.35.
                        ic.C = Math.Round(float.Parse(parts[0], CultureInfo.InvariantCulture) * 100, 2);
                        ic.M = Math.Round(float.Parse(parts[1], CultureInfo.InvariantCulture) * 100, 2);
                        ic.Y = Math.Round(float.Parse(parts[2], CultureInfo.InvariantCulture) * 100, 2);
                        ic.K = Math.Round(float.Parse(parts[3], CultureInfo.InvariantCulture) * 100, 2);
                        if (parts[5] == "OK")
                        {
                            ic.IsValid = true;
                        }
                    }

                    inkCoverageList.Add(pageCount, ic);
                    pageCount++;
                }

                return inkCoverageList;
            }
            // Null, not an empty dictionary, means Ghostscript produced no output.
            return null;
        }

        /// <summary>
        /// Gets the version info of the installed ghostscript.dll
        /// </summary>
        /// <param name="dllPath">Set a custom ghostscript.dll path. If you dont want to use the registry entry or if you have no rights to query the registry.</param>
        /// <returns>Returns the version info of the installed ghostscript.dll</returns>
        public static GhostscriptVersionInfo GetGhostscriptVersionInfo(string dllPath)
        {
            // Prefers the latest installed GPL or AFPL Ghostscript and falls back to dllPath; may
            // still return null if both fail.
            GhostscriptVersionInfo versionInfo = null;
            // Get the last installed version of GPL / Artifex Software Inc.
            try
            {
                versionInfo  = GhostscriptVersionInfo.GetLastInstalledVersion(
                    GhostscriptLicense.GPL | GhostscriptLicense.AFPL,
                    GhostscriptLicense.GPL);
            }
            catch
            {
                //Otherwise do nothing. Multiple GS Lib versions is not supported.
            }
            
            if (versionInfo == null)
            {
                try
                {
                    // The version number is a placeholder because only the dll path matters for
                    // loading.
                    versionInfo = new GhostscriptVersionInfo(new Version(0, 0, 0), dllPath, string.Empty, GhostscriptLicense.GPL);
                }
                catch
                {
                    //We have to be sure if dllPath is there.
                }
            }

            return versionInfo;
        }
    }
}
