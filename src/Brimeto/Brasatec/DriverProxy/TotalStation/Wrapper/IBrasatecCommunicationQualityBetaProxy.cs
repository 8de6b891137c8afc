/*
 * Wraps a native radio link-quality object for managed callers.
 * getBrasatecCommunicationQualityBeta gets it from an existing interface wrapper, and the instance
 * methods pass a timeout or a listener wrapper to the native layer by handle. After each of these
 * forwarding calls, any exception the native layer left pending is taken and rethrown. Dispose
 * clears the handle and deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

/// <summary>
/// Radio link quality access for an instrument interface; instances come only from
/// getBrasatecCommunicationQualityBeta and never own the native object.
/// </summary>
public class IBrasatecCommunicationQualityBetaProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Native address of this interface as this type; the base class is given an upcast address,
  /// which can differ from this one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The pointer is upcast before the base constructor runs, so the base wrapper and this one each
  /// hold the address valid for their own type.
  /// </summary>
  internal IBrasatecCommunicationQualityBetaProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IBrasatecCommunicationQualityBetaProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls get a null pointer instead of a managed
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef GetCPtr(IBrasatecCommunicationQualityBetaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecCommunicationQualityBetaProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Locking serializes an explicit Dispose with the finalizer's call on the same instance.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so a later Dispose, or the base Dispose that runs
        // next on this inherited field, never deletes the native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IBrasatecCommunicationQualityBetaProxy(swigCPtr);
        }
        // A zeroed handle makes any repeat call skip the block above.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    var objAsIBrasatecCommunicationQualityBetaProxy = obj as IBrasatecCommunicationQualityBetaProxy;
    if (objAsIBrasatecCommunicationQualityBetaProxy == null) {
      return false;
    }
    // Equality is by native address, so two wrappers made for the same native object are equal,
    // and so are two disposed ones, whose handles are both zero.
    return swigCPtr.Handle.ToInt64() == objAsIBrasatecCommunicationQualityBetaProxy.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void checkCommunicationQuality(double timeout) {
    BrasatecNativeBindings.IBrasatecCommunicationQualityBetaProxy_checkCommunicationQuality(swigCPtr, timeout);
    // The native call cannot throw across the boundary, so it records an exception that is raised
    // here on return.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void addLinkQualityListener(ILinkQualityListenerProxy listener) {
    BrasatecNativeBindings.IBrasatecCommunicationQualityBetaProxy_addLinkQualityListener(swigCPtr, ILinkQualityListenerProxy.GetHandleRef(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void removeLinkQualityListener(ILinkQualityListenerProxy listener) {
    BrasatecNativeBindings.IBrasatecCommunicationQualityBetaProxy_removeLinkQualityListener(swigCPtr, ILinkQualityListenerProxy.GetHandleRef(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecCommunicationQualityBetaProxy getBrasatecCommunicationQualityBeta(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.IBrasatecCommunicationQualityBetaProxy_getBrasatecCommunicationQualityBeta(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // A zero pointer yields null, and a wrapper built with false for ownership leaves deleting the
    // native object to the native side.
    IBrasatecCommunicationQualityBetaProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecCommunicationQualityBetaProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
