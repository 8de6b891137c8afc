/*
 * Holds a pointer to a native calibration requirement and asks the native side for its kind
 * through getType. The native object is deleted on Dispose or finalization only when this wrapper
 * owns it; the handle is then zeroed, so later disposals do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// A native calibration requirement; the typed requirements are reached through the static casts of the derived wrappers.
    /// </summary>
    public class ICalibrationRequirementProxy : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal ICalibrationRequirementProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            // HandleRef keeps the wrapper reachable during each native call, so finalization
            // cannot delete the requirement in the middle of a call.
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(ICalibrationRequirementProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~ICalibrationRequirementProxy()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn)
                {
                    // Ownership is given up before the delete and the handle is zeroed afterwards,
                    // so repeated Dispose calls, or Dispose followed by the finalizer, delete at
                    // most once.
                    swigCMemOwn = false;
                    BrimetoBrasatecCommonPINVOKE.CSharp_delete_ICalibrationRequirementProxy(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }

        public virtual CalibrationRequirementTypeProxy getType()
        {
            // The native call returns an integer that is cast straight to the enum, and any
            // pending native error is thrown before the value reaches the caller.
            CalibrationRequirementTypeProxy ret = (CalibrationRequirementTypeProxy)BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationRequirementProxy_getType(swigCPtr);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            return ret;
        }
    }
}
