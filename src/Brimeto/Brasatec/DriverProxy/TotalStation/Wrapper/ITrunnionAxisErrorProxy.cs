/*
 * Wraps a native trunnion-axis error, a kind of instrument error, and reads its angle from the
 * native object. Construction, disposal and equality follow a two-level pattern: this class keeps
 * its own pointer, the base holds the upcast one, and Dispose releases this level first.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class ITrunnionAxisErrorProxy : IInstrumentErrorProxy {
  private HandleRef swigCPtr;

  internal ITrunnionAxisErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ITrunnionAxisErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITrunnionAxisErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrunnionAxisErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_ITrunnionAxisErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	ITrunnionAxisErrorProxy other = obj as ITrunnionAxisErrorProxy;
	if (other == null)
		return false;
	return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }
  public override int GetHashCode() {
	return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getAngle() {
    // The value is read before the pending-exception check, so if the native side failed, the
    // exception is thrown and the value is discarded.
    double ret = BrasatecNativeBindings.CSharp_ITrunnionAxisErrorProxy_getAngle(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
