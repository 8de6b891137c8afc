/*
 * Wraps a native event that carries a turn-to state. The constructor passes the state to native
 * code as an int, and getTurnToState reads it back and casts it to TurnToStateProxy. Any pending
 * native exception is rethrown after each call. Equality compares native handles, and Dispose
 * deletes the native event only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class TurnToStateChangedEventProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TurnToStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(TurnToStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag first means a finalizer run after an explicit Dispose deletes nothing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_TurnToStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TurnToStateChangedEventProxy) {
      TurnToStateChangedEventProxy p = (TurnToStateChangedEventProxy)obj;
      // Compares only native pointers, so separate wrappers around one native event are equal.
      equal = (p.swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The enum is sent as its underlying int, and the new native event is owned by this wrapper.
  /// </summary>
  public TurnToStateChangedEventProxy(TurnToStateProxy turntostate) : this(BrasatecNativeBindings.new_TurnToStateChangedEventProxy((int)turntostate), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual TurnToStateProxy getTurnToState() {
    int ret = BrasatecNativeBindings.TurnToStateChangedEventProxy_getTurnToState(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // The int is cast back without validation, so a value outside the enum's named members passes
    // through unchanged.
    return (TurnToStateProxy)ret;
  }

}
}
