using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class TurningStateChangedEventProxy : IDisposable {
    private HandleRef swigCPtr;
 	protected bool swigCMemOwn;
    
    /// <summary>
    /// The ownership flag has the same meaning as in the container proxy: only owners delete the
    /// native event.
    /// </summary>
    internal TurningStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(TurningStateChangedEventProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~TurningStateChangedEventProxy() {
      Dispose();
    }
    
    /// <summary>
    /// This is safe to call more than once. The handle is zeroed after the optional delete, so
    /// later calls do nothing apart from suppressing finalization.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
 				  if (swigCMemOwn) {
           swigCMemOwn = false;
           BrasatecNativeBindings.CSharp_delete_TurningStateChangedEventProxy(swigCPtr);
  				}
  	    	swigCPtr = new HandleRef(null, IntPtr.Zero);
  			}
				GC.SuppressFinalize(this);
    	}
		}
		
    public override bool Equals(object obj) {
      if (!(obj is TurningStateChangedEventProxy)) return false;
      IntPtr oCPtr = ((TurningStateChangedEventProxy)obj).swigCPtr.Handle;
      return ((long)oCPtr == (long)swigCPtr.Handle);
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }

    /// <summary>
    /// The enum is passed as its integer value, and the native side must use the same numbering.
    /// </summary>
    public TurningStateChangedEventProxy(TurningStateProxy turningState) : this(BrasatecNativeBindings.CSharp_new_TurningStateChangedEventProxy((int)turningState), true) {
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    public TurningStateProxy getTurningState() {
      int ret = BrasatecNativeBindings.CSharp_TurningStateChangedEventProxy_getTurningState(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      // The native integer is cast back without a range check, so an unknown native state becomes
      // an undefined enum value rather than an error.
      return (TurningStateProxy)ret;
    }
  }
}
