/*
 * Wraps a pointer to a native tilt-state-changed event; getTiltState reads the reported state as a
 * native int and casts it to TiltStateProxy. Disposal deletes the native event only when this
 * wrapper owns it, and equality and hash code both derive from the native address.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

/// <summary>
/// Wraps a native event reporting a new tilt state. It follows the same ownership and disposal
/// rules as the other wrappers.
/// </summary>
public class TiltStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TiltStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(TiltStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TiltStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.delete_TiltStateChangedEvent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // With finalization suppressed, an explicit Dispose is the only cleanup; the finalizer no
      // longer runs for this instance.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TiltStateChangedEventProxy) {
      TiltStateChangedEventProxy t = (TiltStateChangedEventProxy)obj;
      equal = (t.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Truncating the 64-bit address to int keeps equal wrappers hashing alike; a disposed wrapper
    // hashes to 0.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public TiltStateProxy getTiltState() {
    TiltStateProxy ret = (TiltStateProxy)BrasatecNativeBindings.TiltStateChangedEvent_getTiltState(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
