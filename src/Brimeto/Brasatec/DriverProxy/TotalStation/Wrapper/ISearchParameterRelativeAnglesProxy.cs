/*
 * Exposes relative search angles on top of the base search-parameter proxy: horizontal and
 * vertical angles can be read and written, while their minimum and maximum values can only be
 * read. Each accessor calls the matching native binding with the derived pointer and then rethrows
 * any pending native exception. Construction and disposal keep two handles in step, the derived
 * one here and the upcast one in the base class, and the ownership flag decides which Dispose
 * performs the delete.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  using App.Calibration;
  
  /// <summary>
  /// Keeps two pointers: swigCPtr for this interface, and the upcast base pointer held by the base
  /// class. The two may differ in value.
  /// </summary>
  public class ISearchParameterRelativeAnglesProxy : ISearchParameterProxy {
    /// <summary>
    /// This field hides the base class's field of the same name, so code in this class always uses
    /// the derived pointer.
    /// </summary>
    private HandleRef swigCPtr;
    
    /// <summary>
    /// The native upcast turns the pointer into its base form before the base constructor stores
    /// it. Both handles share one ownership flag.
    /// </summary>
    internal ISearchParameterRelativeAnglesProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ISearchParameterRelativeAnglesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef GetHandle(ISearchParameterRelativeAnglesProxy obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~ISearchParameterRelativeAnglesProxy() {
      Dispose();
    }
    
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // When this Dispose deletes the object it clears the shared flag first, so base.Dispose
          // then only zeros its own handle and does not delete a second time.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            BrasatecNativeBindings.CSharp_delete_ISearchParameterRelativeAnglesProxy(swigCPtr);
          }
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        // The base call runs last and inside the same lock, which clears the upcast handle after
        // the derived one is gone.
        base.Dispose();
      }
    }
    
    public override bool Equals(object obj) {
      
      ISearchParameterRelativeAnglesProxy o = obj as ISearchParameterRelativeAnglesProxy;
      if (o == null)
      {
        return false;
      }
      else
      {
      	// Equality uses the derived pointer, not the upcast one the base class compares.
      	return this.swigCPtr.Handle == o.swigCPtr.Handle;
      }
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }
    
    public virtual double getHorizontalAngle() {
      double ret = BrasatecNativeBindings.CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngle(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
    
    public virtual void setHorizontalAngle(double horizontalAngle) {
      // The new angle is passed through as a double without any check in this code, and any
      // rejection from the native setter arrives as the rethrown pending exception.
      BrasatecNativeBindings.CSharp_ISearchParameterRelativeAnglesProxy_setHorizontalAngle(swigCPtr, horizontalAngle);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }
    
    public virtual double getVerticalAngle() {
      double ret = BrasatecNativeBindings.CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngle(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
    
    public virtual void setVerticalAngle(double verticalAngle) {
      BrasatecNativeBindings.CSharp_ISearchParameterRelativeAnglesProxy_setVerticalAngle(swigCPtr, verticalAngle);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }
    
    /// <summary>
    /// The limits have getters only in this class, so the range is set on the native side.
    /// </summary>
    public virtual double getVerticalAngleMinimum() {
      double ret = BrasatecNativeBindings.CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngleMinimum(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
    
    public virtual double getVerticalAngleMaximum() {
      double ret = BrasatecNativeBindings.CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngleMaximum(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
    
    public virtual double getHorizontalAngleMinimum() {
      double ret = BrasatecNativeBindings.CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngleMinimum(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
    
    public virtual double getHorizontalAngleMaximum() {
      double ret = BrasatecNativeBindings.CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngleMaximum(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
    
  }
}
