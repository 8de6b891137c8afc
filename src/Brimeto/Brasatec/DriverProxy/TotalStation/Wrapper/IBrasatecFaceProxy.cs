/*
 * Wraps a native instrument-face interface: listing the supported faces, testing whether one is
 * supported, reading the current face and switching faces. Each call passes swigCPtr to
 * BrasatecNativeBindings and then rethrows any exception the native side left pending.
 * getBrasatecFace obtains a non-owning proxy from a base IBrasatecInterfaceProxy, or null for a
 * zero pointer. Dispose deletes the native object only when owned.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IBrasatecFaceProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the upcast pointer while swigCPtr keeps the original, so each class passes its
  /// own address to its own bindings.
  /// </summary>
  internal IBrasatecFaceProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IBrasatecFaceProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IBrasatecFaceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecFaceProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.CSharp_delete_IBrasatecFaceProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    // Two proxies are equal exactly when they wrap the same native address.
    if (obj is IBrasatecFaceProxy) {
      IntPtr p = ((IBrasatecFaceProxy)obj).swigCPtr.Handle;
      equal = (swigCPtr.Handle.ToInt64() == p.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }

  public virtual InstrumentFaceVector listSupportedInstrumentFaces() {
    // The vector proxy is created as owner, so disposing it releases the native list.
    InstrumentFaceVector ret = new InstrumentFaceVector(BrasatecNativeBindings.CSharp_IBrasatecFaceProxy_listSupportedInstrumentFaces(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isInstrumentFaceSupported(InstrumentFaceProxy instrumentFace) {
    bool ret = BrasatecNativeBindings.CSharp_IBrasatecFaceProxy_isInstrumentFaceSupported(swigCPtr, (int)instrumentFace);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual InstrumentFaceProxy getFace() {
    // The native result comes back as an int and is cast to InstrumentFaceProxy. A value matching
    // no defined member still casts without error.
    int ret = BrasatecNativeBindings.CSharp_IBrasatecFaceProxy_getFace(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (InstrumentFaceProxy)ret;
  }

  public virtual void changeFace() {
    // Only the native call and the pending-exception check happen here. Callers that need the
    // resulting face must call getFace afterward.
    BrasatecNativeBindings.CSharp_IBrasatecFaceProxy_changeFace(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecFaceProxy getBrasatecFace(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_IBrasatecFaceProxy_getBrasatecFace(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // The proxy is built with false, so disposing it never deletes the native interface.
    IBrasatecFaceProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecFaceProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
