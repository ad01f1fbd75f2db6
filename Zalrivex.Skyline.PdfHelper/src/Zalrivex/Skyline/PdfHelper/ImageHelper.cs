/*
 * Per-pixel bitmap routines built on GDI+ LockBits and unsafe pointers: counting pixels whose
 * channels differ, turning a bitmap grey in place, and making a grey ARGB copy. Each routine locks
 * the whole bitmap, walks it row by row, skips the padding at the end of each row, and unlocks
 * before returning. PdfHelper uses the count to decide whether a rendered page is colour.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace Zalrivex.Skyline.PdfHelper
{
    public class ImageHelper
    {
        /// <summary>
        /// Counts pixels whose three channel bytes are not all equal, so black, white and pure
        /// greys add nothing: (10, 10, 10) is skipped and (10, 10, 11) counts. Returns a raw count,
        /// not a percentage.
        /// </summary>
        public static int GetTotalColourPixels(Bitmap bitmap)
        {

            var pixels = 0;

            // Requesting Format24bppRgb lets the loop assume exactly 3 bytes per pixel, whatever
            // the bitmap's own format is.
            BitmapData bmData = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);

            int stride = bmData.Stride;

            unsafe
            {
                byte* p = (byte*)(void*)bmData.Scan0;

                // Padding bytes at the end of each row. For example, a 5-pixel row uses 15 bytes,
                // so with a stride of 16 one byte is skipped after each row.
                int nOffset = stride - bitmap.Width * 3;

                for (int y = 0; y < bitmap.Height; ++y)
                {
                    for (int x = 0; x < bitmap.Width; ++x)
                    {
                        // assign the rgb values
                        byte r = p[0];
                        byte g = p[1];
                        byte b = p[2];
                      
                        // if the pixel is not equal to grey
                        if (r != b || r != g || r != g)
                        {
                           pixels += 1;
                        }
                        //increment the red, green blue pointer
                        p += 3;
                    }
                    p += nOffset;
                }
                
            }
            bitmap.UnlockBits(bmData);
            return pixels;
        }

        /// <summary>
        /// Replaces each pixel with its luma, 0.299R + 0.587G + 0.114B, written to all three bytes;
        /// pure red (255, 0, 0) becomes 76. The change goes into the bitmap itself, and the method
        /// always returns true.
        /// </summary>
        public static bool GrayScale(Bitmap bitmap)
        {
            BitmapData bmData = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);

            int stride = bmData.Stride;

            unsafe
            {
                byte* p = (byte*)(void*)bmData.Scan0;

                int nOffset = stride - bitmap.Width * 3;
                byte red, green, blue;

                for (int y = 0; y < bitmap.Height; ++y)
                {
                    for (int x = 0; x < bitmap.Width; ++x)
                    {
                        // assign the rgb values
                        blue = p[0];
                        green = p[1];
                        red = p[2];
                        //turn color to grey scale
                        p[0] = p[1] = p[2] = (byte)(.299 * red + .587 * green + .114 * blue);
                        //increment the red, green blue pointer
                        p += 3;
                    }
                    p += nOffset;
                }

            }
            bitmap.UnlockBits(bmData);
            return true;
        }



        /// <summary>
        /// Builds a new 32-bit ARGB bitmap of the same size, where each pixel's three colour bytes
        /// are their plain average and alpha is copied across; (30, 60, 90) becomes 60. The source
        /// is only read, and the caller owns the returned bitmap.
        /// </summary>
        public static Bitmap MakeGrayScale(Bitmap image)
        {
            Bitmap grayscale = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
            var imageData = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            var grayscaleData = grayscale.LockBits(new Rectangle(0, 0, grayscale.Width, grayscale.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

            int grayScale = 0;
            unsafe
            {
                var imgPointer = (byte*)imageData.Scan0;
                var grayPointer = (byte*)grayscaleData.Scan0;

                for (int i = 0; i < imageData.Height; i++)
                {
                    for (int j = 0; j < imageData.Width; j++)
                    {
                        // The sum is computed as an int, so white's 765 fits before the division
                        // by 3.
                        grayScale = ((int)imgPointer[0] + imgPointer[1] + imgPointer[2]) / 3;
                        grayPointer[0] = (byte)grayScale;
                        grayPointer[1] = (byte)grayScale;
                        grayPointer[2] = (byte)grayScale;
                        grayPointer[3] = imgPointer[3];
                        imgPointer += 4;
                        grayPointer += 4;
                    }
                    // Both bitmaps have the same size and 4-byte pixels, so the source stride also
                    // gives the copy's row padding.
                    imgPointer += imageData.Stride - imageData.Width * 4;
                    grayPointer += imageData.Stride - imageData.Width * 4;
                }
            }
            grayscale.UnlockBits(grayscaleData);
            image.UnlockBits(imageData);
            return grayscale;
        }

    }
}
