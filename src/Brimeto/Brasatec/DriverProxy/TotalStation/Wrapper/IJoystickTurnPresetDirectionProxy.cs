/*
 * Wraps a native object that is also handled through the IJoystickTurnProxy base wrapper. The
 * constructor gives the base class a pointer converted by the upcast binding and keeps the
 * unconverted one for its own calls, so each instance holds two handles to the same native object.
 * Each accessor calls its binding with the derived handle and then rethrows any exception the
 * native side left pending.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

  /// <include file="IJoystickTurnPresetDirectionProxy.XML" path="doc/member[@name='IJoystickTurnPresetDirectionProxy.IJoystickTurnPresetDirectionProxy()']/*" />
  public class IJoystickTurnPresetDirectionProxy : IJoystickTurnProxy {
    /// <summary>
    /// Pointer to the derived native type, used by every call in this class; the base class keeps
    /// the upcast pointer separately.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The upcast converts cPtr to the address the base type's bindings expect; ownership goes to
    /// the base, and this class reads it back through the inherited swigCMemOwn flag in Dispose.
    /// </summary>
    internal IJoystickTurnPresetDirectionProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IJoystickTurnPresetDirectionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetHandleRef(IJoystickTurnPresetDirectionProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~IJoystickTurnPresetDirectionProxy() {
      Dispose();
    }

    /// <include file="IJoystickTurnPresetDirectionProxy.XML" path="doc/member[@name='IJoystickTurnPresetDirectionProxy.Dispose()']/*" />
    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is inherited; it is cleared before this class's own delete
            // binding runs and before base.Dispose is called below.
            swigCMemOwn = false;
            BrasatecNativeBindings.CSharp_delete_IJoystickTurnPresetDirectionProxy(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        // Called on every Dispose, even when the derived handle was already zero, so the base
        // handle is released along with the derived one.
        base.Dispose();
      }
    }

    /// <include file="IJoystickTurnPresetDirectionProxy.XML" path="doc/member[@name='IJoystickTurnPresetDirectionProxy.Equals(System.Object)']/*" />
    public override bool Equals(object obj) {
      IJoystickTurnPresetDirectionProxy other = obj as IJoystickTurnPresetDirectionProxy;
      if (other == null)
        return false;
      // Compares derived-type pointers only; a plain IJoystickTurnProxy instance, even around the
      // same native object, fails the cast and gives false.
      return swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
    }

    /// <include file="IJoystickTurnPresetDirectionProxy.XML" path="doc/member[@name='IJoystickTurnPresetDirectionProxy.GetHashCode()']/*" />
    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }

    /// <include file="IJoystickTurnPresetDirectionProxy.XML" path="doc/member[@name='IJoystickTurnPresetDirectionProxy.getDirectionPreset()']/*" />
    public virtual DirectionPresetProxy getDirectionPreset() {
      int ret = BrasatecNativeBindings.CSharp_IJoystickTurnPresetDirectionProxy_getDirectionPreset(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      // The native int is cast without a range check, so a value with no DirectionPresetProxy
      // member comes back as an unnamed enum value instead of an error.
      return (DirectionPresetProxy)ret;
    }

    /// <include file="IJoystickTurnPresetDirectionProxy.XML" path="doc/member[@name='IJoystickTurnPresetDirectionProxy.setDirectionPreset(Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.DirectionPresetProxy)']/*" />
    public virtual void setDirectionPreset(DirectionPresetProxy directionPreset) {
      // Any enum value, named or not, is passed to native code as its underlying int.
      BrasatecNativeBindings.CSharp_IJoystickTurnPresetDirectionProxy_setDirectionPreset(swigCPtr, (int)directionPreset);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    /// <include file="IJoystickTurnPresetDirectionProxy.XML" path="doc/member[@name='IJoystickTurnPresetDirectionProxy.getSpeed()']/*" />
    public virtual double getSpeed() {
      double ret = BrasatecNativeBindings.CSharp_IJoystickTurnPresetDirectionProxy_getSpeed(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    /// <include file="IJoystickTurnPresetDirectionProxy.XML" path="doc/member[@name='IJoystickTurnPresetDirectionProxy.setSpeed(System.Double)']/*" />
    public virtual void setSpeed(double speed) {
      // The speed goes to native code unchanged; nothing here compares it with getMaximumSpeed.
      BrasatecNativeBindings.CSharp_IJoystickTurnPresetDirectionProxy_setSpeed(swigCPtr, speed);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    /// <include file="IJoystickTurnPresetDirectionProxy.XML" path="doc/member[@name='IJoystickTurnPresetDirectionProxy.getMaximumSpeed()']/*" />
    public virtual double getMaximumSpeed() {
      // Read-only here: this class has no setter for the maximum.
      double ret = BrasatecNativeBindings.CSharp_IJoystickTurnPresetDirectionProxy_getMaximumSpeed(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

  }

}
