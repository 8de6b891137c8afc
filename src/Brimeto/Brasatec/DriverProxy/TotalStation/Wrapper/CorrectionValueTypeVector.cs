/*
 * Presents a native vector of correction-value types as a read-only enumerable, holding only a
 * handle that every BrasatecNativeBindings call receives. The size and item calls each check for a
 * pending native exception and rethrow it. Count and the indexer wrap those calls, and the nested
 * enumerator walks the vector through them one index at a time. Ownership decides whether Dispose
 * or the finalizer deletes the native vector.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

public class CorrectionValueTypeVector : global::System.Collections.Generic.IEnumerable<CorrectionValueTypeProxy>, global::System.Collections.IEnumerable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; a wrapper over a borrowed pointer leaves deletion to
  /// whoever owns it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CorrectionValueTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(CorrectionValueTypeVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CorrectionValueTypeVector() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is dropped before the delete call, so a second Dispose finds it false and cannot
      // delete twice.
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        global::App.Calibration.BrasatecNativeBindings.CSharp_delete_CorrectionValueTypeVector(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public CorrectionValueTypeProxy this[int index]  {
    get {
      // There is no range check here; an invalid index can only be reported by the native call and
      // its pending-exception check.
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)Size();
    }
  } 

  global::System.Collections.Generic.IEnumerator<CorrectionValueTypeProxy> global::System.Collections.Generic.IEnumerable<CorrectionValueTypeProxy>.GetEnumerator() {
    return new CorrectionValueTypeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new CorrectionValueTypeVectorEnumerator(this);
  }

  public CorrectionValueTypeVectorEnumerator GetEnumerator() {
    // The public overload returns the concrete enumerator type, which foreach binds to ahead of
    // the interface versions.
    return new CorrectionValueTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class CorrectionValueTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<CorrectionValueTypeProxy>, global::System.IDisposable, global::System.Collections.IEnumerator {
    private CorrectionValueTypeVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the item fetched by the last successful MoveNext, stored as object and cast back in
    /// Current.
    /// </summary>
    private object currentObject;

    public CorrectionValueTypeVectorEnumerator(CorrectionValueTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public CorrectionValueTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        // Because MoveNext never moves past the last element, this case is reached only if the
        // vector shrank below the current index.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (CorrectionValueTypeProxy)currentObject;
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
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The item is fetched here, so each successful step costs a native size call and a native
        // item call.
        currentObject = collectionRef[currentIndex];
      } 
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose() {
        // Only resets the position; the vector and its native memory are not released.
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint Size() {
    uint ret = BrasatecNativeBindings.CSharp_CorrectionValueTypeVector_size(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public CorrectionValueTypeProxy getitem(int index) {
    int ret = BrasatecNativeBindings.CSharp_CorrectionValueTypeVector_getitem(swigCPtr, index);
    // The native call yields an int, which is cast to the proxy type.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (CorrectionValueTypeProxy)ret;
  }

  /// <summary>
  /// This constructor creates the native vector and marks it owned, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public CorrectionValueTypeVector() : this(BrasatecNativeBindings.CSharp_new_CorrectionValueTypeVector(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
