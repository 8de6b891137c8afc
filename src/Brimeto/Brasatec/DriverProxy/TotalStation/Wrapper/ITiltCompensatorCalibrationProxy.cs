/*
 * Wraps a native tilt compensator calibration as a kind of calibration container. The constructor
 * passes an upcast pointer to the base wrapper and keeps the original pointer for its own calls.
 * Dispose deletes the native object through this type's delete call when owned, then lets the base
 * dispose. The static getter fetches the calibration from a container and returns it wrapped
 * without ownership, or null.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper
{

    public class ITiltCompensatorCalibrationProxy : ICalibrationContainerProxy {
	  /// <summary>
	  /// The address as this type. The base wrapper holds the separately upcast address.
	  /// </summary>
	  private HandleRef swigCPtr;
  
	  /// <summary>
	  /// The ownership flag passed to the base is the same inherited swigCMemOwn that Dispose reads
	  /// below.
	  /// </summary>
	  internal ITiltCompensatorCalibrationProxy ( IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ITiltCompensatorCalibrationProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn)
	  {
		swigCPtr = new HandleRef ( this, cPtr );
	  }
  
	  internal static HandleRef GetHandleRef ( ITiltCompensatorCalibrationProxy obj )
	  {
		return ( obj == null ) ? new HandleRef ( null, IntPtr.Zero) : obj.swigCPtr;
	  }
  
	  ~ITiltCompensatorCalibrationProxy()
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
			  // The shared flag is cleared before base.Dispose runs, so the base sees no ownership
			  // after the delete here.
			  swigCMemOwn = false;
			  BrasatecNativeBindings.CSharp_delete_ITiltCompensatorCalibrationProxy( swigCPtr );
			}
			swigCPtr = new HandleRef ( null, IntPtr.Zero );
		  }
		  GC.SuppressFinalize( this );
		  base.Dispose();
		}
	  }
  
	  public override bool Equals (object obj) {
		ITiltCompensatorCalibrationProxy other = obj as ITiltCompensatorCalibrationProxy;
		if (other == null) return false;
		return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
	  }
  
	  public override int GetHashCode () {
		// Truncates the 64-bit address to an int, matching Equals on equal addresses.
		return (int) swigCPtr.Handle.ToInt64();
	  }
  
	  public static ITiltCompensatorCalibrationProxy getTiltCompensatorCalibration(ICalibrationContainerProxy iObj) {
		IntPtr cPtr = BrasatecNativeBindings.CSharp_ICalibrationContainerProxy_getTiltCompensatorCalibration(ICalibrationContainerProxy.getCPtr(iObj));
		// A zero pointer maps to null. Any other pointer gets a wrapper that never deletes the
		// native object, because the container still holds it. The pending-exception check comes
		// after wrapping, so the wrapper is dropped if it throws.
		ITiltCompensatorCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITiltCompensatorCalibrationProxy(cPtr, false);
		if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		return ret;
	  }
  
	}

}
