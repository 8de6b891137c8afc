/*
 * Exposes a native horizontal-angle search parameter: a settable horizontal angle plus read-only
 * minimum and maximum values. It keeps the derived native pointer for its own calls and passes the
 * upcast pointer to ISearchParameterProxy. Every accessor rethrows a pending native exception once
 * its call returns.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class ISearchParameterHorizontalAngleProxy : ISearchParameterProxy {
  /// <summary>
  /// Derived native address that every accessor here passes; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Tracks ownership of the derived pointer only; the base tracks the upcast one.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Upcast smart pointer, a separate native allocation, goes to the base, which owns it when this
  /// wrapper owns; swigCPtr keeps the derived address for horizontal-angle calls.
  /// </summary>
  internal ISearchParameterHorizontalAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ISearchParameterHorizontalAngleProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ISearchParameterHorizontalAngleProxy obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterHorizontalAngleProxy() {
    // Finalization takes the Dispose path, so an undisposed wrapper still frees both pointers.
    Dispose();
  }

  /// <summary>
  /// Derived pointer is freed before base.Dispose, which frees the upcast one; this level's ownership
  /// is cleared first so it does not delete again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          BrasatecNativeBindings.CSharp_delete_ISearchParameterHorizontalAngleProxy(swigCPtr);
        }
        // Reset even when the pointer is not owned, so later accessors pass a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Reached on every call, including repeats, after this level's state is cleared.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    ISearchParameterHorizontalAngleProxy other = obj as ISearchParameterHorizontalAngleProxy;
    // Equality rests on the derived address alone, so two disposed wrappers, both at zero, compare
    // equal.
    if (other == null) return false;
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // On 64-bit, the cast drops the high 32 bits of the address.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getHorizontalAngle() {
    double ret = BrasatecNativeBindings.CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngle(swigCPtr);
    // A native failure surfaces here as the rethrown pending exception.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setHorizontalAngle(double horizontalAngle) {
    BrasatecNativeBindings.CSharp_ISearchParameterHorizontalAngleProxy_setHorizontalAngle(swigCPtr, horizontalAngle);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// The minimum and maximum have getters only, so neither can be set through this wrapper.
  /// </summary>
  public virtual double getHorizontalAngleMinimum() {
    double ret = BrasatecNativeBindings.CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngleMinimum(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getHorizontalAngleMaximum() {
    double ret = BrasatecNativeBindings.CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngleMaximum(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
