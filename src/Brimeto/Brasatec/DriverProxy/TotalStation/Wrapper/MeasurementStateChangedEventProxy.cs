/*
 * Wraps a native measurement-state-changed event object behind a handle so its measurement state
 * can be read from C#. The public constructor asks the native side to create the object and takes
 * ownership of it. The internal constructor adopts an existing pointer with the caller's ownership
 * flag. Every native call is followed by a pending-exception check that rethrows the stored
 * exception before any result is used, and Dispose or the finalizer releases an owned object at
 * most once.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
public class MeasurementStateChangedEventProxy : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while the pointer is passed into a native call; the
  /// handle becomes zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on Dispose, false for a borrowed pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal MeasurementStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(MeasurementStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before the delete call, so a repeated Dispose, serialized by the
          // lock, cannot delete twice.
          App.Calibration.BrasatecNativeBindings.CSharp_delete_MeasurementStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }


  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is MeasurementStateChangedEventProxy)
      equal = (((MeasurementStateChangedEventProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the pointer to 32 bits; wrappers with equal handles still hash equally, as Equals
    // requires.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public MeasurementStateChangedEventProxy(MeasurementStateProxy measurementstate) : this(App.Calibration.BrasatecNativeBindings.CSharp_new_MeasurementStateChangedEventProxy((int)measurementstate), true) {
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public MeasurementStateProxy getMeasurementState() {
    int ret = App.Calibration.BrasatecNativeBindings.CSharp_MeasurementStateChangedEventProxy_getMeasurementState(swigCPtr);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // The int is cast to the enum without validation, so a value with no named member comes back
    // unchanged.
    return (MeasurementStateProxy)ret;
  }

}

}
