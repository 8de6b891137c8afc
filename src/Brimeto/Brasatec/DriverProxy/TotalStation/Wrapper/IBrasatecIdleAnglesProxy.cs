/*
 * Wraps a native idle-angles interface in a managed proxy and forwards every call to the native
 * bindings through a stored native pointer. Instances come from getBrasatecIdleAngles, which asks
 * the native side for this interface on an existing interface proxy. Callers can read the current
 * angles or streaming state, start and stop streaming, and register listeners for angle and
 * streaming-state changes. After each native call the pending exception state is checked, so a
 * native error surfaces as a managed exception thrown right after the call returns.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecIdleAnglesProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Native pointer for this derived interface. The base class holds a separately upcast pointer,
  /// so calls specific to idle angles must go through this one; it becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base interface type, while this class keeps the
  /// unconverted one. The ownership flag goes to the base's swigCMemOwn, which Dispose reads.
  /// </summary>
  internal IBrasatecIdleAnglesProxy(nint cPtr, bool cMemoryOwn) : base(App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecIdleAnglesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other proxies hand this object to native calls. A null proxy becomes a zero handle, which
  /// reaches the native side as a null pointer.
  /// </summary>
  internal static HandleRef GetIdleAnglesHandle(IBrasatecIdleAnglesProxy obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Cleanup path for proxies never disposed explicitly. Dispose calls SuppressFinalize, so a proxy
  /// that was already disposed does not come through here again.
  /// </summary>
  ~IBrasatecIdleAnglesProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing ownership before the delete and zeroing the handle afterwards make a second call skip
  /// the native delete. The lock keeps the finalizer and an explicit call from running this body at
  /// the same time. The base Dispose still runs on every call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        // Only a proxy that owns its native object deletes it; proxies from getBrasatecIdleAngles are
        // created with ownership false and only drop the pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          App.Calibration.BrasatecNativeBindings.CSharp_delete_IBrasatecIdleAnglesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality means the same native object: two distinct managed proxies wrapping the same native
  /// address compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecIdleAnglesProxy) {
      Int64 otherNativePtr = ((IBrasatecIdleAnglesProxy)obj).swigCPtr.Handle.ToInt64();
      Int64 nativePtr = swigCPtr.Handle.ToInt64();
      equal = (otherNativePtr == nativePtr); 
    } else
      equal = false;
    return equal;
  }

  /// <summary>
  /// Uses the low 32 bits of the native address, so 0x1_0000_0010 gives 16. Equal addresses always
  /// give equal hashes, which keeps this consistent with Equals.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addIdleAnglesChangedListener(IIdleAnglesChangedListenerProxy listener) {
    App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecIdleAnglesProxy_addIdleAnglesChangedListener(swigCPtr, IIdleAnglesChangedListenerProxy.GetHandleRef(listener));
    // Throws any error the native call left pending, after the call has already returned.
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void removeIdleAnglesChangedListener(IIdleAnglesChangedListenerProxy listener) {
    App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecIdleAnglesProxy_removeIdleAnglesChangedListener(swigCPtr, IIdleAnglesChangedListenerProxy.GetHandleRef(listener));
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void addStreamingStateChangedListener(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecIdleAnglesProxy_addStreamingStateChangedListener(swigCPtr, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void removeStreamingStateChangedListener(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecIdleAnglesProxy_removeStreamingStateChangedListener(swigCPtr, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy getStreamingState() {
    // The native call returns the state as an integer, which is cast straight to the enum without
    // a range check.
    Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy ret = (Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy)App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecIdleAnglesProxy_getStreamingState(swigCPtr);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy getIdleAngles() {
    // The result owns its native object, so disposing or finalizing it deletes that object. This
    // proxy keeps no reference to it.
    Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy(App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecIdleAnglesProxy_getIdleAngles(swigCPtr), true);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void startStreamingIdleAngles() {
    App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecIdleAnglesProxy_startStreamingIdleAngles(swigCPtr);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void stopStreamingIdleAngles() {
    App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecIdleAnglesProxy_stopStreamingIdleAngles(swigCPtr);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecIdleAnglesProxy getBrasatecIdleAngles(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    global::System.IntPtr cPtr = App.Calibration.BrasatecNativeBindings.CSharp_getBrasatecIdleAngles(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // A zero pointer from the native lookup yields null rather than a proxy, so callers must check
    // the result before use.
    IBrasatecIdleAnglesProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBrasatecIdleAnglesProxy(cPtr, false);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
