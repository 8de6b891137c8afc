/*
 * Wraps a native service-information object and reaches its parts. Each static getter takes an
 * existing wrapper, passes its handle to the native layer and wraps the pointer it returns: next
 * service date, runtime, runtime left, service required, laser service need, and laser low and
 * high power runtime. These results do not own their native objects, and a zero pointer becomes
 * null. An instance made through the public constructor owns its native object and deletes it on
 * Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IServiceInfoProxy : IDisposable {
  /// <summary>
  /// Native address of the wrapped object; it is zero once the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so derived wrappers check and clear this same flag in their own Dispose before
  /// calling this one.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Stores ownership first, so Dispose can tell whether this wrapper must delete the native
  /// object.
  /// </summary>
  internal IServiceInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used by the static getters, so a null iObj reaches the native layer as a zero pointer instead
  /// of failing in managed code.
  /// </summary>
  internal static HandleRef GetCPtr(IServiceInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reaches native cleanup when a caller never disposes; an explicit Dispose suppresses this run.
  /// </summary>
  ~IServiceInfoProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps a Dispose on another thread and the finalizer from both passing the handle
    // check and deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so no later path can delete the same native object again.
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IServiceInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called after the release, so a disposed wrapper does not come back through the finalizer.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    var objAsIServiceInfoProxy = obj as IServiceInfoProxy;
    if (objAsIServiceInfoProxy == null) {
      return false;
    }
    return swigCPtr.Handle.ToInt64() == objAsIServiceInfoProxy.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // Takes the low 32 bits of the address in the default unchecked context; for example, address
    // 0x100000040 gives hash 64, so different addresses can share a hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public static INextServiceDateInfoProxy getNextServiceDateInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.IServiceInfoProxy_getNextServiceDateInfo(IServiceInfoProxy.GetCPtr(iObj));
    // Built with false for ownership, so disposing the returned wrapper never deletes the native
    // sub-object.
    INextServiceDateInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new INextServiceDateInfoProxy(cPtr, false);
    // Checked after the native call and the wrapping, so a recorded native failure is thrown
    // instead of the wrapper being returned.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IRuntimeInfoProxy getRuntimeInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.IServiceInfoProxy_getRuntimeInfo(IServiceInfoProxy.GetCPtr(iObj));
    IRuntimeInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new IRuntimeInfoProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IRuntimeLeftInfoProxy getRuntimeLeftInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.IServiceInfoProxy_getRuntimeLeftInfo(IServiceInfoProxy.GetCPtr(iObj));
    IRuntimeLeftInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new IRuntimeLeftInfoProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IServiceRequiredInfoProxy getServiceRequiredInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.IServiceInfoProxy_getServiceRequiredInfo(IServiceInfoProxy.GetCPtr(iObj));
    IServiceRequiredInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new IServiceRequiredInfoProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILaserNeedsServiceInfoProxy getLaserNeedsServiceInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.IServiceInfoProxy_getLaserNeedsServiceInfo(IServiceInfoProxy.GetCPtr(iObj));
    ILaserNeedsServiceInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILaserNeedsServiceInfoProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILaserLowPowerRuntimeInfoProxy getLaserLowPowerRuntimeInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.IServiceInfoProxy_getLaserLowPowerRuntimeInfo(IServiceInfoProxy.GetCPtr(iObj));
    ILaserLowPowerRuntimeInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILaserLowPowerRuntimeInfoProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILaserHighPowerRuntimeInfoProxy getLaserHighPowerRuntimeInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.IServiceInfoProxy_getLaserHighPowerRuntimeInfo(IServiceInfoProxy.GetCPtr(iObj));
    ILaserHighPowerRuntimeInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILaserHighPowerRuntimeInfoProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Passes true for ownership, so this managed instance is responsible for deleting the newly
  /// created native object.
  /// </summary>
  public IServiceInfoProxy() : this(BrasatecNativeBindings.new_IServiceInfoProxy(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
