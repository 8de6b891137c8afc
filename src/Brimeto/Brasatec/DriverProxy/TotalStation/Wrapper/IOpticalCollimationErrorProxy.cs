/*
 * Wraps a native optical collimation error object as a subtype of the collimation error proxy and
 * adds no members of its own. The constructor hands an upcast pointer to the base and keeps the
 * derived pointer here. Dispose releases this level and then calls base.Dispose.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
  public class IOpticalCollimationErrorProxy : ICollimationErrorProxy {
    private HandleRef swigCPtr;

    internal IOpticalCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.IOpticalCollimationErrorProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetCPointer(IOpticalCollimationErrorProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~IOpticalCollimationErrorProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            BrasatecNativeBindings.delete_IOpticalCollimationErrorProxy(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IOpticalCollimationErrorProxy) {
        IOpticalCollimationErrorProxy p = (IOpticalCollimationErrorProxy)obj;
        // Equality is pointer identity, so two separately created wrappers of the same native
        // object compare equal.
        equal = (p.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
      // The cast keeps only the low 32 bits of the address, so distinct pointers can share a hash
      // code, while equal pointers always match.
      return (int)swigCPtr.Handle.ToInt64();
    }

  }
}
