/*
 * Wraps a native rectangle so managed code can create it, read and write its X, Y, Width and
 * Height, and release it. Every value passes through BrasatecNativeBindings calls keyed by the
 * held handle. After each call, any exception the native layer recorded in PendingExceptionState
 * is taken and rethrown in managed code. Whether disposing frees the native rectangle depends on
 * the ownership flag given at construction.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class RectangleProxy : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so this wrapper stays reachable while a native call that
  /// uses it is running; it is zeroed once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native rectangle itself; wrappers built over
  /// borrowed pointers pass false.
  /// </summary>
  protected bool swigCMemOwn;

  internal RectangleProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(RectangleProxy obj) {
    // A null wrapper maps to a zero handle, so callers can pass a null rectangle to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RectangleProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The ownership flag is cleared before the delete and the handle zeroed after it, so a second
    // Dispose, or the finalizer after an explicit Dispose, finds a zero handle and deletes
    // nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_RectangleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two distinct wrappers are equal when they hold the same native address, which matches
  /// GetHashCode being derived from that address.
  /// </summary>
  public override bool Equals(object obj) {
    bool ret;
    if (object.ReferenceEquals(this, obj))
      ret = true;
    else if (obj is RectangleProxy) {
      if (((RectangleProxy)obj).swigCPtr.Handle == swigCPtr.Handle)
        ret = true;
      else
        ret = false;
    } else
      ret = false;
    return ret;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Both public constructors own what they create, and a native failure during creation is
  /// rethrown here.
  /// </summary>
  public RectangleProxy() : this(BrasatecNativeBindings.CSharp_new_RectangleProxy__SWIG_0(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public RectangleProxy(int x, int y, int width, int height) : this(BrasatecNativeBindings.CSharp_new_RectangleProxy__SWIG_1(x, y, width, height), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Each getter and setter goes straight to the native object, so no value is cached on the
  /// managed side.
  /// </summary>
  public int X { 		set { 			BrasatecNativeBindings.CSharp_RectangleProxy_X_set(swigCPtr, value); 			if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException(); 		} 		get { 			int ret = BrasatecNativeBindings.CSharp_RectangleProxy_X_get(swigCPtr); 			if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException(); 			return ret; 		} 	}   public int Y { 		set { 			BrasatecNativeBindings.CSharp_RectangleProxy_Y_set(swigCPtr, value); 			if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException(); 		} 		get { 			int ret = BrasatecNativeBindings.CSharp_RectangleProxy_Y_get(swigCPtr); 			if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException(); 			return ret; 		} 	}   public int Width { 		set { 			BrasatecNativeBindings.CSharp_RectangleProxy_Width_set(swigCPtr, value); 			if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException(); 		} 		get { 			int ret = BrasatecNativeBindings.CSharp_RectangleProxy_Width_get(swigCPtr); 			if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException(); 			return ret; 		} 	}   public int Height { 		set { 			BrasatecNativeBindings.CSharp_RectangleProxy_Height_set(swigCPtr, value); 			if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException(); 		} 		get { 			int ret = BrasatecNativeBindings.CSharp_RectangleProxy_Height_get(swigCPtr); 			if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException(); 			return ret; 		} 	}
}

}
