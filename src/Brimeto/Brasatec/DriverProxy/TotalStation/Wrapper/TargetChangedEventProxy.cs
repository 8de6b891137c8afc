/*
 * Wraps a pointer to a native target-changed event, deleting it through BrasatecNativeBindings on
 * Dispose or finalization when owned, and defining equality by the native address.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

/// <summary>
/// Wraps a native event reporting that the current target changed. It follows the same ownership and disposal
/// rules as the other wrappers.
/// </summary>
public class TargetChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TargetChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(TargetChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TargetChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.delete_TargetChangedEvent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TargetChangedEventProxy) {
      TargetChangedEventProxy t = (TargetChangedEventProxy)obj;
      // Two wrappers around the same native event compare equal regardless of ownership; after
      // Dispose both handles are zero, so any two disposed wrappers also compare equal.
      equal = (t.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to int; equal addresses still give equal hashes, matching
    // Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
