/*
 * Creates and owns a native driver, names it through getBrimetoId and hands out sensors through
 * createSensor. Every native call here, the constructor included, is followed by a
 * pending-exception check, so native failures are raised as managed exceptions at the call site.
 * Disposing the driver deletes its native object only when this wrapper owns it, as it does when
 * built with the public constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// Managed proxy of the native driver; it builds the native sensors and names the driver.
    /// </summary>
    public class IDriverProxy : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal IDriverProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// The chained constructor first stores the returned pointer with ownership; only after
        /// that is a pending native error thrown from this constructor.
        /// </summary>
        public IDriverProxy() : this(BrimetoBrasatecCommonPINVOKE.CSharp_new_IDriverProxy(), true)
        {
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
        }

        ~IDriverProxy()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                // Here the handle is zeroed only inside this check; either way a second Dispose,
                // or the finalizer after Dispose, finds a zero handle and does nothing.
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        BrimetoBrasatecCommonPINVOKE.CSharp_delete_IDriverProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public virtual string getBrimetoId()
        {
            string ret = BrimetoBrasatecCommonPINVOKE.CSharp_IDriverProxy_getBrimetoId(swigCPtr);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            return ret;
        }

        /// <summary>
        /// The new sensor owns its native object.
        /// </summary>
        public virtual ISensorProxy createSensor()
        {
            IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.CSharp_IDriverProxy_createSensor(swigCPtr);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            // A zero pointer from the native side gives null, so callers check the result before
            // using it.
            return (cPtr == IntPtr.Zero) ? null : new ISensorProxy(cPtr, true);
        }
    }
}
