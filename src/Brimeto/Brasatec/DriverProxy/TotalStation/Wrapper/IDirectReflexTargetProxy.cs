/*
 * Lets managed code switch a native object's laser pointer on or off and read that state back.
 * Each call passes the stored pointer to a native binding and then rethrows any exception the
 * native side left pending. The constructor gives an upcast pointer to the ITargetProxy base and
 * keeps the original for its own calls. Dispose deletes the native object only when this wrapper
 * owns it, then lets the base clean up.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using App.Calibration;
	
	public class IDirectReflexTargetProxy : ITargetProxy {
	  private HandleRef swigCPtr;

	  /// <summary>
	  /// The base receives the pointer converted by the upcast binding, while this class stores the
	  /// unconverted one, so each level calls its natives with the pointer it expects.
	  /// </summary>
	  internal IDirectReflexTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IDirectReflexTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  internal static HandleRef GetHandle(IDirectReflexTargetProxy obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~IDirectReflexTargetProxy() {
	    Dispose();
	  }

	  public override void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          BrasatecNativeBindings.CSharp_delete_IDirectReflexTargetProxy(swigCPtr);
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

  cond = null == obj || !(obj is IDirectReflexTargetProxy);
  if (cond)
    return false;

  cond = swigCPtr.Handle != ((IDirectReflexTargetProxy) obj).swigCPtr.Handle;
  if (cond)
    return false;

  return true;
}

public override int GetHashCode() {
  return (int)swigCPtr.Handle.ToInt64();
}


	  public virtual void setLaserPointerActive(bool activeState) {
	    BrasatecNativeBindings.CSharp_IDirectReflexTargetProxy_setLaserPointerActive(swigCPtr, activeState);
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	  }

	  public virtual bool getLaserPointerActive() {
	    bool ret = BrasatecNativeBindings.CSharp_IDirectReflexTargetProxy_getLaserPointerActive(swigCPtr);
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	    return ret;
	  }

	}

}
