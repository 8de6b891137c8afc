/*
 * Wraps a native reflective foil sticker target and adds no members beyond the size and target
 * features inherited from IPrismWithSizeTargetProxy. It keeps its own pointer alongside the upcast
 * one that the base holds. Its Dispose frees the native object through its own delete binding
 * before chaining to the base.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IReflectiveFoilStickerTargetProxy : IPrismWithSizeTargetProxy {
  private HandleRef swigCPtr;

  internal IReflectiveFoilStickerTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IReflectiveFoilStickerTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToHandleRef(IReflectiveFoilStickerTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IReflectiveFoilStickerTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag here stops the Dispose in IPrismWithSizeTargetProxy from
          // deleting the native object a second time.
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IReflectiveFoilStickerTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // This runs after the flag was cleared, so the base only zeroes its own pointer and
      // continues up the chain.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IReflectiveFoilStickerTargetProxy) {
      IntPtr otherCPtr = ((IReflectiveFoilStickerTargetProxy)obj).swigCPtr.Handle;
      // The comparison uses this class's own pointer, not the upcast pointer held by the base.
      equal = (this.swigCPtr.Handle.ToInt64() == otherCPtr.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
