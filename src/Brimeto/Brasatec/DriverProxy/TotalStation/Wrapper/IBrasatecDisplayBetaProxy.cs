/*
 * Wraps a native display interface behind a managed proxy that holds its address in swigCPtr. Each
 * instance method forwards to a matching BrasatecNativeBindings entry point and then checks
 * PendingExceptionState, so an error recorded by the native side is rethrown as a managed
 * exception right after the call returns. Instances come from getBrasatecDisplayBeta, which looks
 * the interface up on a base IBrasatecInterfaceProxy and returns null when the native lookup
 * yields a zero pointer. Dispose frees the native object only if this proxy owns it, then zeroes
 * the handle and disposes the base.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IBrasatecDisplayBetaProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the Upcast binding while this class keeps the
  /// pointer as passed, so the two classes may hold different addresses for the same native object.
  /// </summary>
  internal IBrasatecDisplayBetaProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IBrasatecDisplayBetaProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy maps to a zero handle, so native calls receive a null pointer instead of the code
  /// throwing a NullReferenceException.
  /// </summary>
  internal static HandleRef GetHandleRef(IBrasatecDisplayBetaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecDisplayBetaProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes explicit and finalizer Dispose calls on this object. Because swigCMemOwn
    // is cleared before the delete, this class's native delete runs at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.CSharp_delete_IBrasatecDisplayBetaProxy(swigCPtr);
      }
      // The handle is zeroed even when the proxy did not own the object, so later calls through
      // this proxy pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality compares native addresses, so two separate proxies over the same pointer are equal,
  /// and an object of any other type is never equal.
  /// </summary>
  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IBrasatecDisplayBetaProxy) {
      IntPtr p = ((IBrasatecDisplayBetaProxy)obj).swigCPtr.Handle;
      equal = (swigCPtr.Handle.ToInt64() == p.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to int. This stays consistent with Equals because equal
    // handles give equal hashes.
    return (int) swigCPtr.Handle.ToInt64();
  }

  public virtual IButtonListenerProxy getDefaultButtonListener() {
    // The proxy is built with false, so it never deletes the listener. Unlike
    // createDisplayElement, a zero pointer still produces a proxy object.
    IButtonListenerProxy ret = new IButtonListenerProxy(BrasatecNativeBindings.CSharp_IBrasatecDisplayBetaProxy_getDefaultButtonListener(swigCPtr), false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setButtonListener(IButtonListenerProxy listener) {
    BrasatecNativeBindings.CSharp_IBrasatecDisplayBetaProxy_setButtonListener(swigCPtr, IButtonListenerProxy.GetCPtr(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual DisplayElementTypeVector listSupportedElementTypes() {
    // Passing true gives the vector proxy ownership of the returned native vector, so disposing it
    // frees that vector.
    DisplayElementTypeVector ret = new DisplayElementTypeVector(BrasatecNativeBindings.CSharp_IBrasatecDisplayBetaProxy_listSupportedElementTypes(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(DisplayElementTypeProxy type) {
    // The enum crosses the boundary as its int value.
    bool ret = BrasatecNativeBindings.CSharp_IBrasatecDisplayBetaProxy_isSupported(swigCPtr, (int)type);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IDisplayElementProxy createDisplayElement(DisplayElementTypeProxy type) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_IBrasatecDisplayBetaProxy_createDisplayElement(swigCPtr, (int)type);
    // A zero pointer becomes null. Otherwise the element proxy owns the native element, and
    // disposing it deletes that element.
    IDisplayElementProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementProxy(cPtr, true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void updateDisplay(DisplayElementVector displayElements) {
    BrasatecNativeBindings.CSharp_IBrasatecDisplayBetaProxy_updateDisplay(swigCPtr, DisplayElementVector.GetHandle(displayElements));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void clearDisplay() {
    BrasatecNativeBindings.CSharp_IBrasatecDisplayBetaProxy_clearDisplay(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual bool getIllumination() {
    bool ret = BrasatecNativeBindings.CSharp_IBrasatecDisplayBetaProxy_getIllumination(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setIllumination(bool on) {
    BrasatecNativeBindings.CSharp_IBrasatecDisplayBetaProxy_setIllumination(swigCPtr, on);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecDisplayBetaProxy getBrasatecDisplayBeta(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_IBrasatecDisplayBetaProxy_getBrasatecDisplayBeta(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // The proxy is built with false, so disposing the returned wrapper never calls the native
    // delete.
    IBrasatecDisplayBetaProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecDisplayBetaProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
