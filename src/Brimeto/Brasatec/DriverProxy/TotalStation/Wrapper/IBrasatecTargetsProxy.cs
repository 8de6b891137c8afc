/*
 * Wraps a native target-management object. Callers query the supported target types, create or
 * fetch targets, select the active target and register change listeners, and each call is
 * forwarded through BrasatecNativeBindings with the stored handle. getBrasatecTargets builds a
 * non-owning wrapper from a general interface object, or returns null when the native side gives a
 * zero pointer. After every native call the shared pending-exception state is checked and any
 * recorded native error is rethrown. Ownership differs by method: a created target and the
 * supported-type list belong to the returned wrapper, while the current target does not.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IBrasatecTargetsProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Native pointer as this type; the base class keeps the upcast form passed in by the
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;
  
  internal IBrasatecTargetsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IBrasatecTargetsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Null maps to a zero handle, so a missing wrapper reaches native code as a zero pointer.
  /// </summary>
  internal static HandleRef GetTargetsHandleRef(IBrasatecTargetsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecTargetsProxy() {
    Dispose();
  }
  
  public override void Dispose() {
    // Ownership is cleared under the lock before the delete. If Dispose runs more than once, or
    // the finalizer runs after it, the native object is deleted at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IBrasatecTargetsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  /// <summary>
  /// Native pointers are compared, not wrapper instances, so separate wrappers over one native
  /// object are equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecTargetsProxy) {
      IBrasatecTargetsProxy pobj = (IBrasatecTargetsProxy)obj;
      equal = (pobj.swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }
  
  public override int GetHashCode() {
    // The 64-bit handle is truncated to an int, so equal handles give equal hashes, which matches
    // Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addTargetChangedListener(ITargetChangedListenerProxy listener) {
    // Only the listener's native pointer is handed over, obtained through
    // ITargetChangedListenerProxy.GetCPtr.
    BrasatecNativeBindings.IBrasatecTargetsProxy_addTargetChangedListener(swigCPtr, ITargetChangedListenerProxy.GetCPtr(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void removeTargetChangedListener(ITargetChangedListenerProxy listener) {
    BrasatecNativeBindings.IBrasatecTargetsProxy_removeTargetChangedListener(swigCPtr, ITargetChangedListenerProxy.GetCPtr(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual TargetTypeVector listSupportedTargetTypes() {
    // The returned vector owns its native list and frees it when disposed.
    TargetTypeVector ret = new TargetTypeVector(BrasatecNativeBindings.IBrasatecTargetsProxy_listSupportedTargetTypes(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isTargetSupported(TargetTypeProxy targetType) {
    bool ret = BrasatecNativeBindings.IBrasatecTargetsProxy_isTargetSupported(swigCPtr, (int)targetType);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ITargetProxy createTarget(TargetTypeProxy targetType) {
    // The enum is passed as its int value. A zero pointer returns null; otherwise the returned
    // wrapper owns the new native target, and disposing it deletes that target.
    IntPtr cPtr = BrasatecNativeBindings.IBrasatecTargetsProxy_createTarget(swigCPtr, (int)targetType);
    ITargetProxy ret = (cPtr == IntPtr.Zero) ? null : new ITargetProxy(cPtr, true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ITargetProxy getCurrentTarget() {
    // There is no ownership and no zero check, so a wrapper is returned even for a zero pointer,
    // and disposing it never deletes the native target.
    ITargetProxy ret = new ITargetProxy(BrasatecNativeBindings.IBrasatecTargetsProxy_getCurrentTarget(swigCPtr), false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setTarget(ITargetProxy target) {
    // The target is passed through ITargetProxy.GetHandleRef rather than the GetCPtr call used for
    // listeners.
    BrasatecNativeBindings.IBrasatecTargetsProxy_setTarget(swigCPtr, ITargetProxy.GetHandleRef(target));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecTargetsProxy getBrasatecTargets(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.IBrasatecTargetsProxy_getBrasatecTargets(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    IBrasatecTargetsProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecTargetsProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
