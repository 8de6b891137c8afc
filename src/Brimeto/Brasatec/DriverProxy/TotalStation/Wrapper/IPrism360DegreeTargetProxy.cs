/*
 * Wraps a native 360-degree prism target, extending the sized-prism target proxy with control of
 * the target lock mode. Each method forwards to a native binding through the stored pointer and
 * then rethrows any pending native exception. Lock modes cross the boundary as ints, and the list
 * of supported modes comes back as an owned vector wrapper. Disposal deletes this level's native
 * object when it is owned and then defers to the base.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
  public class IPrism360DegreeTargetProxy : IPrismWithSizeTargetProxy {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the upcast pointer while this class keeps the original, so calls at the
    /// base level and at this level each use their own pointer.
    /// </summary>
    internal IPrism360DegreeTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IPrism360DegreeTargetProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetCPointer(IPrism360DegreeTargetProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~IPrism360DegreeTargetProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before base.Dispose runs, so the base sees the shared flag
            // already false.
            swigCMemOwn = false;
            BrasatecNativeBindings.delete_IPrism360DegreeTargetProxy(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IPrism360DegreeTargetProxy) {
        IPrism360DegreeTargetProxy p = (IPrism360DegreeTargetProxy)obj;
        equal = (p.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }

    public virtual Prism360DegreeTargetLockModeProxy getTargetLockMode() {
      int ret = BrasatecNativeBindings.IPrism360DegreeTargetProxy_getTargetLockMode(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      // The int is cast without validation, so a value outside the enum yields an unnamed enum
      // value instead of an error.
      return (Prism360DegreeTargetLockModeProxy)ret;
    }

    public virtual void setTargetLockMode(Prism360DegreeTargetLockModeProxy targetlockMode) {
      BrasatecNativeBindings.IPrism360DegreeTargetProxy_setTargetLockMode(swigCPtr, (int)targetlockMode);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    public virtual Prism360DegreeTargetLockModeVector listSupportedTargetLockModes() {
      // The vector is wrapped with ownership true, so the caller's Dispose or the finalizer
      // deletes the native list. The pending check runs after wrapping.
      Prism360DegreeTargetLockModeVector ret = new Prism360DegreeTargetLockModeVector(BrasatecNativeBindings.IPrism360DegreeTargetProxy_listSupportedTargetLockModes(swigCPtr), true);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    public virtual bool isTargetLockModeSupported(Prism360DegreeTargetLockModeProxy targetLockMode) {
      // Passes the enum's underlying int to its own native call; the managed side does not consult
      // listSupportedTargetLockModes.
      bool ret = BrasatecNativeBindings.IPrism360DegreeTargetProxy_isTargetLockModeSupported(swigCPtr, (int)targetLockMode);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

  }
}
