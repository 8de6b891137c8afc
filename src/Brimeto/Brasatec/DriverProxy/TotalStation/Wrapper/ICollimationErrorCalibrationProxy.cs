/*
 * Wraps a native collimation-error calibration reached through a calibration container. The static
 * lookup passes the container's native pointer to the native side and wraps the result without
 * taking ownership, so that memory is never deleted from here. Lifetime, equality and hashing
 * follow the same pattern as the sibling proxies.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
    using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
    using System;
    using System.Runtime.InteropServices;
    using App.Calibration;
    using Brimeto.Brasatec.DriverProxy.Common.Wrapper;

    public class ICollimationErrorCalibrationProxy : ICalibrationContainerProxy {
        private HandleRef swigCPtr;

        internal ICollimationErrorCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ICollimationErrorCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef toHandleRef(ICollimationErrorCalibrationProxy proxy) {
            if (proxy != null) {
                return proxy.swigCPtr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~ICollimationErrorCalibrationProxy() {
            this.Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if(this.swigCPtr.Handle != IntPtr.Zero) {
                    if(this.swigCMemOwn) {
                        this.swigCMemOwn = false;
                        BrasatecNativeBindings.CSharp_delete_ICollimationErrorCalibrationProxy(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public override bool Equals(object obj) {
            bool equal = false;
            if (obj is ICollimationErrorCalibrationProxy) equal = (((ICollimationErrorCalibrationProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
            return equal;
        }

        public override int GetHashCode() {
            return (int)swigCPtr.Handle.ToInt64();
        }

        public static ICollimationErrorCalibrationProxy getCollimationErrorCalibration(ICalibrationContainerProxy iObj) {
            IntPtr cPtr = BrasatecNativeBindings.CSharp_ICollimationErrorCalibrationProxy_getCollimationErrorCalibration(ICalibrationContainerProxy.getCPtr(iObj));
            // A zero pointer from the native call is returned as null. Otherwise the wrapper is
            // built with cMemoryOwn false, so its Dispose only clears the handle and never deletes
            // the native object.
            ICollimationErrorCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ICollimationErrorCalibrationProxy(cPtr, false);
            // Errors raised during the native call are held in PendingExceptionState. This check
            // rethrows such an error as a managed exception, and the wrapper built above is then
            // dropped.
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }
    }

}
