using System;

namespace AcknexWrapper
{
	/// <summary>
	/// Wraps an engine string by pointer only; the engine owns the structure.
	/// </summary>
	public class STRING
	{
		unsafe Native.NativeSTRING* STRINGPointer;
		public unsafe STRING(IntPtr param0)
		{
			STRINGPointer = (Native.NativeSTRING*)(void*)param0;
		}
		public static unsafe explicit operator IntPtr(STRING d)
		{
			if (d == null) return IntPtr.Zero;
			return (IntPtr)(void*)d.STRINGPointer;
		}
		public static explicit operator STRING(IntPtr d)
		{
			if (d == IntPtr.Zero) return null;
			return new STRING(d);
		}
	}
}
