/*
 * Wraps a native total-station observation, exposing its type, a copy of it, and static lookups
 * that view the same native object as one of several specific observation kinds. Ownership is
 * tracked by swigCMemOwn: Dispose deletes the native object only when that flag is set, and the
 * finalizer runs the same Dispose path. Each query is followed by a check of the shared
 * pending-exception state, which turns a native error into a managed throw after the call returns.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class ITSObservationProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can read and clear it in their own Dispose; when true, Dispose
  /// deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITSObservationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper from being collected while a native call that receives the
    // handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which the static getters below pass to the native side
  /// unchanged.
  /// </summary>
  internal static HandleRef getCPtr(ITSObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  ~ITSObservationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises Dispose calls on the same object; clearing the flag before the delete
    // and zeroing the handle afterwards make repeated calls do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_ITSObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the finalizer is skipped for any disposed
      // wrapper.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
	ITSObservationProxy other = obj as ITSObservationProxy;
	if (other == null)
		return false;
	// Equality is by native address, so two wrappers around one native object are equal, and any
	// two disposed wrappers are equal because both handles are zero.
	return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public override int GetHashCode() {
	// Only the low 32 bits of the address are kept, so distinct objects can share a hash.
	return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual TSObservationTypeProxy getObservationType() {
    int ret = BrasatecNativeBindings.CSharp_ITSObservationProxy_getObservationType(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // The native integer is cast without a range check, so a value with no matching enum member
    // still comes back as that number.
    return (TSObservationTypeProxy)ret;
  }

  public virtual ITSObservationProxy clone() {
    // The clone is a new native object, so the wrapper owns it and disposing it deletes the copy.
    ITSObservationProxy ret = new ITSObservationProxy(BrasatecNativeBindings.CSharp_ITSObservationProxy_clone(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
  
  public static IAngleAccuracyObservationProxy getAngleAccuracyObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_ITSObservationProxy_getAngleAccuracyObservation(ITSObservationProxy.getCPtr(iObj));
    // A zero pointer from the native side becomes null; otherwise the wrapper is created with
    // ownership false, so disposing it never deletes the native object.
    IAngleAccuracyObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAngleAccuracyObservationProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IAngleObservationProxy getAngleObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_ITSObservationProxy_getAngleObservation(ITSObservationProxy.getCPtr(iObj));
    IAngleObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAngleObservationProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IAnglePrecisionObservationProxy getAnglePrecisionObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_ITSObservationProxy_getAnglePrecisionObservation(ITSObservationProxy.getCPtr(iObj));
    IAnglePrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAnglePrecisionObservationProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IDistanceAccuracyObservationProxy getDistanceAccuracyObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_ITSObservationProxy_getDistanceAccuracyObservation(ITSObservationProxy.getCPtr(iObj));
    IDistanceAccuracyObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IDistanceAccuracyObservationProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IDistanceObservationProxy getDistanceObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_ITSObservationProxy_getDistanceObservation(ITSObservationProxy.getCPtr(iObj));
    IDistanceObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IDistanceObservationProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IDistancePrecisionObservationProxy getDistancePrecisionObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_ITSObservationProxy_getDistancePrecisionObservation(ITSObservationProxy.getCPtr(iObj));
    IDistancePrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IDistancePrecisionObservationProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ITiltObservationProxy getTiltObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_ITSObservationProxy_getTiltObservation(ITSObservationProxy.getCPtr(iObj));
    ITiltObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITiltObservationProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ITimeObservationProxy getTimeObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_ITSObservationProxy_getTimeObservation(ITSObservationProxy.getCPtr(iObj));
    ITimeObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITimeObservationProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
