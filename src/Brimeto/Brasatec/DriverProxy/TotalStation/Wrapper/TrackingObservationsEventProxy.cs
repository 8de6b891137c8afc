/*
 * Wraps a native tracking-observations event, which holds an observation container and optionally
 * an invalid-observations exception, behind a disposable handle. Both public constructors create
 * the native event and own it, so Dispose or the finalizer deletes it, while the getters wrap data
 * inside it without owning that data. Each native call is followed by a check of the shared
 * pending-exception state, which rethrows any error the native side recorded.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class TrackingObservationsEventProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native event; Dispose clears it before deleting,
  /// so a later call, such as from the finalizer, deletes nothing.
  /// </summary>
  protected bool swigCMemOwn;

  internal TrackingObservationsEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy maps to a zero handle, so it can be passed to native calls as a null pointer.
  /// </summary>
  internal static HandleRef GetCPtr(TrackingObservationsEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TrackingObservationsEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.delete_TrackingObservationsEvent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TrackingObservationsEventProxy) {
      TrackingObservationsEventProxy t = (TrackingObservationsEventProxy)obj;
      // Equality is identity of the native object: two wrappers over the same address are equal
      // even if only one of them owns it.
      equal = (t.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the address to int, so wrappers that are equal under Equals get the same hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public TrackingObservationsEventProxy(TSObservationContainerProxy observationContainer, InvalidTrackingObservationsExceptionProxy exception) : this(BrasatecNativeBindings.new_TrackingObservationsEvent__SWIG_0(TSObservationContainerProxy.getCPtr(observationContainer), InvalidTrackingObservationsExceptionProxy.GetCPointer(exception)), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public TrackingObservationsEventProxy(TSObservationContainerProxy observationContainer) : this(BrasatecNativeBindings.new_TrackingObservationsEvent__SWIG_1(TSObservationContainerProxy.getCPtr(observationContainer)), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public TSObservationContainerProxy getObservationContainer() {
    // The container wrapper gets false as its second argument, which in these proxies means it
    // will not delete the native object, so disposing it leaves the container owned by the event.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(BrasatecNativeBindings.TrackingObservationsEvent_getObservationContainer(swigCPtr), false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public TSObservationContainerProxy getObservationContainerNoThrow() {
    TSObservationContainerProxy ret = new TSObservationContainerProxy(BrasatecNativeBindings.TrackingObservationsEvent_getObservationContainerNoThrow(swigCPtr), false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public InvalidTrackingObservationsExceptionProxy getException() {
    IntPtr cPtr = BrasatecNativeBindings.TrackingObservationsEvent_getException(swigCPtr);
    // A zero pointer from native code becomes null rather than a wrapper.
    InvalidTrackingObservationsExceptionProxy ret = (cPtr == IntPtr.Zero) ? null : new InvalidTrackingObservationsExceptionProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
