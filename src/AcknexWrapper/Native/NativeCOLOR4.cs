/*
 * Sequential native layout of a four-channel color whose fields are engine var values in blue,
 * green, red, alpha order; each lowercase property just reads or writes its backing field.
 */
using System.Runtime.InteropServices;

namespace AcknexWrapper.Native
{
    [StructLayout(LayoutKind.Sequential)]
    unsafe internal struct NativeCOLOR4
    {
        /// <summary>
        /// Field order fixes the memory layout, so reordering these fields breaks the match with
        /// native memory.
        /// </summary>
        public NativeVar mBlue;
        public NativeVar mGreen;
        public NativeVar mRed;
        public NativeVar mAlpha;

        public NativeVar blue
        {
            get { return this.mBlue; }
            set { this.mBlue = value; }
        }

        public NativeVar green
        {
            get { return this.mGreen; }
            set { this.mGreen = value; }
        }

        public NativeVar red
        {
            get { return this.mRed; }
            set { this.mRed = value; }
        }

        public NativeVar alpha
        {
            get { return this.mAlpha; }
            set { this.mAlpha = value; }
        }
    }
}
