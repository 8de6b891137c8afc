/*
 * Exposes two read-only doubles from a native ppm correction interface: carrier wavelength and
 * refractive index. Instances come from getBrasatecPpmCorrectionParameter, which casts a generic
 * interface wrapper without ownership. Each getter forwards to BrasatecNativeBindings and rethrows
 * any pending native exception.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IBrasatecPpmCorrectionParameterProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Derived-type native pointer, set to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the upcast pointer and ownership flag; HandleRef keeps this wrapper reachable
  /// during native calls.
  /// </summary>
  internal IBrasatecPpmCorrectionParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IBrasatecPpmCorrectionParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getHandleRef(IBrasatecPpmCorrectionParameterProxy obj) {
    // A null wrapper maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecPpmCorrectionParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Ownership is cleared before the native delete and the handle is zeroed, so a repeated call
      // deletes nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IBrasatecPpmCorrectionParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null || !(obj is IBrasatecPpmCorrectionParameterProxy)) {
      return false;
    }
    else {
      // Equality compares native addresses only.
      return (((IBrasatecPpmCorrectionParameterProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    }
  }

  public override int GetHashCode() {
    // The address is truncated to 32 bits, so distinct addresses can share a hash.
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual double getCarrierWaveLength() {
    // The value is returned as the native side reports it, after the pending-exception check.
    double ret = BrasatecNativeBindings.CSharp_IBrasatecPpmCorrectionParameterProxy_getCarrierWaveLength(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getRefractiveIndex() {
    double ret = BrasatecNativeBindings.CSharp_IBrasatecPpmCorrectionParameterProxy_getRefractiveIndex(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IBrasatecPpmCorrectionParameterProxy getBrasatecPpmCorrectionParameter(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_IBrasatecPpmCorrectionParameterProxy_getBrasatecPpmCorrectionParameter(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // Ownership is false, so disposing the result never deletes the native object; a zero pointer
    // gives null.
    IBrasatecPpmCorrectionParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecPpmCorrectionParameterProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
