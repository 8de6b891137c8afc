/*
 * Exposes a native turn-to-feature servo-focus object to managed code as a kind of
 * ITurnToFeatureProxy, reading and writing its slope distance through BrasatecNativeBindings. This
 * class keeps its own handle to the native object, and the base class keeps the upcast handle.
 * Dispose releases the native object at most once and then hands over to the base.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITurnToFeatureServoFocusProxy : ITurnToFeatureProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by ITurnToFeatureServoFocus_SWIGUpcast, so each level
  /// keeps the handle that matches its own type.
  /// </summary>
  internal ITurnToFeatureServoFocusProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.ITurnToFeatureServoFocus_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITurnToFeatureServoFocusProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToFeatureServoFocusProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing swigCMemOwn before base.Dispose runs keeps the base from deleting the same
        // native object a second time.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_ITurnToFeatureServoFocus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    ITurnToFeatureServoFocusProxy iObj = obj as ITurnToFeatureServoFocusProxy;
    return (iObj != null && swigCPtr.Handle == iObj.swigCPtr.Handle);
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getSlopeDistance() {
    double ret = BrasatecNativeBindings.ITurnToFeatureServoFocus_getSlopeDistance(swigCPtr);
    // If the native call recorded a failure, it is raised here and ret is dropped.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setSlopeDistance(double slopeDistance) {
    BrasatecNativeBindings.ITurnToFeatureServoFocus_setSlopeDistance(swigCPtr, slopeDistance);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }
}

}
