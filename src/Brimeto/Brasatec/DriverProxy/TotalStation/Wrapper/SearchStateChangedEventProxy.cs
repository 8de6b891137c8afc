/*
 * Wraps a native event object that carries a SearchStateProxy value. The public constructor
 * creates the native object and owns it, while the internal constructor adopts an existing pointer
 * with the ownership flag it is given. Each native call is followed by a check that rethrows any
 * exception the native side left pending.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class SearchStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SearchStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef GetCPtr(SearchStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SearchStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose cannot free the same
          // native object twice.
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_SearchStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SearchStateChangedEventProxy) {
      IntPtr ip = ((SearchStateChangedEventProxy)obj).swigCPtr.Handle;
      // Equality compares native addresses, so two wrappers around one native object are equal.
      equal = (swigCPtr.Handle.ToInt64() == ip.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The enum crosses to native code as its integer value, and getSearchState casts it back.
  /// </summary>
  public SearchStateChangedEventProxy(SearchStateProxy searchState) : this(BrasatecNativeBindings.CSharp_new_SearchStateChangedEventProxy((int)searchState), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public SearchStateProxy getSearchState() {
    int ret = BrasatecNativeBindings.CSharp_SearchStateChangedEventProxy_getSearchState(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (SearchStateProxy)ret;
  }

}

}
