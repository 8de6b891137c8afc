/*
 * Wraps a native long-range prism target at its level of the wrapper chain and declares no target
 * calls of its own. Its handle, equality and hash all rest on the pointer it was built with.
 * Dispose deletes the native object only while the shared ownership flag is set, then hands off to
 * IPrismTargetProxy.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IPrismLongRangeTargetProxy : IPrismTargetProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer after this level's upcast call, and this class keeps the pointer as
  /// given.
  /// </summary>
  internal IPrismLongRangeTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IPrismLongRangeTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(IPrismLongRangeTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismLongRangeTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IPrismLongRangeTargetProxy(swigCPtr);
        }
        // With the handle set to zero, repeated Dispose calls skip deletion.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IPrismLongRangeTargetProxy)
      equal = (((IPrismLongRangeTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    else
      return false;
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
