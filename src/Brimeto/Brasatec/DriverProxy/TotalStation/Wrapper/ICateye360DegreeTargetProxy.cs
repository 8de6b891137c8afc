/*
 * Wraps a native 360-degree cateye target object so managed code can hold it as an
 * IPrismWithSizeTargetProxy. The class adds no calls of its own: it manages only the native
 * pointer's lifetime, equality and hashing, and inherited members do the work through the base's
 * upcast pointer.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
    using System;
    using System.Runtime.InteropServices;
    using App.Calibration;
    using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;

    public class ICateye360DegreeTargetProxy : IPrismWithSizeTargetProxy {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer converted to its own native type, while this class keeps
        /// the original one. The HandleRef keeps the wrapper alive during any P/Invoke call that
        /// uses it.
        /// </summary>
        internal ICateye360DegreeTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ICateye360DegreeTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef toHandleRef(ICateye360DegreeTargetProxy proxy) {
            if (proxy != null) {
                return proxy.swigCPtr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~ICateye360DegreeTargetProxy() {
            this.Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if(this.swigCPtr.Handle != IntPtr.Zero) {
                    if(this.swigCMemOwn) {
                        // The flag is cleared before the delete call, so a repeated Dispose, or
                        // the finalizer after an explicit call, never deletes the same native
                        // object twice.
                        this.swigCMemOwn = false;
                        BrasatecNativeBindings.CSharp_delete_ICateye360DegreeTargetProxy(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public override bool Equals(object obj) {
            bool equal = false;
            if (obj is ICateye360DegreeTargetProxy) equal = (((ICateye360DegreeTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
            return equal;
        }

        public override int GetHashCode() {
            return (int)swigCPtr.Handle.ToInt64();
        }
    }

}
