/*
 * Wraps a native calibration step and reports its kind through getType. Steps handed to
 * step-changed listeners and read from a step vector arrive as non-owning wrappers, so disposing
 * them only clears the handle; an owning wrapper deletes the native step on Dispose or
 * finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// One step of a calibration as the native driver reports it.
    /// </summary>
    public class ICalibrationStepProxy : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal ICalibrationStepProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            // HandleRef keeps the wrapper reachable during each native call, so finalization
            // cannot delete the step while a call is running.
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(ICalibrationStepProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~ICalibrationStepProxy()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn)
                {
                    swigCMemOwn = false;
                    BrimetoBrasatecCommonPINVOKE.CSharp_delete_ICalibrationStepProxy(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }

        public virtual CalibrationStepTypeProxy getType()
        {
            // The integer from the native side is cast to CalibrationStepTypeProxy without a range
            // check, so a value outside the enum's members stays as that raw number; a pending
            // native error is thrown before the value is returned.
            CalibrationStepTypeProxy ret = (CalibrationStepTypeProxy)BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationStepProxy_getType(swigCPtr);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            return ret;
        }
    }
}
