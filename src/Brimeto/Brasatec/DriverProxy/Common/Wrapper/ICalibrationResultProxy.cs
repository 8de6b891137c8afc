/*
 * Holds a pointer to a native calibration result and deletes it on Dispose or finalization only
 * when the wrapper owns it. getCPtr lets other wrappers pass the result to native calls, mapping a
 * null wrapper to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// The native result of a calibration; its typed results are reached through the static casts of the derived wrappers.
    /// </summary>
    public class ICalibrationResultProxy : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal ICalibrationResultProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(ICalibrationResultProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~ICalibrationResultProxy()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn)
                {
                    // The owner flag is cleared before the delete, so a later Dispose or the
                    // finalizer cannot delete the same native object again.
                    swigCMemOwn = false;
                    BrimetoBrasatecCommonPINVOKE.CSharp_delete_ICalibrationResultProxy(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                // SuppressFinalize also runs for non-owning wrappers, because once the handle is
                // zeroed the finalizer would have nothing left to do.
                GC.SuppressFinalize(this);
            }
        }
    }
}
