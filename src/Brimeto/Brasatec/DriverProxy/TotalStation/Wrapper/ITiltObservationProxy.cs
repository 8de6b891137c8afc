/*
 * Wraps a native tilt observation as a kind of total-station observation and exposes its trunnion
 * and sighting values as doubles. The constructor gives the base wrapper an upcast pointer and
 * keeps the original for its own calls. Dispose deletes the native object through this type's
 * delete call only when owned, then disposes the base.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper
{

    public class ITiltObservationProxy : ITSObservationProxy {
	  /// <summary>
	  /// This type's own native address, kept apart from the upcast address held by the base.
	  /// </summary>
	  private HandleRef swigCPtr;
  
	  internal ITiltObservationProxy ( IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ITiltObservationProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn)
	  {
		swigCPtr = new HandleRef ( this, cPtr );
	  }
  
	  internal static HandleRef GetHandleRef ( ITiltObservationProxy obj )
	  {
		return ( obj == null ) ? new HandleRef ( null, IntPtr.Zero) : obj.swigCPtr;
	  }
  
	  ~ITiltObservationProxy()
	  {
		Dispose();
	  }
  
	  public override void Dispose()
	  {
		lock ( this )
		{
		  if ( swigCPtr.Handle != IntPtr.Zero )
		  {
			if ( swigCMemOwn )
			{
			  // Clearing the inherited ownership flag first means base.Dispose finds it already
			  // false.
			  swigCMemOwn = false;
			  BrasatecNativeBindings.CSharp_delete_ITiltObservationProxy( swigCPtr );
			}
			swigCPtr = new HandleRef ( null, IntPtr.Zero );
		  }
		  GC.SuppressFinalize( this );
		  base.Dispose();
		}
	  }
  
	  public override bool Equals (object obj) {
		ITiltObservationProxy other = obj as ITiltObservationProxy;
		if (other == null) return false;
		return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
	  }
  
	  /// <summary>
	  /// Truncates the 64-bit address to an int, matching Equals on equal addresses.
	  /// </summary>
	  public override int GetHashCode () {
		return (int) swigCPtr.Handle.ToInt64();
	  }
  
	  public virtual double getTrunnion() {
		// The value comes straight from native code. Any exception recorded during the call is
		// rethrown before the value is returned.
		double ret = BrasatecNativeBindings.CSharp_ITiltObservationProxy_getTrunnion(swigCPtr);
		if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		return ret;
	  }
  
	  public virtual double getSighting() {
		double ret = BrasatecNativeBindings.CSharp_ITiltObservationProxy_getSighting(swigCPtr);
		if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		return ret;
	  }
  
	}

}
