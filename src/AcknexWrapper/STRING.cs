using System;
using System.Runtime.InteropServices;

namespace AcknexWrapper
{
	/// <summary>
	/// Wraps an engine string by pointer only; the engine owns the structure.
	/// </summary>
	public class STRING
	{
		unsafe Native.NativeSTRING* STRINGPointer;
		public unsafe STRING(IntPtr pointer)
		{
			STRINGPointer = (Native.NativeSTRING*)(void*)pointer;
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
		/// <summary>
		/// Makes the new ANSI copy that a wrapper's setter stores in an engine char* field, and
		/// frees the copy that wrapper stored there before if the field still points at it. The
		/// new copy is made first, so it never takes the old block's address. A block the engine
		/// or another wrapper stored is left alone, since something else may still read it.
		/// </summary>
		internal static unsafe char* ReplaceCopy(char* field, ref IntPtr stored, string value)
		{
			IntPtr copy = Marshal.StringToHGlobalAnsi(value);
			if ((IntPtr)field == stored)
				Marshal.FreeHGlobal(stored);
			stored = copy;
			return (char*)copy;
		}
	}
}
