/*
 * Exposes a native absolute-angles search parameter, read and written as a horizontal start angle,
 * a horizontal stop angle and a vertical angle. The wrapper holds two native pointers: its own,
 * which every accessor here uses, and an upcast one handed to ISearchParameterProxy. Each accessor
 * calls the native function and then rethrows any exception the native side left pending. Disposal
 * deletes the derived pointer and then lets the base release its own.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class ISearchParameterAbsoluteAnglesProxy : ISearchParameterProxy {
  /// <summary>
  /// Derived native address passed by every accessor in this class; zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Kept apart from the base's flag, so each level deletes only its own pointer, and only once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base class gets the upcast smart pointer, a separate native allocation that it owns when this
  /// wrapper owns; this class keeps the derived one. Both refer to the same native object.
  /// </summary>
  internal ISearchParameterAbsoluteAnglesProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ISearchParameterAbsoluteAnglesProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef GetCPtr(ISearchParameterAbsoluteAnglesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterAbsoluteAnglesProxy() {
    // Takes the same Dispose path, so both pointers are released even if the wrapper was never
    // disposed explicitly.
    Dispose();
  }

  /// <summary>
  /// Releases the derived pointer first, then base.Dispose releases the upcast one; each level keeps
  /// its own ownership flag, so both are deleted.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // The zero check makes a repeated Dispose skip the native delete, while base.Dispose below
      // is still reached on every call.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          BrasatecNativeBindings.CSharp_delete_ISearchParameterAbsoluteAnglesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Called inside this lock, so the base release runs after the derived state is already
      // cleared.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    // Null or any object of another type compares unequal; two instances are equal when their
    // derived addresses match, so two disposed wrappers, both at zero, compare equal.
    ISearchParameterAbsoluteAnglesProxy other = obj as ISearchParameterAbsoluteAnglesProxy;
    if (other == null) return false;
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // On 64-bit, only the low 32 bits of the derived address form the hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getHorizontalStartAngle() {
    double ret = BrasatecNativeBindings.CSharp_ISearchParameterAbsoluteAnglesProxy_getHorizontalStartAngle(swigCPtr);
    // Rethrows an exception the native getter left pending, so a failure never returns a value.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setHorizontalStartAngle(double horizontalStartAngle) {
    BrasatecNativeBindings.CSharp_ISearchParameterAbsoluteAnglesProxy_setHorizontalStartAngle(swigCPtr, horizontalStartAngle);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual double getHorizontalStopAngle() {
    double ret = BrasatecNativeBindings.CSharp_ISearchParameterAbsoluteAnglesProxy_getHorizontalStopAngle(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setHorizontalStopAngle(double horizontalStopAngle) {
    BrasatecNativeBindings.CSharp_ISearchParameterAbsoluteAnglesProxy_setHorizontalStopAngle(swigCPtr, horizontalStopAngle);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual double getVerticalAngle() {
    double ret = BrasatecNativeBindings.CSharp_ISearchParameterAbsoluteAnglesProxy_getVerticalAngle(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setVerticalAngle(double verticalAngle) {
    BrasatecNativeBindings.CSharp_ISearchParameterAbsoluteAnglesProxy_setVerticalAngle(swigCPtr, verticalAngle);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
