/*
 * Wraps a native multi-track machine control target under the prism-id base and frees it on
 * Dispose only when this wrapper owns the memory.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IBrimetoMultiTrackMachineControlTargetProxy : IPrismIdTargetProxy {
  private HandleRef swigCPtr;

  internal IBrimetoMultiTrackMachineControlTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IBrimetoMultiTrackMachineControlTarget_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a missing target reaches a native binding as a null
  /// pointer.
  /// </summary>
  internal static HandleRef GetMultiTrackControlHandle(IBrimetoMultiTrackMachineControlTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrimetoMultiTrackMachineControlTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IBrimetoMultiTrackMachineControlTarget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed inside Dispose, so after an explicit call the finalizer does
      // not run it a second time.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
    return obj is IBrimetoMultiTrackMachineControlTargetProxy && ((IBrimetoMultiTrackMachineControlTargetProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
