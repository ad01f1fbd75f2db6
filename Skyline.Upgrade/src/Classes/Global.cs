/*
 * Static state shared across the upgrade code: a list of table names with a display colour, an
 * upgrade flag, a count of required updates and a flag for showing differences.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Skyline.Upgrade.Classes
{
    public class Global
    {
        public class SkylineDbDiff
        {
            public string TableName;
            public Color Colour;
        }

        public static List<SkylineDbDiff> SkylineDiff;
        public static bool DoUpgrade = false;
        public static int UpdatesRequired = 0;
        public static bool ShowDifferences = false;

    }
}
