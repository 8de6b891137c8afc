/*
 * Reads and writes the search view of a search parameter that was narrowed from the base proxy.
 * The view travels to and from the native side as an int cast to and from SearchViewProxy. The
 * wrapper keeps a derived handle alongside the upcast handle held by the base class, and after
 * each native call it rethrows any pending native exception.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  using App.Calibration;
  
  /// <summary>
  /// Search-view variant; swigCPtr is the derived pointer, and the upcast one is kept by the base class.
  /// </summary>
  public class ISearchParameterViewProxy : ISearchParameterProxy {
    private HandleRef swigCPtr;
    
    /// <summary>
    /// The upcast pointer goes to the base class and the original one is kept here. Both wrappers
    /// read ownership from the single shared flag.
    /// </summary>
    internal ISearchParameterViewProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ISearchParameterViewProxy_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef GetHandle(ISearchParameterViewProxy obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~ISearchParameterViewProxy() {
      Dispose();
    }
    
    /// <summary>
    /// Same order as the other variants: free the derived object if owned, clear swigCPtr, then run the
    /// base Dispose.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Because this flag is shared with the base class, resetting it here is what stops
          // base.Dispose from deleting the same object a second time.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            BrasatecNativeBindings.CSharp_delete_ISearchParameterViewProxy(swigCPtr);
          }
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        // Calling SuppressFinalize again in the base Dispose has no further effect once this call
        // has run.
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    public override bool Equals(object obj) {
      
      ISearchParameterViewProxy o = obj as ISearchParameterViewProxy;
      if (o == null)
      {
        return false;
      }
      else
      {
      	// Equality here compares derived pointers, unlike the base class, which compares upcast
      	// pointers.
      	return this.swigCPtr.Handle == o.swigCPtr.Handle;
      }
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }
    
    public virtual SearchViewProxy getSearchView() {
      int ret = BrasatecNativeBindings.CSharp_ISearchParameterViewProxy_getSearchView(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      // The int from the binding is cast to the enum without checking that it is a named member.
      return (SearchViewProxy)ret;
    }
    
    public virtual void setSearchView(SearchViewProxy searchView) {
      // The enum crosses as its underlying int, and any native error from the setter is rethrown
      // right after the call.
      BrasatecNativeBindings.CSharp_ISearchParameterViewProxy_setSearchView(swigCPtr, (int)searchView);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }
    
  }
}
