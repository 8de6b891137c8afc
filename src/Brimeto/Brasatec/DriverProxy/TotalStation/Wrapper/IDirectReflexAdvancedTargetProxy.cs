/*
 * Wraps a native advanced direct-reflex target, extending IDirectReflexTargetProxy with a
 * weak-signal switch and a search range. The range has limits readable through the two limit
 * getters, plus a current minimum and maximum that callers can read and set. Every call goes
 * straight to the native object, and any error it records is rethrown as a managed exception after
 * the call. The managed side stores no copy of these settings, so each getter reflects the native
 * state at the moment it is called.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
    using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
    using System;
    using System.Runtime.InteropServices;
    using App.Calibration;

    public class IDirectReflexAdvancedTargetProxy : IDirectReflexTargetProxy {
        private HandleRef swigCPtr;

        /// <summary>
        /// Construction is internal, so instances come only from code in this assembly that already
        /// holds a native pointer; cMemoryOwn decides whether Dispose later deletes it.
        /// </summary>
        internal IDirectReflexAdvancedTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IDirectReflexAdvancedTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef toHandleRef(IDirectReflexAdvancedTargetProxy proxy) {
            if (proxy != null) {
                return proxy.swigCPtr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~IDirectReflexAdvancedTargetProxy() {
            this.Dispose();
        }

        public override void Dispose() {
            // Locking on the instance serializes concurrent Dispose calls, so the ownership check
            // and the clearing of the flag cannot interleave.
            lock(this) {
                if(this.swigCPtr.Handle != IntPtr.Zero) {
                    if(this.swigCMemOwn) {
                        this.swigCMemOwn = false;
                        BrasatecNativeBindings.CSharp_delete_IDirectReflexAdvancedTargetProxy(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public override bool Equals(object obj) {
            bool equal = false;
            if (obj is IDirectReflexAdvancedTargetProxy) equal = (((IDirectReflexAdvancedTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
            return equal;
        }

        public override int GetHashCode() {
            return (int)swigCPtr.Handle.ToInt64();
        }

        public virtual bool isUsingWeakSignal() {
            bool ret = BrasatecNativeBindings.CSharp_IDirectReflexAdvancedTargetProxy_isUsingWeakSignal(swigCPtr);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }

        public virtual void useWeakSignal(bool weakSignal) {
            // The setter returns nothing, so the pending-error check after it is the only way a
            // rejected value reaches the caller.
            BrasatecNativeBindings.CSharp_IDirectReflexAdvancedTargetProxy_useWeakSignal(swigCPtr, weakSignal);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
        }

        public virtual double getDRSearchRangeMinLimit() {
            double ret = BrasatecNativeBindings.CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMinLimit(swigCPtr);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }

        public virtual double getDRSearchRangeMaxLimit() {
            double ret = BrasatecNativeBindings.CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMaxLimit(swigCPtr);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }

        public virtual double getDRSearchRangeMin() {
            double ret = BrasatecNativeBindings.CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMin(swigCPtr);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }

        /// <summary>
        /// The wrapper does not compare rangeMin against getDRSearchRangeMinLimit or against the
        /// current maximum. Any such check is left to the native object, and an error it records
        /// arrives as the exception thrown below.
        /// </summary>
        public virtual void setDRSearchRangeMin(double rangeMin) {
            BrasatecNativeBindings.CSharp_IDirectReflexAdvancedTargetProxy_setDRSearchRangeMin(swigCPtr, rangeMin);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
        }

        public virtual double getDRSearchRangeMax() {
            double ret = BrasatecNativeBindings.CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMax(swigCPtr);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }

        public virtual void setDRSearchRangeMax(double rangeMax) {
            // Minimum and maximum are sent in separate native calls, so the pair is never updated
            // atomically from this side, and whether set order matters is up to the native object.
            BrasatecNativeBindings.CSharp_IDirectReflexAdvancedTargetProxy_setDRSearchRangeMax(swigCPtr, rangeMax);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
        }
    }

}
