using System;
using System.Diagnostics;

namespace Zalrivex.Skyline.Library.Debugging
{
    /// <summary>
    /// Debug trace of the product: one line per call, naming the class and method that wrote it.
    /// </summary>
    public static class Logging
    {
        public static void DebugLog(string className, string methodName, string message)
        {
            Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + className + "." + methodName + ": " + message, "Debug");
        }

        public static void DebugLog(string message)
        {
            Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message, "Debug");
        }

        public static void ErrorLog(string className, string methodName, string message)
        {
            Trace.TraceError(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + className + "." + methodName + ": " + message);
        }
    }
}
