/*
 * Wraps a native laser plummet interface, exposing a get and a set of an integer brightness
 * through a stored native pointer. getBrasatecLaserPlummet obtains a non-owning proxy from an
 * existing interface proxy, or null when the native side returns a zero pointer. Each native call
 * is followed by a check that rethrows any pending native error.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecLaserPlummetProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base keeps the upcast pointer for shared interface calls, and this class keeps the
  /// plummet-specific pointer for its own calls.
  /// </summary>
  internal IBrasatecLaserPlummetProxy(nint cPtr, bool cMemoryOwn) : base(App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecLaserPlummetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetLaserPlummetHandle(IBrasatecLaserPlummetProxy obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecLaserPlummetProxy() {
    Dispose();
  }

  /// <summary>
  /// The native delete happens only for an owning proxy with a nonzero handle. Later calls find the
  /// handle zeroed and only rerun the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          App.Calibration.BrasatecNativeBindings.CSharp_delete_IBrasatecLaserPlummetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecLaserPlummetProxy) {
      Int64 otherNativePtr = ((IBrasatecLaserPlummetProxy)obj).swigCPtr.Handle.ToInt64();
      Int64 nativePtr = swigCPtr.Handle.ToInt64();
      equal = (otherNativePtr == nativePtr); 
    } else
      equal = false;
    return equal;
  }

  /// <summary>
  /// Low 32 bits of the native address, consistent with the address comparison in Equals.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getBrightness() {
    int ret = App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecLaserPlummetProxy_getBrightness(swigCPtr);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// No range check happens here; the value reaches the native call as given, and any native error
  /// is thrown by the following check.
  /// </summary>
  public virtual void setBrightness(int brightness) {
    App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecLaserPlummetProxy_setBrightness(swigCPtr, brightness);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecLaserPlummetProxy getBrasatecLaserPlummet(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    global::System.IntPtr cPtr = App.Calibration.BrasatecNativeBindings.CSharp_getBrasatecLaserPlummet(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // Non-owning proxy, so disposing it never deletes the native plummet; a zero pointer gives
    // null.
    IBrasatecLaserPlummetProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBrasatecLaserPlummetProxy(cPtr, false);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
