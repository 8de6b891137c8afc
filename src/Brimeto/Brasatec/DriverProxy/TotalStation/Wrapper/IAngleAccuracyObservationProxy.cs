/*
 * Exposes a native angle-accuracy observation on the ITSObservationProxy base and reads its
 * horizontal and vertical angle accuracy as doubles. The constructor hands the base an upcast of
 * the pointer and keeps the original for its own calls. Dispose deletes the native object through
 * this type's delete call when the ownership flag is set, then runs the base Dispose; equality and
 * hashing follow the native address.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IAngleAccuracyObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the upcast call, while this class keeps cPtr unchanged
  /// for its own native calls.
  /// </summary>
  internal IAngleAccuracyObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IAngleAccuracyObservationProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAngleAccuracyObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAngleAccuracyObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.CSharp_delete_IAngleAccuracyObservationProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAngleAccuracyObservationProxy) {
      IAngleAccuracyObservationProxy other = (IAngleAccuracyObservationProxy) obj;
      // Two wrappers are equal only when they hold the same native address; any other type, or
      // null, gives false.
      equal = (swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps the low 32 bits of the address, so wrappers that Equals matches also share a
    // hash.
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual double getHorizontalAngleAccuracy() {
    double ret = BrasatecNativeBindings.CSharp_IAngleAccuracyObservationProxy_getHorizontalAngleAccuracy(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getVerticalAngleAccuracy() {
    double ret = BrasatecNativeBindings.CSharp_IAngleAccuracyObservationProxy_getVerticalAngleAccuracy(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
