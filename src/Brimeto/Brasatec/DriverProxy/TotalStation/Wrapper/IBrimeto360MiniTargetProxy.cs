/*
 * Wraps one native mini target object for managed code. The constructor hands the pointer,
 * converted by the native upcast call, to the prism-id base and keeps the raw pointer here.
 * Dispose deletes the native object only while this wrapper owns it, then zeroes its handle before
 * the base disposes.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IBrimeto360MiniTargetProxy : IPrismIdTargetProxy {
  private HandleRef swigCPtr;

  internal IBrimeto360MiniTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IBrimeto360MiniTarget_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetMiniTargetHandle(IBrimeto360MiniTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrimeto360MiniTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IBrimeto360MiniTarget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
    return obj is IBrimeto360MiniTargetProxy && ((IBrimeto360MiniTargetProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle;
  }
  
  public override int GetHashCode() {
    // Two disposed wrappers both hash to zero, which agrees with Equals treating their zero
    // handles as equal.
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
