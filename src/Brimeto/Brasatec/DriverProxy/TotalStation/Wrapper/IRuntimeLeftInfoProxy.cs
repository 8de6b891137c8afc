/*
 * Wraps a native runtime left info object as a subtype of ILongServiceInfo, with lifetime handling
 * and pointer-based equality as its only additions. The base is built from the upcast pointer
 * while this class keeps the original one. Dispose deletes the native object only when this
 * wrapper owns it, zeroes the pointer, then calls base.Dispose.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IRuntimeLeftInfoProxy : ILongServiceInfo {
  private HandleRef swigCPtr;

  internal IRuntimeLeftInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IRuntimeLeftInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToHandleRef(IRuntimeLeftInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRuntimeLeftInfoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero pointer means Dispose already ran, so the delete step is skipped and only finalizer
      // suppression and base.Dispose run.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the inherited flag first keeps the base from treating the native object as
          // still owned.
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IRuntimeLeftInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRuntimeLeftInfoProxy) {
      IntPtr otherCPtr = ((IRuntimeLeftInfoProxy)obj).swigCPtr.Handle;
      equal = (this.swigCPtr.Handle.ToInt64() == otherCPtr.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Equal pointers give equal hashes, which keeps this consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
