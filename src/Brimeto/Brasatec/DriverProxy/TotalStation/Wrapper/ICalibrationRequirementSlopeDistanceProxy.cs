/*
 * Exposes a native slope-distance calibration requirement to managed code. Each getter calls a
 * native binding and then rethrows any exception the native side left pending. A static converter
 * turns a general requirement proxy into this type. The object keeps its own native pointer in
 * swigCPtr while the base holds the upcast one, and Dispose clears its own pointer before calling
 * the base.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
    using global::System;
    using global::System.Runtime.InteropServices;

    using global::App.Calibration;
    using global::Brimeto.Brasatec.DriverProxy.Common.Wrapper;
        public class ICalibrationRequirementSlopeDistanceProxy : ICalibrationRequirementProxy {
            private HandleRef swigCPtr;

            internal ICalibrationRequirementSlopeDistanceProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.ICalibrationRequirementSlopeDistance_SWIGUpcast(cPtr), cMemoryOwn) {
                swigCPtr = new HandleRef(this, cPtr);
            }

            internal static HandleRef GetHandleRef(ICalibrationRequirementSlopeDistanceProxy obj) {
              return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
            }

    ~ICalibrationRequirementSlopeDistanceProxy() {
      Dispose();
    }

    public override void Dispose() {
      // Clearing the ownership flag before the native free, then zeroing the handle, makes repeat
      // calls harmless. A second Dispose, whether from code or the finalizer, skips the block and
      // only reaches SuppressFinalize and the base.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
              BrasatecNativeBindings.ICalibrationRequirementSlopeDistance_Dispose(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();

      }
    }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationRequirementSlopeDistanceProxy)
      equal = (((ICalibrationRequirementSlopeDistanceProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  
  public virtual Double getSlopeDistanceMin() {
    Double ret = BrasatecNativeBindings.ICalibrationRequirementSlopeDistance_getSlopeDistanceMin(swigCPtr);
    // The check runs after the native call, so a native failure throws here as a managed exception
    // and ret is discarded.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  
  public virtual Double getSlopeDistanceMax() {
    Double ret = BrasatecNativeBindings.ICalibrationRequirementSlopeDistance_getSlopeDistanceMax(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

    public static ICalibrationRequirementSlopeDistanceProxy getCalibrationRequirementSlopeDistance(ICalibrationRequirementProxy iObj) {
        IntPtr cPtr = BrasatecNativeBindings.getCalibrationRequirementSlopeDistance(ICalibrationRequirementProxy.getCPtr(iObj));
        // A zero pointer yields null. Otherwise cMemoryOwn is false, so disposing the returned
        // proxy never frees the native object it views.
        ICalibrationRequirementSlopeDistanceProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationRequirementSlopeDistanceProxy(cPtr, false);
        if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
        return ret;
    }

  }
}
