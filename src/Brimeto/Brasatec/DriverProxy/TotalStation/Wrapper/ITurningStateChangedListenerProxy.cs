/*
 * Lets .NET code both call a native turning-state listener and receive its notifications. The
 * public constructor creates an owned native listener and then connects it. Connecting allocates a
 * weak handle to the wrapper and records it in a static map keyed by native address when a
 * subclass overrides onTurningStateChanged. It then gives native code a static callback delegate.
 * When native code fires, that callback looks up the address, resolves the weak handle and calls
 * the virtual method with a non-owning event wrapper. Dispose removes the map entry before
 * deleting the native object.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.InteropServices;
  using App.Calibration;

  public class ITurningStateChangedListenerProxy : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// A weak handle keeps the static map from holding the wrapper alive. Once the wrapper is
    /// collected, Target is null and callbacks for it are dropped.
    /// </summary>
    private GCHandle swigGCHandle;

    /// <summary>
    /// Wrappers made through this constructor are never connected, so they have no map entry and
    /// receive no callbacks.
    /// </summary>
    internal ITurningStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ITurningStateChangedListenerProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ITurningStateChangedListenerProxy() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          // Removing the map entry before the native object is gone stops native callbacks from
          // resolving to this wrapper, and a new listener at the freed address finds no stale entry.
          SwigDirectorDisconnect();
          BrasatecNativeBindings.CSharp_delete_ITurningStateChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    public override bool Equals(object obj) {
      ITurningStateChangedListenerProxy p = obj as ITurningStateChangedListenerProxy;

      if (p == null)
        return false;

      IntPtr p_cPtr = p.swigCPtr.Handle;

      return (swigCPtr.Handle.ToInt64() == p_cPtr.ToInt64());
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }

    /// <summary>
    /// A subclass override is what the static callback invokes. This base body forwards the call to
    /// the native object instead.
    /// </summary>
    public virtual void onTurningStateChanged(TurningStateChangedEventProxy turningStateChangedEvent) {
      BrasatecNativeBindings.CSharp_ITurningStateChangedListenerProxy_onTurningStateChanged(swigCPtr, TurningStateChangedEventProxy.getCPtr(turningStateChangedEvent));
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    public ITurningStateChangedListenerProxy() : this(BrasatecNativeBindings.CSharp_new_ITurningStateChangedListenerProxy(), true) {
      // Failed native creation throws here, before connecting, so nothing is registered for a
      // listener that was never built.
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    SwigDirectorConnect();
    }

    public delegate void SwigDelegateITurningStateChangedListenerProxy_0(IntPtr objarg, IntPtr turningStateChangedEvent);

    private void SwigDirectorConnect() {
      swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
      // A wrapper is registered for dispatch only when a subclass declares an
      // onTurningStateChanged taking one TurningStateChangedEventProxy.
      if (SwigDerivedClassHasMethod("onTurningStateChanged", swigMethodTypesITurningStateChangedListenerProxy_0)) {
        lock(listenerHandles) {
          // Dictionary.Add throws if the address is already a key, so any earlier wrapper at this
          // address must already have been disconnected.
          listenerHandles.Add(swigCPtr.Handle, swigGCHandle);
        }
      }
      // The callback delegate is handed over for every wrapper, registered or not. Unregistered
      // ones are simply not found on dispatch.
      BrasatecNativeBindings.CSharp_ITurningStateChangedListenerProxy_director_connect(swigCPtr, swigDelegateITurningStateChangedListenerProxy_0Cb);
    }

    private void SwigDirectorDisconnect() {
      lock(listenerHandles) {
        // Removing an absent key does nothing, so wrappers that were never registered disconnect
        // without error. The IsAllocated check prevents freeing the handle twice.
        listenerHandles.Remove(swigCPtr.Handle);
        if (swigGCHandle.IsAllocated) swigGCHandle.Free();
      }
    }

    /// <summary>
    /// Scans the public and non-public instance methods of the runtime type for an exact name and
    /// parameter-type match. For a subclass overriding
    /// onTurningStateChanged(TurningStateChangedEventProxy), the match is declared by the subclass,
    /// so the result is true. For a plain ITurningStateChangedListenerProxy, the match is declared
    /// by this class itself, IsSubclassOf is false, and the result is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
         System.Reflection.BindingFlags.Instance).Where(m => m.Name == methodName).FirstOrDefault(m => {
           var mParams = m.GetParameters();
           if (mParams == null || mParams.Length != methodTypes.Length)
             return false;

           bool typesMatch = true;
           for (int i = 0; i < mParams.Length && typesMatch; ++i)
             typesMatch &= mParams[i].ParameterType == methodTypes[i];

           return typesMatch;
         });
      return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ITurningStateChangedListenerProxy));
    }

    /// <summary>
    /// Storing the delegate in a static field keeps it reachable, so the function pointer held by
    /// native code is not invalidated by garbage collection.
    /// </summary>
    private static SwigDelegateITurningStateChangedListenerProxy_0 swigDelegateITurningStateChangedListenerProxy_0Cb = new SwigDelegateITurningStateChangedListenerProxy_0(SwigDirectorITurningStateChangedListenerProxy_onTurningStateChanged);
    private static System.Type[] swigMethodTypesITurningStateChangedListenerProxy_0 = new System.Type[]{typeof(TurningStateChangedEventProxy)};
    private static Dictionary<IntPtr, GCHandle> listenerHandles = new Dictionary<IntPtr, GCHandle>();
    private static void SwigDirectorITurningStateChangedListenerProxy_onTurningStateChanged(IntPtr objarg, IntPtr turningStateChangedEvent) {
      GCHandle handle;
      ITurningStateChangedListenerProxy listener = null;
      lock(listenerHandles) {
        // A pointer with no registered wrapper, or a collected wrapper, is skipped.
        if (listenerHandles.TryGetValue(objarg, out handle)) listener = (ITurningStateChangedListenerProxy)handle.Target;
      }
      // The handler runs outside the map lock, so other threads can register or disconnect
      // listeners while it runs. The event wrapper does not own the native event.
      if (listener != null) listener.onTurningStateChanged(new TurningStateChangedEventProxy(turningStateChangedEvent, false));
    }
  }
}
