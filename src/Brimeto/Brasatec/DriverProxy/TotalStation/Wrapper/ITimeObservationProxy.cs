/*
 * Wraps a native time observation as a subclass of ITSObservationProxy and exposes its getTimeUtc
 * value. The base receives the address after the upcast call, while this class keeps the original
 * one for its own native calls.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITimeObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  internal ITimeObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.ITimeObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ITimeObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITimeObservationProxy() {    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before base.Dispose runs, because the flag is shared with the
          // base.
          BrasatecNativeBindings.delete_ITimeObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    ITimeObservationProxy other = obj as ITimeObservationProxy;
    if(other == null)
        return false;
    return this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getTimeUtc() {
    double ret = BrasatecNativeBindings.ITimeObservationProxy_getTimeUtc(swigCPtr);
    // A native-side exception is rethrown before the value is returned.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
