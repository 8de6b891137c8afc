/*
 * Wraps a native multi-track passive target under the advanced prism base. The base receives the
 * upcast pointer, while this class keeps the raw one for its own delete.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IBrimetoMultiTrackPassiveTargetProxy : IPrismAdvancedTargetProxy {
  private HandleRef swigCPtr;

  internal IBrimetoMultiTrackPassiveTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IBrimetoMultiTrackPassiveTarget_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetMultiTrackPassiveHandle(IBrimetoMultiTrackPassiveTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrimetoMultiTrackPassiveTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IBrimetoMultiTrackPassiveTarget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
    // The type check rejects wrappers of unrelated target classes even when they hold the same
    // address.
    return obj is IBrimetoMultiTrackPassiveTargetProxy && ((IBrimetoMultiTrackPassiveTargetProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle;
  }
  
  public override int GetHashCode() {
    // In a 64-bit process the cast keeps only the low 32 bits of the address, as happens in an
    // unchecked context.
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
