using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class ISearchParameterModeProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base receives the upcast pointer; this class keeps the derived one for mode calls.
  /// </summary>
  internal ISearchParameterModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ISearchParameterModeProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ISearchParameterModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterModeProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete so base.Dispose skips a second free.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_ISearchParameterModeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    ISearchParameterModeProxy other = obj as ISearchParameterModeProxy;
    if (other == null) return false;
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual SearchModeProxy getSearchMode() {
    // Mode crosses the boundary as an int; an unknown value still casts to SearchModeProxy without
    // error.
    int ret = BrasatecNativeBindings.CSharp_ISearchParameterModeProxy_getSearchMode(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (SearchModeProxy)ret;
  }

  public virtual void setSearchMode(SearchModeProxy searchMode) {
    // Sent as its underlying int, so enum values must match the native numbering.
    BrasatecNativeBindings.CSharp_ISearchParameterModeProxy_setSearchMode(swigCPtr, (int)searchMode);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
