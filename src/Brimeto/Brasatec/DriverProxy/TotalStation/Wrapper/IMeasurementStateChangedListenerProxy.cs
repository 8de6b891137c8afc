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
          BrasatecNativeBindings.CSharp_delete_IMeasurementStateChangedListenerProxy(swigCPtr);
          // Unregistering happens only when this wrapper owned the native listener. A non-owning
          // wrapper never registered a director.
          SwigDirectorDisconnect();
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
    // found. Listeners that are not registered cause a missing-key exception in the callback if
    // native code invokes them.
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
    // The method found must be declared on this type or a subclass.
    return foundMethod != null && typeof(IMeasurementStateChangedListenerProxy).IsAssignableFrom(foundMethod.DeclaringType);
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
    lock (swigListeners) {
      // Throws when the address is not registered.
      GCHandle handle = swigListeners[objectRef];
      // Target is null if the listener was already collected. In that case the next call throws.
      var listenerProxy = (IMeasurementStateChangedListenerProxy)handle.Target;
      // The event wrapper does not own jarg2, so native code keeps ownership of the event. The
      // call runs while holding the table lock, so a listener that creates or disposes another
      // owned listener from this callback waits on the same lock.
      listenerProxy.measurementStateChanged(new MeasurementStateChangedEventProxy(jarg2, false));
    }
  }
}
}
