/*
 * Holds a native tilt reading made of a tilt state and two angles, trunnion and sighting, exposed
 * through getters and setters. Each accessor is one native call followed by rethrowing any pending
 * native exception, with the tilt state carried across as an int. Three constructors each create
 * an owned native object: from explicit values, with the native defaults, or as a native copy of
 * another instance. Equality and hashing follow the native address, not the stored values.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class LevelTiltProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LevelTiltProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable for the length of each native call that receives it,
    // so the finalizer cannot delete the native object during that call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(LevelTiltProxy obj) {
    // A null wrapper yields a zero handle, which the copy constructor then hands to the native
    // copy when copyMe is null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LevelTiltProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper only forgets the pointer; the native object is left in place.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_LevelTiltProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is LevelTiltProxy)
      equal = (((LevelTiltProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The state enum is passed as its int value, with no check here that it names a member.
  /// </summary>
  public LevelTiltProxy(TiltStateProxy state, double trunnion, double sighting) : this(BrasatecNativeBindings.CSharp_new_LevelTiltProxy__SWIG_0((int)state, trunnion, sighting), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public TiltStateProxy getTiltState() {
    int ret = BrasatecNativeBindings.CSharp_LevelTiltProxy_getTiltState(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // The returned int is cast back unchecked, so a value the enum does not name comes back as an
    // unnamed TiltStateProxy.
    return (TiltStateProxy)ret;
  }

  public void setTiltState(TiltStateProxy tiltState) {
    BrasatecNativeBindings.CSharp_LevelTiltProxy_setTiltState(swigCPtr, (int)tiltState);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public double getTrunnion() {
    double ret = BrasatecNativeBindings.CSharp_LevelTiltProxy_getTrunnion(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public void setTrunnion(double trunnion) {
    BrasatecNativeBindings.CSharp_LevelTiltProxy_setTrunnion(swigCPtr, trunnion);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public double getSighting() {
    double ret = BrasatecNativeBindings.CSharp_LevelTiltProxy_getSighting(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public void setSighting(double sighting) {
    BrasatecNativeBindings.CSharp_LevelTiltProxy_setSighting(swigCPtr, sighting);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public LevelTiltProxy() : this(BrasatecNativeBindings.CSharp_new_LevelTiltProxy__SWIG_1(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public LevelTiltProxy(LevelTiltProxy copyMe) : this(BrasatecNativeBindings.CSharp_new_LevelTiltProxy__SWIG_2(LevelTiltProxy.GetHandleRef(copyMe)), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
