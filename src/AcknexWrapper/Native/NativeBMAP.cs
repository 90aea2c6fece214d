using System.Runtime.InteropServices;

namespace AcknexWrapper.Native
{
    /// <summary>
    /// Sequential layout must mirror the engine's bitmap struct field by field; every field offset
    /// depends on the ones before it, including the pointer sizes of the process bitness.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    unsafe internal struct NativeBMAP
    {
        /// <summary>
        /// The link header comes first so that a bitmap pointer can also be read as a link pointer.
        /// </summary>
        public NativeC_LINK link;

        public int width;
        public int height;

        /// <summary>
        /// Bytes per pixel
        /// </summary>
        public int bytespp;

        /// <summary>
        /// Video surface ptr (Not locked by Direct3D)
        /// </summary>
        public void* ptr;

        /// <summary>
        /// Pixel buffer ptr
        /// </summary>
        public byte* pixels;

        /// <summary>
        /// Settings for this map
        /// </summary>
        public int flags;

        /// <summary>
        /// Direct3D Map interface, ptr(void)
        /// </summary>
        public void* d3dtex;

        /// <summary>
        /// UV coordinate
        /// </summary>
        public float u1;

        /// <summary>
        /// UV coordinate
        /// </summary>
        public float v1;

        /// <summary>
        /// UV coordinate
        /// </summary>
        public float u2;

        /// <summary>
        /// UV coordinate
        /// </summary>
        public float v2;

        /// <summary>
        /// integer UV used for mapping
        /// </summary>
        public int u;

        /// <summary>
        /// integer UV used for mapping
        /// </summary>
        public int v;

        /// <summary>
        /// The engine maintains this count; changing it from managed code affects when the engine
        /// releases the bitmap.
        /// </summary>
        public int refcount;

        /// <summary>
        /// The final fields describe the converted texture after loading and can differ from width,
        /// height and bytespp above.
        /// </summary>
        public int finalwidth;
        public int finalheight;
        public int finalbytespp;
        /// <summary>
        /// Pitch is the bytes per row and may exceed width times bytespp, so row addressing must
        /// use pitch.
        /// </summary>
        public int pitch;
        public int finalpitch;
        public int miplevels;
        public int finalformat;
        /// <summary>
        /// Native memory only; valid only while the engine keeps the bitmap loaded.
        /// </summary>
        public void* finalbits;
    }

}
