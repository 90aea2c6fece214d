using System;
using System.Runtime.InteropServices;
using AcknexWrapper.Native;

namespace AcknexWrapper
{
    /// <summary>
    /// A color vector that can have a defined type when given to entities. Use with entity.ColorTransparent, or use the transparency colors defined in the ACKNEX namespace.
    /// </summary>
    public class Color : Vector
    {
        /// <summary>
        /// Blue goes first, so it is stored as X, green as Y and red as Z.
        /// </summary>
        public Color(Var blue, Var green, Var red) : base(blue, green, red)
        { }

        public static explicit operator IntPtr(Color d)
        {
            // Memory is allocated on the first conversion; every conversion copies the current x,
            // y and z into it.
            if (d.getPointer() == IntPtr.Zero)
            {
                d.setPointer(Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NativeVector))));
                d.OwnsPointer = true;
            }
            d.HiddenVector.x = (NativeVar)d.x;
            d.HiddenVector.y = (NativeVar)d.y;
            d.HiddenVector.z = (NativeVar)d.z;
            // false because a NativeVector holds no references whose contents would need
            // releasing.
            Marshal.StructureToPtr(d.HiddenVector, d.getPointer(), false);
            return d.getPointer();
        }

        /// <summary>
        /// The blue part of the color, from 0 - 255
        /// </summary>
        public Var blue
        {
            get
            {
                return X;
            }

            set
            {
                X = value;
            }
        }

        /// <summary>
        /// The green part of the color, from 0 - 255
        /// </summary>
        public Var green
        {
            get
            {
                return Y;
            }

            set
            {
                Y = value;
            }
        }

        /// <summary>
        /// The red part of the color, from 0 - 255
        /// </summary>
        public Var red
        {
            get
            {
                return Z;
            }

            set
            {
                Z = value;
            }
        }
    }
}
