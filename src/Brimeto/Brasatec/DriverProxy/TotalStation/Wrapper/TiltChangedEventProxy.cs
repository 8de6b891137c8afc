/*
 * Wraps a pointer to a native tilt-changed event, comparing wrappers by native address and
 * exposing the reported tilt through getTilt. Each getTilt call asks BrasatecNativeBindings for
 * the tilt, wraps the returned pointer in a new LevelTiltProxy and then throws any pending native
 * exception.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

/// <summary>
/// Wraps a native event reporting a new tilt reading. It follows the same ownership and disposal
/// rules as the other wrappers.
/// </summary>
public class TiltChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TiltChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(TiltChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TiltChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.delete_TiltChangedEvent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TiltChangedEventProxy) {
      TiltChangedEventProxy t = (TiltChangedEventProxy)obj;
      // Equality rests on the native address alone, so wrappers around the same event are equal
      // whether or not they own it.
      equal = (t.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public LevelTiltProxy getTilt() {
    // Passes true as the ownership flag, so the new LevelTiltProxy is built as owner of the
    // returned pointer; that wrapper exists before the pending-exception check runs.
    LevelTiltProxy ret = new LevelTiltProxy(BrasatecNativeBindings.TiltChangedEvent_getTilt(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
