/*
 * Wraps a native measurement interface so C# code can register state-change listeners, ask which
 * measurement types and parameters are supported, create parameters, run or cancel a measurement
 * and read its observations. Each instance method passes its native pointer and marshalled
 * arguments to BrasatecNativeBindings. It then checks PendingExceptionState and rethrows any
 * recorded exception before returning. Instances come from getBrasatecMeasurement, which casts a
 * generic interface wrapper without taking ownership, so disposing one never deletes the native
 * object. Results the native side hands back as new objects are wrapped as owned by the new
 * wrapper.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IBrasatecMeasurementProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Pointer to the native object as this derived type; the base class keeps its own upcast copy.
  /// Dispose sets it to zero, so calls made afterwards pass a null pointer to the native side.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast binding to the common interface type,
  /// together with the ownership flag. HandleRef ties the pointer to this wrapper, so the wrapper
  /// stays reachable while a native call uses it.
  /// </summary>
  internal IBrasatecMeasurementProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IBrasatecMeasurementProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getHandleRef(IBrasatecMeasurementProxy obj) {
    // A null wrapper becomes a zero handle, so the native side gets a null pointer instead of C#
    // throwing on the member access.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path into Dispose for wrappers that are never disposed explicitly.
  /// </summary>
  ~IBrasatecMeasurementProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes Dispose calls, including the finalizer's call. The ownership flag is
    // cleared before the native delete, so a second call cannot delete twice. The handle is then
    // zeroed, so later calls skip both steps. A non-owning wrapper only drops its pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IBrasatecMeasurementProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs on every call, even when this handle was already zero, so the base also
      // sees repeated calls.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null || !(obj is IBrasatecMeasurementProxy)) {
      return false;
    }
    else {
      // Equality is pointer identity: two distinct wrappers over the same native address are
      // equal. Two disposed wrappers also compare equal, because both handles are zero.
      return (((IBrasatecMeasurementProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    }
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to its low 32 bits. For example, 0x100000010 hashes to 16,
    // the same as 0x10, so distinct addresses can collide; Equals still tells them apart.
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual void addMeasurementStateChangedListener(IMeasurementStateChangedListenerProxy listener) {
    // Registration passes only the listener's native handle; this class keeps no reference to the
    // C# listener object.
    BrasatecNativeBindings.CSharp_IBrasatecMeasurementProxy_addMeasurementStateChangedListener(swigCPtr, IMeasurementStateChangedListenerProxy.GetHandleRef(listener));
    // After the native call, the pending-exception state is checked, and if one is set the
    // exception it yields is thrown here. Every method below repeats this check before returning.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void removeMeasurementStateChangedListener(IMeasurementStateChangedListenerProxy listener) {
    BrasatecNativeBindings.CSharp_IBrasatecMeasurementProxy_removeMeasurementStateChangedListener(swigCPtr, IMeasurementStateChangedListenerProxy.GetHandleRef(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual MeasurementStateProxy getMeasurementState() {
    // The native integer result is cast straight to the enum, with no range check.
    MeasurementStateProxy ret = (MeasurementStateProxy)BrasatecNativeBindings.CSharp_IBrasatecMeasurementProxy_getMeasurementState(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual MeasurementTypeVector listSupportedMeasurementTypes() {
    // The true flag makes the new vector wrapper the owner of the returned native list.
    MeasurementTypeVector ret = new MeasurementTypeVector(BrasatecNativeBindings.CSharp_IBrasatecMeasurementProxy_listSupportedMeasurementTypes(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isMeasurementTypeSupported(MeasurementTypeProxy measurementType) {
    // The enum crosses as its underlying int value.
    bool ret = BrasatecNativeBindings.CSharp_IBrasatecMeasurementProxy_isMeasurementTypeSupported(swigCPtr, (int)measurementType);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual MeasurementParameterTypeVector listSupportedMeasurementParameterTypes(MeasurementTypeProxy measurementType) {
    MeasurementParameterTypeVector ret = new MeasurementParameterTypeVector(BrasatecNativeBindings.CSharp_IBrasatecMeasurementProxy_listSupportedMeasurementParameterTypes(swigCPtr, (int)measurementType), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isMeasurementParameterSupported(MeasurementTypeProxy measurementType, MeasurementParameterTypeProxy measurementParameterType) {
    bool ret = BrasatecNativeBindings.CSharp_IBrasatecMeasurementProxy_isMeasurementParameterSupported(swigCPtr, (int)measurementType, (int)measurementParameterType);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IMeasurementParameterProxy createMeasurementParameter(MeasurementParameterTypeProxy parameterType) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_IBrasatecMeasurementProxy_createMeasurementParameter(swigCPtr, (int)parameterType);
    // A zero pointer yields null; otherwise the new wrapper owns the created parameter.
    IMeasurementParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterProxy(cPtr, true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual TSObservationContainerProxy measure(MeasurementSettingsProxy settings) {
    // settings crosses as its native handle, and the returned observation container is wrapped as
    // owned by the caller.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(BrasatecNativeBindings.CSharp_IBrasatecMeasurementProxy_measure(swigCPtr, MeasurementSettingsProxy.GetHandle(settings)), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual TSObservationContainerProxy getLastMeasurementData() {
    // A new owning wrapper is built on each call, so two reads give two wrappers that each need
    // disposing.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(BrasatecNativeBindings.CSharp_IBrasatecMeasurementProxy_getLastMeasurementData(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void cancelMeasure() {
    // Cancellation is only forwarded; nothing on the C# side tracks whether a measurement is
    // running.
    BrasatecNativeBindings.CSharp_IBrasatecMeasurementProxy_cancelMeasure(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecMeasurementProxy getBrasatecMeasurement(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_IBrasatecMeasurementProxy_getBrasatecMeasurement(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // The result is created with ownership false, so its Dispose never calls the native delete. A
    // zero pointer from the native lookup gives null.
    IBrasatecMeasurementProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecMeasurementProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
