/*
 * Declares the unmanaged layout of an engine sound record and a SOUND wrapper that carries a
 * pointer to one. The wrapper reads no fields. Its only members convert it to and from IntPtr,
 * mapping null and IntPtr.Zero to each other.
 */
using System;
using System.Runtime.InteropServices;

namespace AcknexWrapper.Native
{
	/// <summary>
	/// Sequential layout keeps declaration order, so field offsets must match the native record.
	/// The pointer fields make those offsets depend on process bitness.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=  CharSet.Ansi, Size = 88)]
	unsafe struct NativeSOUND
	{
		 public NativeDatei* wav;
		 public uint average_rate;
		 public uint sound_status;
		 public float sound_volume;
		 public float sound_frequency;
		 public float sound_pan;
		 public uint loops;
		 public uint passed1;
		 public float passed2;
		 public float dir_x;
		 public float dir_y;
		 public float dir_z;
		 public float drop_off;
		 public float damping;
		 public NativeENTITY* cue_entity;
		 private unsafe struct _pad {
			 public float _1;
			 public float _2;
			 public float _3;
		 }
		 public uint frequency;
		 public uint volume;
		 public uint pan;
		 public float startdist;
		 public float startvol;
		 public float dist;
		 public float vol;
		 /// <summary>
		 /// These fields link to further records, and nothing here follows them.
		 /// </summary>
		 public NativeSOUND*	 next;
		 public NativeSOUND*	 different;
		
	}

	/// <summary>
	/// The sound's wave data; only ever handled by pointer, never dereferenced.
	/// </summary>
	struct NativeDatei
	{
	}
}

namespace AcknexWrapper
{

	public class SOUND
	{
		private unsafe  Native.NativeSOUND* SOUNDPointer;
		public unsafe SOUND(IntPtr pointer)
		{
			 this.SOUNDPointer = (Native.NativeSOUND *)pointer;
		}

		public static unsafe explicit operator IntPtr(SOUND d)
		{
			if (d == null)
			{
				return IntPtr.Zero;
			}
			else
			{
				return (IntPtr) d.SOUNDPointer;
			}
		}

		public static explicit operator SOUND(IntPtr d)
		{
			if (d == IntPtr.Zero)
			{
				return null;
			}
			return new SOUND(d);
		}

	}
}
