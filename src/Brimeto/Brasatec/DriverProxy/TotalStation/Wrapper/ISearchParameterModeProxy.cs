using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class ISearchParameterModeProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Base receives, and owns when this wrapper owns, the separately allocated upcast smart pointer;
  /// this class keeps the derived one for mode calls.
  /// </summary>
  internal ISearchParameterModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ISearchParameterModeProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ISearchParameterModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterModeProxy() {
    Dispose();
  }

  /// <summary>
  /// This level's ownership is cleared before the native delete so a second Dispose skips it;
  /// base.Dispose then frees the upcast smart pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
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
