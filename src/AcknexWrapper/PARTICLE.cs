using System;

namespace AcknexWrapper
{
	/// <summary>
	/// Wraps an engine particle by pointer only; the engine owns the structure.
	/// </summary>
	public class PARTICLE
	{
		unsafe Native.NativePARTICLE* PARTICLEPointer;
		public unsafe PARTICLE(IntPtr pointer)
		{
			PARTICLEPointer = (Native.NativePARTICLE*)(void*)pointer;
		}
		public static unsafe explicit operator IntPtr(PARTICLE d)
		{
			if (d == null) return IntPtr.Zero;
			return (IntPtr)(void*)d.PARTICLEPointer;
		}
		public static explicit operator PARTICLE(IntPtr d)
		{
			return new PARTICLE(d);
		}
	}
}
