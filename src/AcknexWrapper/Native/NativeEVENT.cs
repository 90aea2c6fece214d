namespace AcknexWrapper.Native
{
    internal unsafe struct NativeEVENT
    {
        /// <summary>
        /// The struct wraps a single pointer so that it matches the native size of one event slot.
        /// </summary>
        public byte* mPtr;  // address of the action code: ctor()
    };
}
