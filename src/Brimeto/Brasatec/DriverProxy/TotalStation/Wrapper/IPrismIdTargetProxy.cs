/*
 * Extends the advanced target wrapper with calls that read, set and list numeric target ids on the
 * native object. Each call passes this level's native handle and then throws any exception the
 * native side left pending, so a failed call reaches the caller as a managed exception instead of
 * a returned value. Dispose releases this level and then runs the advanced, prism and target
 * levels in turn.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IPrismIdTargetProxy : IPrismAdvancedTargetProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Chain: IPrismIdTargetProxy, IPrismAdvancedTargetProxy, IPrismTargetProxy, ITargetProxy, each
  /// level holding its own converted pointer.
  /// </summary>
  internal IPrismIdTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IPrismIdTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(IPrismIdTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismIdTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IPrismIdTargetProxy(swigCPtr);
        }
        // Zeroing the handle means a second Dispose skips the deletion branch.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IPrismIdTargetProxy)
      equal = (((IPrismIdTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    else
      return false;
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getTargetId() {
    int ret = BrasatecNativeBindings.CSharp_IPrismIdTargetProxy_getTargetId(swigCPtr);
    // The native int is returned as is, with no range check here.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setTargetId(int targetId) {
    // The id is passed on unchanged, without a check against listSupportedTargetIds; any error
    // from the native call surfaces only through the check below.
    BrasatecNativeBindings.CSharp_IPrismIdTargetProxy_setTargetId(swigCPtr, targetId);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual IntVectorTS listSupportedTargetIds() {
    // The list wrapper is given ownership of the returned native vector.
    IntVectorTS ret = new IntVectorTS(BrasatecNativeBindings.CSharp_IPrismIdTargetProxy_listSupportedTargetIds(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isTargetIdSupported(int targetId) {
    // This tests a single id without building the full list.
    bool ret = BrasatecNativeBindings.CSharp_IPrismIdTargetProxy_isTargetIdSupported(swigCPtr, targetId);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
