/*
 * Wraps the native calibration interface of an instrument. It keeps its own pointer for
 * calibration calls and gives the base IBrasatecInterfaceProxy the pointer converted by the upcast
 * entry point. Ownership lives in the base's swigCMemOwn flag, which both levels read.
 * getBrasatecCalibration obtains a borrowed wrapper from a generic interface, and the query
 * methods return owned vectors and containers.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// The calibration feature of the native driver.
    /// </summary>
    public class IBrasatecCalibrationProxy : IBrasatecInterfaceProxy
    {
        private HandleRef swigCPtr;

        internal IBrasatecCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.CSharp_IBrasatecCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(IBrasatecCalibrationProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IBrasatecCalibrationProxy()
        {
            Dispose();
        }

        /// <summary>
        /// Deletes through the derived pointer when owning, then lets the base clear its own
        /// pointer and flag. The base deletes nothing, so the native object is freed at most once.
        /// </summary>
        public override void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn)
                {
                    swigCMemOwn = false;
                    BrimetoBrasatecCommonPINVOKE.CSharp_delete_IBrasatecCalibrationProxy(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public static IBrasatecCalibrationProxy getBrasatecCalibration(IBrasatecInterfaceProxy iObj)
        {
            IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.CSharp_IBrasatecCalibrationProxy_getBrasatecCalibration(IBrasatecInterfaceProxy.getCPtr(iObj));
            // A zero pointer from native code gives null; otherwise the wrapper is created with
            // ownership false, so its Dispose deletes nothing.
            IBrasatecCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecCalibrationProxy(cPtr, false);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            return ret;
        }

        public virtual CalibrationTypeVector listSupportedCalibrationTypes()
        {
            CalibrationTypeVector ret = new CalibrationTypeVector(BrimetoBrasatecCommonPINVOKE.CSharp_IBrasatecCalibrationProxy_listSupportedCalibrationTypes(swigCPtr), true);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            return ret;
        }

        public virtual ICalibrationContainerProxy getCalibration(CalibrationTypeProxy type)
        {
            // The type is passed as its enum number, and the returned wrapper owns the container.
            ICalibrationContainerProxy ret = new ICalibrationContainerProxy(BrimetoBrasatecCommonPINVOKE.CSharp_IBrasatecCalibrationProxy_getCalibration(swigCPtr, (int)type), true);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            return ret;
        }
    }
}
