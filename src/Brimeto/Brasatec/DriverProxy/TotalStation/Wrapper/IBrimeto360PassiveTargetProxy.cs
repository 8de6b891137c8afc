/*
 * Holds a native passive target pointer under the advanced prism base. Ownership is tracked by the
 * base's swigCMemOwn flag. Dispose clears that flag before the native delete, so repeated Dispose
 * calls delete the object at most once.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IBrimeto360PassiveTargetProxy : IPrismAdvancedTargetProxy {
  private HandleRef swigCPtr;

  internal IBrimeto360PassiveTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IBrimeto360PassiveTarget_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetPassiveTargetHandle(IBrimeto360PassiveTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrimeto360PassiveTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IBrimeto360PassiveTarget(swigCPtr);
        }
        // The handle is zeroed even when the pointer was not owned, so GetPassiveTargetHandle
        // afterwards returns a null pointer rather than a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
    return obj is IBrimeto360PassiveTargetProxy && ((IBrimeto360PassiveTargetProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
