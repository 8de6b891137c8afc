/*
 * Wraps a native tilt offset as a kind of instrument error and exposes its trunnion and sighting
 * values as doubles. The base wrapper receives an upcast pointer, while this class keeps the
 * original pointer for its own calls. Dispose deletes the native object through this type's delete
 * call only when owned, then disposes the base.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper
{

    public class ITiltOffsetProxy : IInstrumentErrorProxy {
	  /// <summary>
	  /// The address as this type. The base wrapper holds the upcast address instead.
	  /// </summary>
	  private HandleRef swigCPtr;
  
	  internal ITiltOffsetProxy ( IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ITiltOffsetProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn)
	  {
		swigCPtr = new HandleRef ( this, cPtr );
	  }
  
	  internal static HandleRef GetHandleRef ( ITiltOffsetProxy obj )
	  {
		return ( obj == null ) ? new HandleRef ( null, IntPtr.Zero) : obj.swigCPtr;
	  }
  
	  ~ITiltOffsetProxy()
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
			  // The shared ownership flag is cleared before the delete, so base.Dispose will not
			  // find ownership again.
			  swigCMemOwn = false;
			  BrasatecNativeBindings.CSharp_delete_ITiltOffsetProxy( swigCPtr );
			}
			swigCPtr = new HandleRef ( null, IntPtr.Zero );
		  }
		  GC.SuppressFinalize( this );
		  base.Dispose();
		}
	  }
  
	  public override bool Equals (object obj) {
		ITiltOffsetProxy other = obj as ITiltOffsetProxy;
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
		double ret = BrasatecNativeBindings.CSharp_ITiltOffsetProxy_getTrunnion(swigCPtr);
		if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		return ret;
	  }
  
	  public virtual double getSighting() {
		// A native error recorded during the call is thrown here in place of returning the value.
		double ret = BrasatecNativeBindings.CSharp_ITiltOffsetProxy_getSighting(swigCPtr);
		if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		return ret;
	  }
  
	}

}
