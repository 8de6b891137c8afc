/*
 * Wraps a native finelock long-range prism target and adds no target calls of its own. It only
 * holds the native pointer at this level of the type chain and handles disposal there; its target
 * behaviour comes from IPrismFinelockTargetProxy and the classes above it.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IPrismFinelockLongRangeTargetProxy : IPrismFinelockTargetProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the pointer after this level's upcast call, while this class keeps the pointer
  /// as given.
  /// </summary>
  internal IPrismFinelockLongRangeTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IPrismFinelockLongRangeTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(IPrismFinelockLongRangeTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismFinelockLongRangeTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Because the flag was cleared just before, IPrismFinelockTargetProxy.Dispose, reached
          // through base.Dispose, only zeroes its own handle.
          BrasatecNativeBindings.CSharp_delete_IPrismFinelockLongRangeTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IPrismFinelockLongRangeTargetProxy)
      equal = (((IPrismFinelockLongRangeTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    else
      return false;
    return equal;
  }

  public override int GetHashCode() {
    // Hash and equality both rest on the native address, so after Dispose the hash is zero.
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
