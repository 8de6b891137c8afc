/*
 * Wraps a native vector of turn-to parameter types as a read-only enumerable collection. Every
 * read goes through BrasatecNativeBindings: Count and the indexer call size and getitem, and the
 * nested enumerator walks indices through those two, so no items are cached on the managed side.
 * After each native call, any pending exception is rethrown in managed code. Dispose deletes the
 * native vector only when this wrapper owns it, and the finalizer uses the same path.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class TurnToParameterTypeVector : global::System.Collections.Generic.IEnumerable<TurnToParameterTypeProxy>
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native vector. It is cleared before the delete, so a later
  /// Dispose or the finalizer never deletes the same object twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal TurnToParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(TurnToParameterTypeVector obj) {
    // A null wrapper maps to a zero handle instead of throwing, so callers can pass null through
    // as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Once the handle is set to zero below, later Dispose calls skip all native work.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_TurnToParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public TurnToParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<TurnToParameterTypeProxy> global::System.Collections.Generic.IEnumerable<TurnToParameterTypeProxy>.GetEnumerator() {
    return new TurnToParameterTypeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TurnToParameterTypeVectorEnumerator(this);
  }

  public TurnToParameterTypeVectorEnumerator GetEnumerator() {
    return new TurnToParameterTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class TurnToParameterTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<TurnToParameterTypeProxy>
    , global::System.Collections.IEnumerator
    {
    private TurnToParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public TurnToParameterTypeVectorEnumerator(TurnToParameterTypeVector collection) {
      collectionRef = collection;
      // An index of -1 means no item has been read yet, and Current throws until MoveNext
      // succeeds.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public TurnToParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        // MoveNext never moves past Count - 1, so this only fires if the native Count has dropped
        // since the item was read.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (TurnToParameterTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is read from native code again on every step. With 3 items, successive calls move
      // the index to 0, 1 and 2. The fourth call returns false and leaves the index at 2, so
      // Current still returns the last item.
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
    uint ret = BrasatecNativeBindings.TurnToParameterTypeVector_size(swigCPtr);
    // Takes any exception the native call left pending and throws it here, before the result is
    // returned.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public TurnToParameterTypeProxy getitem(int index) {
    int ret = BrasatecNativeBindings.TurnToParameterTypeVector_getitem(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // The item arrives from native code as an int and is cast to the proxy type without a range
    // check.
    return (TurnToParameterTypeProxy)ret;
  }


  /// <summary>
  /// Allocates a new native vector owned by this wrapper, so Dispose or the finalizer deletes it.
  /// </summary>
  public TurnToParameterTypeVector() : this(BrasatecNativeBindings.new_TurnToParameterTypeVector(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}
}
