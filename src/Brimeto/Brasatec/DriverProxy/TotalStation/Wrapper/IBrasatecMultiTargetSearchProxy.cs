/*
 * Wraps a native multi-target search interface. Callers register listeners for search state,
 * observations and progress, ask which search parameter types are supported, create parameters,
 * start a search with a parameter vector, and cancel it. Each instance method passes its native
 * pointer and marshalled arguments to BrasatecNativeBindings, then rethrows any pending native
 * exception before returning. getBrasatecMultiTargetSearch gets an instance from a generic
 * interface wrapper without ownership, while createParameter returns a wrapper that owns its new
 * native object. search returns nothing; getSearchState reports the current state on demand.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IBrasatecMultiTargetSearchProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Derived-type native pointer, separate from the base's upcast copy; it is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer and the ownership flag go to the base. HandleRef keeps this wrapper
  /// reachable during native calls that use the pointer.
  /// </summary>
  internal IBrasatecMultiTargetSearchProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IBrasatecMultiTargetSearchProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getHandleRef(IBrasatecMultiTargetSearchProxy obj) {
    // A null wrapper maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecMultiTargetSearchProxy() {
    // Finalizer fallback into Dispose.
    Dispose();
  }

  public override void Dispose() {
    // Under the lock, ownership is cleared before the native delete and the handle is zeroed
    // afterwards, so repeated or concurrent calls never delete twice. Non-owning instances only
    // drop the pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IBrasatecMultiTargetSearchProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Called on every Dispose, whether or not this handle was still set.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null || !(obj is IBrasatecMultiTargetSearchProxy)) {
      return false;
    }
    else {
      // Two wrappers are equal when they hold the same native address, including when both have
      // been disposed to zero.
      return (((IBrasatecMultiTargetSearchProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    }
  }

  public override int GetHashCode() {
    // Only the low 32 bits of the address are kept, so 0x200000008 and 0x8 both hash to 8.
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual void addSearchStateChangedListener(ISearchStateChangedListenerProxy listener) {
    // Each listener kind is converted to a native pointer through its own accessor, getCPtr or
    // GetCPtr, and only that pointer is passed.
    BrasatecNativeBindings.CSharp_IBrasatecMultiTargetSearchProxy_addSearchStateChangedListener(swigCPtr, ISearchStateChangedListenerProxy.getCPtr(listener));
    // A native failure recorded in the pending-exception state is thrown here, right after the
    // call.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void removeSearchStateChangedListener(ISearchStateChangedListenerProxy listener) {
    // Removal passes the listener's pointer in the same form as registration, so the same wrapper
    // instance should be passed to both.
    BrasatecNativeBindings.CSharp_IBrasatecMultiTargetSearchProxy_removeSearchStateChangedListener(swigCPtr, ISearchStateChangedListenerProxy.getCPtr(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void addSearchObservationsListener(ISearchObservationsListenerProxy listener) {
    BrasatecNativeBindings.CSharp_IBrasatecMultiTargetSearchProxy_addSearchObservationsListener(swigCPtr, ISearchObservationsListenerProxy.GetCPtr(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void removeSearchObservationsListener(ISearchObservationsListenerProxy listener) {
    BrasatecNativeBindings.CSharp_IBrasatecMultiTargetSearchProxy_removeSearchObservationsListener(swigCPtr, ISearchObservationsListenerProxy.GetCPtr(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void addSearchProgressListener(ISearchProgressListenerProxy listener) {
    BrasatecNativeBindings.CSharp_IBrasatecMultiTargetSearchProxy_addSearchProgressListener(swigCPtr, ISearchProgressListenerProxy.getCPtr(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void removeSearchProgressListener(ISearchProgressListenerProxy listener) {
    BrasatecNativeBindings.CSharp_IBrasatecMultiTargetSearchProxy_removeSearchProgressListener(swigCPtr, ISearchProgressListenerProxy.getCPtr(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual SearchStateProxy getSearchState() {
    // The native integer is cast directly to the enum without validation.
    SearchStateProxy ret = (SearchStateProxy)BrasatecNativeBindings.CSharp_IBrasatecMultiTargetSearchProxy_getSearchState(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual SearchParameterTypeVector listSupportedSearchParameterTypes() {
    // The returned native vector is owned by the new wrapper.
    SearchParameterTypeVector ret = new SearchParameterTypeVector(BrasatecNativeBindings.CSharp_IBrasatecMultiTargetSearchProxy_listSupportedSearchParameterTypes(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isSearchParameterSupported(SearchParameterTypeProxy type) {
    // The enum is passed as its int value.
    bool ret = BrasatecNativeBindings.CSharp_IBrasatecMultiTargetSearchProxy_isSearchParameterSupported(swigCPtr, (int)type);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ISearchParameterProxy createParameter(SearchParameterTypeProxy parameterType) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_IBrasatecMultiTargetSearchProxy_createParameter(swigCPtr, (int)parameterType);
    // A zero pointer becomes null; any other pointer is wrapped as owned by the caller.
    ISearchParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterProxy(cPtr, true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void search(SearchParameterVector parameter) {
    // The whole parameter vector crosses as one native handle.
    BrasatecNativeBindings.CSharp_IBrasatecMultiTargetSearchProxy_search(swigCPtr, SearchParameterVector.GetHandle(parameter));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void cancelSearch() {
    // This only forwards to the native side; no search state is kept here.
    BrasatecNativeBindings.CSharp_IBrasatecMultiTargetSearchProxy_cancelSearch(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecMultiTargetSearchProxy getBrasatecMultiTargetSearch(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_IBrasatecMultiTargetSearchProxy_getBrasatecMultiTargetSearch(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // The wrapper is created with ownership false, so disposing it leaves the native object alive;
    // a zero pointer gives null.
    IBrasatecMultiTargetSearchProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecMultiTargetSearchProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
