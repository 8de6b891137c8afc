/*
 * Exposes a native angle observation on the ITSObservationProxy base and returns its spherical
 * angles. Construction, ownership, disposal and address-based equality follow the same pattern as
 * the other observation wrappers: an upcast pointer goes to the base, and the class keeps its own
 * pointer for native calls.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IAngleObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  internal IAngleObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IAngleObservationProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAngleObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAngleObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is the base's flag; it is cleared before the delete, and base.Dispose runs
      // afterwards inside the same lock.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.CSharp_delete_IAngleObservationProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAngleObservationProxy) {
      IAngleObservationProxy other = (IAngleObservationProxy) obj;
      equal = (swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy getAngles() {
    // Passes false as the memory-owning flag, so the returned wrapper is not the owner of the
    // native angles it reads.
    Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy(BrasatecNativeBindings.CSharp_IAngleObservationProxy_getAngles(swigCPtr), false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
