/*
 * Wraps a native target-aiming object in a managed class whose methods forward to
 * BrasatecNativeBindings through the stored native handle. getTargetAiming creates instances by
 * asking the native side to view a general interface object as this one, and it wraps the result
 * without taking ownership. Each forwarding method checks the shared pending-exception state right
 * after its native call and rethrows what the native side recorded, so errors surface only once
 * the call has returned. Dispose and the finalizer release the handle, and they delete native
 * memory only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IBrasatecTargetAimingProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Handle to the native object as this type; the base class keeps the upcast pointer separately,
  /// and Dispose zeroes this field.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the pointer after the upcast binding converts it, so base members and these
  /// members each pass native code the pointer form they expect.
  /// </summary>
  internal IBrasatecTargetAimingProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IBrasatecTargetAimingProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper yields a zero handle, so callers can pass null on to native code without
  /// checking it themselves.
  /// </summary>
  internal static HandleRef GetAimingHandleRef(IBrasatecTargetAimingProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecTargetAimingProxy() {
    Dispose();
  }
  
  public override void Dispose() {
    // The lock serialises Dispose calls and the finalizer. Because the ownership flag is cleared
    // before the delete, a second call cannot delete the same native object again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IBrasatecTargetAimingProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  /// <summary>
  /// Equality means native identity: two wrappers created separately over one native pointer are
  /// equal, and disposed wrappers of this type all compare equal on the zero handle.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecTargetAimingProxy) {
      IBrasatecTargetAimingProxy pobj = (IBrasatecTargetAimingProxy)obj;
      equal = (pobj.swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }
  
  public override int GetHashCode() {
    // Only the low 32 bits are kept in the default unchecked context; for example, a handle of
    // 0x100000010 hashes to 16.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual TargetAimingParameterTypeVector listSupportedParameterTypes() {
    // The vector wrapper is created as owner, so disposing it frees the native list.
    TargetAimingParameterTypeVector ret = new TargetAimingParameterTypeVector(BrasatecNativeBindings.IBrasatecTargetAimingProxy_listSupportedParameterTypes(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(TargetAimingParameterTypeProxy targetAimingParameterType) {
    // The enum travels to native code as its int value.
    bool ret = BrasatecNativeBindings.IBrasatecTargetAimingProxy_isSupported(swigCPtr, (int)targetAimingParameterType);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ITargetAimingParameterProxy getTargetAimingParameter(TargetAimingParameterTypeProxy targetAimingParameterType) {
    // The wrapper is created without ownership and without a zero check, so disposing the returned
    // parameter never deletes the native object.
    ITargetAimingParameterProxy ret = new ITargetAimingParameterProxy(BrasatecNativeBindings.IBrasatecTargetAimingProxy_getTargetAimingParameter(swigCPtr, (int)targetAimingParameterType), false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setTargetAimingParameter(ITargetAimingParameterProxy targetAimingParameter) {
    BrasatecNativeBindings.IBrasatecTargetAimingProxy_setTargetAimingParameter(swigCPtr, ITargetAimingParameterProxy.GetCPtr(targetAimingParameter));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecTargetAimingProxy getTargetAiming(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.IBrasatecTargetAimingProxy_getTargetAiming(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // A zero pointer gives null. Otherwise the wrapper does not own the native object, so
    // disposing it only drops the handle.
    IBrasatecTargetAimingProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecTargetAimingProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
