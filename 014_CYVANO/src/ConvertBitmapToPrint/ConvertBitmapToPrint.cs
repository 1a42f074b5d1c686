using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace ConvertBitmapToPrint
{
    /// <summary>
    /// Converts images for the receipt printer, which prints one bit per dot.
    /// </summary>
    public static class ConvertBitmapToPrint
    {
        /// <summary>
        /// Copies the bitmap to a 1-bit-per-pixel bitmap: a pixel at least half bright, or
        /// transparent, becomes white, any other black. Only bpp 1 is used by the callers.
        /// </summary>
        public static Bitmap CopyToBpp(Bitmap b, int bpp)
        {
            if (bpp != 1)
            {
                throw new ArgumentOutOfRangeException("bpp");
            }
            int w = b.Width, h = b.Height;
            Bitmap result = new Bitmap(w, h, PixelFormat.Format1bppIndexed);
            BitmapData data = result.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
            byte[] bits = new byte[data.Stride * h];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    Color c = b.GetPixel(x, y);
                    // Index 1 of the default 1-bpp palette is white.
                    if (c.A < 128 || c.GetBrightness() >= 0.5f)
                    {
                        bits[y * data.Stride + (x >> 3)] |= (byte)(0x80 >> (x & 7));
                    }
                }
            }
            Marshal.Copy(bits, 0, data.Scan0, bits.Length);
            result.UnlockBits(data);
            return result;
        }
    }
}
