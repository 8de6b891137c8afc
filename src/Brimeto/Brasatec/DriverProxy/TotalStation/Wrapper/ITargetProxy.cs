/*
 * Wraps a native target object behind a managed handle and exposes its type code, plus static
 * accessors that return more specific target wrappers for the same object. Each instance holds the
 * native pointer in a HandleRef together with an ownership flag, and only an owning instance frees
 * the native object, once, through Dispose or the finalizer. Every native call is followed by a
 * check of the bindings' pending-exception state, so a failure recorded on the native side is
 * rethrown as a managed exception before any result reaches the caller. The static accessors
 * return non-owning wrappers, or null when the native side yields a zero pointer.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class ITargetProxy : IDisposable {
  /// <summary>
  /// Native pointer to the wrapped object. HandleRef keeps this wrapper reachable while a platform
  /// call that receives it runs, so the finalizer cannot free the object in the middle of that
  /// call; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; protected, so
  /// derived wrappers can read or clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the caller keeps responsibility for the native object; every static
  /// accessor below creates its wrappers this way.
  /// </summary>
  internal ITargetProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper reach native code as a zero handle instead of throwing a
  /// NullReferenceException when swigCPtr is read.
  /// </summary>
  internal static HandleRef GetHandleRef(ITargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it frees the
  /// native object only when this wrapper still owns it.
  /// </summary>
  ~ITargetProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops two threads calling Dispose at once from both seeing a live, owned handle and
    // deleting the same native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the native delete, so a later call finds nothing to free.
        swigCMemOwn = false;
        BrasatecNativeBindings.delete_ITargetProxy(swigCPtr);
      }
      // The handle is zeroed whether or not this wrapper owned the object, so after Dispose it no
      // longer refers to native memory; a second Dispose sees a zero handle, skips the delete and
      // only suppresses finalization again.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
	// Two distinct wrappers are equal when they hold the same native pointer, for example two
	// results of one accessor for the same object. Disposed wrappers all hold zero and therefore
	// all equal each other.
	return this == obj || ( obj is ITargetProxy && this.swigCPtr.Handle == (obj as ITargetProxy).swigCPtr.Handle);
  }

  public override int GetHashCode() {
	// Built from the same pointer that Equals compares, so equal wrappers hash alike. On a 64-bit
	// process the cast keeps only the low 32 bits, so pointers that differ only above bit 31
	// produce the same hash.
	return (int)this.swigCPtr.Handle.ToInt64();
  }


  public virtual TargetTypeProxy getTargetType() {
    // The native call returns the target type as a raw int.
    int ret = BrasatecNativeBindings.ITargetProxy_getTargetType(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // The enum cast does not validate the value, so a code with no matching TargetTypeProxy member
    // is returned as it is rather than raising an error.
    return (TargetTypeProxy)ret;
  }

  public static IDirectReflexTargetProxy getDirectReflexTarget(ITargetProxy iObj) {
    // A null iObj reaches native code as a zero handle through GetHandleRef; whether null comes
    // back then depends on the pointer the native side returns.
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getDirectReflexTarget(ITargetProxy.GetHandleRef(iObj));
    // The wrapper is created with ownership false, so disposing or finalizing it never deletes the
    // native object.
    IDirectReflexTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IDirectReflexTargetProxy(cPtr, false);
    // The check runs after the wrapper is built; if an exception is pending, that non-owning
    // wrapper is dropped, and dropping it frees nothing.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IPrismTargetProxy getPrismTarget(ITargetProxy iObj) {
    // Follows the same pattern as getDirectReflexTarget: a zero pointer maps to null, and any
    // other pointer to a new non-owning IPrismTargetProxy.
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getPrismTarget(ITargetProxy.GetHandleRef(iObj));
    IPrismTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IPrismAdvancedTargetProxy getPrismAdvancedTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getPrismAdvancedTarget(ITargetProxy.GetHandleRef(iObj));
    IPrismAdvancedTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismAdvancedTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IBrimeto360PassiveTargetProxy getBrimeto360PassiveTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getBrimeto360PassiveTarget(ITargetProxy.GetHandleRef(iObj));
    IBrimeto360PassiveTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimeto360PassiveTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IBrimetoMultiTrackPassiveTargetProxy getBrimetoMultiTrackPassiveTarget(ITargetProxy iObj) {
    // Each call makes its own native call and its own new wrapper. Two calls therefore give two
    // separate objects, which are equal under Equals only when the native side returns the same
    // pointer.
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getBrimetoMultiTrackPassiveTarget(ITargetProxy.GetHandleRef(iObj));
    IBrimetoMultiTrackPassiveTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoMultiTrackPassiveTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IDirectReflexAdvancedTargetProxy getDirectReflexAdvancedTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getDirectReflexAdvancedTarget(ITargetProxy.GetHandleRef(iObj));
    IDirectReflexAdvancedTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IDirectReflexAdvancedTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IDirectReflexHighPowerLaserTargetProxy getDirectReflexHighPowerLaserTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getDirectReflexHighPowerLaserTarget(ITargetProxy.GetHandleRef(iObj));
    IDirectReflexHighPowerLaserTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IDirectReflexHighPowerLaserTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IPrismFinelockTargetProxy getPrismFinelockTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getPrismFinelockTarget(ITargetProxy.GetHandleRef(iObj));
    IPrismFinelockTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismFinelockTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IPrismFinelockLongRangeTargetProxy getPrismFinelockLongRangeTarget(ITargetProxy iObj) {
    // Results are not cached; every call goes back to native code.
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getPrismFinelockLongRangeTarget(ITargetProxy.GetHandleRef(iObj));
    IPrismFinelockLongRangeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismFinelockLongRangeTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IPrismLongRangeTargetProxy getPrismLongRangeTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getPrismLongRangeTarget(ITargetProxy.GetHandleRef(iObj));
    IPrismLongRangeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismLongRangeTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IPrismIdTargetProxy getPrismIdTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getPrismIdTarget(ITargetProxy.GetHandleRef(iObj));
    IPrismIdTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismIdTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IBrimeto360MiniTargetProxy getBrimeto360MiniTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getBrimeto360MiniTarget(ITargetProxy.GetHandleRef(iObj));
    IBrimeto360MiniTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimeto360MiniTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IBrimeto360TargetProxy getBrimeto360Target(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getBrimeto360Target(ITargetProxy.GetHandleRef(iObj));
    IBrimeto360TargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimeto360TargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IBrimetoActiveTrack360TargetProxy getBrimetoActiveTrack360Target(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getBrimetoActiveTrack360Target(ITargetProxy.GetHandleRef(iObj));
    IBrimetoActiveTrack360TargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoActiveTrack360TargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IBrimetoMultiTrackTargetProxy getBrimetoMultiTrackTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getBrimetoMultiTrackTarget(ITargetProxy.GetHandleRef(iObj));
    IBrimetoMultiTrackTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoMultiTrackTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IBrimetoMultiTrackMachineControlTargetProxy getBrimetoMultiTrackMachineControlTarget(ITargetProxy iObj) {
    // Disposing the returned wrapper has no effect on native memory because it does not own it;
    // Dispose only zeroes its handle.
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getBrimetoMultiTrackMachineControlTarget(ITargetProxy.GetHandleRef(iObj));
    IBrimetoMultiTrackMachineControlTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoMultiTrackMachineControlTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IPrismWithSizeTargetProxy getPrismWithSizeTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getPrismWithSizeTarget(ITargetProxy.GetHandleRef(iObj));
    IPrismWithSizeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismWithSizeTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICateye360DegreeTargetProxy getCateye360DegreeTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getCateye360DegreeTarget(ITargetProxy.GetHandleRef(iObj));
    ICateye360DegreeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new ICateye360DegreeTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICateyeStickerTargetProxy getCateyeStickerTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getCateyeStickerTarget(ITargetProxy.GetHandleRef(iObj));
    ICateyeStickerTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new ICateyeStickerTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IPrism360DegreeTargetProxy getPrism360DegreeTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getPrism360DegreeTarget(ITargetProxy.GetHandleRef(iObj));
    IPrism360DegreeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrism360DegreeTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IReflectiveFoilStickerTargetProxy getReflectiveFoilStickerTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getReflectiveFoilStickerTarget(ITargetProxy.GetHandleRef(iObj));
    IReflectiveFoilStickerTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IReflectiveFoilStickerTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IGreenHighPowerLaserTargetProxy getGreenHighPowerLaserTarget(ITargetProxy iObj) {
    // As with every accessor here, a pending native exception takes precedence over the returned
    // pointer: the caller sees the exception, not null and not a wrapper.
    IntPtr cPtr = BrasatecNativeBindings.ITargetProxy_getGreenHighPowerLaserTarget(ITargetProxy.GetHandleRef(iObj));
    IGreenHighPowerLaserTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IGreenHighPowerLaserTargetProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
