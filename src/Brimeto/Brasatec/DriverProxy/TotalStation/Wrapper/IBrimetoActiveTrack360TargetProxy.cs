/*
 * Wraps a native ActiveTrack 360 target behind the prism-id base. It handles only lifetime and
 * identity: disposal under a lock on the instance, and equality and hashing by native address.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IBrimetoActiveTrack360TargetProxy : IPrismIdTargetProxy {
  private HandleRef swigCPtr;

  internal IBrimetoActiveTrack360TargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IBrimetoActiveTrack360Target_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetActiveTrack360Handle(IBrimetoActiveTrack360TargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrimetoActiveTrack360TargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A handle already zeroed by an earlier Dispose skips both the delete and the reset, but the
      // base is still disposed again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IBrimetoActiveTrack360Target(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
    return obj is IBrimetoActiveTrack360TargetProxy && ((IBrimetoActiveTrack360TargetProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
