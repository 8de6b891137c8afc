/*
 * Wraps a native prism target that has a size, and exposes that size through a getter and a setter
 * over the native bindings. The constructor hands the base class the pointer returned by the
 * upcast binding and keeps the original pointer for its own calls. Dispose frees the native object
 * only when this wrapper owns it, then chains to the base. After each native call, the pending
 * exception state is checked so that native errors surface as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IPrismWithSizeTargetProxy : IPrismAdvancedTargetProxy {
  private HandleRef swigCPtr;

  internal IPrismWithSizeTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IPrismWithSizeTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable and is not
    // finalized while a native call is using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToHandleRef(IPrismWithSizeTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismWithSizeTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is inherited, so clearing it before the delete means the native object is
          // freed at most once, and base.Dispose sees false.
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IPrismWithSizeTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPrismWithSizeTargetProxy) {
      IntPtr otherCPtr = ((IPrismWithSizeTargetProxy)obj).swigCPtr.Handle;
      equal = (this.swigCPtr.Handle.ToInt64() == otherCPtr.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getTargetSize() {
    double ret = BrasatecNativeBindings.CSharp_IPrismWithSizeTargetProxy_getTargetSize(swigCPtr);
    // If the native side recorded an exception, it is thrown here and the returned value is
    // discarded.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setTargetSize(double targetSize) {
    BrasatecNativeBindings.CSharp_IPrismWithSizeTargetProxy_setTargetSize(swigCPtr, targetSize);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
