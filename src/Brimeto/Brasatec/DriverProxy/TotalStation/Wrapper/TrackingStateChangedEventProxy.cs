/*
 * Wraps a native event that reports a change of tracking state; the public constructor creates the
 * event and owns it, and getTrackingState reads the state back.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class TrackingStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TrackingStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(TrackingStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TrackingStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before deleting, so a repeat call from the finalizer does not delete
      // the native event twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.delete_TrackingStateChangedEvent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TrackingStateChangedEventProxy) {
      TrackingStateChangedEventProxy t = (TrackingStateChangedEventProxy)obj;
      // Two wrappers are equal when they point at the same native address.
      equal = (t.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The state crosses to native code as its integer value and is cast back the same way in
  /// getTrackingState.
  /// </summary>
  public TrackingStateChangedEventProxy(TrackingStateProxy trackingState) : this(BrasatecNativeBindings.new_TrackingStateChangedEvent((int)trackingState), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public TrackingStateProxy getTrackingState() {
    TrackingStateProxy ret = (TrackingStateProxy)BrasatecNativeBindings.TrackingStateChangedEvent_getTrackingState(swigCPtr);
    // Errors recorded by the native call are rethrown here, before the value is returned.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
