/*
 * Converts paper sizes between the JDF text form, which is width and height in points separated by
 * spaces, and values in inches or millimetres. It uses 72 points per inch and 25.4 mm per inch.
 */
using System;

namespace Zalrivex.Skyline.Jdf
{
    public class PaperSize
    {
        private const int PtsInInches = 72;
        private const double MMinInches = 25.4;

        private readonly double widthInPts;
        private readonly double heightInPts;

        /// <summary>
        /// Reads the first two space-separated numbers and keeps the string as given. Fewer than
        /// two parts throws IndexOutOfRangeException, and Double.Parse reads the numbers with the
        /// current culture.
        /// </summary>
        public PaperSize(string jdfPaperSize)
        {
            string[] jdfVals = jdfPaperSize.Split(' ');
            widthInPts = Double.Parse(jdfVals[0]);
            heightInPts = Double.Parse(jdfVals[1]);
            JdfPaperSize = jdfPaperSize;
        }

        /// <summary>
        /// Example: 210 × 297 mm gives 210/25.4×72 ≈ 595.275590551181 and about 841.889763779528
        /// points, rounded to 12 decimals, with " 0" appended as a third value.
        /// </summary>
        public PaperSize(double width, double height, bool mm)
        {
            if (mm)
            {
                width /= MMinInches;
                height /= MMinInches;
            }
            widthInPts = Math.Round(width * PtsInInches, 12);
            heightInPts = Math.Round(height * PtsInInches, 12);
            JdfPaperSize = widthInPts + " " + heightInPts + " 0";
        }

        public string JdfPaperSize { get; set; }

        public string WidthInInches {get { return ReturnInches(widthInPts); } }

        public string HeightInInches { get { return ReturnInches(heightInPts); } }
        
        public string WidthInMM { get { return ReturnMM(widthInPts); } }
        
        public string HeightInMM { get { return ReturnMM(heightInPts); } }
        
        /// <summary>
        /// Rounds to a whole millimetre, so 595.28 points gives 210.
        /// </summary>
        private string ReturnMM(double pts)
        {
            return Math.Round((pts / PtsInInches) * MMinInches).ToString();
        }
        
        /// <summary>
        /// Rounds to two decimals, so 612 points gives 8.5.
        /// </summary>
        private string ReturnInches(double pts)
        {
            return Math.Round(pts / PtsInInches, 2).ToString();
        }
    }
}
