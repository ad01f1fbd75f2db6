/*
 * Turns a byte count into short text using the largest unit it reaches; any error is logged and
 * gives "0 Bytes".
 */
using System;
using Skyline.Upgrade.Ui;

namespace Skyline.Upgrade.Classes
{
    class FormatHelper
    {
        /// <summary>
        /// max starts at 1024 cubed and drops by 1024 per unit. 1536 passes GB and MB and stops at
        /// KB, giving "1.5 KB". Zero or negative counts fall through to "0 Bytes".
        /// </summary>
        public static string FormatBytes(long bytes)
        {
            try
            {
                string[] units = {"GB", "MB", "KB", "Bytes"};
                long max = (long) Math.Pow(1024, units.Length - 1);

                foreach (string unit in units)
                {
                    if (bytes >= max)
                        return string.Format("{0:##.##} {1}", decimal.Divide(bytes, max), unit);

                    max /= 1024;
                }

                return "0 Bytes";
            }
            catch (Exception ex)
            {
                FileHelper.LogErrorMessage(DateTime.Now + " " + ex.Message, FormMain.ErrorPath);
                return "0 Bytes";
            }
        }
    }
}
