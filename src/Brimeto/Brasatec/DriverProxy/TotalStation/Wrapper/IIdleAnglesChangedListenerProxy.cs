using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

  /// <include file="IIdleAnglesChangedListenerProxy.XML" path="doc/member[@name='IIdleAnglesChangedListenerProxy.IIdleAnglesChangedListenerProxy()']/*" />
  public class IIdleAnglesChangedListenerProxy : IDisposable {
    /// <summary>
    /// Holds the native pointer; a zero handle means the wrapper is disposed or was never bound.
    /// </summary>
    private HandleRef swigCPtr;
    public delegate void IdleAnglesChangedCallback(IntPtr jarg1, IntPtr jarg2);
    /// <summary>
    /// Kept in a static field so the delegate passed to native code is never collected while native
    /// code can still call it.
    /// </summary>
    private static IdleAnglesChangedCallback swigDelegate0 = new IdleAnglesChangedCallback(SwigDirectorOnIdleAnglesChanged);
    private static Type[] SwigMethodTypesonIdleAnglesChanged = new Type[] { typeof(IdleAnglesChangedEventProxy) };
    private GCHandle swigGCHandle;
    protected bool swigCMemOwn;
    /// <summary>
    /// Maps native listener pointers to weakly held managed wrappers so the static callback can find its
    /// target; an entry is added only when a subclass overrides onIdleAnglesChanged.
    /// </summary>
    private static Dictionary<IntPtr, GCHandle> swigDirectors = new Dictionary<IntPtr, GCHandle>();

    internal IIdleAnglesChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetHandleRef(IIdleAnglesChangedListenerProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~IIdleAnglesChangedListenerProxy() {
      Dispose();
    }

    /// <include file="IIdleAnglesChangedListenerProxy.XML" path="doc/member[@name='IIdleAnglesChangedListenerProxy.Dispose()']/*" />
    public virtual void Dispose() {
      // Runs from both Dispose and the finalizer; clearing the handle makes later calls do
      // nothing.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Removes the director entry only for owned objects, before the native delete, so
            // callbacks stop resolving to this wrapper and a new listener at the freed address
            // finds no stale entry.
            SwigDirectorDisconnect();
            BrasatecNativeBindings.CSharp_delete_IIdleAnglesChangedListenerProxy(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <include file="IIdleAnglesChangedListenerProxy.XML" path="doc/member[@name='IIdleAnglesChangedListenerProxy.Equals(System.Object)']/*" />
    public override bool Equals(object obj) {
      IIdleAnglesChangedListenerProxy other = obj as IIdleAnglesChangedListenerProxy;
      if (other == null)
        return false;
      // Two wrappers are equal when they point at the same native object, even if they are
      // different managed instances.
      return swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
    }

    /// <include file="IIdleAnglesChangedListenerProxy.XML" path="doc/member[@name='IIdleAnglesChangedListenerProxy.GetHashCode()']/*" />
    public override int GetHashCode() {
      // Truncates the pointer to 32 bits, so distinct pointers can share a hash code; equality
      // still compares the full value.
      return (int)swigCPtr.Handle.ToInt64();
    }

    /// <include file="IIdleAnglesChangedListenerProxy.XML" path="doc/member[@name='IIdleAnglesChangedListenerProxy.onIdleAnglesChanged(Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IdleAnglesChangedEventProxy)']/*" />
    public virtual void onIdleAnglesChanged(IdleAnglesChangedEventProxy idleAnglesChangedEvent) {
      // Calls the native implementation; a subclass that overrides this method receives native
      // callbacks instead.
      BrasatecNativeBindings.CSharp_IIdleAnglesChangedListenerProxy_onIdleAnglesChanged(swigCPtr, IdleAnglesChangedEventProxy.getHandleRef(idleAnglesChangedEvent));
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    public IIdleAnglesChangedListenerProxy() : this(BrasatecNativeBindings.CSharp_new_IIdleAnglesChangedListenerProxy(), true) {
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      // Must run after the pending-exception check so a failed native construction is never
      // connected.
      SwigDirectorConnect();
    }

    private void SwigDirectorConnect() {
      // A Weak handle, so the table alone does not keep this wrapper alive; freed on disconnect.
      swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
      if (SwigDerivedClassHasMethod("onIdleAnglesChanged", SwigMethodTypesonIdleAnglesChanged)) {
        lock(swigDirectors) {
          // Throws if the same native pointer is already registered.
          swigDirectors.Add(swigCPtr.Handle, swigGCHandle);
        };
      }
      BrasatecNativeBindings.CSharp_IIdleAnglesChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
    }

    private void SwigDirectorDisconnect() {
      lock(swigDirectors) {
        swigDirectors.Remove(swigCPtr.Handle);
        if (swigGCHandle.IsAllocated) swigGCHandle.Free();
      };
    }

    /// <summary>
    /// Looks for a method with this exact name and parameter types that a subclass declares; if none
    /// is found, native calls are not routed back to managed code.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = null;
      System.Reflection.MethodInfo[] candidates = this.GetType().GetMethods(
          System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic |
          System.Reflection.BindingFlags.Instance);
      foreach (System.Reflection.MethodInfo candidate in candidates) {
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
      return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IIdleAnglesChangedListenerProxy));
    }
    private static void SwigDirectorOnIdleAnglesChanged(IntPtr objectRef, IntPtr idleAnglesChangedEvent) {
      IIdleAnglesChangedListenerProxy obj = null;
      GCHandle handle;
      lock(swigDirectors) {
        // A pointer that was never registered, was disconnected or whose wrapper was collected is
        // skipped.
        if (swigDirectors.TryGetValue(objectRef, out handle)) obj = (IIdleAnglesChangedListenerProxy)handle.Target;
      }
      // The event wrapper does not own its native object, so disposing it never frees memory held
      // by the caller. The handler runs outside the lock.
      if (obj != null) obj.onIdleAnglesChanged(new IdleAnglesChangedEventProxy(idleAnglesChangedEvent, false));
    }

  }

}
