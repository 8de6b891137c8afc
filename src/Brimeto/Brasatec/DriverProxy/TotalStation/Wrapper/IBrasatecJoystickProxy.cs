/*
 * Wraps a native joystick interface and forwards each call through a stored native pointer. Any
 * error a native call leaves pending is rethrown as a managed exception. getBrasatecJoystick
 * obtains a proxy from an existing interface proxy and returns null when the native side returns a
 * zero pointer. Supported turn types can be listed or checked. A turn built by createTurn is the
 * argument startJoystick takes, and stopJoystick ends the joystick. Turning-state listeners and
 * getTurningState report the current turning state.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecJoystickProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// As in the other proxies, the base gets the upcast pointer while this field keeps the
  /// joystick-specific one.
  /// </summary>
  internal IBrasatecJoystickProxy(nint cPtr, bool cMemoryOwn) : base(App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecJoystickProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetJoystickHandle(IBrasatecJoystickProxy obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecJoystickProxy() {
    Dispose();
  }

  /// <summary>
  /// Only an owning proxy deletes the native joystick. Proxies from getBrasatecJoystick are created
  /// non-owning, so disposing them just clears the pointer and then runs the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          App.Calibration.BrasatecNativeBindings.CSharp_delete_IBrasatecJoystickProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecJoystickProxy) {
      Int64 otherNativePtr = ((IBrasatecJoystickProxy)obj).swigCPtr.Handle.ToInt64();
      Int64 nativePtr = swigCPtr.Handle.ToInt64();
      equal = (otherNativePtr == nativePtr); 
    } else
      equal = false;
    return equal;
  }

  /// <summary>
  /// The truncated address keeps hashes consistent with Equals, because equal native addresses
  /// always hash alike.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addTurningStateChangedListener(ITurningStateChangedListenerProxy listener) {
    App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecJoystickProxy_addTurningStateChangedListener(swigCPtr, ITurningStateChangedListenerProxy.getCPtr(listener));
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void removeTurningStateChangedListener(ITurningStateChangedListenerProxy listener) {
    App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecJoystickProxy_removeTurningStateChangedListener(swigCPtr, ITurningStateChangedListenerProxy.getCPtr(listener));
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual TurningStateProxy getTurningState() {
    // The integer from the native call is cast to the enum unchecked.
    TurningStateProxy ret = (TurningStateProxy)App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecJoystickProxy_getTurningState(swigCPtr);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual JoystickTurnTypeVector listSupportedTurnTypes() {
    // The vector owns the native list it wraps, so that list is released only when the vector is
    // disposed or finalized.
    JoystickTurnTypeVector ret = new JoystickTurnTypeVector(App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecJoystickProxy_listSupportedTurnTypes(swigCPtr), true);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isTurnTypeSupported(JoystickTurnTypeProxy joystickTurnType) {
    // The enum crosses into native code as its integer value.
    bool ret = App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecJoystickProxy_isTurnTypeSupported(swigCPtr, (int)joystickTurnType);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IJoystickTurnProxy createTurn(JoystickTurnTypeProxy turnType) {
    global::System.IntPtr cPtr = App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecJoystickProxy_createTurn(swigCPtr, (int)turnType);
    // Unlike getBrasatecJoystick, this creates the turn proxy owning its native object, so
    // disposing it deletes the native turn. A zero pointer gives null.
    IJoystickTurnProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IJoystickTurnProxy(cPtr, true);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void startJoystick(IJoystickTurnProxy turn) {
    // Only the turn's native handle is passed; this proxy keeps no reference to the managed turn
    // object.
    App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecJoystickProxy_startJoystick(swigCPtr, IJoystickTurnProxy.GetHandle(turn));
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void stopJoystick() {
    App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecJoystickProxy_stopJoystick(swigCPtr);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static IBrasatecJoystickProxy getBrasatecJoystick(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    global::System.IntPtr cPtr = App.Calibration.BrasatecNativeBindings.CSharp_getBrasatecJoystick(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    IBrasatecJoystickProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBrasatecJoystickProxy(cPtr, false);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
