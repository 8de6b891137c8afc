/*
 * Wraps a native track-light interface so managed code can list, test, read and set track-light
 * states. Each method passes swigCPtr to a BrasatecNativeBindings entry point and then rethrows
 * any error left in PendingExceptionState, with enum values crossing the boundary as ints.
 * getBrasatecTrackLight yields a non-owning wrapper from a generic interface proxy, and Dispose
 * deletes the native object only for owning wrappers.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IBrasatecTrackLightProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Pointer of this interface itself; the base holds the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  internal IBrasatecTrackLightProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IBrasatecTrackLightProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef GetTrackLightHandle(IBrasatecTrackLightProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification="Required by SWIG")]
  ~IBrasatecTrackLightProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The lock and the zeroed handle together make repeated or concurrent Dispose calls,
      // including the finalizer, delete at most once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IBrasatecTrackLightProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
      bool equal = false;
      // Equality depends only on the native address, so two wrappers of one native object are
      // equal.
      if (obj as IBrasatecTrackLightProxy != null)
      {
        equal = (((IBrasatecTrackLightProxy) obj).swigCPtr.Handle).ToInt64() ==
            swigCPtr.Handle.ToInt64();
      }

    return equal;
  }

  public override int GetHashCode() {
    // Truncated address; every disposed wrapper hashes to 0.
    return (int) swigCPtr.Handle.ToInt64();
  }

  public virtual TrackLightStateVector listSupportedTrackLightStates() {
    // Passing true makes the vector wrapper own the native list.
    TrackLightStateVector ret = new TrackLightStateVector(BrasatecNativeBindings.IBrasatecTrackLightProxy_listSupportedTrackLightStates(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isTrackLightStateSupported(TrackLightStateProxy state) {
    bool ret = BrasatecNativeBindings.IBrasatecTrackLightProxy_isTrackLightStateSupported(swigCPtr, (int)state);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual TrackLightStateProxy getTrackLightState() {
    int ret = BrasatecNativeBindings.IBrasatecTrackLightProxy_getTrackLightState(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // Unchecked cast: a native value with no named member still comes back as a
    // TrackLightStateProxy.
    return (TrackLightStateProxy)ret;
  }

  public virtual void setTrackLightState(TrackLightStateProxy state) {
    // No check against listSupportedTrackLightStates happens here; a rejection can only come back
    // through the pending exception.
    BrasatecNativeBindings.IBrasatecTrackLightProxy_setTrackLightState(swigCPtr, (int)state);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecTrackLightProxy getBrasatecTrackLight(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.IBrasatecTrackLightProxy_getBrasatecTrackLight(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // A zero pointer gives null; otherwise the wrapper is non-owning and its Dispose leaves the
    // native object in place.
    IBrasatecTrackLightProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecTrackLightProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
