/*
 * Lets managed code receive turn-to state change notifications from native code by subclassing
 * this listener and overriding turnToStateChanged. The public constructor creates an owned native
 * listener and connects it: if a subclass overrides the handler, a weak GCHandle to the instance
 * is stored in a static table keyed by the native pointer, and one shared static callback delegate
 * is handed to the native side. When native code fires, that callback looks the pointer up, wraps
 * the event and calls the override outside the table lock. Dispose removes the table entry and
 * frees the handle before deleting the native listener.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
public partial class ITurnToStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigGCHandle;

  internal ITurnToStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ITurnToStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The public constructor, the only path that connects, always sets ownership, so the
        // disconnect sits inside this branch.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Without removal, before the delete, the static table would keep a stale handle keyed by
          // a pointer that native code may reuse.
          swigDirectorDisconnect();
          BrasatecNativeBindings.CSharp_delete_ITurnToStateChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITurnToStateChangedListenerProxy)
      equal = (((ITurnToStateChangedListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Without an override this forwards the event to the native listener's own implementation; an
  /// override replaces it and is what the static callback reaches.
  /// </summary>
  public virtual void turnToStateChanged(TurnToStateChangedEventProxy turnToStateChangedEvent) {
    BrasatecNativeBindings.CSharp_ITurnToStateChangedListenerProxy_turnToStateChanged(swigCPtr, TurnToStateChangedEventProxy.GetNativeHandle(turnToStateChangedEvent));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public ITurnToStateChangedListenerProxy() : this(BrasatecNativeBindings.CSharp_new_ITurnToStateChangedListenerProxy(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // Connecting comes after the native object exists and any pending error has been thrown,
    // because the table key is the native pointer.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Matches the native callback: the native listener pointer first, then the native event pointer.
  /// </summary>
  public delegate void StateChangedCallback(IntPtr jarg1, IntPtr jarg2);

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so the class's own method never counts. Example:
    // a MyListener that overrides turnToStateChanged makes GetMethod return MyListener's method,
    // giving true; a plain ITurnToStateChangedListenerProxy gives false.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ITurnToStateChangedListenerProxy));
  }

  private void SwigDirectorConnect() {
    // The handle is weak so the table does not keep the listener alive; a listener collected while
    // native code still calls it leaves a null target, which the callback skips.
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // With no override nothing is added, so native calls for this pointer find no entry and do
    // nothing; the weak handle is still allocated and is freed on disconnect.
    if (SwigDerivedClassHasMethod("turnToStateChanged", swigMethodTypes0)) {
      lock(SwigGCHandleTable) {
        // Dictionary.Add throws ArgumentException if this native pointer is already a key.
        SwigGCHandleTable.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    // Every instance passes the same static delegate; instances are told apart only by the pointer
    // that arrives back as jself.
    BrasatecNativeBindings.CSharp_ITurnToStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void swigDirectorDisconnect() {
    lock(SwigGCHandleTable) {
      SwigGCHandleTable.Remove(swigCPtr.Handle);
      if (swigGCHandle.IsAllocated) swigGCHandle.Free();
    }
  }

  /// <summary>
  /// Native code calls this with the pointer it knows; an unregistered pointer is skipped. The
  /// handler runs outside the table lock.
  /// </summary>
  private static void SwigDirectorturnToStateChanged(IntPtr jself, IntPtr turnToStateChangedEvent) {
    GCHandle gch;
    ITurnToStateChangedListenerProxy listener = null;
    lock(SwigGCHandleTable) {
       if (SwigGCHandleTable.TryGetValue(jself, out gch)) listener = (ITurnToStateChangedListenerProxy)gch.Target;
    }
    // The event is wrapped with ownership false, so this wrapper does not claim the native event
    // that native code passed in.
    if (listener != null) listener.turnToStateChanged(new TurnToStateChangedEventProxy(turnToStateChangedEvent, false));
  }

  /// <summary>
  /// Held in a static field so the delegate whose function pointer native code keeps is never
  /// garbage collected while it may still be called.
  /// </summary>
  private static ITurnToStateChangedListenerProxy.StateChangedCallback swigDelegate0 = new ITurnToStateChangedListenerProxy.StateChangedCallback(SwigDirectorturnToStateChanged);

  /// <summary>
  /// Parameter list used to detect an override of turnToStateChanged; it has to match that method's
  /// signature or overrides go undetected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(TurnToStateChangedEventProxy) };
  /// <summary>
  /// Shared by all instances and guarded by locking on itself; maps a native listener pointer to
  /// the weak handle of its managed wrapper.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> SwigGCHandleTable = new Dictionary<IntPtr, GCHandle>();
}

}
