using System;
using System.Runtime.InteropServices;
using AcknexWrapper.Native;

namespace AcknexWrapper
{
    /// <summary>
    /// Three-component vector held as managed Vars. A native copy is made only when the vector is
    /// converted to IntPtr.
    /// </summary>
    public class Vector
    {
        protected Var X;
        protected Var Y;
        protected Var Z;
        public Var x { get { return X; } set { X = value; } }
        public Var y { get { return Y; } set { Y = value; } }
        public Var z { get { return Z; } set { Z = value; } }
        /// <summary>
        /// True once a native buffer has been allocated by the conversion or attached through
        /// setPointer.
        /// </summary>
        public bool ISPointer()
        {
            if (VectorIntPtr == IntPtr.Zero)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Replaces the native buffer. A later IntPtr conversion copies x, y and z into it. A
        /// buffer the conversion allocated is freed when replaced; one given here is not the
        /// Vector's, so it is never freed here.
        /// </summary>
        public void setPointer(IntPtr VecPtr)
        {
            if (VecPtr != VectorIntPtr && OwnsPointer)
            {
                Marshal.FreeHGlobal(VectorIntPtr);
                OwnsPointer = false;
            }
            this.VectorIntPtr = VecPtr;
        }
        public IntPtr getPointer()
        {
            return VectorIntPtr;
        }
        internal NativeVector HiddenVector = new NativeVector();
        private IntPtr VectorIntPtr = IntPtr.Zero;
        /// <summary>
        /// True while VectorIntPtr is a buffer an IntPtr conversion allocated; the Vector frees it.
        /// </summary>
        internal bool OwnsPointer = false;

        ~Vector()
        {
            if (OwnsPointer)
                Marshal.FreeHGlobal(VectorIntPtr);
        }
        /// <summary>
        /// Keeps the given Var references rather than copying them, so changes made to those Vars
        /// elsewhere show through x, y and z.
        /// </summary>
        public Vector(Var x, Var y, Var z)
        {
            X = x; Y = y; Z = z;
        }
        /// <summary>
        /// Copies the values component by component into the existing Vars. Both vectors must have
        /// non-null components.
        /// </summary>
        public void getValueFrom(Vector source)
        {
            X.getValueFrom(source.X);
            Y.getValueFrom(source.Y);
            Z.getValueFrom(source.Z);
        }


        /// <summary>
        /// Allocates the native buffer on the first conversion and copies the current x, y and z
        /// into it on every conversion. The buffer is freed with the Vector, so the address is good
        /// only while the Vector lives. A null vector throws here because the code dereferences it
        /// without a check.
        /// </summary>
        public static explicit operator IntPtr(Vector d)
        {
            if (d.VectorIntPtr == IntPtr.Zero)
            {
                d.VectorIntPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NativeVector)));
                d.OwnsPointer = true;
            }
            d.HiddenVector.x = (NativeVar)d.X;
            d.HiddenVector.y = (NativeVar)d.Y;
            d.HiddenVector.z = (NativeVar)d.Z;
            // false because a NativeVector holds no references whose contents need releasing.
            Marshal.StructureToPtr(d.HiddenVector, d.VectorIntPtr, false);
            return d.VectorIntPtr;
        }

        /// <summary>
        /// Copies the engine's vector at that address into a new Vector.
        /// </summary>
        public static unsafe explicit operator Vector(IntPtr d)
        {
            return *(NativeVector*)d;
        }
    }
}
