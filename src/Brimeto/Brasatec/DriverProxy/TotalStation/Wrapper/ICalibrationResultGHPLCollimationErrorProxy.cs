/*
 * Wraps a native GHPL collimation-error calibration result and exposes its error as an
 * IGreenHighPowerLaserCollimationErrorProxy. Each native binding call is followed by a check that
 * throws any exception the native side left pending. The static converter and the getter both
 * create proxies that do not own native memory. This object's own pointer sits in swigCPtr beside
 * the upcast one held by the base.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
    using global::System;
    using global::System.Runtime.InteropServices;

    using global::App.Calibration;
    using global::Brimeto.Brasatec.DriverProxy.Common.Wrapper;
        public class ICalibrationResultGHPLCollimationErrorProxy : ICalibrationResultProxy {
            private HandleRef swigCPtr;

            internal ICalibrationResultGHPLCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.ICalibrationResultGHPLCollimationError_SWIGUpcast(cPtr), cMemoryOwn) {
                // HandleRef ties the pointer to this proxy, which keeps the proxy from being
                // collected while a native call is still using the pointer.
                swigCPtr = new HandleRef(this, cPtr);
            }

            internal static HandleRef GetHandleRef(ICalibrationResultGHPLCollimationErrorProxy obj) {
              return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
            }

    ~ICalibrationResultGHPLCollimationErrorProxy() {
      // The finalizer reuses Dispose. The SuppressFinalize inside Dispose stops the finalizer from
      // running again after an explicit Dispose.
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
              BrasatecNativeBindings.ICalibrationResultGHPLCollimationError_Dispose(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();

      }
    }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationResultGHPLCollimationErrorProxy)
      equal = (((ICalibrationResultGHPLCollimationErrorProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  
  public virtual IGreenHighPowerLaserCollimationErrorProxy getGHPLCollimationError() {
    IntPtr cPtr = BrasatecNativeBindings.ICalibrationResultGHPLCollimationError_getGHPLCollimationError(swigCPtr);
    IGreenHighPowerLaserCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IGreenHighPowerLaserCollimationErrorProxy(cPtr, false);
    // A proxy may already have been built at this point. A pending native exception still takes
    // precedence, and that proxy is dropped.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

    public static ICalibrationResultGHPLCollimationErrorProxy getCalibrationResultGHPLCollimationError(ICalibrationResultProxy iObj) {
        IntPtr cPtr = BrasatecNativeBindings.getCalibrationResultGHPLCollimationError(ICalibrationResultProxy.getCPtr(iObj));
        ICalibrationResultGHPLCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationResultGHPLCollimationErrorProxy(cPtr, false);
        if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
        return ret;
    }

  }
}
