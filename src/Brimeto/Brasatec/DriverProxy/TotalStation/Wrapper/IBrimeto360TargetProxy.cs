/*
 * Wraps a native 360 target and exposes its check-id mode settings. Each query or setter passes
 * the stored pointer to a native binding. It then checks the bindings' pending-exception state and
 * rethrows any error recorded during the call before returning. Disposal deletes the native object
 * only while this wrapper owns it, then zeroes the handle.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IBrimeto360TargetProxy : IPrismIdTargetProxy {
  private HandleRef swigCPtr;

  internal IBrimeto360TargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IBrimeto360Target_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetTargetHandle(IBrimeto360TargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrimeto360TargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IBrimeto360Target(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
    // Equality compares only native addresses, so two wrappers of the same object are equal even
    // if only one of them owns it.
    return obj is IBrimeto360TargetProxy && ((IBrimeto360TargetProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
        
  public virtual Brimeto360CheckIdModeProxy getCheckIdMode() {
    // The native side returns the mode as an int, and the cast does no range check, so a value
    // outside the enum's named members comes back unchanged.
    int ret = BrasatecNativeBindings.IBrimeto360Target_getCheckIdMode(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (Brimeto360CheckIdModeProxy)ret;
  }

  public virtual void setCheckIdMode(Brimeto360CheckIdModeProxy idMode) {
    BrasatecNativeBindings.IBrimeto360Target_setCheckIdMode(swigCPtr, (int)idMode);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }
  
  public virtual Brimeto360CheckIdModeVector listSupportedCheckIdModes() {
    // The vector is constructed as owner of the returned native memory, so disposing it frees that
    // memory.
    Brimeto360CheckIdModeVector ret = new Brimeto360CheckIdModeVector(BrasatecNativeBindings.IBrimeto360Target_listSupportedCheckIdModes(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isCheckIdModeSupported(Brimeto360CheckIdModeProxy checkIdMode) {
    bool ret = BrasatecNativeBindings.IBrimeto360Target_isCheckIdModeSupported(swigCPtr, (int)checkIdMode);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
