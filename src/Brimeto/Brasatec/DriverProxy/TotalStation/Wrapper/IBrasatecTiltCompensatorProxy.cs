/*
 * Wraps a native object with one boolean enabled setting that can be read and written, forwarding
 * each call through BrasatecNativeBindings with the stored handle. getBrasatecTiltCompensator
 * creates instances from a general interface object as non-owning wrappers, or returns null for a
 * zero pointer. Each call rethrows any pending native exception once it returns. Dispose and the
 * finalizer zero the handle and delete native memory only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IBrasatecTiltCompensatorProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Native pointer as this type; the base class is given the upcast form.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The upcast binding converts the pointer for the base before this field stores the unconverted
  /// one.
  /// </summary>
  internal IBrasatecTiltCompensatorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IBrasatecTiltCompensatorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle so it can still be passed to native calls.
  /// </summary>
  internal static HandleRef GetTiltCompensatorHandleRef(IBrasatecTiltCompensatorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecTiltCompensatorProxy() {
    Dispose();
  }
  
  public override void Dispose() {
    // Clearing ownership before the delete, under the lock, keeps a repeated Dispose or a later
    // finalizer from deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IBrasatecTiltCompensatorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  /// <summary>
  /// Equality follows the native pointer, so separate wrappers over one native object are equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecTiltCompensatorProxy) {
      IBrasatecTiltCompensatorProxy pobj = (IBrasatecTiltCompensatorProxy)obj;
      equal = (pobj.swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }
  
  public override int GetHashCode() {
    // The 64-bit handle is truncated to an int, so equal handles hash alike.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual bool getEnabled() {
    // The flag is read from native code on each call; nothing is cached in the wrapper.
    bool ret = BrasatecNativeBindings.IBrasatecTiltCompensatorProxy_getEnabled(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setEnabled(bool enabled) {
    // The new value goes straight to native code, and a native failure surfaces through the
    // exception check below.
    BrasatecNativeBindings.IBrasatecTiltCompensatorProxy_setEnabled(swigCPtr, enabled);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecTiltCompensatorProxy getBrasatecTiltCompensator(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.IBrasatecTiltCompensatorProxy_getBrasatecTiltCompensator(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // A non-owning wrapper is built, so its disposal never deletes the native tilt object.
    IBrasatecTiltCompensatorProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecTiltCompensatorProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
