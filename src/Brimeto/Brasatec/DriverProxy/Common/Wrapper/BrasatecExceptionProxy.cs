/*
 * Holds a native error object and deletes it at most once, on Dispose or when the finalizer runs,
 * and only when the wrapper was created as its owner.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// Managed proxy of a native driver error, the base of the module-specific error proxies.
    /// </summary>
    public class BrasatecExceptionProxy : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal BrasatecExceptionProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        ~BrasatecExceptionProxy()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Cleared before the native delete, so a second Dispose, whether explicit
                        // or from the finalizer, cannot delete the same object again.
                        swigCMemOwn = false;
                        BrimetoBrasatecCommonPINVOKE.CSharp_delete_BrasatecExceptionProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }
    }
}
