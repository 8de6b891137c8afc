/*
 * Wraps a native laser needs-service flag as an IBoolServiceInfo. Dispose deletes the native
 * object only when this wrapper owns it, zeroes the pointer, then calls the base Dispose. Equals
 * and GetHashCode go by the native address, so two wrappers of one object match.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class ILaserNeedsServiceInfoProxy : IBoolServiceInfo {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base IBoolServiceInfo receives the upcast pointer and the same ownership flag.
  /// </summary>
  internal ILaserNeedsServiceInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ILaserNeedsServiceInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToHandleRef(ILaserNeedsServiceInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILaserNeedsServiceInfoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The ownership check sits inside the non-zero check, so a disposed or non-owning wrapper
      // skips the delete but still suppresses finalization and reaches the base Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_ILaserNeedsServiceInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILaserNeedsServiceInfoProxy) {
      IntPtr otherCPtr = ((ILaserNeedsServiceInfoProxy)obj).swigCPtr.Handle;
      equal = (this.swigCPtr.Handle.ToInt64() == otherCPtr.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
