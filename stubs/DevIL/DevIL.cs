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
                PixelFormat format;
                switch (image.Format)
                {
                    case Pfim.ImageFormat.Rgba32: format = PixelFormat.Format32bppArgb; break;
                    case Pfim.ImageFormat.Rgb24: format = PixelFormat.Format24bppRgb; break;
                    case Pfim.ImageFormat.R5g6b5: format = PixelFormat.Format16bppRgb565; break;
                    case Pfim.ImageFormat.R5g5b5: format = PixelFormat.Format16bppRgb555; break;
                    case Pfim.ImageFormat.R5g5b5a1: format = PixelFormat.Format16bppArgb1555; break;
                    default: throw new NotSupportedException("Unsupported pixel format " + image.Format + " in " + filename);
                }

                // Pfim gives the rows top to bottom with the bytes in GDI+'s B, G, R(, A) order; the
                // pinned data is copied into a bitmap of its own before it is released.
                GCHandle handle = GCHandle.Alloc(image.Data, GCHandleType.Pinned);
                try
                {
                    using (Bitmap view = new Bitmap(image.Width, image.Height, image.Stride, format, handle.AddrOfPinnedObject()))
                        return new Bitmap(view);
                }
                finally
                {
                    handle.Free();
                }
            }
        }
    }
}
