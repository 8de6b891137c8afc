/*
 * Wraps a native autolock automatic calibration on the ICalibrationContainerProxy base. Its static
 * getter asks the native side to find this calibration in a given container and wraps whatever
 * pointer comes back, marked as not owning it. Disposal and address-based equality follow the same
 * pattern as the other wrappers here.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IAutolockAutomaticCalibrationProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  internal IAutolockAutomaticCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IAutolockAutomaticCalibrationProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAutolockAutomaticCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAutolockAutomaticCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.CSharp_delete_IAutolockAutomaticCalibrationProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAutolockAutomaticCalibrationProxy) {
      IAutolockAutomaticCalibrationProxy other = (IAutolockAutomaticCalibrationProxy) obj;
      equal = (swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public static IAutolockAutomaticCalibrationProxy getAutolockAutomaticCalibration(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    // A null container becomes a zero handle through getCPtr before the native call.
    global::System.IntPtr cPtr = BrasatecNativeBindings.CSharp_IAutolockAutomaticCalibrationProxy_getAutolockAutomaticCalibration(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // A zero pointer from the native call yields null; otherwise the wrapper is built with
    // cMemoryOwn false, marking it as not owning the native calibration.
    IAutolockAutomaticCalibrationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IAutolockAutomaticCalibrationProxy(cPtr, false);
    // This check runs after wrapping, so when an exception is pending it is thrown and the new
    // wrapper is left for the finalizer.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
