/*
 * Wraps a native button-listener object and lets managed subclasses receive its button-down,
 * long-press and button-up callbacks. The public constructor creates and owns the native object.
 * ConnectDirector then registers this instance under its native pointer in a static table for each
 * callback that a subclass overrides, and hands three static delegates to the native side. When
 * native code fires a callback, the matching static handler looks the pointer up and calls the
 * virtual method on the live wrapper. Dispose, or the finalizer, removes those entries and frees
 * the weak handle before deleting the native object.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IButtonListenerProxy : IDisposable {
  /// <summary>
  /// Native pointer of this wrapper and the key in all three callback tables; it becomes zero once
  /// Dispose has run.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle shared by every table entry of this instance; it is allocated only through the
  /// public constructor and freed in DisconnectDirector.
  /// </summary>
  private System.Runtime.InteropServices.GCHandle swigGCHandle;
  /// <summary>
  /// Static fields keep the delegates handed to native code reachable while the class is loaded,
  /// because native code holds only their function pointers.
  /// </summary>
  private static SwigDelegateIButtonListenerProxy_0 onButtonDownDelegate;
  private static SwigDelegateIButtonListenerProxy_1 onButtonLongPressedDelegate;
  private static SwigDelegateIButtonListenerProxy_2 onButtonUpDelegate;
  private static System.Type[] onButtonDownParamTypes;
  /// <summary>
  /// Maps native pointers to weak handles of wrappers that override onButtonDown; each read and
  /// write locks the dictionary itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle> onButtonDownTargets;
  private static System.Type[] onButtonLongPressedParamTypes;
  private static System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle> onButtonLongPressedTargets;
  private static System.Type[] onButtonUpParamTypes;
  private static System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle> onButtonUpTargets;

  /// <summary>
  /// Wraps an existing pointer without connecting callbacks, so an instance made only through this
  /// constructor never appears in the tables.
  /// </summary>
  internal IButtonListenerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(IButtonListenerProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IButtonListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// The instance lock makes a Dispose call and a finalizer run release the native object at most
  /// once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Unregistering happens only when this wrapper owns the native object, and before it is
          // deleted, so an unowned wrapper keeps its entries.
          DisconnectDirector();
          global::App.Calibration.BrasatecNativeBindings.delete_IButtonListenerProxy(swigCPtr);
        }
        // Zeroing comes after DisconnectDirector, which removes the table entries by this same
        // handle.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(System.Object obj) {
    IButtonListenerProxy other = obj as IButtonListenerProxy;
    if (other == null)
      return false;
    return other.swigCPtr.Handle == swigCPtr.Handle;
  }

  /// <summary>
  /// Built from the pointer as Equals is, so wrappers that are equal by pointer get equal codes.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Calls the native implementation and rethrows any pending exception; a subclass overrides this
  /// method to receive button-down events.
  /// </summary>
  public virtual void onButtonDown(ButtonTypeProxy type) {
    global::App.Calibration.BrasatecNativeBindings.IButtonListenerProxy_onButtonDown(swigCPtr, (int)type);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void onButtonLongPressed(ButtonTypeProxy type) {
    global::App.Calibration.BrasatecNativeBindings.IButtonListenerProxy_onButtonLongPressed(swigCPtr, (int)type);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual void onButtonUp(ButtonTypeProxy type) {
    global::App.Calibration.BrasatecNativeBindings.IButtonListenerProxy_onButtonUp(swigCPtr, (int)type);
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// The native object is created first and owned by this wrapper; a pending exception aborts
  /// before any callback is registered.
  /// </summary>
  public IButtonListenerProxy() : this(global::App.Calibration.BrasatecNativeBindings.new_IButtonListenerProxy(), true) {
    if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
      throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    ConnectDirector();
  }

  private void ConnectDirector() {
    // A weak handle keeps the native side from holding this object alive; the callbacks skip it
    // once it is collected.
    swigGCHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
    // Only methods a subclass actually overrides are registered, so a callback for a method that
    // is not overridden never reaches this object.
    if (HasMethod("onButtonDown", onButtonDownParamTypes)) {
      // Dictionary.Add throws if the pointer is already a key, so one native pointer can be
      // registered only once per table.
      lock(onButtonDownTargets) {onButtonDownTargets.Add(swigCPtr.Handle, swigGCHandle);}
    }
    if (HasMethod("onButtonLongPressed", onButtonLongPressedParamTypes)) {
      lock(onButtonLongPressedTargets) {onButtonLongPressedTargets.Add(swigCPtr.Handle, swigGCHandle);}
    }
    if (HasMethod("onButtonUp", onButtonUpParamTypes)) {
      lock(onButtonUpTargets) {onButtonUpTargets.Add(swigCPtr.Handle, swigGCHandle);}
    }

    // All three delegates are passed even when some methods are not overridden; for those, the
    // handlers find no table entry and do nothing.
    global::App.Calibration.BrasatecNativeBindings.IButtonListenerProxy_director_connect(swigCPtr, onButtonDownDelegate, onButtonLongPressedDelegate, onButtonUpDelegate);
  }

  private void DisconnectDirector() {
    lock(onButtonDownTargets) {onButtonDownTargets.Remove(swigCPtr.Handle);}
    lock(onButtonLongPressedTargets) {onButtonLongPressedTargets.Remove(swigCPtr.Handle);}
    lock(onButtonUpTargets) {onButtonUpTargets.Remove(swigCPtr.Handle);}
    // IsAllocated guards the free in case no handle was ever allocated for this instance.
    if (swigGCHandle.IsAllocated) swigGCHandle.Free();
  }

  private bool HasMethod(string methodName, System.Type[] types) {
    int i;
    System.Reflection.MethodInfo method;
    bool arraysEqual;
    int j;

    // Finds the first instance method on the runtime type whose name matches and whose parameter
    // types equal the given types in order.
    System.Reflection.MethodInfo[] methods = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo mi = null;
    for (i = 0; i < methods.Length; i++) {
      method = methods[i];
      if (method.Name == methodName) {
        System.Reflection.ParameterInfo[] parameters = method.GetParameters();
        if (parameters != null && parameters.Length == types.Length) {
          arraysEqual = true;
          // Stops at the first mismatched parameter; for these callbacks the list has a single
          // entry, ButtonTypeProxy.
          for (j = 0; j < parameters.Length && arraysEqual; j++) {
            if (parameters[j].ParameterType != types[j])
              arraysEqual = false;
          }
          if (arraysEqual) {
            // For a subclass that overrides onButtonDown, the match is declared on that subclass,
            // so the check below passes; for a plain IButtonListenerProxy it is declared on this
            // class, and IsSubclassOf is false for the same type.
            mi = method;
            break;
          }
        }
      }
    }

    // The method found must come from a subclass; this class's own method, or one with the same
    // name and parameters declared on an unrelated base, does not count.
    return mi != null && mi.DeclaringType.IsSubclassOf(typeof(IButtonListenerProxy));
  }

  /// <summary>
  /// The native pointer passed in selects the wrapper; an unregistered pointer or a collected wrapper
  /// is skipped. The handler runs outside the table lock.
  /// </summary>
  private static void OnButtonDownCallback(System.IntPtr jarg1, int jarg2) {
    IButtonListenerProxy listener = null;
    lock(onButtonDownTargets) {
      System.Runtime.InteropServices.GCHandle h;
      if (onButtonDownTargets.TryGetValue(jarg1, out h)) listener = (IButtonListenerProxy)h.Target;
    }
    if (listener != null) listener.onButtonDown((ButtonTypeProxy)jarg2);
  }

  /// <summary>
  /// Same lookup as OnButtonDownCallback, against the long-press table.
  /// </summary>
  private static void OnButtonLongPressedCallback(System.IntPtr jarg1, int jarg2) {
    IButtonListenerProxy listener = null;
    lock(onButtonLongPressedTargets) {
      System.Runtime.InteropServices.GCHandle h;
      if (onButtonLongPressedTargets.TryGetValue(jarg1, out h)) listener = (IButtonListenerProxy)h.Target;
    }
    if (listener != null) listener.onButtonLongPressed((ButtonTypeProxy)jarg2);
  }

  /// <summary>
  /// Same lookup against the button-up table; the int from native code is cast to ButtonTypeProxy
  /// as is.
  /// </summary>
  private static void OnButtonUpCallback(System.IntPtr jarg1, int jarg2) {
    IButtonListenerProxy listener = null;
    lock(onButtonUpTargets) {
      System.Runtime.InteropServices.GCHandle h;
      if (onButtonUpTargets.TryGetValue(jarg1, out h)) listener = (IButtonListenerProxy)h.Target;
    }
    if (listener != null) listener.onButtonUp((ButtonTypeProxy)jarg2);
  }

  /// <summary>
  /// Runs before the first instance is built, so the tables and delegates exist when
  /// ConnectDirector first locks and fills them.
  /// </summary>
  static IButtonListenerProxy() {
    onButtonDownDelegate = new SwigDelegateIButtonListenerProxy_0(OnButtonDownCallback);
    onButtonLongPressedDelegate = new SwigDelegateIButtonListenerProxy_1(OnButtonLongPressedCallback);
    onButtonUpDelegate = new SwigDelegateIButtonListenerProxy_2(OnButtonUpCallback);
    onButtonDownParamTypes = new System.Type[] { typeof(ButtonTypeProxy) };
    onButtonDownTargets = new System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle>();
    onButtonLongPressedParamTypes = new System.Type[] { typeof(ButtonTypeProxy) };
    onButtonLongPressedTargets = new System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle>();
    onButtonUpParamTypes = new System.Type[] { typeof(ButtonTypeProxy) };
    onButtonUpTargets = new System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle>();
  }

  /// <summary>
  /// Shared shape of the three native callbacks: the native listener pointer used as the table key,
  /// then the button type as an int.
  /// </summary>
  public delegate void SwigDelegateIButtonListenerProxy_0(System.IntPtr jarg1, int jarg2);
  public delegate void SwigDelegateIButtonListenerProxy_1(System.IntPtr jarg1, int jarg2);
  public delegate void SwigDelegateIButtonListenerProxy_2(System.IntPtr jarg1, int jarg2);
}

}
