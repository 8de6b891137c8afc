/*
 * Wraps a native vector of display-element types behind a handle and lets .NET code count, index
 * and enumerate it without copying. Every read goes through BrasatecNativeBindings, and each
 * native call is followed by a check that turns a pending native error into a thrown exception.
 * The nested enumerator keeps only an index and the last fetched item, asking the vector for its
 * size and items on each step. The wrapper deletes the native vector on Dispose or finalization
 * only if it owns it.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

public class DisplayElementTypeVector : global::System.Collections.Generic.IEnumerable<DisplayElementTypeProxy>, global::System.Collections.IEnumerable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native vector; false for wrappers created over memory
  /// owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal DisplayElementTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef ties this wrapper to the raw pointer for the duration of native calls.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(DisplayElementTypeVector obj) {
    // Lets callers pass a null wrapper, which becomes a zero handle.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~DisplayElementTypeVector() {
    // Falls back to Dispose when the wrapper is collected without being disposed.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The lock serialises Dispose between callers that lock the same object; only an owned,
      // non-zero handle is deleted.
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        global::App.Calibration.BrasatecNativeBindings.CSharp_delete_DisplayElementTypeVector(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      // After this, any later call passes a zero handle to the native side.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public DisplayElementTypeProxy this[int index]  {
    get {
      // Read-only access; there is no setter, so elements cannot be replaced through this wrapper.
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Returns the native size cast from uint to int, querying the native side each time.
      return (int)Size();
    }
  } 

  global::System.Collections.Generic.IEnumerator<DisplayElementTypeProxy> global::System.Collections.Generic.IEnumerable<DisplayElementTypeProxy>.GetEnumerator() {
    return new DisplayElementTypeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    // Both interface versions return the same enumerator type as the public GetEnumerator.
    return new DisplayElementTypeVectorEnumerator(this);
  }

  public DisplayElementTypeVectorEnumerator GetEnumerator() {
    return new DisplayElementTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class DisplayElementTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<DisplayElementTypeProxy>, global::System.IDisposable, global::System.Collections.IEnumerator {
    private DisplayElementTypeVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Null before the first MoveNext and after Reset or Dispose.
    /// </summary>
    private object currentObject;

    public DisplayElementTypeVectorEnumerator(DisplayElementTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public DisplayElementTypeProxy Current {
      get {
        // -1 is the state after construction, Reset or Dispose, so Current throws until MoveNext
        // succeeds.
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (DisplayElementTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // For an empty vector size is 0 and 0<0 is false, so the first call returns false and the
      // index stays -1.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } 
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      // Returns to the starting state so the same enumerator can walk the vector again.
      currentObject = null;
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint Size() {
    uint ret = BrasatecNativeBindings.CSharp_DisplayElementTypeVector_size(swigCPtr);
    // Any native error pending after the size call is thrown here instead of returning the value.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public DisplayElementTypeProxy getitem(int index) {
    int ret = BrasatecNativeBindings.CSharp_DisplayElementTypeVector_getitem(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // Casts the int returned by the native call to the proxy type.
    return (DisplayElementTypeProxy)ret;
  }

  /// <summary>
  /// Chains to the internal constructor with ownership set, then throws if creating the native
  /// vector left an error pending.
  /// </summary>
  public DisplayElementTypeVector() : this(BrasatecNativeBindings.CSharp_new_DisplayElementTypeVector(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
