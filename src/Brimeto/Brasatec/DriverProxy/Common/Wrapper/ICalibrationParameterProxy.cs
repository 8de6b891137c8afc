/*
 * Wraps a pointer to a native calibration parameter and deletes the native object only when the
 * wrapper was created as its owner. The finalizer and Dispose share one path, so an owning wrapper
 * that is never disposed is still freed when the garbage collector finalizes it, and getCPtr lets
 * other wrappers hand the pointer to native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// A native calibration parameter, created by its calibration container.
    /// </summary>
    public class ICalibrationParameterProxy : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal ICalibrationParameterProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            // HandleRef keeps this wrapper reachable for the length of each native call that uses
            // it, so the finalizer cannot delete the native object while such a call is running.
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(ICalibrationParameterProxy obj)
        {
            // A null wrapper becomes a zero handle, so native calls receive a null pointer instead
            // of the caller hitting a NullReferenceException.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~ICalibrationParameterProxy()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn)
                {
                    // The owner flag is cleared before the delete, and the handle is zeroed
                    // whether or not this wrapper owned it, so a second Dispose or the later
                    // finalizer never deletes the same object twice.
                    swigCMemOwn = false;
                    BrimetoBrasatecCommonPINVOKE.CSharp_delete_ICalibrationParameterProxy(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }
    }
}
