/*
 * Wraps a native service-info interface so managed code can query it. A static lookup turns a
 * general interface proxy into this type, and getInfo fetches one item by its type. Both return
 * wrappers that do not own the native memory, and after each native call any error recorded by the
 * bindings is thrown as a managed exception.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecServiceInfoProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after the native upcast call, while swigCPtr keeps the
  /// unconverted pointer that this class's own native calls need.
  /// </summary>
  internal IBrasatecServiceInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServiceInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetServiceInfoHandle(IBrasatecServiceInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecServiceInfoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The ownership flag is cleared before the delete and the handle is zeroed after it, so a
      // second call skips the native delete, for example the finalizer running after an explicit
      // Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.BrasatecNativeBindings.CSharp_delete_IBrasatecServiceInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    IBrasatecServiceInfoProxy other = obj as IBrasatecServiceInfoProxy;
    if (other == null) {
      return false;
    }
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address, so 0x100000010 hashes to 0x10; equal addresses still give
    // equal hashes, which keeps this in line with Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual IServiceInfoProxy getInfo(ServiceInfoTypeProxy serviceInfoType) {
    IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServiceInfoProxy_getInfo(swigCPtr, (int)serviceInfoType);
    // A zero pointer becomes null. Otherwise the wrapper is built with cMemoryOwn false, so
    // disposing it never deletes the native object.
    IServiceInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new IServiceInfoProxy(cPtr, false);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IBrasatecServiceInfoProxy getBrasatecServiceInfo(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServiceInfoProxy_getBrasatecServiceInfo(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    IBrasatecServiceInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecServiceInfoProxy(cPtr, false);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
