using System;
using AcknexWrapper.Native;
using System.Runtime.InteropServices;

namespace AcknexWrapper
{
    public class Angle : Vector
    {
        /// <summary>
        /// pan, tilt and roll are aliases for the X, Y and Z components.
        /// </summary>
        public Var pan { get { return base.X; } set { base.X = value; } }
        public Var tilt { get { return base.Y; } set { base.Y = value; } }
        public Var roll { get { return base.Z; } set { base.Z = value; } }

        public Angle(Var pan, Var tilt, Var roll)
            : base(pan, tilt, roll)
        {
        }

        /// <summary>
        /// Allows you to cast a angle to a pointer (IntPtr)
        /// </summary>
        /// <param name="d">The angle to convert.</param>
        /// <returns>The pointer to the native vector.</returns>
        public static explicit operator IntPtr(Angle d)
        {
            // Native memory is allocated on the first cast; every cast copies x, y and z into it.
            if (d.getPointer() == IntPtr.Zero)
            {
                d.setPointer(Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NativeVector))));
                d.OwnsPointer = true;
            }
            d.HiddenVector.x = (NativeVar)d.x;
            d.HiddenVector.y = (NativeVar)d.y;
            d.HiddenVector.z = (NativeVar)d.z;
            Marshal.StructureToPtr(d.HiddenVector, d.getPointer(), false);

            return d.getPointer();
        }
    }
}
