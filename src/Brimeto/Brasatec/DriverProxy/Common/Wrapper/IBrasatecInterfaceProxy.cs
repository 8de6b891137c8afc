using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// Managed proxy of a native instrument interface; the feature proxies cast it to their own
    /// interface. The native sensor owns every interface, so nothing here deletes it.
    /// </summary>
    public class IBrasatecInterfaceProxy : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal IBrasatecInterfaceProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(IBrasatecInterfaceProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IBrasatecInterfaceProxy()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                swigCMemOwn = false;
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }
    }
}
