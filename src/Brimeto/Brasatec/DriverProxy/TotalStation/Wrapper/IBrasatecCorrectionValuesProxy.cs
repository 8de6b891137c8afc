/*
 * Gives managed code the instrument error value for each correction type.
 * getBrasatecCorrectionValues gets a wrapper from an existing interface wrapper, and getError
 * passes the type to the native layer as its integer value and wraps the result. Both return null
 * for a zero native pointer and rethrow any exception the native layer left pending.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

/// <summary>
/// Exposes instrument error values per correction type; obtained through getBrasatecCorrectionValues as
/// a non-owning wrapper.
/// </summary>
public class IBrasatecCorrectionValuesProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base wrapper receives the upcast address and this class keeps the original one, so each
  /// calls native functions with the pointer for its own type.
  /// </summary>
  internal IBrasatecCorrectionValuesProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IBrasatecCorrectionValuesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IBrasatecCorrectionValuesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecCorrectionValuesProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Only a live handle is released, and only an owned one is deleted; clearing both makes a
      // repeat Dispose or the finalizer a no-op.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IBrasatecCorrectionValuesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    var objAsIBrasatecCorrectionValuesProxy = obj as IBrasatecCorrectionValuesProxy;
    if (objAsIBrasatecCorrectionValuesProxy == null) {
      return false;
    }
    // Compares native addresses, so separately built wrappers around one native object are equal.
    return swigCPtr.Handle.ToInt64() == objAsIBrasatecCorrectionValuesProxy.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual IInstrumentErrorProxy getError(CorrectionValueTypeProxy correctionValueType) {
    // The enum is sent as its underlying integer, so the native side must use the same numbering.
    IntPtr cPtr = BrasatecNativeBindings.IBrasatecCorrectionValuesProxy_getError(swigCPtr, (int)correctionValueType);
    // The error wrapper does not own its native object, so disposing it leaves that object alone.
    IInstrumentErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstrumentErrorProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IBrasatecCorrectionValuesProxy getBrasatecCorrectionValues(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.IBrasatecCorrectionValuesProxy_getBrasatecCorrectionValues(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    IBrasatecCorrectionValuesProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecCorrectionValuesProxy(cPtr, false);
    // Runs after the result is wrapped, so on a native failure the caller gets the exception and
    // never the wrapper.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
