/*
 * Wraps a native turn-to-feature speed object, letting callers read and set its speed and read its
 * maximum speed through BrasatecNativeBindings. Each accessor calls the native function with this
 * instance's handle and then throws any exception the native side left pending. Disposal deletes
 * the native object only when this proxy owns it, clears the handle, and then runs
 * ITurnToFeatureProxy.Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITurnToFeatureSpeedProxy : ITurnToFeatureProxy {
  private HandleRef swigCPtr;

  internal ITurnToFeatureSpeedProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.ITurnToFeatureSpeed_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITurnToFeatureSpeedProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToFeatureSpeedProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A second Dispose, such as the finalizer's call after an explicit one, finds a zero handle
      // and skips the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_ITurnToFeatureSpeed(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    ITurnToFeatureSpeedProxy iObj = obj as ITurnToFeatureSpeedProxy;
    return (iObj != null && swigCPtr.Handle == iObj.swigCPtr.Handle);
  }

  public override int GetHashCode() {
    // The pointer is truncated to 32 bits, so a handle of 0x100000010 hashes to 16, and every
    // disposed proxy hashes to 0.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getSpeed() {
    double ret = BrasatecNativeBindings.ITurnToFeatureSpeed_getSpeed(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setSpeed(double speed) {
    BrasatecNativeBindings.ITurnToFeatureSpeed_setSpeed(swigCPtr, speed);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual double getMaximumSpeed() {
    double ret = BrasatecNativeBindings.ITurnToFeatureSpeed_getMaximumSpeed(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
