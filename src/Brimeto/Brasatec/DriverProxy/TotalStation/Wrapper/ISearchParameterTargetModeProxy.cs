/*
 * Reads and writes a target mode on a search parameter that was narrowed from the base proxy. The
 * enum value crosses the native boundary as an int, and each accessor calls the binding with the
 * derived pointer and then rethrows any pending native exception. Disposal frees the derived
 * object when this wrapper owns it and then hands off to the base Dispose to clear the upcast
 * handle.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  using App.Calibration;
  
  /// <summary>
  /// Target-mode variant; swigCPtr is the derived pointer, and the upcast one is kept by the base class.
  /// </summary>
  public class ISearchParameterTargetModeProxy : ISearchParameterProxy {
    private HandleRef swigCPtr;
    
    /// <summary>
    /// The base class receives the upcast pointer and this class keeps the original one, so each
    /// binding gets the form it expects.
    /// </summary>
    internal ISearchParameterTargetModeProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ISearchParameterTargetModeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef GetHandle(ISearchParameterTargetModeProxy obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~ISearchParameterTargetModeProxy() {
      Dispose();
    }
    
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // The delete goes through the derived binding, and clearing the shared flag first stops
          // base.Dispose from deleting the object again.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            BrasatecNativeBindings.CSharp_delete_ISearchParameterTargetModeProxy(swigCPtr);
          }
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    public override bool Equals(object obj) {
      
      ISearchParameterTargetModeProxy o = obj as ISearchParameterTargetModeProxy;
      if (o == null)
      {
        return false;
      }
      else
      {
      	// Wrappers compare by derived pointer, so equality is defined within this variant only.
      	return this.swigCPtr.Handle == o.swigCPtr.Handle;
      }
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }
    
    public virtual TargetModeProxy getTargetMode() {
      int ret = BrasatecNativeBindings.CSharp_ISearchParameterTargetModeProxy_getTargetMode(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      // The returned int is cast to the enum without a range check.
      return (TargetModeProxy)ret;
    }
    
    public virtual void setTargetMode(TargetModeProxy targetMode) {
      // The enum is passed as its underlying int value.
      BrasatecNativeBindings.CSharp_ISearchParameterTargetModeProxy_setTargetMode(swigCPtr, (int)targetMode);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }
    
  }
}
