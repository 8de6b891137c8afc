/*
 * Wraps native total-station objects so managed code can use them through the
 * BrasatecNativeBindings entry points. Each class stores its native address in a HandleRef.
 * Classes with a base route their pointer through an upcast binding before handing it to the base
 * constructor, while keeping their own unconverted pointer. After every native call, the wrapper
 * checks PendingExceptionState and throws any recorded failure. Dispose deletes the native object
 * only when the wrapper owns it, and finalizers fall back to Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

/// <summary>
/// Runtime wrapper classes for proxy
/// </summary>
public class IDistanceObservationProxy : ITSObservationProxy {
  /// <summary>
  /// The base receives the pointer converted by the upcast binding, while swigCPtr keeps the
  /// original. cMemoryOwn is passed to the base and decides whether Dispose deletes the native
  /// object.
  /// </summary>
  private HandleRef swigCPtr;  internal IDistanceObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.BrasatecNativeBindings.CSharp_IDistanceObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null into a native call as a null
  /// pointer.
  /// </summary>
  internal static HandleRef getHandleRef(IDistanceObservationProxy  obj){
    return (obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
  }
  /// <summary>
  /// If the wrapper is never disposed, the finalizer still runs Dispose, so an owning wrapper frees
  /// its native object.
  /// </summary>
  ~IDistanceObservationProxy() {
    Dispose();
  }
  /// <summary>
  /// The lock serializes concurrent calls. The ownership flag is cleared before the delete, so a
  /// repeat call never deletes twice. Zeroing the handle makes later calls pass a zero pointer.
  /// base.Dispose runs last so the base class clears its own handle too.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.BrasatecNativeBindings.CSharp_delete_IDistanceObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Equality compares native addresses, so two wrappers made separately around the same native
  /// object are equal.
  /// </summary>
  public override bool Equals(object  obj) {
    bool result = false;
    if (obj == null) return result;
    IDistanceObservationProxy other = obj as IDistanceObservationProxy ;
    if (other == null) return result;
    return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }
  /// <summary>
  /// The address is cut to 32 bits, so on 64-bit processes distinct objects may share a hash code;
  /// Equals still compares the full address.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  public virtual double getSlopeDistance() {
    double ret = global::App.Calibration.BrasatecNativeBindings.CSharp_IDistanceObservationProxy_getSlopeDistance(swigCPtr);
    // Native failures are recorded rather than thrown across the boundary, so the check must
    // follow the call; when one is pending, ret is discarded and the taken exception is thrown.
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Runtime wrapper classes for proxy
/// </summary>
public class IDistancePrecisionObservationProxy : ITSObservationProxy {
  /// <summary>
  /// Same layout as the distance wrapper: the base gets the upcast pointer, and swigCPtr keeps the
  /// pointer for this class.
  /// </summary>
  private HandleRef swigCPtr;  internal IDistancePrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.BrasatecNativeBindings.CSharp_IDistancePrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getHandleRef(IDistancePrecisionObservationProxy  obj){
    return (obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
  }
  ~IDistancePrecisionObservationProxy() {
    Dispose();
  }
  /// <summary>
  /// Same release order: clear ownership, delete, zero the handle, suppress finalization, then
  /// dispose the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.BrasatecNativeBindings.CSharp_delete_IDistancePrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object  obj) {
    bool result = false;
    if (obj == null) return result;
    IDistancePrecisionObservationProxy other = obj as IDistancePrecisionObservationProxy ;
    if (other == null) return result;
    return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  public virtual double getSlopeDistancePrecision() {
    // The value comes back as a plain double; the only error signal is the pending-exception check
    // that follows.
    double ret = global::App.Calibration.BrasatecNativeBindings.CSharp_IDistancePrecisionObservationProxy_getSlopeDistancePrecision(swigCPtr);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Runtime wrapper classes for proxy
/// </summary>
public class IdleAnglesChangedEventProxy : IDisposable {
  /// <summary>
  /// Handle to the native event; it is zeroed on Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Protected so derived wrappers share the ownership flag. When true, Dispose deletes the native
  /// event.
  /// </summary>
  protected bool swigCMemOwn;

  internal IdleAnglesChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getHandleRef(IdleAnglesChangedEventProxy  obj){
    return (obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
  }
  ~IdleAnglesChangedEventProxy() {
    Dispose();
  }
  /// <summary>
  /// This class has no base, so Dispose ends after suppressing finalization. Derived classes
  /// override it and must chain here.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.BrasatecNativeBindings.CSharp_delete_IdleAnglesChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public override bool Equals(object  obj) {
    bool result = false;
    if (obj == null) return result;
    IdleAnglesChangedEventProxy other = obj as IdleAnglesChangedEventProxy ;
    if (other == null) return result;
    return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  /// <summary>
  /// Creates a new native event from the native address of angles and passes true, so this wrapper
  /// owns and later deletes it. A null angles becomes a zero pointer through getCPtr.
  /// </summary>
  public IdleAnglesChangedEventProxy(global::Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy  angles) : this(global::App.Calibration.BrasatecNativeBindings.CSharp_new_IdleAnglesChangedEventProxy(global::Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy.getCPtr(angles)), true) {
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }
  public global::Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy  getAngles() {
    // The returned angles wrapper is created with false, so disposing it never deletes the native
    // angles held by the event.
    global::Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy  ret = new global::Brimeto.Brasatec.DriverProxy.Common.Wrapper.SphericalAnglesProxy(global::App.Calibration.BrasatecNativeBindings.CSharp_IdleAnglesChangedEventProxy_getAngles(swigCPtr), false);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Runtime wrapper classes for proxy
/// </summary>
public class IGreenHighPowerLaserCalibrationProxy : global::Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;  internal IGreenHighPowerLaserCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.BrasatecNativeBindings.CSharp_IGreenHighPowerLaserCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getHandleRef(IGreenHighPowerLaserCalibrationProxy  obj){
    // The cast to object makes the null test a plain reference comparison, whatever == operator
    // the type hierarchy might define.
    return ((object)obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
  }
  ~IGreenHighPowerLaserCalibrationProxy() {
    Dispose();
  }
  /// <summary>
  /// The release order matches the other wrappers, ending with the container base's own Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.BrasatecNativeBindings.CSharp_delete_IGreenHighPowerLaserCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object  obj) {
    bool result = false;
    if (obj == null) return result;
    IGreenHighPowerLaserCalibrationProxy other = obj as IGreenHighPowerLaserCalibrationProxy ;
    if (other == null) return result;
    return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  /// <summary>
  /// Asks the native side for the green high power laser calibration inside a container. A zero
  /// result becomes null, meaning the container has none. A non-null result is created with false,
  /// so disposing it leaves the native calibration alive.
  /// </summary>
  public static IGreenHighPowerLaserCalibrationProxy  getGreenHighPowerLaserCalibration(global::Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy  iObj) {
    IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_IGreenHighPowerLaserCalibrationProxy_getGreenHighPowerLaserCalibration(global::Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // The wrapper is built before the exception check. If the check throws, this non-owning
    // wrapper is simply dropped.
    IGreenHighPowerLaserCalibrationProxy  ret = (cPtr == IntPtr.Zero) ? null : new IGreenHighPowerLaserCalibrationProxy(cPtr, false);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Runtime wrapper classes for proxy
/// </summary>
public class IGreenHighPowerLaserCollimationErrorProxy : ICollimationErrorProxy {
  /// <summary>
  /// Adds only lifetime and identity handling; any data access comes through the
  /// ICollimationErrorProxy base.
  /// </summary>
  private HandleRef swigCPtr;  internal IGreenHighPowerLaserCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.BrasatecNativeBindings.CSharp_IGreenHighPowerLaserCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getHandleRef(IGreenHighPowerLaserCollimationErrorProxy  obj){
    return (obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
  }
  ~IGreenHighPowerLaserCollimationErrorProxy() {
    Dispose();
  }
  /// <summary>
  /// Deletes only the part this wrapper owns and then hands off to the base Dispose, which clears
  /// the upcast handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.BrasatecNativeBindings.CSharp_delete_IGreenHighPowerLaserCollimationErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object  obj) {
    bool result = false;
    if (obj == null) return result;
    IGreenHighPowerLaserCollimationErrorProxy other = obj as IGreenHighPowerLaserCollimationErrorProxy ;
    if (other == null) return result;
    return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
}

/// <summary>
/// Runtime wrapper classes for proxy
/// </summary>
public class IGreenHighPowerLaserTargetProxy : ITargetProxy {
  /// <summary>
  /// The target base receives the upcast pointer, and the laser-specific calls below use swigCPtr.
  /// </summary>
  private HandleRef swigCPtr;  internal IGreenHighPowerLaserTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.BrasatecNativeBindings.CSharp_IGreenHighPowerLaserTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getHandleRef(IGreenHighPowerLaserTargetProxy  obj){
    return (obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
  }
  ~IGreenHighPowerLaserTargetProxy() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.BrasatecNativeBindings.CSharp_delete_IGreenHighPowerLaserTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object  obj) {
    bool result = false;
    if (obj == null) return result;
    IGreenHighPowerLaserTargetProxy other = obj as IGreenHighPowerLaserTargetProxy ;
    if (other == null) return result;
    return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  public virtual void setLaserMode(GreenHighPowerLaserModeProxy  laserMode) {
    // The enum crosses the boundary as its integer value, so the native side sees the numeric
    // member, not its name.
    global::App.Calibration.BrasatecNativeBindings.CSharp_IGreenHighPowerLaserTargetProxy_setLaserMode(swigCPtr, (int)laserMode);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }
  public virtual GreenHighPowerLaserModeProxy  getLaserMode() {
    // The native integer is cast straight back to the enum. A value with no matching member passes
    // through as an unnamed enum value rather than failing.
    GreenHighPowerLaserModeProxy  ret = (GreenHighPowerLaserModeProxy )global::App.Calibration.BrasatecNativeBindings.CSharp_IGreenHighPowerLaserTargetProxy_getLaserMode(swigCPtr);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
  public virtual void setDistance(double distance) {
    // The distance is passed through unchanged, with no managed range check; the native side
    // reports rejection through the pending-exception check.
    global::App.Calibration.BrasatecNativeBindings.CSharp_IGreenHighPowerLaserTargetProxy_setDistance(swigCPtr, distance);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }
  public virtual double getDistance() {
    double ret = global::App.Calibration.BrasatecNativeBindings.CSharp_IGreenHighPowerLaserTargetProxy_getDistance(swigCPtr);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
  public virtual GreenHighPowerLaserStateProxy  getState() {
    // As with getLaserMode, the native integer becomes the enum without validation.
    GreenHighPowerLaserStateProxy  ret = (GreenHighPowerLaserStateProxy )global::App.Calibration.BrasatecNativeBindings.CSharp_IGreenHighPowerLaserTargetProxy_getState(swigCPtr);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
