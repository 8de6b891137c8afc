/*
 * Wraps a native vertical-angle turn-to parameter so managed code can read its parameter type and
 * get or set its vertical angle. Each call passes the wrapped pointer to a native binding and then
 * rethrows any exception the native side left pending. The base class is built on the pointer
 * returned by the upcast binding, while this class keeps the original pointer for its own calls.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class ITurnToParameterVerticalAngleProxy : ITurnToParameterProxy {
  private HandleRef swigCPtr;

  internal ITurnToParameterVerticalAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ITurnToParameterVerticalAngleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ITurnToParameterVerticalAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterVerticalAngleProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited ownership flag; it is cleared before the delete and before
        // base.Dispose runs, so the base sees this object as no longer owning.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_ITurnToParameterVerticalAngleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITurnToParameterVerticalAngleProxy)
      equal = (((ITurnToParameterVerticalAngleProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public override TurnToParameterTypeProxy getTurnToParameterType() {
    int ret = BrasatecNativeBindings.CSharp_ITurnToParameterVerticalAngleProxy_getTurnToParameterType(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // The native int is cast to the enum without a range check, so a value outside the enum's
    // members comes back as an unnamed enum value rather than an error.
    return (TurnToParameterTypeProxy)ret;
  }

  virtual public double getVerticalAngle() {
    double ret = BrasatecNativeBindings.CSharp_ITurnToParameterVerticalAngleProxy_getVerticalAngle(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  virtual public void setVerticalAngle(double verticalAngle) {
    BrasatecNativeBindings.CSharp_ITurnToParameterVerticalAngleProxy_setVerticalAngle(swigCPtr, verticalAngle);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
