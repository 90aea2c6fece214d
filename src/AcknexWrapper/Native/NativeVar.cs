/*
 * Holds one var's raw int so native structs can embed it, with implicit conversions to and from
 * the managed Var that copy that raw integer unchanged.
 */
using System.Runtime.InteropServices;

namespace AcknexWrapper.Native
{
    [StructLayout(LayoutKind.Sequential)]
    unsafe internal struct NativeVar
    {
        public int mValue;

        public static implicit operator NativeVar(Var d)
        {
            return new NativeVar() { mValue = d.getRealInt() };
        }
        public static implicit operator Var(NativeVar d)
        {
            Var x = new Var();
            x.setRealInt(d.mValue);
            return x;
        }
    }
}
