/*
 * Base wrapper for a native measurement parameter, holding the native pointer and an ownership
 * flag that subclasses also read and clear. Instances report their parameter type. Two static
 * helpers ask native code for a distance-precision view or a mode view of a given parameter and
 * return null when native code gives back no pointer. Views made this way do not own their native
 * object.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IMeasurementParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IMeasurementParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IMeasurementParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMeasurementParameterProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Later calls, including the finalizer after an explicit Dispose, find a zero handle and
      // only suppress finalization.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes, and the flag is cleared first so a second pass through
        // here cannot delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IMeasurementParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(System.Object obj) {
    var that = obj as IMeasurementParameterProxy;
    // Equality is by native address, so two wrappers over the same object are equal, and so are
    // any two disposed wrappers, since both hold zero.
    return that != null && swigCPtr.Handle.ToInt64() == that.swigCPtr.Handle.ToInt64();
    }

  public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }

  public virtual MeasurementParameterTypeProxy getMeasurementParameterType() {
    MeasurementParameterTypeProxy ret = (MeasurementParameterTypeProxy)BrasatecNativeBindings.CSharp_IMeasurementParameterProxy_getMeasurementParameterType(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IMeasurementParameterDistancePrecisionProxy getMeasurementParameterDistancePrecision(IMeasurementParameterProxy iObj) {
    // A null iObj is passed to native code as a zero handle.
    IntPtr cPtr = BrasatecNativeBindings.CSharp_IMeasurementParameterProxy_getMeasurementParameterDistancePrecision(IMeasurementParameterProxy.GetHandleRef(iObj));
    IMeasurementParameterDistancePrecisionProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterDistancePrecisionProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IMeasurementParameterModeProxy getMeasurementParameterMode(IMeasurementParameterProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_IMeasurementParameterProxy_getMeasurementParameterMode(IMeasurementParameterProxy.GetHandleRef(iObj));
    IMeasurementParameterModeProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterModeProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
}
}
