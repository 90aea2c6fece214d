/*
 * Wraps a native bitmap structure reached through a raw pointer, exposing its integer flags field
 * and three single-bit views of it. Every property reads or writes the native memory directly
 * through the stored pointer, so changes are seen by anything else holding that pointer. Two
 * explicit conversions map between wrappers and raw pointers, turning null into a zero pointer and
 * back.
 */
using System;

namespace AcknexWrapper
{
    public class BMAP
    {
        public enum FLAGS
        {
            BMPF_ARGB = 0x0100,
            BMPF_SAVE = 0x0200,
            BMAP_MIPMAPS = 0x0400
        }

        /// <summary>
        /// The pointer is kept as given and dereferenced on every access, so it must stay valid for
        /// as long as this wrapper is used; nothing in this class frees it.
        /// </summary>
        private unsafe Native.NativeBMAP* BMAPPointer;

        public BMAP(nint pointer)
        {
            unsafe
            {
                BMAPPointer = (Native.NativeBMAP*)pointer;
            }
        }

        /// <summary>
        /// Writing this replaces the whole field, including the three bits exposed by the boolean
        /// properties below.
        /// </summary>
        public int flags
        {
            get
            {
                unsafe
                {

                    return (*BMAPPointer).flags;
                }
            }
            set
            {
                unsafe
                {

                    (*BMAPPointer).flags = value;
                }
            }
        }

        public bool BMPF_ARGB
        {
            get
            {
                unsafe
                {
                    // Masks out one bit: flags 0x0300 & 0x0100 gives 0x0100, which is nonzero, so
                    // the getter returns true.
                    if (((*BMAPPointer).flags & (int)FLAGS.BMPF_ARGB) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                unsafe
                {
                    // Setting ORs the bit in and clearing ANDs with its complement, so other bits
                    // survive; clearing ARGB on 0x0300 leaves 0x0200.
                    if (value)
                        (*BMAPPointer).flags |= (int)FLAGS.BMPF_ARGB;
                    else
                        (*BMAPPointer).flags &= ~(int)FLAGS.BMPF_ARGB;

                }
            }
        }

        public bool BMPF_SAVE
        {
            get
            {
                unsafe
                {
                    if (((*BMAPPointer).flags & (int)FLAGS.BMPF_SAVE) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                unsafe
                {
                    if (value)
                        (*BMAPPointer).flags |= (int)FLAGS.BMPF_SAVE;
                    else
                        (*BMAPPointer).flags &= ~(int)FLAGS.BMPF_SAVE;

                }

            }
        }

        public bool BMAP_MIPMAPS
        {
            get
            {
                unsafe
                {
                    if (((*BMAPPointer).flags & (int)FLAGS.BMAP_MIPMAPS) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                unsafe
                {
                    if (value)
                        (*BMAPPointer).flags |= (int)FLAGS.BMAP_MIPMAPS;
                    else
                        (*BMAPPointer).flags &= ~(int)FLAGS.BMAP_MIPMAPS;

                }

            }
        }

        public static unsafe explicit operator nint(BMAP d)
        {
            // A null wrapper becomes a zero pointer, and the reverse operator turns a zero pointer
            // back into null.
            if (d == null)
            {
                return IntPtr.Zero;
            }

            return (nint)d.BMAPPointer;
        }

        public static explicit operator BMAP(nint d)
        {
            if (d == IntPtr.Zero)
            {
                return null;
            }

            // Each conversion builds a new wrapper, so two wrappers of one pointer are different
            // objects that share the same native flags.
            return new BMAP(d);

        }

    }
}
