/*
 * Exposes a native vertical-angle calibration requirement, reading its minimum and maximum through
 * native binding calls that rethrow any exception the native side left pending. A static converter
 * gets this view from a general requirement proxy without taking ownership. The object's own
 * pointer sits in swigCPtr and the upcast pointer sits in the base, and Dispose releases this one
 * before the base.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
    using global::System;
    using global::System.Runtime.InteropServices;

    using global::App.Calibration;
    using global::Brimeto.Brasatec.DriverProxy.Common.Wrapper;
        public class ICalibrationRequirementVerticalAngleProxy : ICalibrationRequirementProxy {
            private HandleRef swigCPtr;

            /// <summary>
            /// The base gets the upcast address of the same native object, while swigCPtr keeps the
            /// address passed in.
            /// </summary>
            internal ICalibrationRequirementVerticalAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.ICalibrationRequirementVerticalAngle_SWIGUpcast(cPtr), cMemoryOwn) {
                swigCPtr = new HandleRef(this, cPtr);
            }

            internal static HandleRef GetHandleRef(ICalibrationRequirementVerticalAngleProxy obj) {
              // A null proxy becomes a zero handle, so a native call receives a null pointer
              // rather than a managed NullReferenceException.
              return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
            }

    ~ICalibrationRequirementVerticalAngleProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
              BrasatecNativeBindings.ICalibrationRequirementVerticalAngle_Dispose(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();

      }
    }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationRequirementVerticalAngleProxy)
      equal = (((ICalibrationRequirementVerticalAngleProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Built from the same address that Equals compares, so equal proxies hash alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  
  public virtual Double getVerticalAngleMin() {
    Double ret = BrasatecNativeBindings.ICalibrationRequirementVerticalAngle_getVerticalAngleMin(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  
  public virtual Double getVerticalAngleMax() {
    Double ret = BrasatecNativeBindings.ICalibrationRequirementVerticalAngle_getVerticalAngleMax(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

    public static ICalibrationRequirementVerticalAngleProxy getCalibrationRequirementVerticalAngle(ICalibrationRequirementProxy iObj) {
        IntPtr cPtr = BrasatecNativeBindings.getCalibrationRequirementVerticalAngle(ICalibrationRequirementProxy.getCPtr(iObj));
        ICalibrationRequirementVerticalAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationRequirementVerticalAngleProxy(cPtr, false);
        if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
        return ret;
    }

  }
}
