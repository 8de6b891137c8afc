/*
 * Exposes a native observation object's slope distance accuracy as a double, read through a native
 * binding and followed by a check that rethrows any pending native exception. The
 * ITSObservationProxy base receives an upcast pointer while this class keeps the original. The
 * finalizer and Dispose share one path, which deletes the native object only when it is owned and
 * then hands cleanup to the base.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using App.Calibration;
	
	public class IDistanceAccuracyObservationProxy : ITSObservationProxy {
	  private HandleRef swigCPtr;

	  internal IDistanceAccuracyObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IDistanceAccuracyObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  internal static HandleRef GetHandle(IDistanceAccuracyObservationProxy obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~IDistanceAccuracyObservationProxy() {
	    Dispose();
	  }

	  public override void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          BrasatecNativeBindings.CSharp_delete_IDistanceAccuracyObservationProxy(swigCPtr);
	        }
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      GC.SuppressFinalize(this);
	      base.Dispose();
	    }
	  }

public override bool Equals(System.Object obj) {
  bool cond = false;

  cond = this == obj;
  if (cond)
    return true;

  cond = null == obj || !(obj is IDistanceAccuracyObservationProxy);
  if (cond)
    return false;

  // Only the pointer stored by this class is compared; an object of another type returns false
  // above, even at the same address.
  cond = swigCPtr.Handle != ((IDistanceAccuracyObservationProxy) obj).swigCPtr.Handle;
  if (cond)
    return false;

  return true;
}

public override int GetHashCode() {
  return (int)swigCPtr.Handle.ToInt64();
}


	  public virtual double getSlopeDistanceAccuracy() {
	    double ret = BrasatecNativeBindings.CSharp_IDistanceAccuracyObservationProxy_getSlopeDistanceAccuracy(swigCPtr);
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	    return ret;
	  }

	}

}
