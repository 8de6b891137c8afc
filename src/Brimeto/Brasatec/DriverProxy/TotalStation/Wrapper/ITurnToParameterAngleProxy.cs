/*
 * Represents a turn-to parameter given as a pair of spherical angles, as one kind of
 * ITurnToParameterProxy. Angles pass to and from the native object as SphericalAnglesProxy
 * wrappers, and getTurnToParameterType reports the kind from the native side. The base receives
 * the upcast pointer and is disposed after this level.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITurnToParameterAngleProxy : ITurnToParameterProxy {
  private HandleRef swigCPtr;

  internal ITurnToParameterAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.ITurnToParameterAngle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITurnToParameterAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterAngleProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_ITurnToParameterAngle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Two proxies are equal only when they wrap the same native address, so separate wrappers around
  /// one object compare equal, and any two disposed proxies compare equal because both handles are
  /// zero.
  /// </summary>
  public override bool Equals(object obj) {
    ITurnToParameterAngleProxy iObj = obj as ITurnToParameterAngleProxy;
    return (iObj != null && swigCPtr.Handle == iObj.swigCPtr.Handle);
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The native int is cast without a range check, so a value outside TurnToParameterTypeProxy
  /// survives as an unnamed enum value.
  /// </summary>
  public override TurnToParameterTypeProxy getTurnToParameterType() {
    int ret = BrasatecNativeBindings.ITurnToParameterAngle_getTurnToParameterType(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (TurnToParameterTypeProxy)ret;
  }

  public virtual Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy getAngles() {
    // The true flag marks the returned wrapper as owner of the native angles object this call
    // produced.
    Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy(BrasatecNativeBindings.ITurnToParameterAngle_getAngles(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setAngles(Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy angles) {
    BrasatecNativeBindings.ITurnToParameterAngle_setAngles(swigCPtr, Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy.getCPtr(angles));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }
}

}
