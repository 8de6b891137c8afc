/*
 * Wraps the native service-required part of service information as a subtype of IBoolServiceInfo.
 * Instances come from getServiceRequiredInfo as non-owning wrappers. Dispose releases this type's
 * handle and then hands off to the base class.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IServiceRequiredInfoProxy : IBoolServiceInfo {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base receives the upcast address, and this class keeps the original address for calls made
  /// as this type.
  /// </summary>
  internal IServiceRequiredInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IServiceRequiredInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IServiceRequiredInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IServiceRequiredInfoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited flag, so clearing it here means the base Dispose called
        // below already finds it false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IServiceRequiredInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    var objAsIServiceRequiredInfoProxy = obj as IServiceRequiredInfoProxy;
    if (objAsIServiceRequiredInfoProxy == null) {
      return false;
    }
    // Equality is by native address, so two wrappers of the same service-required object compare
    // equal.
    return swigCPtr.Handle.ToInt64() == objAsIServiceRequiredInfoProxy.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
