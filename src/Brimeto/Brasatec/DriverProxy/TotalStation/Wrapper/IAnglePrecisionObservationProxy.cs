/*
 * Exposes a native angle-precision observation on the ITSObservationProxy base and reads its
 * horizontal and vertical angle precision as doubles. Its handle handling matches the accuracy
 * wrapper: the base holds an upcast pointer and this class holds the original. Dispose deletes the
 * native object when the ownership flag is set and then calls the base Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IAnglePrecisionObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer serves the base's calls; cPtr, unchanged, serves this class's precision
  /// getters.
  /// </summary>
  internal IAnglePrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IAnglePrecisionObservationProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAnglePrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAnglePrecisionObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The flag is cleared before the delete, so a finalizer run after a manual Dispose finds
      // nothing left to free.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.CSharp_delete_IAnglePrecisionObservationProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAnglePrecisionObservationProxy) {
      IAnglePrecisionObservationProxy other = (IAnglePrecisionObservationProxy) obj;
      // Equality is by native address only, so two wrappers around one native object compare
      // equal.
      equal = (swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual double getHorizontalAnglePrecision() {
    double ret = BrasatecNativeBindings.CSharp_IAnglePrecisionObservationProxy_getHorizontalAnglePrecision(swigCPtr);
    // If the native side left an exception pending, it is thrown and the returned double is
    // dropped.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getVerticalAnglePrecision() {
    double ret = BrasatecNativeBindings.CSharp_IAnglePrecisionObservationProxy_getVerticalAnglePrecision(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
