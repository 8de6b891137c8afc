/*
 * Exposes a native vector of working modes as an enumerable collection of WorkingModeProxy values.
 * The indexer and Count forward to getitem and size, which call BrasatecNativeBindings and rethrow
 * any pending native exception. The nested enumerator steps an index from -1 upward through those
 * same calls, so each item is fetched from native code when it is reached. Ownership, given at
 * construction, decides whether Dispose or the finalizer deletes the native vector.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class WorkingModeVector : global::System.Collections.Generic.IEnumerable<WorkingModeProxy>
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only by the constructors and cleared on the first owning Dispose, which prevents a second
  /// native delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal WorkingModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(WorkingModeVector obj) {
    // Returns a zero handle for null, so passing a missing vector does not throw here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WorkingModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle marks the wrapper as already released, whether or not it owned the native
      // object.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_WorkingModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public WorkingModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<WorkingModeProxy> global::System.Collections.Generic.IEnumerable<WorkingModeProxy>.GetEnumerator() {
    return new WorkingModeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new WorkingModeVectorEnumerator(this);
  }

  public WorkingModeVectorEnumerator GetEnumerator() {
    return new WorkingModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class WorkingModeVectorEnumerator : global::System.Collections.Generic.IEnumerator<WorkingModeProxy>
    , global::System.Collections.IEnumerator
    {
    private WorkingModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public WorkingModeVectorEnumerator(WorkingModeVector collection) {
      collectionRef = collection;
      // Starting at -1 places the enumerator before the first item, as IEnumerator requires.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public WorkingModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        // This is reachable only when the native size shrinks after an item has been read, because
        // MoveNext stops at Count - 1.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (WorkingModeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // For an empty vector, size is 0 and the test fails at once, so Current keeps throwing
      // "Enumeration not started." With 2 items, the index goes 0, then 1, then the call returns
      // false.
      int size = collectionRef.Count;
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
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrasatecNativeBindings.WorkingModeVector_size(swigCPtr);
    // Any exception the native side left pending is thrown here in place of returning the size.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public WorkingModeProxy getitem(int index) {
    int ret = BrasatecNativeBindings.WorkingModeVector_getitem(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // The native int is cast directly to WorkingModeProxy.
    return (WorkingModeProxy)ret;
  }


  /// <summary>
  /// Creates a native vector that this wrapper owns and must release.
  /// </summary>
  public WorkingModeVector() : this(BrasatecNativeBindings.new_WorkingModeVector(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}
}
