/*
 * Wraps a native search-parameter object behind a disposable class and forwards each call through
 * BrasatecNativeBindings, passing the stored handle. After every native call the code checks
 * PendingExceptionState and rethrows any exception the native side recorded, so errors appear as
 * ordinary throws. Whether Dispose deletes the native object depends on the ownership flag given
 * at construction, and the finalizer and an explicit Dispose run the same code. The static getters
 * turn a base proxy into one of the typed variants. Those typed proxies never own the object they
 * return, and two wrappers are equal when they hold the same native address.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  using App.Calibration;
  
  /// <summary>
  /// Wraps a native search-parameter object; swigCPtr holds its pointer and swigCMemOwn says whether
  /// this wrapper must delete it.
  /// </summary>
  public class ISearchParameterProxy : global::System.IDisposable {
    /// <summary>
    /// HandleRef ties the pointer to this wrapper, which keeps the wrapper reachable during each
    /// native call it is passed to, so the finalizer cannot delete the object mid-call.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// This flag is protected because the variant classes clear it before calling base.Dispose, so
    /// only one delete runs for an owned object.
    /// </summary>
    protected bool swigCMemOwn;
    
    internal ISearchParameterProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef GetHandle(ISearchParameterProxy obj) {
      // A null proxy maps to a zero handle instead of throwing, so the static getters pass null
      // straight to the native function.
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~ISearchParameterProxy() {
      // The finalizer reuses Dispose, so an owned object that was never disposed explicitly is
      // still deleted during collection.
      Dispose();
    }
    
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Clearing the flag before the delete and zeroing the handle afterward make any later
          // Dispose skip both steps.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            BrasatecNativeBindings.CSharp_delete_ISearchParameterProxy(swigCPtr);
          }
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        // Finalization is suppressed even when the handle was already zero, so a disposed wrapper
        // never reaches the finalizer.
        global::System.GC.SuppressFinalize(this);
      }
    }
    
    public override bool Equals(object obj) {
      
      ISearchParameterProxy o = obj as ISearchParameterProxy;
      
      if (o == null)
      {
        return false;
      }
      
      // Two separate wrappers over the same native address compare equal, while a wrapper and a
      // non-proxy object never do.
      return this.swigCPtr.Handle == o.swigCPtr.Handle;
    }

    public override int GetHashCode() {
      // On a 64-bit process the cast keeps only the low 32 bits of the address, so different
      // handles can share a hash, and Equals still tells them apart.
      return (int)swigCPtr.Handle.ToInt64();
    }
    
    public virtual SearchParameterTypeProxy getSearchParameterType() {
      int ret = BrasatecNativeBindings.CSharp_ISearchParameterProxy_getSearchParameterType(swigCPtr);
      // The binding records a native error instead of throwing across the boundary, and this check
      // rethrows it here.
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      // The int is cast to the enum without a range check, so a value with no named member still
      // comes back.
      return (SearchParameterTypeProxy)ret;
    }
    
    public static ISearchParameterRelativeAnglesProxy getSearchParameterRelativeAngles(ISearchParameterProxy iObj) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_ISearchParameterProxy_getSearchParameterRelativeAngles(GetHandle(iObj));
      // A zero pointer yields null, and ownership false means disposing this wrapper never deletes
      // the object it points to.
      ISearchParameterRelativeAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterRelativeAnglesProxy(cPtr, false);
      // The check runs after the wrapper is built, so on a pending error the non-owning wrapper is
      // simply dropped and nothing is freed.
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
    
    public static ISearchParameterAbsoluteAnglesProxy getSearchParameterAbsoluteAngles(ISearchParameterProxy iObj) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_ISearchParameterProxy_getSearchParameterAbsoluteAngles(GetHandle(iObj));
      ISearchParameterAbsoluteAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterAbsoluteAnglesProxy(cPtr, false);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
    
    public static ISearchParameterHorizontalAngleProxy getSearchParameterHorizontalAngle(ISearchParameterProxy iObj) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_ISearchParameterProxy_getSearchParameterHorizontalAngle(GetHandle(iObj));
      ISearchParameterHorizontalAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterHorizontalAngleProxy(cPtr, false);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
    
    public static ISearchParameterTargetModeProxy getSearchParameterTargetMode(ISearchParameterProxy iObj) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_ISearchParameterProxy_getSearchParameterTargetMode(GetHandle(iObj));
      ISearchParameterTargetModeProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterTargetModeProxy(cPtr, false);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
    
    public static ISearchParameterModeProxy getSearchParameterMode(ISearchParameterProxy iObj) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_ISearchParameterProxy_getSearchParameterMode(GetHandle(iObj));
      ISearchParameterModeProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterModeProxy(cPtr, false);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
    
    public static ISearchParameterViewProxy getSearchParameterView(ISearchParameterProxy iObj) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_ISearchParameterProxy_getSearchParameterView(GetHandle(iObj));
      ISearchParameterViewProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterViewProxy(cPtr, false);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
    
  }
}
