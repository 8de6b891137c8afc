/*
 * Base of the prism target wrappers shown here. Each subclass calls this Dispose last, after
 * clearing the shared ownership flag, so this level deletes the native object only when it was
 * created directly as an IPrismTargetProxy with ownership. It adds no target calls of its own.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IPrismTargetProxy : ITargetProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted once more for ITargetProxy, which receives the same ownership flag.
  /// </summary>
  internal IPrismTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IPrismTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(IPrismTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IPrismTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Hands off to ITargetProxy.Dispose while still holding the same lock.
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IPrismTargetProxy)
      equal = (((IPrismTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    else
      return false;
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
