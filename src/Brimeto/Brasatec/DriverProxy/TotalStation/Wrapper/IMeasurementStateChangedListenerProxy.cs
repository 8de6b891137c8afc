namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using App.Calibration;

/// <summary>
/// Lets native code call managed listeners. Subclasses override measurementStateChanged, and native
/// notifications are routed to that override.
/// </summary>
public class IMeasurementStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle: the listener table alone does not keep the listener alive.
  /// </summary>
  private GCHandle swigCSharpAllocHandle;
  internal IMeasurementStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IMeasurementStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMeasurementStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Unregistering happens only when this wrapper owned the native listener, before it is
          // deleted. A non-owning wrapper never registered a director.
          SwigDirectorDisconnect();
          BrasatecNativeBindings.CSharp_delete_IMeasurementStateChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(System.Object obj) {
    var that = obj as IMeasurementStateChangedListenerProxy;
    return that != null && swigCPtr.Handle.ToInt64() == that.swigCPtr.Handle.ToInt64();
    }

  public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }

  public virtual void measurementStateChanged(MeasurementStateChangedEventProxy arg0) {
    BrasatecNativeBindings.CSharp_IMeasurementStateChangedListenerProxy_measurementStateChanged(swigCPtr, MeasurementStateChangedEventProxy.GetCPtr(arg0));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Creates a native listener owned by this wrapper and connects callbacks. A pending native error
  /// aborts construction before connecting.
  /// </summary>
  public IMeasurementStateChangedListenerProxy() : this(BrasatecNativeBindings.CSharp_new_IMeasurementStateChangedListenerProxy(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    swigCSharpAllocHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Registers only when a method named measurementStateChanged with the matching parameter is
    // overridden by a subclass. The callback skips listeners that are not registered.
    if (SwigDerivedClassHasMethod("measurementStateChanged", swigMethodTypes0)) {
      lock (swigListeners) {
        swigListeners.Add(swigCPtr.Handle, swigCSharpAllocHandle);
      }
    }
    // The delegate is held in a static field so it is not collected while native code holds its
    // pointer.
    BrasatecNativeBindings.CSharp_IMeasurementStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (swigListeners) {
      swigListeners.Remove(swigCPtr.Handle);
      if (swigCSharpAllocHandle.IsAllocated) swigCSharpAllocHandle.Free();
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo foundMethod = null;
    var methods = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    for (int methodIndex = 0; methodIndex < methods.Length; ++methodIndex) {
      var myMethodInfo = methods[methodIndex];
      if (myMethodInfo.Name != methodName)
        continue;
      var parameters = myMethodInfo.GetParameters();
      if (parameters != null && parameters.Length == methodTypes.Length) {
        bool matches = true;
        for (int parameterIndex = 0; parameterIndex < parameters.Length; ++parameterIndex) {
          if (parameters[parameterIndex].ParameterType != methodTypes[parameterIndex]) {
            matches = false;
            break;
          }
        }
        if (matches) {
          foundMethod = myMethodInfo;
          break;
        }
      }
    }
    // The method found must be declared on a subclass of this type.
    return foundMethod != null && foundMethod.DeclaringType.IsSubclassOf(typeof(IMeasurementStateChangedListenerProxy));
  }

    public delegate void StateChangedNativeCallback(IntPtr jarg1, IntPtr jarg2);
    private static StateChangedNativeCallback swigDelegate0 = new StateChangedNativeCallback(SwigDirectorMeasurementStateChanged);

    private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(MeasurementStateChangedEventProxy) };

    /// <summary>
    /// Maps native listener addresses to managed listeners. It is shared across all instances and
    /// guarded by locking on itself.
    /// </summary>
    private static Dictionary<IntPtr, GCHandle> swigListeners = new Dictionary<IntPtr, GCHandle>();

    private static void SwigDirectorMeasurementStateChanged(IntPtr objectRef, IntPtr jarg2) {
    IMeasurementStateChangedListenerProxy listenerProxy = null;
    lock (swigListeners) {
      // An address that is not registered is skipped.
      GCHandle handle;
      // Target is null if the listener was already collected; it is skipped too.
      if (swigListeners.TryGetValue(objectRef, out handle)) listenerProxy = (IMeasurementStateChangedListenerProxy)handle.Target;
    }
    // The event wrapper does not own jarg2, so native code keeps ownership of the event. The call
    // runs after the table lock is released, so a listener may create or dispose listeners from it.
    if (listenerProxy != null) listenerProxy.measurementStateChanged(new MeasurementStateChangedEventProxy(jarg2, false));
  }
}
}
