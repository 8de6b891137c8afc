/*
 * Wraps a native exception object that reports why a set of tracking observations was rejected,
 * using three independent flags: tilt out of range, wrong target distance and target lost during
 * measurement. It extends the shared exception proxy. An instance can be built from the flags plus
 * a message and an error code, or copied from another instance, and each getter reads its flag
 * back from the native object. Disposal deletes this level when it is owned, zeroes the handle and
 * then runs base.Dispose.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
  public class InvalidTrackingObservationsExceptionProxy : BrasatecExceptionProxy {
    private HandleRef swigCPtr;

    internal InvalidTrackingObservationsExceptionProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.InvalidTrackingObservationsExceptionProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetCPointer(InvalidTrackingObservationsExceptionProxy obj) {
      // The cast to object makes this a plain reference check that bypasses any == overload on the
      // exception types.
      return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~InvalidTrackingObservationsExceptionProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the delete call and before base.Dispose, so the base sees
          // it already false.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            BrasatecNativeBindings.delete_InvalidTrackingObservationsExceptionProxy(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is InvalidTrackingObservationsExceptionProxy) {
        InvalidTrackingObservationsExceptionProxy p = (InvalidTrackingObservationsExceptionProxy)obj;
        // Compares native addresses only; the flags, message and error code play no part.
        equal = (p.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }

    /// <summary>
    /// Passes the flags, message and code to the native constructor as given, and the new wrapper
    /// owns the resulting object.
    /// </summary>
    public InvalidTrackingObservationsExceptionProxy(bool isTiltOutOfRange, bool isWrongTargetDistance, bool isTargetLostOnMeasurement, string msg, int errorCode) : this(BrasatecNativeBindings.new_InvalidTrackingObservationsExceptionProxy(isTiltOutOfRange, isWrongTargetDistance, isTargetLostOnMeasurement, msg, errorCode), true) {
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    public bool isTiltOutOfRange() {
      // Each flag getter is a separate native call, so reading all three costs three boundary
      // crossings and three pending checks.
      bool ret = BrasatecNativeBindings.InvalidTrackingObservationsExceptionProxy_isTiltOutOfRange(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    public bool isWrongTargetDistance() {
      bool ret = BrasatecNativeBindings.InvalidTrackingObservationsExceptionProxy_isWrongTargetDistance(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    public bool isTargetLostOnMeasurement() {
      bool ret = BrasatecNativeBindings.InvalidTrackingObservationsExceptionProxy_isTargetLostOnMeasurement(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    /// <summary>
    /// A null copyMe becomes a zero pointer through GetCPointer and is passed to the native copy
    /// constructor as such. The result is owned by the new wrapper.
    /// </summary>
    public InvalidTrackingObservationsExceptionProxy(InvalidTrackingObservationsExceptionProxy copyMe) : this(BrasatecNativeBindings.new_InvalidTrackingObservationsExceptionProxy__SWIG_0(InvalidTrackingObservationsExceptionProxy.GetCPointer(copyMe)), true) {
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

  }
}
