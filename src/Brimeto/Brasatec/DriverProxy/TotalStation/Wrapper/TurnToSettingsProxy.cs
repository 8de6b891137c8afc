/*
 * Holds a native turn-to settings object built from a parameter and, optionally, a feature vector.
 * Both constructors pass their arguments' native handles to BrasatecNativeBindings and own the
 * resulting object. Equality and hashing use the native handle, so two wrappers are equal exactly
 * when they refer to the same native object. getParameter returns a wrapper that does not own its
 * object, while getFeatures returns one that owns and deletes its native vector.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class TurnToSettingsProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TurnToSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(TurnToSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag is cleared just before this delete, so only the first Dispose of an
          // owning wrapper reaches it.
          BrasatecNativeBindings.delete_TurnToSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TurnToSettingsProxy) {
      TurnToSettingsProxy p = (TurnToSettingsProxy)obj;
      // Two disposed wrappers both hold a zero handle and therefore compare equal.
      equal = (p.swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the pointer to 32 bits. Equal handles still give equal hashes, which is what
    // Equals requires.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public TurnToSettingsProxy(ITurnToParameterProxy parameter) : this(BrasatecNativeBindings.new_TurnToSettingsProxy__SWIG_0(ITurnToParameterProxy.GetCPtr(parameter)), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public TurnToSettingsProxy(ITurnToParameterProxy parameter, TurnToFeatureVector features) : this(BrasatecNativeBindings.new_TurnToSettingsProxy__SWIG_1(ITurnToParameterProxy.GetCPtr(parameter), TurnToFeatureVector.GetCPtr(features)), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual ITurnToParameterProxy getParameter() {
    // Ownership is false, so disposing the returned proxy never deletes the native parameter.
    ITurnToParameterProxy ret = new ITurnToParameterProxy(BrasatecNativeBindings.TurnToSettingsProxy_getParameter(swigCPtr), false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public TurnToFeatureVector getFeatures() {
    // The returned vector owns its native object. Disposing it releases that object at once
    // instead of waiting for the finalizer.
    TurnToFeatureVector ret = new TurnToFeatureVector(BrasatecNativeBindings.TurnToSettingsProxy_getFeatures(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}
}
