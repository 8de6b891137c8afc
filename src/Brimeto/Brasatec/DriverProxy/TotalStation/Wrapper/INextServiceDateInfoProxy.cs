/*
 * Wraps a native next-service-date info object as a subclass of ILongLongServiceInfo. It keeps its
 * own pointer, while the base is given the pointer returned by the upcast binding together with
 * the ownership flag.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class INextServiceDateInfoProxy : ILongLongServiceInfo {
  private HandleRef swigCPtr;

  internal INextServiceDateInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_INextServiceDateInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(INextServiceDateInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~INextServiceDateInfoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Because the inherited flag is cleared before deleting, it is already false when
        // base.Dispose runs under the same lock.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_INextServiceDateInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    var that = obj as INextServiceDateInfoProxy;
    // Only another INextServiceDateInfoProxy at the same native address compares equal.
    return that != null && swigCPtr.Handle.ToInt64() == that.swigCPtr.Handle.ToInt64();
    }

  public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }
}
}
