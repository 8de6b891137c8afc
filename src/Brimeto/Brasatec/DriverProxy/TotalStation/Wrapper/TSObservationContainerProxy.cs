using System;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
    
    public  class TSObservationContainerProxy : IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
	
    /// <summary>
    /// cMemoryOwn decides whether Dispose frees the native object. Pass false for pointers still
    /// owned by native code, or the object would be freed twice.
    /// </summary>
    internal TSObservationContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

        /// <summary>
        /// A null proxy becomes a zero handle, so native code receives a null pointer rather than
        /// this method throwing.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TSObservationContainerProxy obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~TSObservationContainerProxy() {
      Dispose();
    }
    
    /// <summary>
    /// The lock and the zeroed handle make Dispose idempotent, and the finalizer and explicit calls
    /// may both reach it. The ownership flag is cleared before the delete, so the delete can never
    /// run twice.
    /// </summary>
    public virtual void Dispose() 
    {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            BrasatecNativeBindings.CSharp_delete_TSObservationContainerProxy(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
    
    public override bool Equals(object obj) {
      if (!(obj is TSObservationContainerProxy)) return false;
      global::System.IntPtr oCPtr = ((TSObservationContainerProxy)obj).swigCPtr.Handle;
      // Two proxies are equal when they wrap the same native pointer, even if they are separate
      // managed objects.
      return ((long)oCPtr == (long)swigCPtr.Handle);
    }

    public override int GetHashCode() {
      // On 64-bit the pointer is truncated to its low 32 bits; equal pointers still hash equally,
      // which is all Equals requires.
      return (int)swigCPtr.Handle.ToInt64();
    }

    public TSObservationContainerProxy(IObservationVector observations) : this(BrasatecNativeBindings.CSharp_new_TSObservationContainerProxy__SWIG_0(IObservationVector.GetCPointer(observations)), true) {
      // Native constructors report failure through the pending slot, so it must be checked right
      // after the call or the error stays stuck and triggers the fatal case on the next error.
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

  public TSObservationContainerProxy() : this(BrasatecNativeBindings.CSharp_new_TSObservationContainerProxy__SWIG_1(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public IObservationVector getObservations() {
    // The returned vector is marked as owned, so disposing it frees its own native copy.
    IObservationVector ret = new IObservationVector(BrasatecNativeBindings.CSharp_TSObservationContainerProxy_getObservations(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
  
  public TSObservationContainerProxy(TSObservationContainerProxy copyMe) : this(BrasatecNativeBindings.CSharp_new_TSObservationContainerProxy__SWIG_2(TSObservationContainerProxy.getCPtr(copyMe)), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }
    }
}
