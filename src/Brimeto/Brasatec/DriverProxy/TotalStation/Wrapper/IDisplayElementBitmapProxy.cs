/*
 * Wraps a native bitmap display element: it reads the maximum width, height and stream length,
 * replaces the byte stream, and gets or sets the start point. Every method passes the stored
 * pointer to a native binding and checks for a pending native exception before returning. The
 * IDisplayElementProxy base holds an upcast copy of the pointer and the shared ownership flag.
 * Dispose here clears that flag before calling the base, so the native object is deleted at most
 * once.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using App.Calibration;
	
	public class IDisplayElementBitmapProxy : IDisplayElementProxy {
	  private HandleRef swigCPtr;

	  internal IDisplayElementBitmapProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IDisplayElementBitmapProxy_SWIGUpcast(cPtr), cMemoryOwn) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  internal static HandleRef GetHandle(IDisplayElementBitmapProxy obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~IDisplayElementBitmapProxy() {
	    Dispose();
	  }

	  public override void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          // With the flag cleared before base.Dispose runs, the base finds it false and only
	          // zeroes its own handle. A second Dispose call finds this handle already zero and
	          // skips deletion.
	          swigCMemOwn = false;
	          BrasatecNativeBindings.CSharp_delete_IDisplayElementBitmapProxy(swigCPtr);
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

  cond = null == obj || !(obj is IDisplayElementBitmapProxy);
  if (cond)
    return false;

  cond = swigCPtr.Handle != ((IDisplayElementBitmapProxy) obj).swigCPtr.Handle;
  if (cond)
    return false;

  return true;
}

public override int GetHashCode() {
  // The 64-bit pointer is truncated to int, so 0x1_0000_0010 and 0x10 hash alike in the default
  // unchecked context. This is allowed, since equal objects still get equal hashes.
  return (int)swigCPtr.Handle.ToInt64();
}


	  public virtual int getMaxBitmapWidth() {
	    int ret = BrasatecNativeBindings.CSharp_IDisplayElementBitmapProxy_getMaxBitmapWidth(swigCPtr);
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	    return ret;
	  }

	  public virtual int getMaxBitmapHeight() {
	    int ret = BrasatecNativeBindings.CSharp_IDisplayElementBitmapProxy_getMaxBitmapHeight(swigCPtr);
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	    return ret;
	  }

	  public virtual int getStreamLength() {
	    int ret = BrasatecNativeBindings.CSharp_IDisplayElementBitmapProxy_getStreamLength(swigCPtr);
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	    return ret;
	  }

	  public virtual void setStream(byte[] stream) {
	    // A null array is sent with length 0 instead of failing on stream.Length.
	    BrasatecNativeBindings.CSharp_IDisplayElementBitmapProxy_setStream(swigCPtr, stream, stream == null ? 0 : stream.Length);
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	  }

	  public virtual PointProxy getStartPoint() {
	    // The point proxy is built with ownership flag true, which marks it as owning the native
	    // point it wraps.
	    PointProxy ret = new PointProxy(BrasatecNativeBindings.CSharp_IDisplayElementBitmapProxy_getStartPoint(swigCPtr), true);
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	    return ret;
	  }

	  public virtual void setStartPoint(PointProxy point) {
	    BrasatecNativeBindings.CSharp_IDisplayElementBitmapProxy_setStartPoint(swigCPtr, PointProxy.GetCPtr(point));
	    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	  }

	}

}
