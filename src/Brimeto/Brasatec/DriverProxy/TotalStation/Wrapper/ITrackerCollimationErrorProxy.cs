/*
 * Wraps a native tracker collimation error as a subclass of ICollimationErrorProxy and adds no
 * calls of its own. The base gets the upcast address, and this class keeps the original for
 * deletion.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITrackerCollimationErrorProxy : ICollimationErrorProxy {
  private HandleRef swigCPtr;

  internal ITrackerCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.ITrackerCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ITrackerCollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrackerCollimationErrorProxy() {    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared ownership flag here means the later base.Dispose finds it already
          // false.
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_ITrackerCollimationErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // Runs after this level's pointer is zeroed, so the release goes from the derived type down
      // to the base.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    ITrackerCollimationErrorProxy other = obj as ITrackerCollimationErrorProxy;
    if(other == null)
        return false;
    return this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
}

}
