namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

/// <summary>
/// Wraps a native calibration-step listener; a subclass that overrides calibrationStepChanged receives
/// notifications raised by the native side.
/// </summary>
public class ICalibrationStepChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle gch;

  internal ICalibrationStepChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationStepChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepChangedListenerProxy() {    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The director entry is removed before the native object is deleted, so a new listener
          // that gets the freed address never meets a stale entry.
          SwigDirectorDisconnect();
          BrimetoBrasatecCommonPINVOKE.CSharp_delete_ICalibrationStepChangedListenerProxy(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose, including the one from the finalizer, a
        // no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    ICalibrationStepChangedListenerProxy other = obj as ICalibrationStepChangedListenerProxy;
    if(other == null)
        return false;
    // Equality is identity of the native pointer, so two wrappers around one native object compare
    // equal.
    return this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // On 64-bit the pointer is truncated to its low 32 bits; equal pointers still hash equally.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public delegate void SwigDelegateICalibrationStepChangedListenerProxy_0(IntPtr jarg1, IntPtr jarg2);
  private void SwigDirectorInitialize() {
    // A weak handle lets the wrapper be collected while the native side holds only its pointer.
    this.gch = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only a subclass overriding calibrationStepChanged is registered for callbacks, so a plain instance
    // has no entry in listenerHandles.
    if (SwigDerivedClassHasMethod("calibrationStepChanged", swigMethodTypes0)) {
      lock(listenerHandles) {
        listenerHandles.Add(swigCPtr.Handle, gch);
      }
    }
    BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationStepChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(listenerHandles) {
      listenerHandles.Remove(swigCPtr.Handle);
      if (gch.IsAllocated) gch.Free();
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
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
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICalibrationStepChangedListenerProxy));
  }

  /// <summary>
  /// Held in a static field so the delegate passed to native code is never garbage collected.
  /// </summary>
  private static SwigDelegateICalibrationStepChangedListenerProxy_0 swigDelegate0 = new SwigDelegateICalibrationStepChangedListenerProxy_0(SwigDirectorCalibrationStepChanged);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(ICalibrationStepProxy) };

  private static Dictionary<IntPtr, GCHandle> listenerHandles = new Dictionary<IntPtr, GCHandle>();

  public virtual void calibrationStepChanged(ICalibrationStepProxy step) {
    BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationStepChangedListenerProxy_calibrationStepChanged(swigCPtr, ICalibrationStepProxy.getCPtr(step));
    // Native errors are recorded rather than thrown across the boundary, so each call checks and
    // rethrows them here.
    BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
  }

  public ICalibrationStepChangedListenerProxy() : this(BrimetoBrasatecCommonPINVOKE.CSharp_new_ICalibrationStepChangedListenerProxy(), true) {
    BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
    // Runs after the native object exists, since registration is keyed by its handle.
    SwigDirectorInitialize();
  }

  private static void SwigDirectorCalibrationStepChanged(IntPtr cPtr, IntPtr step) {
    ICalibrationStepChangedListenerProxy listener = null;
    GCHandle gch;
    lock(listenerHandles) {
      // Skips a handle that was never registered, was already removed by Dispose or whose wrapper
      // was collected. The event wrapper does not own its native object.
      if (listenerHandles.TryGetValue(cPtr, out gch)) listener = (ICalibrationStepChangedListenerProxy)gch.Target;
    }
    if (listener != null) listener.calibrationStepChanged(new ICalibrationStepProxy(step, false));
  }

}

}
