/*
 * Wraps a native turn-to-feature object, reports its type and offers static lookups that return
 * its speed, dual-speed or servo-focus view. Each lookup passes the object's native pointer to the
 * bindings. A zero result becomes null, and any other result becomes a new wrapper that does not
 * own the pointed-to object. After every native call, the bindings' pending-exception state is
 * checked and a recorded error is rethrown. Ownership is fixed at construction, and Dispose, which
 * the finalizer also calls, deletes only owned objects.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  using App.Calibration;

  public class ITurnToFeatureProxy : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper must delete the native object. Derived wrappers read and clear it in
    /// their own Dispose.
    /// </summary>
    protected bool swigCMemOwn;

    internal ITurnToFeatureProxy(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ITurnToFeatureProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ITurnToFeatureProxy() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // With a zero handle or no ownership, the native object is left alone and only the handle
        // is reset.
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_ITurnToFeatureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        // Once disposed, finalization is suppressed, so the finalizer does not run Dispose a
        // second time.
        GC.SuppressFinalize(this);
      }
    }

    public override bool Equals(object obj) {
      ITurnToFeatureProxy p = obj as ITurnToFeatureProxy;

      if (p == null)
        return false;

      IntPtr p_cPtr = p.swigCPtr.Handle;

      return (swigCPtr.Handle.ToInt64() == p_cPtr.ToInt64());
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }

    public virtual TurnToFeatureTypeProxy getType() {
      int ret = BrasatecNativeBindings.CSharp_ITurnToFeatureProxy_getType(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      // The native int is cast directly, and C# allows the cast even for a value that
      // TurnToFeatureTypeProxy does not define.
      return (TurnToFeatureTypeProxy)ret;
    }

    public static ITurnToFeatureSpeedProxy getTurnToFeatureSpeed(ITurnToFeatureProxy iObj) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_ITurnToFeatureProxy_getTurnToFeatureSpeed(ITurnToFeatureProxy.getCPtr(iObj));
      // The false flag means disposing the returned wrapper never deletes the native object it
      // points to.
      ITurnToFeatureSpeedProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureSpeedProxy(cPtr, false);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    public static ITurnToFeatureDualSpeedProxy getTurnToFeatureDualSpeed(ITurnToFeatureProxy iObj) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_ITurnToFeatureProxy_getTurnToFeatureDualSpeed(ITurnToFeatureProxy.getCPtr(iObj));
      // The dual-speed constructor upcasts this pointer itself before passing it to its base, so
      // the raw lookup result is passed unchanged.
      ITurnToFeatureDualSpeedProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureDualSpeedProxy(cPtr, false);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    public static ITurnToFeatureServoFocusProxy getTurnToFeatureServoFocus(ITurnToFeatureProxy iObj) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_ITurnToFeatureProxy_getTurnToFeatureServoFocus(ITurnToFeatureProxy.getCPtr(iObj));
      ITurnToFeatureServoFocusProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureServoFocusProxy(cPtr, false);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

  }
}
