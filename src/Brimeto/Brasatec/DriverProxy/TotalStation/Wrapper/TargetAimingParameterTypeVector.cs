/*
 * Wraps a native vector of TargetAimingParameterTypeProxy values so managed code can read its
 * size, index into it and iterate it with foreach. Every read crosses to native code via
 * BrasatecNativeBindings and then throws whatever pending exception that call recorded. Native
 * memory is released by Dispose, called directly or from the finalizer, and only when this wrapper
 * was created as its owner. The nested enumerator reads items back through the indexer one index
 * at a time.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

public class TargetAimingParameterTypeVector : global::System.Collections.Generic.IEnumerable<TargetAimingParameterTypeProxy>, global::System.Collections.IEnumerable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set to true by the public constructor, which allocates the vector; wrappers built internally
  /// over an existing pointer get whatever the caller passes.
  /// </summary>
  protected bool swigCMemOwn;

  internal TargetAimingParameterTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetHandle(TargetAimingParameterTypeVector obj) {
    // A null wrapper yields a zero handle rather than a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TargetAimingParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.delete_TargetAimingParameterTypeVector(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      // Suppressing finalization after an explicit Dispose keeps the finalizer from running
      // Dispose a second time.
      global::System.GC.SuppressFinalize(this);
    }
  }

    public TargetAimingParameterTypeProxy this[int index]  {
      get {
        return getitem(index);
      }
    }

    public int Count {
      get {
        // size() is unsigned; a count above int.MaxValue does not fit the int this cast produces.
        return (int)size();
      }
    }

    global::System.Collections.Generic.IEnumerator<TargetAimingParameterTypeProxy> global::System.Collections.Generic.IEnumerable<TargetAimingParameterTypeProxy>.GetEnumerator() {
      return new TargetAimingParameterTypeVectorEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new TargetAimingParameterTypeVectorEnumerator(this);
    }

    /// <summary>
    /// foreach binds to this public method and its concrete enumerator type before falling back to
    /// the interface versions above.
    /// </summary>
    public TargetAimingParameterTypeVectorEnumerator GetEnumerator() {
      return new TargetAimingParameterTypeVectorEnumerator(this);
    }

    // Type-safe enumerator
    public sealed class TargetAimingParameterTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<TargetAimingParameterTypeProxy>, System.Collections.IEnumerator {
      private TargetAimingParameterTypeVector collectionRef;
      private int currentIndex;
      private object currentObject;

      public TargetAimingParameterTypeVectorEnumerator(TargetAimingParameterTypeVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
      }

      // Type-safe iterator Current
      public TargetAimingParameterTypeProxy Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          // After MoveNext returns false the index stays on the last item, so this throws only if
          // the vector shrank below that index meanwhile.
          if (currentIndex > collectionRef.Count - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          return (TargetAimingParameterTypeProxy)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // On an empty vector the first call returns false and the index stays at -1.
        bool moveOkay = (currentIndex+1 < size) && (size > 0);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
      }

    public void Dispose() {
        // Only the index and cached item are cleared; the enumerator owns no native memory.
        currentIndex = -1;
        currentObject = null;
    }
  }


  public TargetAimingParameterTypeVector() : this(BrasatecNativeBindings.new_TargetAimingParameterTypeVector(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public uint size() {
    uint ret = BrasatecNativeBindings.TargetAimingParameterTypeVector_size(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public TargetAimingParameterTypeProxy getitem(int index) {
    int ret = BrasatecNativeBindings.TargetAimingParameterTypeVector_getitem(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (TargetAimingParameterTypeProxy)ret;
  }

}

}
