/*
 * Wraps a native status-light interface. Callers can list the supported light types or test one,
 * create a configuration object for a type, read the whole current configuration as a vector, and
 * write a vector back. A read, change and write round trip goes through
 * getStatusLightConfiguration and then setStatusLightConfiguration. Created objects and returned
 * vectors own their native memory, while the status-light wrapper from getBrasatecStatusLight does
 * not.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecStatusLightProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer; swigCPtr holds the raw one for the status-light calls.
  /// </summary>
  internal IBrasatecStatusLightProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecStatusLightProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetStatusLightHandle(IBrasatecStatusLightProxy obj) {
    // Null maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecStatusLightProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The delete runs only while a handle is held and ownership is set, and ownership is dropped
      // first. base.Dispose runs on every call, even when the handle was already zero.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.BrasatecNativeBindings.CSharp_delete_IBrasatecStatusLightProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    IBrasatecStatusLightProxy other = obj as IBrasatecStatusLightProxy;
    if (other == null) {
      return false;
    }
    // Two wrappers are equal when they hold the same native address.
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual StatusLightTypeVector listSupportedStatusLightTypes() {
    // Built with ownership true, so the caller's vector frees the native list when disposed.
    StatusLightTypeVector ret = new StatusLightTypeVector(global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecStatusLightProxy_listSupportedStatusLightTypes(swigCPtr), true);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(StatusLightTypeProxy type) {
    // The type crosses as its int value, so a cast number outside the enum is still passed on.
    bool ret = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecStatusLightProxy_isSupported(swigCPtr, (int)type);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IStatusLightConfigurationProxy createStatusLightConfiguration(StatusLightTypeProxy type) {
    IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecStatusLightProxy_createStatusLightConfiguration(swigCPtr, (int)type);
    // The new configuration wrapper owns its native object and deletes it on Dispose or
    // finalization. A zero pointer gives null.
    IStatusLightConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new IStatusLightConfigurationProxy(cPtr, true);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual StatusLightConfigurationVector getStatusLightConfiguration() {
    // Also built with ownership true, like the list of supported types.
    StatusLightConfigurationVector ret = new StatusLightConfigurationVector(global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecStatusLightProxy_getStatusLightConfiguration(swigCPtr), true);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setStatusLightConfiguration(StatusLightConfigurationVector statusLightConfiguration) {
    // Only the vector's native pointer is passed; the managed vector stays with the caller.
    global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecStatusLightProxy_setStatusLightConfiguration(swigCPtr, StatusLightConfigurationVector.GetCPtr(statusLightConfiguration));
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecStatusLightProxy getBrasatecStatusLight(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecStatusLightProxy_getBrasatecStatusLight(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // Built with cMemoryOwn false, so disposing this wrapper never deletes the native object. A
    // zero pointer from the conversion yields null.
    IBrasatecStatusLightProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecStatusLightProxy(cPtr, false);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
