/*
 * Wraps a native high-power-laser direct-reflex target, adding one reading, the laser offset, to
 * the inherited IDirectReflexTargetProxy members. Ownership follows the cMemoryOwn flag given at
 * construction: only an owning wrapper deletes the native object, but owning and borrowed wrappers
 * alike drop their pointer on Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
    using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
    using System;
    using System.Runtime.InteropServices;
    using App.Calibration;

    public class IDirectReflexHighPowerLaserTargetProxy : IDirectReflexTargetProxy {
        private HandleRef swigCPtr;

        internal IDirectReflexHighPowerLaserTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IDirectReflexHighPowerLaserTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef toHandleRef(IDirectReflexHighPowerLaserTargetProxy proxy) {
            if (proxy != null) {
                return proxy.swigCPtr;
            } else {
                // Passing null yields a zero handle rather than throwing, so callers can forward
                // an absent proxy to a native parameter.
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~IDirectReflexHighPowerLaserTargetProxy() {
            this.Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if(this.swigCPtr.Handle != IntPtr.Zero) {
                    if(this.swigCMemOwn) {
                        this.swigCMemOwn = false;
                        BrasatecNativeBindings.CSharp_delete_IDirectReflexHighPowerLaserTargetProxy(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public override bool Equals(object obj) {
            bool equal = false;
            if (obj is IDirectReflexHighPowerLaserTargetProxy) equal = (((IDirectReflexHighPowerLaserTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
            return equal;
        }

        public override int GetHashCode() {
            return (int)swigCPtr.Handle.ToInt64();
        }

        public virtual double getLaserOffset() {
            // The call uses this class's own pointer rather than the upcast one held by the base.
            // If a native error is pending afterwards, it is thrown and the offset is discarded.
            double ret = BrasatecNativeBindings.CSharp_IDirectReflexHighPowerLaserTargetProxy_getLaserOffset(swigCPtr);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }
    }

}
