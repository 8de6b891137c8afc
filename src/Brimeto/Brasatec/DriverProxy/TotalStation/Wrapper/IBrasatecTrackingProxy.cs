/*
 * Wraps a native tracking interface so managed code can query supported tracking modes and
 * targets, start and stop tracking, read the tracking state and register listeners for
 * observations and state changes. Each method passes swigCPtr and any arguments to
 * BrasatecNativeBindings, with enums sent as ints and targets or listeners as handles taken from
 * their own wrappers, then rethrows any error left in PendingExceptionState. getBrasatecTracking
 * builds a non-owning wrapper from a generic interface proxy. Dispose deletes the native object
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IBrasatecTrackingProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Pointer of the tracking interface itself; the base keeps the upcast pointer, and HandleRef
  /// keeps this wrapper alive during native calls.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base, the original stays here, so each layer calls native code
  /// with the pointer of its own type.
  /// </summary>
  internal IBrasatecTrackingProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IBrasatecTrackingProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle so callers can pass an absent wrapper to native code.
  /// </summary>
  internal static HandleRef GetTrackingHandle(IBrasatecTrackingProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification="Required by SWIG")]
  ~IBrasatecTrackingProxy() {
    // Finalizer path into Dispose; the zero-handle check prevents a second delete.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only owning wrappers delete, and the flag is cleared before the delete so the inherited
        // base.Dispose sees it cleared.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IBrasatecTrackingProxy(swigCPtr);
        }
        // After this, Equals and GetHashCode see address zero, so disposed wrappers compare equal
        // and hash to 0.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
      bool equal = false;
      // Null or another type yields false; otherwise only the native addresses are compared.
      if (obj as IBrasatecTrackingProxy != null)
      {
        equal = (((IBrasatecTrackingProxy) obj).swigCPtr.Handle).ToInt64() ==
            swigCPtr.Handle.ToInt64();
      }

    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit address is cut to 32 bits, so equal wrappers share a hash while distinct
    // addresses may collide.
    return (int) swigCPtr.Handle.ToInt64();
  }

  public virtual TrackingModeVector listSupportedTrackingModes() {
    // Passing true makes the returned vector wrapper own the native list.
    TrackingModeVector ret = new TrackingModeVector(BrasatecNativeBindings.IBrasatecTrackingProxy_listSupportedTrackingModes(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isTrackingModeSupported(TrackingModeProxy mode) {
    bool ret = BrasatecNativeBindings.IBrasatecTrackingProxy_isTrackingModeSupported(swigCPtr, (int)mode);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isTargetSupported(ITargetProxy target) {
    // Overload without a mode argument; the native side decides which mode the check uses.
    bool ret = BrasatecNativeBindings.IBrasatecTrackingProxy_isTargetSupported(swigCPtr, ITargetProxy.GetHandleRef(target));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isTargetSupported(ITargetProxy target, TrackingModeProxy speed) {
    // Same check for one given mode, sent as the int value of speed.
    bool ret = BrasatecNativeBindings.IBrasatecTrackingProxy_isTargetSupported(swigCPtr, ITargetProxy.GetHandleRef(target), (int)speed);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void addTrackingObservationsListener(ITrackingObservationsListenerProxy listener) {
    // The listener's handle is what gets registered; after the native call returns, any recorded
    // error is thrown here.
    BrasatecNativeBindings.IBrasatecTrackingProxy_addTrackingObservationsListener(swigCPtr, ITrackingObservationsListenerProxy.GetCPtr(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void removeTrackingObservationsListener(ITrackingObservationsListenerProxy listener) {
    BrasatecNativeBindings.IBrasatecTrackingProxy_removeTrackingObservationsListener(swigCPtr, ITrackingObservationsListenerProxy.GetCPtr(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void addTrackingStateChangedListener(ITrackingStateChangedListenerProxy listener) {
    BrasatecNativeBindings.IBrasatecTrackingProxy_addTrackingStateChangedListener(swigCPtr, ITrackingStateChangedListenerProxy.GetCPtr(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void removeTrackingStateChangedListener(ITrackingStateChangedListenerProxy listener) {
    BrasatecNativeBindings.IBrasatecTrackingProxy_removeTrackingStateChangedListener(swigCPtr, ITrackingStateChangedListenerProxy.GetCPtr(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual TrackingStateProxy getTrackingState() {
    int ret = BrasatecNativeBindings.IBrasatecTrackingProxy_getTrackingState(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // Unchecked cast from the native int, so a value with no named member still comes back.
    return (TrackingStateProxy)ret;
  }

  public virtual void startTracking() {
    // Starts tracking with no mode argument, mirroring the single-argument isTargetSupported
    // overload.
    BrasatecNativeBindings.IBrasatecTrackingProxy_startTracking(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void startTracking(TrackingModeProxy speed) {
    // The chosen mode is sent as its int value with no check against listSupportedTrackingModes
    // here.
    BrasatecNativeBindings.IBrasatecTrackingProxy_startTracking(swigCPtr, (int)speed);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void stopTracking() {
    BrasatecNativeBindings.IBrasatecTrackingProxy_stopTracking(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecTrackingProxy getBrasatecTracking(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    // iObj is reduced to its base-interface pointer before the native lookup.
    IntPtr cPtr = BrasatecNativeBindings.IBrasatecTrackingProxy_getBrasatecTracking(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // A zero pointer gives null; otherwise the wrapper is non-owning, so disposing it never
    // deletes the native object.
    IBrasatecTrackingProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecTrackingProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
