/*
 * Wraps a native measurement-mode parameter object so callers can list the supported modes, test
 * one, and read or set the current mode. It extends IMeasurementParameterProxy. The base keeps the
 * pointer returned by the upcast binding along with the ownership flag, while this class keeps the
 * original pointer for its own calls. After each native call the code checks the pending-exception
 * state, so a native error comes back as a thrown exception.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IMeasurementParameterModeProxy : IMeasurementParameterProxy {
  private HandleRef swigCPtr;

  internal IMeasurementParameterModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IMeasurementParameterModeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IMeasurementParameterModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMeasurementParameterModeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared ownership flag here means base.Dispose, called below, sees false and
        // skips its own delete, so the native object is deleted only once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IMeasurementParameterModeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    var that = obj as IMeasurementParameterModeProxy;
    return that != null && swigCPtr.Handle.ToInt64() == that.swigCPtr.Handle.ToInt64();
    }

  public override int GetHashCode() {
      // In the default unchecked context the cast keeps the low 32 bits, so a handle of 4294967312
      // hashes to 16.
      return (int)swigCPtr.Handle.ToInt64();
    }

  public virtual MeasurementModeVector listSupportedMeasurementModes() {
    // The vector wrapper is created as owner of the native vector that comes back.
    MeasurementModeVector ret = new MeasurementModeVector(BrasatecNativeBindings.CSharp_IMeasurementParameterModeProxy_listSupportedMeasurementModes(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isMeasurementModeSupported(MeasurementModeProxy measurementMode) {
    bool ret = BrasatecNativeBindings.CSharp_IMeasurementParameterModeProxy_isMeasurementModeSupported(swigCPtr, (int)measurementMode);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual MeasurementModeProxy getMode() {
    // The native int is cast to the enum without checking that it names a defined member.
    MeasurementModeProxy ret = (MeasurementModeProxy)BrasatecNativeBindings.CSharp_IMeasurementParameterModeProxy_getMode(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setMode(MeasurementModeProxy measurementMode) {
    BrasatecNativeBindings.CSharp_IMeasurementParameterModeProxy_setMode(swigCPtr, (int)measurementMode);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
