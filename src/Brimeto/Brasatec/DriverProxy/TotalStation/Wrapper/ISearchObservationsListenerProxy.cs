/*
 * Wraps a native search-observations listener so C# code can receive its callbacks by subclassing.
 * The public constructor creates and owns a native listener, then connects it. Every instance
 * hands native code the one static callback delegate, but only instances whose subclass overrides
 * observationSearch are entered in the shared address-to-handle table. When native code raises an
 * event, the static callback finds the instance by native address and calls its override with a
 * non-owning event wrapper. Dispose removes the table entry and frees the weak handle before it
 * deletes the native listener.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using App.Calibration;
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public partial class ISearchObservationsListenerProxy : IDisposable {
  /// <summary>
  /// Native address of the listener, also its key in swigHandles; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper created the native object; only then does Dispose release the
  /// table entry and delete it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Allocated only by SwigDirectorConnect, so instances built through the internal constructor
  /// never hold one.
  /// </summary>
  private GCHandle swigSelfHandle;

  internal ISearchObservationsListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ISearchObservationsListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer route to Dispose; the GCHandle from SwigDirectorConnect is weak, so it does not keep
  /// the listener from being collected.
  /// </summary>
  ~ISearchObservationsListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Drops the callback entry before the native object is gone, so native code can no longer
          // route to this instance and a new listener at the freed address finds no stale entry.
          SwigRelease();
          BrasatecNativeBindings.CSharp_delete_ISearchObservationsListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    ISearchObservationsListenerProxy other = obj as ISearchObservationsListenerProxy;
    if (other == null) return false;
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // On 64-bit, the cast keeps only the low 32 bits of the address.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void observationSearch(SearchObservationsEventProxy arg0) {
    BrasatecNativeBindings.CSharp_ISearchObservationsListenerProxy_observationSearch(swigCPtr, SearchObservationsEventProxy.GetCPtr(arg0));
    // Native failures are recorded as a pending exception and rethrown here once the call returns.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public ISearchObservationsListenerProxy() : this(BrasatecNativeBindings.CSharp_new_ISearchObservationsListenerProxy(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // Runs only after the pending-exception check, so a failed native construction throws before
    // any handle is allocated.
    SwigDirectorConnect();
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so a plain ISearchObservationsListenerProxy,
    // whose observationSearch is declared here, is not registered.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ISearchObservationsListenerProxy));
  }

  private void SwigDirectorConnect() {
    swigSelfHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("observationSearch", swigMethodTypes0)) {
      lock(swigHandles) {
        // Dictionary.Add throws if this address is already a key.
        swigHandles.Add(swigCPtr.Handle, swigSelfHandle);
      }
    }
    BrasatecNativeBindings.CSharp_ISearchObservationsListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigRelease() {
    lock(swigHandles) {
      swigHandles.Remove(swigCPtr.Handle);
      if (swigSelfHandle.IsAllocated) swigSelfHandle.Free();
    }
  }

  public delegate void SwigDelegateISearchObservationsListenerProxy_0(IntPtr instanceNative, IntPtr arg0);

  private static void SwigDirectorobservationSearch(IntPtr instanceNative, IntPtr arg0) {
    GCHandle g;
    ISearchObservationsListenerProxy listener = null;
    lock(swigHandles) {
      // Skips an unregistered address, such as a non-overriding or disposed listener, and a
      // collected one; the handler runs outside the lock.
      if (swigHandles.TryGetValue(instanceNative, out g)) listener = (ISearchObservationsListenerProxy)g.Target;
    }
    // The event wrapper is built with ownership false, so disposing it leaves the native event to
    // native code.
    if (listener != null) listener.observationSearch(new SearchObservationsEventProxy(arg0, false));
  }

  /// <summary>
  /// The static field keeps the delegate reachable for the program's lifetime, because native code
  /// holds only its function pointer.
  /// </summary>
  private static SwigDelegateISearchObservationsListenerProxy_0 swigDelegate0 = new SwigDelegateISearchObservationsListenerProxy_0(SwigDirectorobservationSearch);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(SearchObservationsEventProxy) };
  private static Dictionary<IntPtr, GCHandle> swigHandles = new Dictionary<IntPtr, GCHandle>();
}

}
