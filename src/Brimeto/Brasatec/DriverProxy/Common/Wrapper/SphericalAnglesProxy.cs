/*
 * Wraps a native pair of horizontal and vertical angles, either created and owned through the
 * public constructor or adopted from a pointer by internal code. The getters read the values from
 * the native object on each call instead of caching them, and getCPtr passes the pair on to other
 * native calls, mapping null to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// Managed proxy of a native pair of horizontal and vertical angles.
    /// </summary>
    public class SphericalAnglesProxy : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal SphericalAnglesProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// The native pair is created first and owned by this wrapper; a pending native error is
        /// then thrown from the constructor.
        /// </summary>
        public SphericalAnglesProxy(double horizontalAngle, double verticalAngle) : this(BrimetoBrasatecCommonPINVOKE.CSharp_new_SphericalAnglesProxy(horizontalAngle, verticalAngle), true)
        {
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
        }

        internal static HandleRef getCPtr(SphericalAnglesProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~SphericalAnglesProxy()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                // The handle is zeroed inside this check, so a repeated Dispose or the finalizer
                // after Dispose finds nothing to delete.
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        BrimetoBrasatecCommonPINVOKE.CSharp_delete_SphericalAnglesProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public double getHorizontalAngle()
        {
            // Both getters call straight into native code with no pending-exception check after
            // the call.
            return BrimetoBrasatecCommonPINVOKE.CSharp_SphericalAnglesProxy_getHorizontalAngle(swigCPtr);
        }

        public double getVerticalAngle()
        {
            return BrimetoBrasatecCommonPINVOKE.CSharp_SphericalAnglesProxy_getVerticalAngle(swigCPtr);
        }
    }
}
