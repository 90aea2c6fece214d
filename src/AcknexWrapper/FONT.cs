/*
 * Wraps a raw pointer to a native font and reads its dy field directly; explicit IntPtr
 * conversions map null and zero to each other.
 */
using System;

namespace AcknexWrapper
{
	public class FONT
	{
		unsafe Native.NativeFONT* FONTPointer;
		public unsafe FONT(IntPtr pointer)
		{
			FONTPointer = (Native.NativeFONT*)(void*)pointer;

		}
		public static unsafe explicit operator IntPtr(FONT d)
		{
			// Returning zero for null lets a null wrapper round-trip back to null.
			if (d == null) return IntPtr.Zero;
			return (IntPtr)(void*)d.FONTPointer;
		}
		public static explicit operator FONT(IntPtr d)
		{
			if (d == IntPtr.Zero) return null;
			return new FONT(d);
		}

		public unsafe int dy { get { return FONTPointer->dy; } }

	}
}
