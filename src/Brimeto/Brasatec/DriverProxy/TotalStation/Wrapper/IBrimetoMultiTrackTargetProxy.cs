/*
 * Wraps a native multi-track target object so managed code can read, set and query its check-id
 * mode. The constructor hands the base class a pointer converted to the base type, while this
 * class keeps the original pointer for its own calls, and Dispose releases this level before the
 * base level. Each query calls the native binding, then rethrows any exception the native side
 * left pending before returning its result.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IBrimetoMultiTrackTargetProxy : IPrismIdTargetProxy {
  private HandleRef swigCPtr;

  internal IBrimetoMultiTrackTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IBrimetoMultiTrackTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrimetoMultiTrackTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrimetoMultiTrackTargetProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, and clears the handle either way, so
  /// a second call or the later finalizer finds a zero handle and does nothing at this level.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IBrimetoMultiTrackTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  public override bool Equals(object obj) {
	IBrimetoMultiTrackTargetProxy other = obj as IBrimetoMultiTrackTargetProxy;
	if (other == null)
		return false;
	return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public override int GetHashCode() {
	// Keeps only the low 32 bits of the handle, so in a 64-bit process a handle of 0x100000010
	// hashes to 0x10; wrappers that are equal by handle still hash the same.
	return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual BrimetoMultiTrackCheckIdModeProxy getCheckIdMode() {
    int ret = BrasatecNativeBindings.CSharp_IBrimetoMultiTrackTargetProxy_getCheckIdMode(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (BrimetoMultiTrackCheckIdModeProxy)ret;
  }

  public virtual void setCheckIdMode(BrimetoMultiTrackCheckIdModeProxy idMode) {
    BrasatecNativeBindings.CSharp_IBrimetoMultiTrackTargetProxy_setCheckIdMode(swigCPtr, (int)idMode);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual BrimetoMultiTrackCheckIdModeVector listSupportedCheckIdModes() {
    BrimetoMultiTrackCheckIdModeVector ret = new BrimetoMultiTrackCheckIdModeVector(BrasatecNativeBindings.CSharp_IBrimetoMultiTrackTargetProxy_listSupportedCheckIdModes(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isCheckIdModeSupported(BrimetoMultiTrackCheckIdModeProxy checkIdMode) {
    bool ret = BrasatecNativeBindings.CSharp_IBrimetoMultiTrackTargetProxy_isCheckIdModeSupported(swigCPtr, (int)checkIdMode);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
