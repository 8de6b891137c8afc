/*
 * Wraps a native trunnion-axis error calibration as a specialisation of a calibration container,
 * keeping its own pointer while the base class holds the pointer converted to the container type.
 * Dispose clears this level's pointer, deleting the native object only when owned, and then lets
 * the base class release its part.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class ITrunnionAxisErrorCalibrationProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  internal ITrunnionAxisErrorCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ITrunnionAxisErrorCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITrunnionAxisErrorCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrunnionAxisErrorCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_ITrunnionAxisErrorCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	ITrunnionAxisErrorCalibrationProxy other = obj as ITrunnionAxisErrorCalibrationProxy;
	if (other == null)
		return false;
	return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }
  public override int GetHashCode() {
	return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static ITrunnionAxisErrorCalibrationProxy getTrunnionAxisErrorCalibration(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_ITrunnionAxisErrorCalibrationProxy_getTrunnionAxisErrorCalibration(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
	// Turns a container into this type: a zero pointer from the native side gives null, and a
	// found object is wrapped without ownership, so disposing the result leaves the native object
	// in place.
	ITrunnionAxisErrorCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITrunnionAxisErrorCalibrationProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
