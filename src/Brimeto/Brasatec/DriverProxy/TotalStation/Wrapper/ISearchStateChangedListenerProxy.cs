namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using App.Calibration;

/// <summary>
/// Managed side of a native search-state listener. Subclass and override searchStateChanged to
/// receive native callbacks; instances from the public constructor own the native object.
/// </summary>
public class ISearchStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle gcHandle;

  internal ISearchStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchStateChangedListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is cleared before deleting, so repeat calls and the finalizer do not free the
  /// native object twice. The map entry is removed before the delete, under the shared lock.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        swigDirectorDisconnect();
        BrasatecNativeBindings.CSharp_delete_ISearchStateChangedListenerProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISearchStateChangedListenerProxy)
      equal = (((ISearchStateChangedListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  /// <summary>
  /// Only the low 32 bits of the pointer are used, so distinct listeners may collide; equality
  /// compares the full handle.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void searchStateChanged(SearchStateChangedEventProxy arg0) {
    BrasatecNativeBindings.CSharp_ISearchStateChangedListenerProxy_searchStateChanged(swigCPtr, SearchStateChangedEventProxy.GetCPtr(arg0));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// A pending native exception is thrown before any registration, so a failed construction leaves
  /// nothing in the static map.
  /// </summary>
  public ISearchStateChangedListenerProxy() : this(BrasatecNativeBindings.CSharp_new_ISearchStateChangedListenerProxy(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    SwigDirectorConstruct();
  }

  private void SwigDirectorConstruct() {
    // Weak, so the map does not keep the listener alive; a collected listener leaves an entry with
    // a null Target until the finalizer disconnects and frees it.
    gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only subclasses that override searchStateChanged are registered for dispatch from native
    // code.
    if (SwigDerivedClassHasMethod("searchStateChanged", swigMethodTypes0)) {
      lock (swigCPtrToGCHandle) {
        swigCPtrToGCHandle.Add(swigCPtr.Handle, gcHandle);
      }
    }
    BrasatecNativeBindings.CSharp_ISearchStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void swigDirectorDisconnect() {
    lock (swigCPtrToGCHandle) {
      swigCPtrToGCHandle.Remove(swigCPtr.Handle);
      if (gcHandle.IsAllocated) gcHandle.Free();
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
      bool matches = true;
      for (int index = 0; index < parameters.Length; index++) {
        if (parameters[index].ParameterType != methodTypes[index]) {
          matches = false;
          break;
        }
      }
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    return ((methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(ISearchStateChangedListenerProxy)));
  }

  public delegate void SwigDelegateISearchStateChangedListenerProxy_0(IntPtr jarg1, IntPtr jarg2);
  /// <summary>
  /// Static so the callback passed to native code stays reachable for the life of the process.
  /// </summary>
  private static SwigDelegateISearchStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateISearchStateChangedListenerProxy_0(SwigDirectorsearchStateChanged);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(SearchStateChangedEventProxy) };
  private static void SwigDirectorsearchStateChanged(IntPtr jself, IntPtr jarg0) {
    ISearchStateChangedListenerProxy obj = null;
    GCHandle handle;
    lock (swigCPtrToGCHandle) {
      // The lookup runs under the map lock, so it cannot interleave with Dispose removing the same
      // entry; an unregistered or collected listener is skipped.
      if (swigCPtrToGCHandle.TryGetValue(jself, out handle)) obj = (ISearchStateChangedListenerProxy)handle.Target;
    }
    // The event wrapper is created without ownership, so native code keeps responsibility for
    // freeing the event. The handler runs outside the lock.
    if (obj != null) obj.searchStateChanged(new SearchStateChangedEventProxy(jarg0, false));
  }
  private static Dictionary<IntPtr, GCHandle> swigCPtrToGCHandle = new Dictionary<IntPtr, GCHandle>();
}
}
