/*
 * Wraps a native tilt-state listener so that managed code can call it and, through a subclass,
 * receive its callbacks. The public constructor creates and owns the native object, then registers
 * it: it takes a weak GCHandle, adds it to the static listenerHandles map keyed by native address
 * when a subclass declares tiltStateChanged, and hands the native side a static delegate. A native
 * callback enters SwigDirectorTiltStateChanged, which resolves the address through the map and
 * calls the managed override. Dispose removes the map entry and frees the handle before it deletes
 * the native object.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using App.Calibration;

public class ITiltStateChangedListenerProxy : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper, so the wrapper stays reachable until each native
  /// call returns; Dispose sets it to zero, which marks the wrapper released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is cleared before deletion, so a
  /// repeated Dispose deletes nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so the registration in listenerHandles does not keep the listener alive by itself.
  /// </summary>
  private GCHandle gch;

  internal ITiltStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ITiltStateChangedListenerProxy obj) {
    // A null wrapper becomes a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owning wrapper that was never disposed, this deletes the native object on the finalizer
  /// thread.
  /// </summary>
  ~ITiltStateChangedListenerProxy() {    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The director entry is removed before the native object is deleted, so a new listener
          // that gets the freed address never meets a stale entry.
          SwigDirectorDisconnect();
          BrasatecNativeBindings.delete_ITiltStateChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when nothing is left to release, so the finalizer never repeats the work.
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    ITiltStateChangedListenerProxy other = obj as ITiltStateChangedListenerProxy;
    if(other == null)
        return false;
    // Equality compares native addresses, so two wrappers of one native object are equal.
    return this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to its low 32 bits, which keeps equal wrappers hashing alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The arguments are the native listener's address and the native event's address.
  /// </summary>
  public delegate void SwigDelegateITiltStateChangedListenerProxy_0(IntPtr jarg1, IntPtr jarg2);
  private void SwigDirectorInitialize() {
    this.gch = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only a subclass overriding tiltStateChanged is registered for callbacks, so a plain instance
    // has no entry in listenerHandles.
    if (SwigDerivedClassHasMethod("tiltStateChanged", swigMethodTypes0)) {
      lock(listenerHandles) {
        listenerHandles.Add(swigCPtr.Handle, gch);
      }
    }
    // The delegate is connected even without an override; callbacks for an unregistered address
    // then do nothing.
    BrasatecNativeBindings.ITiltStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(listenerHandles) {
      listenerHandles.Remove(swigCPtr.Handle);
      if (gch.IsAllocated) gch.Free();
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is included so that a protected or internal declaration in a subclass is also
    // found.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          matches = false;
          break;
        }
      }
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    // Matching by name and parameter types alone would also find the base method, so the method
    // found must be declared on a subclass.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ITiltStateChangedListenerProxy));
  }

  /// <summary>
  /// Held in a static field, so the delegate whose pointer native code keeps is never collected.
  /// </summary>
  private static SwigDelegateITiltStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateITiltStateChangedListenerProxy_0(SwigDirectorTiltStateChanged);

  /// <summary>
  /// The parameter list that a subclass tiltStateChanged must match exactly to be registered.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(TiltStateChangedEventProxy) };

  /// <summary>
  /// Shared by every instance and guarded by locking the map itself.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> listenerHandles = new Dictionary<IntPtr, GCHandle>();

  public virtual void tiltStateChanged(TiltStateChangedEventProxy tiltStateChangedEvent) {
    BrasatecNativeBindings.ITiltStateChangedListenerProxy_tiltStateChanged(swigCPtr, TiltStateChangedEventProxy.GetCPtr(tiltStateChangedEvent));
    // Rethrows on the managed side an exception recorded during the native call.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public ITiltStateChangedListenerProxy() : this(BrasatecNativeBindings.new_ITiltStateChangedListenerProxy(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // Registration needs swigCPtr, so it can only run after the base constructor has set it.
    SwigDirectorInitialize();
  }

  private static void SwigDirectorTiltStateChanged(IntPtr cPtr, IntPtr tiltStateChangedEvent) {
    ITiltStateChangedListenerProxy listener = null;
    GCHandle gch;
    lock(listenerHandles) {
      // Skips a handle that was never registered, was already removed by Dispose or whose wrapper
      // was collected. The event wrapper does not own its native object.
      if (listenerHandles.TryGetValue(cPtr, out gch)) listener = (ITiltStateChangedListenerProxy)gch.Target;
    }
    // The override runs outside the lock, so its code never holds the map while it works.
    if (listener != null) listener.tiltStateChanged(new TiltStateChangedEventProxy(tiltStateChangedEvent, false));
  }

}

}
