/*
 * Wraps a native point holding integer X and Y coordinates. Either public constructor creates a
 * native point, the second one passing the initial coordinates. The wrapper then owns that point
 * and deletes it in Dispose or the finalizer. X and Y keep no managed copy: each get and set is a
 * native call on the handle, followed by a check that rethrows any pending exception. Equality and
 * hashing follow the native pointer, not the coordinates.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
public class PointProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PointProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(PointProxy obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native functions.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PointProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          App.Calibration.BrasatecNativeBindings.CSharp_delete_PointProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }


  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is PointProxy)
      equal = (((PointProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// X and Y start at whatever the native default constructor sets; the managed side assigns
  /// nothing.
  /// </summary>
  public PointProxy() : this(App.Calibration.BrasatecNativeBindings.CSharp_new_PointProxy__SWIG_0(), true) {
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public PointProxy(int x, int y) : this(App.Calibration.BrasatecNativeBindings.CSharp_new_PointProxy__SWIG_1(x, y), true) {
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public int X {
    set {
      // Writes go straight to the native object, so every wrapper sharing this pointer sees the
      // change.
      App.Calibration.BrasatecNativeBindings.CSharp_PointProxy_X_set(swigCPtr, value);
      if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    } 
    get {
      int ret = App.Calibration.BrasatecNativeBindings.CSharp_PointProxy_X_get(swigCPtr);
      if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    } 
  }

  public int Y {
    set {
      App.Calibration.BrasatecNativeBindings.CSharp_PointProxy_Y_set(swigCPtr, value);
      if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    } 
    get {
      // Each read crosses into native code; repeated reads are not cached.
      int ret = App.Calibration.BrasatecNativeBindings.CSharp_PointProxy_Y_get(swigCPtr);
      if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    } 
  }

}

}
