// Stand-in for the Ghostscript.NET library (GhostscriptVersionInfo, GhostscriptPipedOutput,
// GhostscriptProcessor, GhostscriptPageInkCoverage): instead of loading the Ghostscript DLL it runs
// Debian's ghostscript program (gs) with the same switches; output sent to a pipe handle
// ("%handle%XX") is written to a temporary file and handed back as the pipe's Data.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Ghostscript.NET
{
    [Flags]
    public enum GhostscriptLicense
    {
        GPL = 1,
        AFPL = 2,
        Artifex = 4
    }

    /// <summary>Which Ghostscript to run: DllPath names the program (gs on the PATH when empty).</summary>
    public class GhostscriptVersionInfo
    {
        public GhostscriptVersionInfo(Version version, string dllPath, string libPath, GhostscriptLicense licenseType)
        {
            Version = version;
            DllPath = dllPath;
            LibPath = libPath;
            LicenseType = licenseType;
        }

        public Version Version { get; }
        public string DllPath { get; }
        public string LibPath { get; }
        public GhostscriptLicense LicenseType { get; }

        /// <summary>The installed gs program and its version; throws when none is installed.</summary>
        public static GhostscriptVersionInfo GetLastInstalledVersion(GhostscriptLicense licenseType, GhostscriptLicense licenseTypeToPrefer)
        {
            string text = Processor.GhostscriptProcessor.Run("gs", new[] { "--version" }).Trim();
            if (!Version.TryParse(text, out Version version))
                throw new InvalidOperationException("Ghostscript is not installed.");
            return new GhostscriptVersionInfo(version, "gs", string.Empty, licenseTypeToPrefer & licenseType);
        }
    }

    /// <summary>An output pipe that Ghostscript writes to through "%handle%" + the hex ClientHandle.</summary>
    public class GhostscriptPipedOutput : IDisposable
    {
        private static int lastHandle;
        internal static readonly Dictionary<int, GhostscriptPipedOutput> Open = new Dictionary<int, GhostscriptPipedOutput>();

        private readonly int handle;
        internal readonly string FilePath = Path.Combine(Path.GetTempPath(), "gs-pipe-" + Guid.NewGuid().ToString("N"));

        public GhostscriptPipedOutput()
        {
            lock (Open)
            {
                handle = ++lastHandle;
                Open[handle] = this;
            }
        }

        public string ClientHandle => handle.ToString();

        public byte[] Data => File.Exists(FilePath) ? File.ReadAllBytes(FilePath) : new byte[0];

        public void Dispose()
        {
            lock (Open) Open.Remove(handle);
            if (File.Exists(FilePath)) File.Delete(FilePath);
        }
    }

    /// <summary>Ink coverage of one page in percent per colourant.</summary>
    public class GhostscriptPageInkCoverage
    {
        public int Page { get; set; }
        public double C { get; set; }
        public double M { get; set; }
        public double Y { get; set; }
        public double K { get; set; }
        public bool IsValid { get; set; }
    }
}

namespace Ghostscript.NET.Processor
{
    public class GhostscriptProcessor
    {
        private readonly GhostscriptVersionInfo version;

        public GhostscriptProcessor(GhostscriptVersionInfo version, bool fromMemory)
        {
            this.version = version;
        }

        /// <summary>Runs Ghostscript with the switches and waits for it; pipe handles become their files.</summary>
        public void StartProcessing(string[] args, object stdIO_callback)
        {
            var switches = args.Select(ReplaceHandle).ToArray();
            string program = version != null && File.Exists(version.DllPath) && !version.DllPath.EndsWith(".dll", StringComparison.OrdinalIgnoreCase)
                ? version.DllPath : "gs";
            Run(program, switches);
        }

        private static string ReplaceHandle(string arg)
        {
            int at = arg.IndexOf("%handle%", StringComparison.Ordinal);
            if (at < 0) return arg;
            int handle = Convert.ToInt32(arg.Substring(at + 8), 16);
            lock (GhostscriptPipedOutput.Open)
                return arg.Substring(0, at) + GhostscriptPipedOutput.Open[handle].FilePath;
        }

        internal static string Run(string program, string[] args)
        {
            var start = new ProcessStartInfo(program)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                Arguments = string.Join(" ", args.Where(a => a != "-empty").Select(a => "\"" + a.Replace("\"", "\\\"") + "\""))
            };
            using (var process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.StandardError.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
