/*
 * Base wrapper for native display elements. It holds the native pointer and the ownership flag
 * that subclasses share, reads bounds and element type, and offers static helpers that return a
 * text or bitmap view of an element. Dispose deletes the native object only while the flag is set,
 * then zeroes the handle so later calls skip deletion, and the finalizer runs the same Dispose.
 * Equality comes from the native pointer, not the managed reference.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using App.Calibration;
	
	public class IDisplayElementProxy : IDisposable {
	  private HandleRef swigCPtr;
	  /// <summary>
	  /// This is protected so subclass Dispose methods can clear it first, which stops this base
	  /// from deleting an object a subclass already deleted.
	  /// </summary>
	  protected bool swigCMemOwn;
	  
	  internal IDisplayElementProxy(IntPtr cPtr, bool cMemoryOwn) {
	    swigCMemOwn = cMemoryOwn;
	    // HandleRef keeps this wrapper reachable for the length of each native call that receives
	    // it.
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  internal static HandleRef GetHandle(IDisplayElementProxy obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~IDisplayElementProxy() {
	    Dispose();
	  }

	  public virtual void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          BrasatecNativeBindings.CSharp_delete_IDisplayElementProxy(swigCPtr);
	        }
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      GC.SuppressFinalize(this);
	    }
	  }

public override bool Equals(System.Object obj) {
  bool cond = false;

  cond = this == obj;
  if (cond)
    return true;

  cond = null == obj || !(obj is IDisplayElementProxy);
  if (cond)
    return false;

  cond = swigCPtr.Handle != ((IDisplayElementProxy) obj).swigCPtr.Handle;
  if (cond)
    return false;

  return true;
}

public override int GetHashCode() {
  return (int)swigCPtr.Handle.ToInt64();
}


	  public virtual RectangleProxy getBounds() {
	    RectangleProxy ret = new RectangleProxy(BrasatecNativeBindings.CSharp_IDisplayElementProxy_getBounds(swigCPtr), true);
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	    return ret;
	  }

	  public virtual DisplayElementTypeProxy getDisplayElementType() {
	    int ret = BrasatecNativeBindings.CSharp_IDisplayElementProxy_getDisplayElementType(swigCPtr);
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	    // The native int is cast straight to the enum, so a value with no named member still
	    // converts without error.
	    return (DisplayElementTypeProxy)ret;
	  }

	  public static IDisplayElementTextProxy getDisplayElementText(IDisplayElementProxy iObj) {
	    IntPtr cPtr = BrasatecNativeBindings.CSharp_IDisplayElementProxy_getDisplayElementText(IDisplayElementProxy.GetHandle(iObj));
	    // A zero pointer gives null. Otherwise the view is built with ownership false, so
	    // disposing it never deletes the native object.
	    IDisplayElementTextProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementTextProxy(cPtr, false);
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	    return ret;
	  }

	  public static IDisplayElementBitmapProxy getDisplayElementBitmap(IDisplayElementProxy iObj) {
	    IntPtr cPtr = BrasatecNativeBindings.CSharp_IDisplayElementProxy_getDisplayElementBitmap(IDisplayElementProxy.GetHandle(iObj));
	    IDisplayElementBitmapProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementBitmapProxy(cPtr, false);
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	    return ret;
	  }

	}

}
