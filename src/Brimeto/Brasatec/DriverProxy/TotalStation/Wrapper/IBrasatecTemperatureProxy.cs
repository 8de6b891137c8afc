/*
 * Wraps a native object that reports a temperature as a double, forwarding through
 * BrasatecNativeBindings with the stored handle. getBrasatecTemperature obtains it from a general
 * interface object and returns null when the native side gives a zero pointer. After each native
 * call the shared pending-exception state is checked and rethrown, and Dispose or the finalizer
 * releases the handle.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IBrasatecTemperatureProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Native pointer as this type, kept apart from the upcast pointer the base class holds.
  /// </summary>
  private HandleRef swigCPtr;
  
  internal IBrasatecTemperatureProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IBrasatecTemperatureProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Null becomes a zero handle instead of a null reference.
  /// </summary>
  internal static HandleRef GetTemperatureHandleRef(IBrasatecTemperatureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecTemperatureProxy() {
    Dispose();
  }
  
  public override void Dispose() {
    // The lock makes the ownership check and the handle reset atomic when Dispose and the
    // finalizer race.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes native memory; wrappers from getBrasatecTemperature are never
        // owners.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IBrasatecTemperatureProxy(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the native branch.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  /// <summary>
  /// Two wrappers are equal exactly when they hold the same native pointer.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecTemperatureProxy) {
      IBrasatecTemperatureProxy pobj = (IBrasatecTemperatureProxy)obj;
      equal = (pobj.swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }
  
  public override int GetHashCode() {
    // Only the low 32 bits of the handle survive this cast.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getTemperature() {
    // The value comes straight from native code with no conversion or caching, so each call asks
    // the device object again.
    double ret = BrasatecNativeBindings.IBrasatecTemperatureProxy_getTemperature(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IBrasatecTemperatureProxy getBrasatecTemperature(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.IBrasatecTemperatureProxy_getBrasatecTemperature(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // The wrapper is built without ownership, so disposing it never deletes the native object.
    IBrasatecTemperatureProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecTemperatureProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
