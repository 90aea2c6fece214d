// Replacement for the outside image library DevIL, which is not in the repository and which no
// package serves. It keeps the one member that FXED calls, DevIL.LoadBitmap, and hands the
// decoding of .tga and .dds files on to the NuGet package Pfim.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace DevIL
{
    public static class DevIL
    {
        /// <summary>
        /// Loads a .tga or .dds image into a new bitmap that owns its pixels.
        /// </summary>
        public static Bitmap LoadBitmap(string filename)
        {
            using (Pfim.IImage image = Pfim.Pfim.FromFile(filename))
            {
                // Each decoded pixel as a 32-bit ARGB value, from its offset i in the data.
                Func<byte[], int, int> argb;
                switch (image.Format)
                {
                    case Pfim.ImageFormat.Rgba32: argb = (d, i) => BitConverter.ToInt32(d, i); break;
                    case Pfim.ImageFormat.Rgb24: argb = (d, i) => 255 << 24 | d[i + 2] << 16 | d[i + 1] << 8 | d[i]; break;
                    case Pfim.ImageFormat.Rgb8: argb = (d, i) => 255 << 24 | d[i] * 0x010101; break;
                    case Pfim.ImageFormat.R5g6b5: argb = (d, i) => From16(d, i, 6, false); break;
                    case Pfim.ImageFormat.R5g5b5: argb = (d, i) => From16(d, i, 5, false); break;
                    case Pfim.ImageFormat.R5g5b5a1: argb = (d, i) => From16(d, i, 5, true); break;
                    default: throw new NotSupportedException("Unsupported pixel format " + image.Format + " in " + filename);
                }

                // Pfim gives the rows top to bottom with the bytes in B, G, R(, A) order. Mono's
                // libgdiplus mishandles a 24- or 16-bit bitmap made over such rows, so each row is
                // expanded into a 32-bit ARGB bitmap of its own.
                Bitmap bitmap = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
                BitmapData pixels = bitmap.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                int[] row = new int[image.Width];
                for (int y = 0; y < image.Height; y++)
                {
                    for (int x = 0; x < image.Width; x++)
                        row[x] = argb(image.Data, y * image.Stride + x * image.BitsPerPixel / 8);
                    Marshal.Copy(row, 0, pixels.Scan0 + y * pixels.Stride, image.Width);
                }
                bitmap.UnlockBits(pixels);
                return bitmap;
            }
        }

        // A 16-bit pixel with 5 bits of red and blue and greenBits of green (and the top bit as
        // alpha), each widened to 8 bits by repeating its top bits.
        private static int From16(byte[] d, int i, int greenBits, bool alpha)
        {
            int v = d[i] | d[i + 1] << 8;
            int a = alpha && v >> 15 == 0 ? 0 : 255;
            return a << 24 | Widen(v >> 5 + greenBits, 5) << 16 | Widen(v >> 5, greenBits) << 8 | Widen(v, 5);
        }

        private static int Widen(int v, int bits)
        {
            v &= (1 << bits) - 1;
            return v << 8 - bits | v >> 2 * bits - 8;
        }
    }
}
