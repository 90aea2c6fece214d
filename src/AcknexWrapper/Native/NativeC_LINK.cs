/*
 * Sequential native link header: an index, a next-link pointer and a name pointer.
 */
using System.Runtime.InteropServices;

namespace AcknexWrapper.Native
{
    [StructLayout(LayoutKind.Sequential)]
    unsafe internal struct NativeC_LINK
    {
        public int mIndex;
        public NativeC_LINK* mNext;
        public char* mName;
    }
}
