/*
 * Wraps a native event that carries one observation container. The constructor hands the
 * container's native pointer to the native side, and getObservation wraps whatever pointer the
 * native event returns. Lifetime, equality and error handling follow the same pattern as the other
 * wrappers: pending native exceptions are rethrown after each call.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class SearchObservationsEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SearchObservationsEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(SearchObservationsEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SearchObservationsEventProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native event only when this wrapper owns it; because the handle is zeroed
  /// afterwards, calling this twice deletes only once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_SearchObservationsEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality is by native address, so two wrappers around the same native event compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool ret;
    if (object.ReferenceEquals(this, obj))
      ret = true;
    else if (obj is SearchObservationsEventProxy) {
      if (((SearchObservationsEventProxy)obj).swigCPtr.Handle == swigCPtr.Handle)
        ret = true;
      else
        ret = false;
    } else
      ret = false;
    return ret;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public SearchObservationsEventProxy(TSObservationContainerProxy observation) : this(BrasatecNativeBindings.CSharp_new_SearchObservationsEventProxy(TSObservationContainerProxy.getCPtr(observation)), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public TSObservationContainerProxy getObservation() {
    // Passing false means disposing the returned wrapper leaves the native observation in place,
    // so its lifetime stays with the native side.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(BrasatecNativeBindings.CSharp_SearchObservationsEventProxy_getObservation(swigCPtr), false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
