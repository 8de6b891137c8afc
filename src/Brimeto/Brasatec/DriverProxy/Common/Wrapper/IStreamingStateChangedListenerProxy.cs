/*
 * Holds a pointer to a native streaming-state listener only so it can be passed to native calls
 * through getCPtr; with no ownership flag, Dispose or finalizer, it never deletes the native
 * listener.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// Managed side of a native streaming-state listener.
    /// </summary>
    public class IStreamingStateChangedListenerProxy
    {
        private HandleRef swigCPtr;

        internal IStreamingStateChangedListenerProxy(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(IStreamingStateChangedListenerProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
}
