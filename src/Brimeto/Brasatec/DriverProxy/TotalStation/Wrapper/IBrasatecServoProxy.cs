/*
 * Wraps a native servo interface that turns the instrument to a target and reports the turn's
 * progress. Callers can find out which parameter and feature types are supported, build a
 * parameter or feature object of a given type, and start a turn with either a parameter object or
 * a settings object. They can also cancel the turn, read its current state, or register listeners
 * for state changes. Objects and lists the servo creates come back as owning wrappers, while the
 * servo itself is obtained non-owning from a general interface proxy. Every native call is
 * followed by a check that rethrows any error the bindings recorded.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecServoProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base keeps the upcast pointer for its shared members; swigCPtr keeps the raw servo pointer
  /// that every call in this class uses.
  /// </summary>
  internal IBrasatecServoProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetServoHandle(IBrasatecServoProxy obj) {
    // A null wrapper yields a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecServoProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The lock makes concurrent Dispose calls, including the finalizer's, run one at a time. The
    // flag is cleared before the native delete, so only the first call deletes.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.BrasatecNativeBindings.CSharp_delete_IBrasatecServoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    IBrasatecServoProxy other = obj as IBrasatecServoProxy;
    if (other == null) {
      return false;
    }
    // Equality means identity of the native object: two distinct managed wrappers around the same
    // address are equal.
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // Keeps only the low 32 bits of the address, which stays consistent with Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addTurnToStateChangedListener(ITurnToStateChangedListenerProxy listener) {
    // Only the listener's native handle crosses over. removeTurnToStateChangedListener takes the
    // same kind of handle to undo the registration.
    global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoProxy_addTurnToStateChangedListener(swigCPtr, ITurnToStateChangedListenerProxy.GetHandleRef(listener));
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void removeTurnToStateChangedListener(ITurnToStateChangedListenerProxy listener) {
    global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoProxy_removeTurnToStateChangedListener(swigCPtr, ITurnToStateChangedListenerProxy.GetHandleRef(listener));
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual TurnToStateProxy getTurnToState() {
    // The native result is an int cast straight to the enum, so a value with no named member still
    // comes through without error.
    TurnToStateProxy ret = (TurnToStateProxy) global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoProxy_getTurnToState(swigCPtr);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual TurnToParameterTypeVector listSupportedTurnToParameterTypes() {
    // The returned vector is built with ownership true, so disposing it frees the native list.
    TurnToParameterTypeVector ret = new TurnToParameterTypeVector(global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoProxy_listSupportedTurnToParameterTypes(swigCPtr), true);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isTurnToParameterSupported(TurnToParameterTypeProxy turnToParameterType) {
    // Answers for one parameter type. listSupportedTurnToFeatureTypes and isTurnToFeatureSupported
    // narrow the check to features valid for a given parameter type.
    bool ret = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoProxy_isTurnToParameterSupported(swigCPtr, (int)turnToParameterType);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual TurnToFeatureTypeVector listSupportedTurnToFeatureTypes(TurnToParameterTypeProxy turnToParameterType) {
    TurnToFeatureTypeVector ret = new TurnToFeatureTypeVector(global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoProxy_listSupportedTurnToFeatureTypes(swigCPtr, (int)turnToParameterType), true);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isTurnToFeatureSupported(TurnToParameterTypeProxy turnToParameterType, TurnToFeatureTypeProxy turnToFeatureType) {
    bool ret = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoProxy_isTurnToFeatureSupported(swigCPtr, (int)turnToParameterType, (int)turnToFeatureType);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ITurnToParameterProxy createTurnToParameter(TurnToParameterTypeProxy turnToParameterType) {
    IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoProxy_createTurnToParameter(swigCPtr, (int)turnToParameterType);
    // Unlike getBrasatecServo, this wrapper owns the new native object (cMemoryOwn true), so its
    // Dispose or finalizer deletes it. A zero pointer gives null.
    ITurnToParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToParameterProxy(cPtr, true);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ITurnToFeatureProxy createTurnToFeature(TurnToFeatureTypeProxy turnToFeatureType) {
    IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoProxy_createTurnToFeature(swigCPtr, (int)turnToFeatureType);
    ITurnToFeatureProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureProxy(cPtr, true);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void turnTo(ITurnToParameterProxy parameter) {
    // Uses the native overload that takes a parameter object; the result of createTurnToParameter
    // has the type this expects.
    global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoProxy_turnTo__SWIG_0(swigCPtr, ITurnToParameterProxy.GetCPtr(parameter));
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void turnTo(TurnToSettingsProxy turnToSettings) {
    // Selects the second native overload and passes the settings object's handle.
    global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoProxy_turnTo__SWIG_1(swigCPtr, TurnToSettingsProxy.GetNativeHandle(turnToSettings));
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void cancelTurnTo() {
    // Takes no argument; any error the native side records while cancelling surfaces as a managed
    // exception below.
    global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoProxy_cancelTurnTo(swigCPtr);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecServoProxy getBrasatecServo(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecServoProxy_getBrasatecServo(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // Non-owning, so disposing this wrapper never deletes the native servo. A zero pointer from
    // the conversion gives null.
    IBrasatecServoProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecServoProxy(cPtr, false);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
