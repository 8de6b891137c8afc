/*
 * Wraps a native trunnion-axis-error calibration result and exposes its error as an
 * ITrunnionAxisErrorProxy that does not own native memory. Each native binding call is followed by
 * a check that rethrows any exception the native side recorded. A static converter narrows a
 * general result proxy to this type and returns null when the native side gives a zero pointer.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
    using global::System;
    using global::System.Runtime.InteropServices;

    using global::App.Calibration;
    using global::Brimeto.Brasatec.DriverProxy.Common.Wrapper;
        public class ICalibrationResultTrunnionAxisErrorProxy : ICalibrationResultProxy {
            private HandleRef swigCPtr;

            internal ICalibrationResultTrunnionAxisErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.ICalibrationResultTrunnionAxisError_SWIGUpcast(cPtr), cMemoryOwn) {
                swigCPtr = new HandleRef(this, cPtr);
            }

            internal static HandleRef GetHandleRef(ICalibrationResultTrunnionAxisErrorProxy obj) {
              // A null proxy maps to a zero handle, so native calls receive a null pointer.
              return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
            }

    ~ICalibrationResultTrunnionAxisErrorProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        // For an owning proxy, the first Dispose frees the native object and zeroes swigCPtr. A
        // second call finds the zero handle and goes straight to SuppressFinalize and the base.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
              BrasatecNativeBindings.ICalibrationResultTrunnionAxisError_Dispose(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();

      }
    }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationResultTrunnionAxisErrorProxy)
      equal = (((ICalibrationResultTrunnionAxisErrorProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Uses the native address, so proxies that are equal under Equals get the same hash.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  
  public virtual ITrunnionAxisErrorProxy getTrunnionAxisError() {
    IntPtr cPtr = BrasatecNativeBindings.ICalibrationResultTrunnionAxisError_getTrunnionAxisError(swigCPtr);
    ITrunnionAxisErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ITrunnionAxisErrorProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

    public static ICalibrationResultTrunnionAxisErrorProxy getCalibrationResultTrunnionAxisError(ICalibrationResultProxy iObj) {
        IntPtr cPtr = BrasatecNativeBindings.getCalibrationResultTrunnionAxisError(ICalibrationResultProxy.getCPtr(iObj));
        ICalibrationResultTrunnionAxisErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationResultTrunnionAxisErrorProxy(cPtr, false);
        if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
        return ret;
    }

  }
}
