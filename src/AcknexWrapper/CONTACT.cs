/*
 * Gives managed code read and write access to an engine contact record in unmanaged memory. Each
 * property dereferences the stored pointer on every access, and nothing is cached. Pointer fields
 * pass through the other wrappers' explicit conversions, where a zero pointer and null map to each
 * other.
 */
using System;
using System.Runtime.InteropServices;

namespace AcknexWrapper
{

	public class CONTACT
	{
		public  unsafe D3DVERTEX v{
			get {
				// A zero vertex pointer reads as null, and assigning null stores zero.
				return (D3DVERTEX)(IntPtr) (CONTACTPointer->v);
			}
			set {
				(CONTACTPointer->v) = (Native.NativeD3DVERTEX *)(IntPtr)value;
			}
		}
		public  unsafe bool HIT_BLOCK{
			// Tests bit 512 of flags. For example, flags 1536 sets both hit bits, so this property
			// and HIT_ENTITY are both true.
			get{ if((CONTACTPointer->flags & (int)HIT.HIT_BLOCK)== 0) return false; else return true; }
		}
		public  unsafe bool HIT_ENTITY{
			get{ if((CONTACTPointer->flags & (int)HIT.HIT_ENTITY)== 0) return false; else return true; }
		}
		public bool HIT_TARGET{
			// Flags 0 gives false, and either bit alone gives true.
			get{ if(HIT_ENTITY | HIT_BLOCK) return true; else return false; }
		}
		public  unsafe ENTITY entity{
			get {
				return (ENTITY)(IntPtr) (CONTACTPointer->entity);
			}
			set {
				(CONTACTPointer->entity) = (Native.NativeENTITY *)(IntPtr)value;
			}
		}
		public  unsafe BMAP skin1{
			get {
				return (BMAP)(IntPtr) (CONTACTPointer->skin1);
			}
			set {
				(CONTACTPointer->skin1) = (Native.NativeBMAP *)(IntPtr)value;
			}
		}
		public  unsafe BMAP skin2{
			get {
				return (BMAP)(IntPtr) (CONTACTPointer->skin2);
			}
			set {
				(CONTACTPointer->skin2) = (Native.NativeBMAP *)(IntPtr)value;
			}
		}
		public  unsafe string texname{
			get {
				// A zero name pointer reads as null.
				return Marshal.PtrToStringAnsi((IntPtr) (CONTACTPointer->texname));
			}
			// Each assignment allocates unmanaged memory for the string, and frees the copy this
			// wrapper stored before if the record still points at it; the engine's own name is
			// left alone (see STRING.ReplaceCopy).
			set {
				(CONTACTPointer->texname) = STRING.ReplaceCopy(CONTACTPointer->texname, ref texname_, value);
			}
		}
		private enum HIT:int
		{
			HIT_BLOCK = 512, HIT_ENTITY = 1024
		}

		private Var x_ = null;
		private Var y_ = null;
		private Var z_ = null;
		private  Vector xyz_ = null;
		private Var nx_ = null;
		private Var ny_ = null;
		private Var nz_ = null;
		private  Vector nxnynz_ = null;
		private Var u1_ = null;
		private Var v1_ = null;
		private Var u2_ = null;
		private Var v2_ = null;
		private Var red_ = null;
		private Var green_ = null;
		private Var blue_ = null;
		private  Color greenBlueRed_ = null;
		private Var vertex_ = null;
		private Var triangle_ = null;
		private Var chunk_ = null;
		private Var subset_ = null;
		/// <summary>
		/// This is kept per wrapper instance and starts at zero, so a copy assigned through another
		/// wrapper of the same record is not known here.
		/// </summary>
		private IntPtr texname_ = IntPtr.Zero;
		private unsafe  Native.NativeCONTACT* CONTACTPointer;
		/// <summary>
		/// The pointer is not checked and must be nonzero and live. The IntPtr conversion turns
		/// zero into null instead.
		/// </summary>
		public unsafe CONTACT(IntPtr pointer)
		{
			 this.CONTACTPointer = (Native.NativeCONTACT *)pointer;
		}

		public static unsafe explicit operator IntPtr(CONTACT d)
		{
			if (d == null)
			{
				return IntPtr.Zero;
			}
			else
			{
				return (IntPtr) d.CONTACTPointer;
			}
		}

		public static explicit operator CONTACT(IntPtr d)
		{
			if (d == IntPtr.Zero)
			{
				return null;
			}
			return new CONTACT(d);
		}

	}
}
