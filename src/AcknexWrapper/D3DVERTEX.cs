/*
 * Gives managed code direct access to one vertex in unmanaged memory. Every float property reads
 * or writes its field through the stored pointer at the moment of the call, so changes made by the
 * engine show up on the next read, and writes reach the engine's data at once. The two explicit
 * conversions map null and IntPtr.Zero to each other, and converting a pointer always builds a new
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace AcknexWrapper
{

	public class D3DVERTEX
	{
		public  unsafe float x{
			get {
				return (D3DVERTEXPointer->x);
			}
			set {
				(D3DVERTEXPointer->x) = value;
			}
		}
		public  unsafe float y{
			get {
				return (D3DVERTEXPointer->y);
			}
			set {
				(D3DVERTEXPointer->y) = value;
			}
		}
		public  unsafe float z{
			get {
				return (D3DVERTEXPointer->z);
			}
			set {
				(D3DVERTEXPointer->z) = value;
			}
		}
		public  unsafe float nx{
			get {
				return (D3DVERTEXPointer->nx);
			}
			set {
				(D3DVERTEXPointer->nx) = value;
			}
		}
		public  unsafe float ny{
			get {
				return (D3DVERTEXPointer->ny);
			}
			set {
				(D3DVERTEXPointer->ny) = value;
			}
		}
		public  unsafe float nz{
			get {
				return (D3DVERTEXPointer->nz);
			}
			set {
				(D3DVERTEXPointer->nz) = value;
			}
		}
		public  unsafe float u1{
			get {
				return (D3DVERTEXPointer->u1);
			}
			set {
				(D3DVERTEXPointer->u1) = value;
			}
		}
		public  unsafe float v1{
			get {
				return (D3DVERTEXPointer->v1);
			}
			set {
				(D3DVERTEXPointer->v1) = value;
			}
		}
		public  unsafe float u2{
			get {
				return (D3DVERTEXPointer->u2);
			}
			set {
				(D3DVERTEXPointer->u2) = value;
			}
		}
		public  unsafe float v2{
			get {
				return (D3DVERTEXPointer->v2);
			}
			set {
				(D3DVERTEXPointer->v2) = value;
			}
		}
		public  unsafe float x3{
			get {
				return (D3DVERTEXPointer->x3);
			}
			set {
				(D3DVERTEXPointer->x3) = value;
			}
		}
		public  unsafe float y3{
			get {
				return (D3DVERTEXPointer->y3);
			}
			set {
				(D3DVERTEXPointer->y3) = value;
			}
		}
		public  unsafe float z3{
			get {
				return (D3DVERTEXPointer->z3);
			}
			set {
				(D3DVERTEXPointer->z3) = value;
			}
		}
		public  unsafe float w3{
			get {
				return (D3DVERTEXPointer->w3);
			}
			set {
				(D3DVERTEXPointer->w3) = value;
			}
		}
		/// <summary>
		/// The wrapper never frees this pointer, so the vertex memory must outlive every access
		/// made through this object.
		/// </summary>
		private unsafe  Native.NativeD3DVERTEX* D3DVERTEXPointer;
		private Vector xyz_ = null;
		private Vector nxnynz_ = null;
		private Vector x3y3z3_ = null;
		/// <summary>
		/// The pointer is stored unchecked, so a zero pointer is not rejected until a property
		/// dereferences it.
		/// </summary>
		public unsafe D3DVERTEX(IntPtr pointer)
		{
			 this.D3DVERTEXPointer = (Native.NativeD3DVERTEX *)pointer;
		}

		public static unsafe explicit operator IntPtr(D3DVERTEX d)
		{
			if (d == null)
			{
				return IntPtr.Zero;
			}
			else
			{
				return (IntPtr) d.D3DVERTEXPointer;
			}
		}

		/// <summary>
		/// Use this conversion instead of the constructor when the pointer may be zero.
		/// </summary>
		public static explicit operator D3DVERTEX(IntPtr d)
		{
			if (d == IntPtr.Zero)
			{
				return null;
			}
			return new D3DVERTEX(d);
		}

	}
}
