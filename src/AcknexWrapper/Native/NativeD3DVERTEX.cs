/*
 * Fourteen sequential floats mirroring a native vertex record; field order defines the layout.
 */
using System.Runtime.InteropServices;

namespace AcknexWrapper.Native
{
    [StructLayout(LayoutKind.Sequential)]
    unsafe internal struct NativeD3DVERTEX
    {
        public float x, y, z, nx, ny, nz, u1, v1, u2, v2, x3, y3, z3, w3;
    }
}
