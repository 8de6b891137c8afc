/*
 * Wraps a native service-info object whose value is a 64-bit long, giving the IServiceInfoProxy
 * base the upcast pointer. getValue calls the native binding and throws any exception the binding
 * left pending. Dispose deletes the native object only when owned and then calls the base Dispose.
 * Equality compares native addresses.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILongLongServiceInfo : IServiceInfoProxy {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal ILongLongServiceInfo(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.BrasatecNativeBindings.ILongLongServiceInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(ILongLongServiceInfo obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILongLongServiceInfo() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.BrasatecNativeBindings.delete_ILongLongServiceInfo(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    ILongLongServiceInfo otherInfo = obj as ILongLongServiceInfo;
    if (otherInfo == null)
      return false;
    // The IntPtr values are compared directly, so wrappers around the same native object are equal
    // even when they were created separately.
    return otherInfo.swigCPtr.Handle == swigCPtr.Handle;
  }

  public override int GetHashCode() {
    // Only the low 32 bits of the address survive the cast, so different addresses can share a
    // hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual long getValue() {
    long ret = global::App.Calibration.BrasatecNativeBindings.ILongLongServiceInfo_getValue(swigCPtr);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
