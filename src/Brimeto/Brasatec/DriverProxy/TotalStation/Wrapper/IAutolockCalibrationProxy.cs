/*
 * Wraps a native autolock calibration on the ICalibrationContainerProxy base and offers a static
 * lookup that pulls it out of a calibration container. The lookup returns null for a zero native
 * pointer and otherwise a wrapper marked as not owning the native object. Dispose and equality
 * follow the shared pattern of deleting through this type's own call, then running the base
 * Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IAutolockCalibrationProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call; this class keeps cPtr for its own
  /// delete and lookup.
  /// </summary>
  internal IAutolockCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IAutolockCalibrationProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAutolockCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAutolockCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.CSharp_delete_IAutolockCalibrationProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAutolockCalibrationProxy) {
      IAutolockCalibrationProxy other = (IAutolockCalibrationProxy) obj;
      // Equality is by native address, so two lookups on one container that return the same
      // pointer compare equal.
      equal = (swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public static IAutolockCalibrationProxy getAutolockCalibration(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    // getCPtr turns a null container into a zero handle before the native lookup.
    global::System.IntPtr cPtr = BrasatecNativeBindings.CSharp_IAutolockCalibrationProxy_getAutolockCalibration(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // A non-zero result is wrapped with cMemoryOwn false, so the wrapper is not marked as owning
    // the calibration it points to.
    IAutolockCalibrationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IAutolockCalibrationProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
