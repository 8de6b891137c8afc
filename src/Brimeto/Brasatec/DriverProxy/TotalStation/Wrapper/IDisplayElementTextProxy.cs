/*
 * Lets callers read or replace a native text display element's text and start point through native
 * bindings. Each call is followed by a pending-exception check that rethrows native errors as
 * managed ones. This class stores its own pointer while the IDisplayElementProxy base keeps an
 * upcast copy. Disposing deletes the text element only when it is owned, and the base then zeroes
 * its handle.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using App.Calibration;
	
	public class IDisplayElementTextProxy : IDisplayElementProxy {
	  private HandleRef swigCPtr;

	  internal IDisplayElementTextProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IDisplayElementTextProxy_SWIGUpcast(cPtr), cMemoryOwn) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  internal static HandleRef GetHandle(IDisplayElementTextProxy obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~IDisplayElementTextProxy() {
	    Dispose();
	  }

	  public override void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          BrasatecNativeBindings.CSharp_delete_IDisplayElementTextProxy(swigCPtr);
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

  cond = null == obj || !(obj is IDisplayElementTextProxy);
  if (cond)
    return false;

  // Equality is by native pointer, so two separate wrappers over one element compare equal. Two
  // disposed wrappers, both holding zero, also compare equal.
  cond = swigCPtr.Handle != ((IDisplayElementTextProxy) obj).swigCPtr.Handle;
  if (cond)
    return false;

  return true;
}

public override int GetHashCode() {
  return (int)swigCPtr.Handle.ToInt64();
}


	  public virtual PointProxy getStartPoint() {
	    PointProxy ret = new PointProxy(BrasatecNativeBindings.CSharp_IDisplayElementTextProxy_getStartPoint(swigCPtr), true);
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	    return ret;
	  }

	  public virtual void setStartPoint(PointProxy point) {
	    BrasatecNativeBindings.CSharp_IDisplayElementTextProxy_setStartPoint(swigCPtr, PointProxy.GetCPtr(point));
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	  }

	  public virtual string getText() {
	    // The result is read before the pending-exception check, so if the native side flagged an
	    // error the value is discarded and the exception is thrown instead.
	    string ret = BrasatecNativeBindings.CSharp_IDisplayElementTextProxy_getText(swigCPtr);
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	    return ret;
	  }

	  public virtual void setText(string text) {
	    BrasatecNativeBindings.CSharp_IDisplayElementTextProxy_setText(swigCPtr, text);
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	  }

	}

}
