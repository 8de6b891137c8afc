/*
 * Base wrapper for native turn-to parameters, holding the handle and ownership flag that the
 * angle-kind proxies build on. getTurnToParameterType reports which kind the native object is. The
 * static getTurnToParameter methods ask the native side to view a base object as a specific kind
 * and return null when it is not that kind. The derived proxies shown dispose their own level
 * first and then call this Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITurnToParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses can clear it when they delete the native object themselves; while it
  /// is true, Dispose here deletes the object.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITurnToParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITurnToParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_ITurnToParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // No base Dispose follows, since this class derives only from IDisposable.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    ITurnToParameterProxy iObj = obj as ITurnToParameterProxy;
    return (iObj != null && swigCPtr.Handle == iObj.swigCPtr.Handle);
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual TurnToParameterTypeProxy getTurnToParameterType() {
    int ret = BrasatecNativeBindings.ITurnToParameter_getTurnToParameterType(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (TurnToParameterTypeProxy)ret;
  }

  public static ITurnToParameterHorizontalAngleProxy getTurnToParameterHorizontalAngle(ITurnToParameterProxy iObj) {
    IntPtr p = BrasatecNativeBindings.ITurnToParameter_getTurnToParameterHorizontalAngle(ITurnToParameterProxy.GetCPtr(iObj));
    // A zero pointer means the object is not of this kind and gives null; otherwise the wrapper is
    // created with ownership false, so disposing it never deletes the native object.
    ITurnToParameterHorizontalAngleProxy ret = (p == IntPtr.Zero) ? null : new ITurnToParameterHorizontalAngleProxy(p, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ITurnToParameterVerticalAngleProxy getTurnToParameterVerticalAngle(ITurnToParameterProxy iObj) {
    // Passing null for iObj sends a zero handle to the native side.
    IntPtr p = BrasatecNativeBindings.ITurnToParameter_getTurnToParameterVerticalAngle(ITurnToParameterProxy.GetCPtr(iObj));
    ITurnToParameterVerticalAngleProxy ret = (p == IntPtr.Zero) ? null : new ITurnToParameterVerticalAngleProxy(p, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ITurnToParameterAngleProxy getTurnToParameterAngle(ITurnToParameterProxy iObj) {
    IntPtr p = BrasatecNativeBindings.ITurnToParameter_getTurnToParameterAngle(ITurnToParameterProxy.GetCPtr(iObj));
    ITurnToParameterAngleProxy ret = (p == IntPtr.Zero) ? null : new ITurnToParameterAngleProxy(p, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
