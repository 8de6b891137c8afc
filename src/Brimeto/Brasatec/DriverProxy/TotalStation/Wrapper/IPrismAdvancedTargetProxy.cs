/*
 * Wraps a native advanced prism target in a managed object that keeps its own native pointer,
 * while the base classes keep upcast forms of the same pointer. Working-mode and state calls go
 * straight to the native binding, and any exception left pending by the native side is then taken
 * and thrown. Dispose deletes the native object at most once, and only while this wrapper owns it,
 * then chains to the base levels.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IPrismAdvancedTargetProxy : IPrismTargetProxy {
  /// <summary>
  /// This is the pointer as this class's type; the base levels store their own converted copies,
  /// and each level clears its copy during Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the native upcast and the same ownership flag, while this
  /// level keeps the pointer unchanged; wrapping this in the HandleRef keeps the wrapper alive
  /// while a native call uses it.
  /// </summary>
  internal IPrismAdvancedTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IPrismAdvancedTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(IPrismAdvancedTargetProxy obj) {
    // A null wrapper becomes a zero handle, so callers can pass it without checking for null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismAdvancedTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The inherited flag is cleared before deletion, so base.Dispose and any later Dispose
        // call find no ownership and do not delete again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IPrismAdvancedTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address; after Dispose both handles are
  /// zero, so disposed wrappers of this type compare equal.
  /// </summary>
  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IPrismAdvancedTargetProxy)
      equal = (((IPrismAdvancedTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    else
      return false;
    return equal;
  }

  public override int GetHashCode() {
    // The address is truncated to 32 bits: equal wrappers share a hash, but distinct objects can
    // collide.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void setWorkingMode(WorkingModeProxy workingMode) {
    BrasatecNativeBindings.CSharp_IPrismAdvancedTargetProxy_setWorkingMode(swigCPtr, (int)workingMode);
    // Native errors arrive as a pending exception, and this check throws it before the caller goes
    // on.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual WorkingModeProxy getWorkingMode() {
    int ret = BrasatecNativeBindings.CSharp_IPrismAdvancedTargetProxy_getWorkingMode(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // The cast does not check that the integer is a defined WorkingModeProxy member.
    return (WorkingModeProxy)ret;
  }

  public virtual WorkingModeVector listSupportedWorkingModes() {
    // Passing true gives the vector ownership of the returned native list.
    WorkingModeVector ret = new WorkingModeVector(BrasatecNativeBindings.CSharp_IPrismAdvancedTargetProxy_listSupportedWorkingModes(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isWorkingModeSupported(WorkingModeProxy workingMode) {
    bool ret = BrasatecNativeBindings.CSharp_IPrismAdvancedTargetProxy_isWorkingModeSupported(swigCPtr, (int)workingMode);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual TargetStateProxy getState() {
    int ret = BrasatecNativeBindings.CSharp_IPrismAdvancedTargetProxy_getState(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (TargetStateProxy)ret;
  }

}

}
