/*
 * Represents a turn-to parameter given by a single horizontal angle, as one kind of
 * ITurnToParameterProxy. The angle is read and written as a double straight through
 * BrasatecNativeBindings, and each call checks the native pending-exception state before
 * returning. This level and the base each hold a handle to the same native object, and the base's
 * handle comes from the upcast pointer.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITurnToParameterHorizontalAngleProxy : ITurnToParameterProxy {
  private HandleRef swigCPtr;

  internal ITurnToParameterHorizontalAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.ITurnToParameterHorizontalAngle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy yields a zero handle, so callers need no null check before passing the result on.
  /// </summary>
  internal static HandleRef GetCPtr(ITurnToParameterHorizontalAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterHorizontalAngleProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes this with other Dispose calls on the same instance, including the one from
  /// the finalizer, and SuppressFinalize follows so an explicitly disposed proxy is not finalized.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_ITurnToParameterHorizontalAngle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    ITurnToParameterHorizontalAngleProxy iObj = obj as ITurnToParameterHorizontalAngleProxy;
    return (iObj != null && swigCPtr.Handle == iObj.swigCPtr.Handle);
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public override TurnToParameterTypeProxy getTurnToParameterType() {
    int ret = BrasatecNativeBindings.ITurnToParameterHorizontalAngle_getTurnToParameterType(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (TurnToParameterTypeProxy)ret;
  }

  public virtual double getHorizontalAngle() {
    double ret = BrasatecNativeBindings.ITurnToParameterHorizontalAngle_getHorizontalAngle(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setHorizontalAngle(double horizontalAngle) {
    BrasatecNativeBindings.ITurnToParameterHorizontalAngle_setHorizontalAngle(swigCPtr, horizontalAngle);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }
}

}
