/*
 * Delegate signatures for engine callbacks; most return IEnumerable so a handler can be written as
 * an iterator, while the particle and message handlers return directly.
 */
using System;
using AcknexWrapper.Native;

namespace AcknexWrapper
{
    /// <summary>
    /// common user events
    /// </summary>
    public delegate System.Collections.IEnumerable EventIntPtr(IntPtr p);
    public delegate System.Collections.IEnumerable EventVoid();
    public delegate System.Collections.IEnumerable EventVar(Var p);
    public delegate System.Collections.IEnumerable EventOnServer(IntPtr str, Var id);
    public delegate void EventPARTICLE(PARTICLE p);
    public delegate int EventOnMessage(IntPtr hwnd, uint message, IntPtr WParam, IntPtr LParam);
}
