/*
 * Holds the native finelock prism target pointer for its level of the wrapper chain and adds no
 * target calls beyond those of IPrismTargetProxy. Dispose deletes the native object only while the
 * shared ownership flag is set, then passes control to IPrismTargetProxy.Dispose.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IPrismFinelockTargetProxy : IPrismTargetProxy {
  private HandleRef swigCPtr;

  internal IPrismFinelockTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IPrismFinelockTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(IPrismFinelockTargetProxy obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismFinelockTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IPrismFinelockTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After this, the finalizer does not run and so cannot call Dispose again.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IPrismFinelockTargetProxy)
      equal = (((IPrismFinelockTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    else
      return false;
    // A null object or one of another type gives false.
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
