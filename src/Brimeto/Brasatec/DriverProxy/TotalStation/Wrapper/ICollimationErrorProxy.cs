/*
 * Exposes a native collimation error as an IInstrumentErrorProxy with two readings, a horizontal
 * and a vertical angle. Each getter calls into the native object through this class's own pointer,
 * then checks for a pending native error before returning. A caller therefore gets either a value
 * or an exception, never a value from a failed call.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
    using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
    using System;
    using System.Runtime.InteropServices;
    using App.Calibration;

    public class ICollimationErrorProxy : IInstrumentErrorProxy {
        private HandleRef swigCPtr;

        internal ICollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ICollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef toHandleRef(ICollimationErrorProxy proxy) {
            if (proxy != null) {
                return proxy.swigCPtr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~ICollimationErrorProxy() {
            this.Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if(this.swigCPtr.Handle != IntPtr.Zero) {
                    if(this.swigCMemOwn) {
                        this.swigCMemOwn = false;
                        BrasatecNativeBindings.CSharp_delete_ICollimationErrorProxy(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public override bool Equals(object obj) {
            bool equal = false;
            // Equality compares native addresses, not values. Two wrappers around the same native
            // object are equal even if they were created separately, while two objects of this
            // type that report identical angles are not.
            if (obj is ICollimationErrorProxy) equal = (((ICollimationErrorProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
            return equal;
        }

        public override int GetHashCode() {
            return (int)swigCPtr.Handle.ToInt64();
        }

        public virtual double getHorizontalAngle() {
            // No unit or range conversion happens here; the double is passed through exactly as
            // the native side returns it.
            double ret = BrasatecNativeBindings.CSharp_ICollimationErrorProxy_getHorizontalAngle(swigCPtr);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }

        public virtual double getVerticalAngle() {
            double ret = BrasatecNativeBindings.CSharp_ICollimationErrorProxy_getVerticalAngle(swigCPtr);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }
    }

}
