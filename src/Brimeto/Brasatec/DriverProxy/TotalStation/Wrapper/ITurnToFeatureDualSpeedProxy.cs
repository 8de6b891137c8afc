/*
 * Wraps a native dual-speed turn-to-feature object and adds vertical and horizontal angle speed
 * accessors plus a maximum-speed read to the base wrapper. Each accessor passes the held native
 * pointer to a binding call. It then checks the bindings' pending-exception state and rethrows any
 * error the native side recorded. Disposal deletes the native object only when this wrapper owns
 * it, then hands over to the base class to clear its own handle.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  using App.Calibration;

  public class ITurnToFeatureDualSpeedProxy : ITurnToFeatureProxy {
    /// <summary>
    /// Holds the pointer exactly as passed in, while the base class is given the upcast pointer, so
    /// calls specific to this type always use this field rather than the base's.
    /// </summary>
    private HandleRef swigCPtr;

    internal ITurnToFeatureDualSpeedProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ITurnToFeatureDualSpeedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper becomes a zero handle, so a native call receives a null pointer rather than
    /// failing on a .NET null.
    /// </summary>
    internal static HandleRef getCPtr(ITurnToFeatureDualSpeedProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ITurnToFeatureDualSpeedProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        // The ownership flag is cleared before deletion, so a later call from the finalizer finds
        // it false and does not delete the native object twice.
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_ITurnToFeatureDualSpeedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
        // The shared ownership flag is already false here, so the base call only resets its own
        // handle and never issues a second delete.
        base.Dispose();
      }
    }

    public override bool Equals(object obj) {
      ITurnToFeatureDualSpeedProxy p = obj as ITurnToFeatureDualSpeedProxy;

      if (p == null)
        return false;

      IntPtr p_cPtr = p.swigCPtr.Handle;

      // Equality compares native addresses, so two wrappers over the same native object are equal
      // even though they are distinct .NET objects.
      return (swigCPtr.Handle.ToInt64() == p_cPtr.ToInt64());
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }

    public virtual double getVerticalAngleSpeed() {
      double ret = BrasatecNativeBindings.CSharp_ITurnToFeatureDualSpeedProxy_getVerticalAngleSpeed(swigCPtr);
      // Native errors are recorded rather than thrown across the call boundary, so they are
      // rethrown here and the returned value is discarded.
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    public virtual void setVerticalAngleSpeed(double verticalAngleSpeed) {
      BrasatecNativeBindings.CSharp_ITurnToFeatureDualSpeedProxy_setVerticalAngleSpeed(swigCPtr, verticalAngleSpeed);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    public virtual double getHorizontalAngleSpeed() {
      double ret = BrasatecNativeBindings.CSharp_ITurnToFeatureDualSpeedProxy_getHorizontalAngleSpeed(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    public virtual void setHorizontalAngleSpeed(double horizontalAngleSpeed) {
      BrasatecNativeBindings.CSharp_ITurnToFeatureDualSpeedProxy_setHorizontalAngleSpeed(swigCPtr, horizontalAngleSpeed);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    public virtual double getMaximumSpeed() {
      double ret = BrasatecNativeBindings.CSharp_ITurnToFeatureDualSpeedProxy_getMaximumSpeed(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

  }
}
