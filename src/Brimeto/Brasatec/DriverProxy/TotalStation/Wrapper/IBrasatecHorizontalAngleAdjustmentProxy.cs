/*
 * Wraps a native interface that stores a horizontal angle offset as a double, exposing it through
 * a setter and a getter. Both calls forward swigCPtr to BrasatecNativeBindings and then throw any
 * exception the native side recorded during the call. getBrasatecHorizontalAngleAdjustment
 * produces a non-owning proxy from a base IBrasatecInterfaceProxy, or null when the lookup returns
 * zero.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IBrasatecHorizontalAngleAdjustmentProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps the pointer as passed while the base gets the Upcast result. Dispose clears
  /// both handles.
  /// </summary>
  internal IBrasatecHorizontalAngleAdjustmentProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IBrasatecHorizontalAngleAdjustmentProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IBrasatecHorizontalAngleAdjustmentProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecHorizontalAngleAdjustmentProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The lock together with clearing swigCMemOwn before the delete keeps explicit and finalizer
    // disposal from deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.CSharp_delete_IBrasatecHorizontalAngleAdjustmentProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IBrasatecHorizontalAngleAdjustmentProxy) {
      IntPtr p = ((IBrasatecHorizontalAngleAdjustmentProxy)obj).swigCPtr.Handle;
      equal = (swigCPtr.Handle.ToInt64() == p.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }

  public virtual void setHorizontalAngleOffset(double horizontalAngleOffset) {
    // The value is passed through unchanged. Whatever units or range checks apply come from the
    // native side, and a failure surfaces as the thrown pending exception.
    BrasatecNativeBindings.CSharp_IBrasatecHorizontalAngleAdjustmentProxy_setHorizontalAngleOffset(swigCPtr, horizontalAngleOffset);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual double getHorizontalAngleOffset() {
    // The pending-exception check runs before ret is returned, so a failed read throws rather than
    // returning the double.
    double ret = BrasatecNativeBindings.CSharp_IBrasatecHorizontalAngleAdjustmentProxy_getHorizontalAngleOffset(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IBrasatecHorizontalAngleAdjustmentProxy getBrasatecHorizontalAngleAdjustment(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_IBrasatecHorizontalAngleAdjustmentProxy_getBrasatecHorizontalAngleAdjustment(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // The proxy is built with false, so disposing it never frees the native interface.
    IBrasatecHorizontalAngleAdjustmentProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecHorizontalAngleAdjustmentProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
