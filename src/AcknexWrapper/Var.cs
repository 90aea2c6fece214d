using System;
using System.Runtime.InteropServices;

namespace AcknexWrapper
{
    /// <summary>
    /// The engine's var: a 32-bit fixed-point number with 10 fraction bits (raw = value * 1024).
    /// The raw value lives in a 4-byte native slot, so (IntPtr)var is an address the engine can
    /// keep and write into. A Var made here owns its slot; an engine variable points at the
    /// engine's own slot.
    /// </summary>
    public class Var
    {
        private IntPtr Slot;
        private bool OwnsSlot;

        public Var()
        {
            Slot = Marshal.AllocHGlobal(sizeof(int));
            OwnsSlot = true;
            Marshal.WriteInt32(Slot, 0);
        }

        public Var(float value)
            : this()
        {
            setRealInt((int)Math.Round(value * 1024f));
        }

        /// <summary>
        /// Wraps a slot owned by the engine; the Var reads and writes it in place.
        /// </summary>
        internal Var(IntPtr engineSlot)
        {
            Slot = engineSlot;
        }

        ~Var()
        {
            if (OwnsSlot)
                Marshal.FreeHGlobal(Slot);
        }

        public int getRealInt()
        {
            return Marshal.ReadInt32(Slot);
        }

        public void setRealInt(int rawValue)
        {
            Marshal.WriteInt32(Slot, rawValue);
        }

        /// <summary>
        /// Copies the other Var's value into this one; this Var keeps its own slot.
        /// </summary>
        public void getValueFrom(Var source)
        {
            setRealInt(source.getRealInt());
        }

        public float FloatValue { get { return getRealInt() / 1024f; } }

        public int IntValue { get { return getRealInt() / 1024; } }

        public override string ToString()
        {
            return FloatValue.ToString();
        }

        public static implicit operator Var(int value)
        {
            Var v = new Var();
            v.setRealInt(value * 1024);
            return v;
        }

        public static implicit operator Var(float value)
        {
            return new Var(value);
        }

        public static implicit operator float(Var d)
        {
            return d.FloatValue;
        }

        public static explicit operator int(Var d)
        {
            return d.IntValue;
        }

        public static explicit operator IntPtr(Var d)
        {
            if (d == null) return IntPtr.Zero;
            return d.Slot;
        }
    }
}
