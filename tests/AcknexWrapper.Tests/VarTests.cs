/*
 * Checks the value wrappers without a session. A Var is fixed point scaled by 1024. Color, Angle
 * and Vector can each be turned into a native pointer and read back as a Vector.
 */
using System;
using System.Runtime.InteropServices;
using AcknexWrapper;
using Xunit;

namespace AcknexWrapper.Tests
{
    public class VarTests
    {
        [Fact]
        public void ValueWrappersGoToNativeMemoryAndBack()
        {
            Color color = new Color(10, 20, 30);
            Vector back = (Vector)(IntPtr)color;
            // The first int at the Color's address is 10 * 1024 = 10240. Read back as a Vector,
            // the third component is 30.
            Assert.Equal(10 * 1024, Marshal.ReadInt32((IntPtr)color));
            Assert.Equal(30, back.z.IntValue);
            Angle angle = new Angle(90, 0, -45);
            Assert.Equal(-45, ((Vector)(IntPtr)angle).z.IntValue);
        }

        [Fact]
        public void VarIsFixedPointWithTenFractionBits()
        {
            Var v = 3;
            Assert.Equal(3 * 1024, v.getRealInt());
            Assert.Equal(3, (int)v);
            // -1536 / 1024 = -1.5. IntValue gives -1, so it drops the fraction toward zero rather
            // than rounding down to -2.
            v.setRealInt(-1536);
            Assert.Equal(-1.5f, (float)v);
            Assert.Equal(-1, v.IntValue);
        }

        [Fact]
        public void CopyBackWritesIntoTheVarsOwnSlot()
        {
            Var target = new Var();
            // The address is taken before getValueFrom, and the same address then holds 7 * 1024 =
            // 7168. So the value goes into the existing slot.
            IntPtr slot = (IntPtr)target;
            target.getValueFrom(7);
            Assert.Equal(7 * 1024, Marshal.ReadInt32(slot));
        }
    }
}
