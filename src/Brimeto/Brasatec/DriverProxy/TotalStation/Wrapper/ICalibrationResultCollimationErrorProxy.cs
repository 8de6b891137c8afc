/*
 * Wraps a native collimation-error calibration result and hands out its collimation error as a
 * further proxy. Each call goes to a native binding and then rethrows any exception the native
 * side left pending. The getter and the static converter both build proxies with cMemoryOwn false,
 * so Dispose frees native memory only for a proxy created as an owner.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
    using global::System;
    using global::System.Runtime.InteropServices;

    using global::App.Calibration;
    using global::Brimeto.Brasatec.DriverProxy.Common.Wrapper;
        public class ICalibrationResultCollimationErrorProxy : ICalibrationResultProxy {
            private HandleRef swigCPtr;

            internal ICalibrationResultCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.ICalibrationResultCollimationError_SWIGUpcast(cPtr), cMemoryOwn) {
                swigCPtr = new HandleRef(this, cPtr);
            }

            internal static HandleRef GetHandleRef(ICalibrationResultCollimationErrorProxy obj) {
              return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
            }

    ~ICalibrationResultCollimationErrorProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        // A zero handle means the proxy is already released. A repeat call therefore skips the
        // native free and runs only SuppressFinalize and the base Dispose.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
              BrasatecNativeBindings.ICalibrationResultCollimationError_Dispose(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();

      }
    }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationResultCollimationErrorProxy)
      equal = (((ICalibrationResultCollimationErrorProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  
  public virtual ICollimationErrorProxy getCollimationError() {
    IntPtr cPtr = BrasatecNativeBindings.ICalibrationResultCollimationError_getCollimationError(swigCPtr);
    // The returned proxy does not own the error object, so disposing it leaves the native data
    // alone. A zero pointer from the native side yields null.
    ICollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ICollimationErrorProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

    public static ICalibrationResultCollimationErrorProxy getCalibrationResultCollimationError(ICalibrationResultProxy iObj) {
        IntPtr cPtr = BrasatecNativeBindings.getCalibrationResultCollimationError(ICalibrationResultProxy.getCPtr(iObj));
        // The native side answers from the general result's pointer, and a zero reply becomes null
        // instead of a proxy over nothing.
        ICalibrationResultCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationResultCollimationErrorProxy(cPtr, false);
        if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
        return ret;
    }

  }
}
