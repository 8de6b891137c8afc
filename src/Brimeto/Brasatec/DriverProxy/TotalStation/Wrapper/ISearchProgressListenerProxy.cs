/*
 * Lets managed subclasses receive a native search-progress callback. The public constructor
 * creates the native listener, then registers a weak GCHandle in a static map keyed by the native
 * pointer, but only if a subclass overrides searchProgressChanged. It then connects one static
 * delegate that serves every instance. When native code fires the callback, the static handler
 * looks up the instance by pointer and calls its override. Dispose removes the map entry, frees
 * the handle and deletes the native object if this wrapper owns it.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISearchProgressListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it before deleting,
  /// so a second Dispose or the finalizer does not free it again.
  /// </summary>
  protected bool swigCMemOwn;
  private GCHandle gcHandle;

  internal ISearchProgressListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchProgressListenerProxy obj) {
    // A null wrapper becomes a zero-pointer handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchProgressListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        swigDirectorDisconnect();
        BrasatecNativeBindings.CSharp_delete_ISearchProgressListenerProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISearchProgressListenerProxy)
      equal = (((ISearchProgressListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // On 64-bit the pointer is truncated to its low 32 bits; equal pointers still give equal
    // hashes, as Equals requires.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void searchProgressChanged(SearchProgressEventProxy arg0) {
    BrasatecNativeBindings.CSharp_ISearchProgressListenerProxy_searchProgressChanged(swigCPtr, SearchProgressEventProxy.GetHandle(arg0));
    // Native errors are stored as pending and rethrown here on the managed side.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public ISearchProgressListenerProxy() : this(BrasatecNativeBindings.CSharp_new_ISearchProgressListenerProxy(), true) {
    // Checked before director setup, so a failed native construction registers nothing.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    SwigDirectorConstruct();
  }

  private void SwigDirectorConstruct() {
    // A weak handle lets the instance be collected; the map then holds a handle whose Target is
    // null until the finalizer disconnects and frees it.
    gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Without an override, no map entry is made and native callbacks find nothing to dispatch to,
    // though the delegate is still connected.
    if (SwigDerivedClassHasMethod("searchProgressChanged", swigMethodTypes0)) {
      lock (swigCPtrToGCHandle) {
        swigCPtrToGCHandle.Add(swigCPtr.Handle, gcHandle);
      }
    }
    BrasatecNativeBindings.CSharp_ISearchProgressListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void swigDirectorDisconnect() {
    lock (swigCPtrToGCHandle) {
      // Removing an absent key is a no-op, so disposing an unregistered instance is harmless.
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
    // Requires the found method to be declared on a subclass; the base method or a same-named
    // method elsewhere does not count.
    return ((methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(ISearchProgressListenerProxy)));
  }

  public delegate void SwigDelegateISearchProgressListenerProxy_0(IntPtr jarg1, IntPtr jarg2);
  /// <summary>
  /// Held in a static field so the delegate handed to native code is not garbage-collected while
  /// native code may still call it.
  /// </summary>
  private static SwigDelegateISearchProgressListenerProxy_0 swigDelegate0 = new SwigDelegateISearchProgressListenerProxy_0(SwigDirectorsearchProgressChanged);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(SearchProgressEventProxy) };
  private static void SwigDirectorsearchProgressChanged(IntPtr jself, IntPtr jarg0) {
    ISearchProgressListenerProxy obj = null;
    GCHandle handle;
    lock (swigCPtrToGCHandle) {
      // Skips jself if it was never registered, was already removed by Dispose or was collected.
      if (swigCPtrToGCHandle.TryGetValue(jself, out handle)) obj = (ISearchProgressListenerProxy)handle.Target;
    }
    // The event wrapper does not own jarg0, so the native event is never freed from managed code.
    // The handler runs outside the lock.
    if (obj != null) obj.searchProgressChanged(new SearchProgressEventProxy(jarg0, false));
  }
  /// <summary>
  /// Shared by all instances; locking it serializes registration, removal and callback lookup
  /// across threads.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> swigCPtrToGCHandle = new Dictionary<IntPtr, GCHandle>();
}
}
