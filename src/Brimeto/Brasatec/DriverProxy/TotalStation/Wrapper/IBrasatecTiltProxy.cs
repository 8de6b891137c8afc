/*
 * Wraps a native tilt interface so managed code can read tilt, list and test tilt states, start or
 * stop streaming of tilt values, and register listeners. Each public method passes swigCPtr to a
 * matching BrasatecNativeBindings entry point, then checks PendingExceptionState and rethrows any
 * error the native call recorded. Instances come from the internal constructor or from
 * getBrasatecTilt, which asks the native side for the tilt interface behind a generic interface
 * proxy. Dispose deletes the native object only when this wrapper owns it, and the finalizer
 * reaches the same path.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IBrasatecTiltProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Pointer of the tilt interface itself, kept apart from the upcast pointer held by the base;
  /// wrapping it in a HandleRef keeps this wrapper from being collected while a native call is
  /// using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to the base interface while this class keeps the original,
  /// so each layer calls native code with the pointer that matches its own type.
  /// </summary>
  internal IBrasatecTiltProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IBrasatecTiltProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers hand a possibly null wrapper to native code: null becomes a zero handle instead
  /// of throwing NullReferenceException.
  /// </summary>
  internal static HandleRef GetTiltHandle(IBrasatecTiltProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification="Required by SWIG")]
  ~IBrasatecTiltProxy() {
    // Runs only if Dispose was never called or did not reach GC.SuppressFinalize; the zero-handle
    // check inside Dispose keeps this from deleting twice.
    Dispose();
  }

  public override void Dispose() {
    // Locking serialises an explicit Dispose with the finalizer or another thread, so the native
    // object is deleted at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; wrappers built by getBrasatecTilt pass false and leave
        // the native object alone. The flag is cleared before the delete, and because swigCMemOwn
        // is inherited, base.Dispose sees it already cleared.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_IBrasatecTiltProxy(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose skip the delete; from then on Equals and
        // GetHashCode see address zero, so any two disposed wrappers compare equal and hash to 0.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
      bool equal = false;
      // Null or any other type yields false, while two separate wrappers around the same native
      // address count as equal.
      if (obj as IBrasatecTiltProxy != null)
      {
        equal = (((IBrasatecTiltProxy) obj).swigCPtr.Handle).ToInt64() ==
            swigCPtr.Handle.ToInt64();
      }

    return equal;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to 32 bits: equal wrappers always share a hash, but distinct
    // addresses can collide.
    return (int) swigCPtr.Handle.ToInt64();
  }

  public virtual void addTiltStateChangedListener(ITiltStateChangedListenerProxy listener) {
    // The native call finishes first; any error it recorded is then taken from
    // PendingExceptionState and thrown here, the same check every method below makes.
    BrasatecNativeBindings.IBrasatecTiltProxy_addTiltStateChangedListener(swigCPtr, ITiltStateChangedListenerProxy.GetHandle(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void removeTiltStateChangedListener(ITiltStateChangedListenerProxy listener) {
    BrasatecNativeBindings.IBrasatecTiltProxy_removeTiltStateChangedListener(swigCPtr, ITiltStateChangedListenerProxy.GetHandle(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void addTiltChangedListener(ITiltChangedListenerProxy listener) {
    BrasatecNativeBindings.IBrasatecTiltProxy_addTiltChangedListener(swigCPtr, ITiltChangedListenerProxy.GetHandleRef(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void removeTiltChangedListener(ITiltChangedListenerProxy listener) {
    BrasatecNativeBindings.IBrasatecTiltProxy_removeTiltChangedListener(swigCPtr, ITiltChangedListenerProxy.GetHandleRef(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void addStreamingStateChangedListener(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    BrasatecNativeBindings.IBrasatecTiltProxy_addStreamingStateChangedListener(swigCPtr, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void removeStreamingStateChangedListener(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    BrasatecNativeBindings.IBrasatecTiltProxy_removeStreamingStateChangedListener(swigCPtr, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy getStreamingState() {
    int ret = BrasatecNativeBindings.IBrasatecTiltProxy_getStreamingState(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // The native int is cast straight to the enum; C# allows any int, so a value with no named
    // member comes back without error.
    return (Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy)ret;
  }

  public virtual TiltStateVector listSupportedTiltStates() {
    // Passing true makes the returned vector wrapper the owner of the native list, unlike the
    // false used in getTilt.
    TiltStateVector ret = new TiltStateVector(BrasatecNativeBindings.IBrasatecTiltProxy_listSupportedTiltStates(swigCPtr), true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isTiltStateSupported(TiltStateProxy tiltState) {
    // The enum crosses the boundary as its int value; no check against listSupportedTiltStates
    // happens on this side.
    bool ret = BrasatecNativeBindings.IBrasatecTiltProxy_isTiltStateSupported(swigCPtr, (int)tiltState);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual LevelTiltProxy getTilt() {
    // The false flag marks the returned wrapper as non-owning, the same choice getBrasatecTilt
    // makes for its result.
    LevelTiltProxy ret = new LevelTiltProxy(BrasatecNativeBindings.IBrasatecTiltProxy_getTilt(swigCPtr), false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void startStreamingTiltValues() {
    BrasatecNativeBindings.IBrasatecTiltProxy_startStreamingTiltValues(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void stopStreamingTiltValues() {
    BrasatecNativeBindings.IBrasatecTiltProxy_stopStreamingTiltValues(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecTiltProxy getBrasatecTilt(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    // iObj is reduced to its base-interface pointer, and a zero result from the native lookup
    // makes the method return null rather than a wrapper.
    IntPtr cPtr = BrasatecNativeBindings.IBrasatecTiltProxy_getBrasatecTilt(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // The wrapper is non-owning, so disposing it never deletes the native object it points to.
    IBrasatecTiltProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecTiltProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
