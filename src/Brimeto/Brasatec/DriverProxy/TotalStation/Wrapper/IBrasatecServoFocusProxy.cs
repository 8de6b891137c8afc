/*
 * Wraps a native servo-focus interface whose one operation, SetFocusDistance, passes a slope
 * distance to native code. Instances come from getBrasatecServoFocus, which converts a general
 * interface proxy and yields a non-owning wrapper or null. Disposal, equality and the rethrowing
 * of native errors follow the same handle rules as the service-info proxy.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecServoFocusProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two pointers are kept: the base holds the upcast one, and this class holds the raw one that
  /// SetFocusDistance uses.
  /// </summary>
  internal IBrasatecServoFocusProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoFocusProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetServoFocusHandle(IBrasatecServoFocusProxy obj) {
    // Null maps to a zero handle, so passing a missing wrapper to native code sends a null pointer
    // instead of throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecServoFocusProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.BrasatecNativeBindings.CSharp_delete_IBrasatecServoFocusProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    IBrasatecServoFocusProxy other = obj as IBrasatecServoFocusProxy;
    if (other == null) {
      return false;
    }
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void SetFocusDistance(double slopeDistance) {
    // No range check happens on the managed side. An error recorded by the native call is raised
    // on the next line.
    global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoFocusProxy_SetFocusDistance(swigCPtr, slopeDistance);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecServoFocusProxy getBrasatecServoFocus(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoFocusProxy_getBrasatecServoFocus(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // The wrapper does not own the native object, so disposing it never deletes it. A zero pointer
    // from the conversion gives null.
    IBrasatecServoFocusProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecServoFocusProxy(cPtr, false);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
