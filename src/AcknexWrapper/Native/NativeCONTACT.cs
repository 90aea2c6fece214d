using System.Runtime.InteropServices;

namespace AcknexWrapper.Native
{
    /// <summary>
    /// Physics Contact
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    unsafe internal struct NativeCONTACT
    {
        /// <summary>
        /// Direct3D Vertex structure, defined to specifications
        /// </summary>
        public NativeD3DVERTEX* v;

        /// <summary>
        /// Contact site coordinates
        /// </summary>
        public NativeVar x;
        /// <summary>
        /// The coordinate, normal and UV fields each stay a NativeVar in this exact order because
        /// they are read positionally from engine memory.
        /// </summary>
        public NativeVar y;
        public NativeVar z;

        /// <summary>
        /// Contact site normals
        /// </summary>
        public NativeVar nx;
        public NativeVar ny;
        public NativeVar nz;

        /// <summary>
        /// Contact site UV coordinates
        /// </summary>
        public NativeVar u1;
        public NativeVar v1;

        /// <summary>
        /// Second UV set, matching u2 and v2 of the vertex layout.
        /// </summary>
        public NativeVar u2;
        public NativeVar v2;

        /// <summary>
        /// Contact site vertex ID
        /// </summary>
        public NativeVar vertex;

        /// <summary>
        /// Contact site triangle ID
        /// </summary>
        public NativeVar triangle;

        /// <summary>
        /// Contact site subset ID
        /// </summary>
        public NativeVar chunk;

        /// <summary>
        /// ptr(MODEL) Reciprocal impact model pointer
        /// </summary>
        public void* model;

        /// <summary>
        /// Contact site color blend
        /// </summary>
        public NativeVar light;
        /// <summary>
        /// Color order here is alpha, blue, green, red, which differs from NativeCOLOR4; this
        /// struct cannot be reinterpreted as that one.
        /// </summary>
        public NativeVar alpha;
        public NativeVar blue;
        public NativeVar green;
        public NativeVar red;

        /// <summary>
        /// Contact messaging state
        /// </summary>
        public int flags;

        /// <summary>
        /// ptr(ENTITY) entity used to look up texture maps
        /// </summary>
        public NativeENTITY* entity;

        /// <summary>
        /// ptr(BMAP) entity face texture maps
        /// </summary>
        public NativeBMAP* skin1;

        /// <summary>
        /// The four skins are consecutive pointers, so they can be addressed as an offset from
        /// skin1.
        /// </summary>
        public NativeBMAP* skin2;

        public NativeBMAP* skin3;

        public NativeBMAP* skin4;

        /// <summary>
        /// str texture name for skin1
        /// </summary>
        public char* texname;

        /// <summary>
        /// Contact shaded chunk ID
        /// </summary>
        public NativeVar subset;
    }
}
