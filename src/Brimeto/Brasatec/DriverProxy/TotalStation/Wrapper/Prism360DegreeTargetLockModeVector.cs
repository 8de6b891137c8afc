/*
 * Presents a native vector of 360-degree prism target lock mode values as an IEnumerable. Reads go
 * through two native calls only: Size, which Count casts to int, and getitem, which the indexer
 * forwards to and which converts each returned int to the enum. The nested enumerator starts
 * before the first element and advances one index per MoveNext, checking Count each time.
 * Ownership comes from the constructor flag. Dispose, which the finalizer also runs, deletes an
 * owned native vector once and zeroes the handle.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
public class Prism360DegreeTargetLockModeVector : IEnumerable<Prism360DegreeTargetLockModeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; it is cleared before deletion so later Dispose calls skip the native delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal Prism360DegreeTargetLockModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(Prism360DegreeTargetLockModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Prism360DegreeTargetLockModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps two threads calling Dispose from both reaching the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          App.Calibration.BrasatecNativeBindings.CSharp_delete_Prism360DegreeTargetLockModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including when the handle was already zero, so the finalizer does
      // not run after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  public Prism360DegreeTargetLockModeProxy this[int index]  {
    get {
      // No managed bounds check is made; the index goes straight to getitem, and any error
      // surfaces through the pending-exception check there.
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)Size();
    }
  }

  IEnumerator<Prism360DegreeTargetLockModeProxy> IEnumerable<Prism360DegreeTargetLockModeProxy>.GetEnumerator() {
    return new Prism360DegreeTargetLockModeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new Prism360DegreeTargetLockModeVectorEnumerator(this);
  }

  public Prism360DegreeTargetLockModeVectorEnumerator GetEnumerator() {
    return new Prism360DegreeTargetLockModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class Prism360DegreeTargetLockModeVectorEnumerator : IEnumerator<Prism360DegreeTargetLockModeProxy>, System.IDisposable
  {
    private Prism360DegreeTargetLockModeVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Stored as object and cast back in Current; it is null until the first successful MoveNext
    /// and again after Reset or Dispose.
    /// </summary>
    private object currentObject;

    public Prism360DegreeTargetLockModeVectorEnumerator(Prism360DegreeTargetLockModeVector collection) {
      collectionRef = collection;
      // -1 marks the position before the first element, and Current throws while the index holds
      // this value.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public Prism360DegreeTargetLockModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (Prism360DegreeTargetLockModeProxy)currentObject;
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
      // For an empty vector the size is 0, so 0 < 0 fails and the first call returns false without
      // touching getitem.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    /// <summary>
    /// Returns to the start state; the next MoveNext reads index 0 again from the native vector.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


  public uint Size() {
    uint ret = App.Calibration.BrasatecNativeBindings.CSharp_Prism360DegreeTargetLockModeVector_size(swigCPtr);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public Prism360DegreeTargetLockModeProxy getitem(int index) {
    int ret = App.Calibration.BrasatecNativeBindings.CSharp_Prism360DegreeTargetLockModeVector_getitem(swigCPtr, index);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (Prism360DegreeTargetLockModeProxy)ret;
  }

  /// <summary>
  /// Passes true, so this wrapper deletes the new native vector when it is disposed.
  /// </summary>
  public Prism360DegreeTargetLockModeVector() : this(App.Calibration.BrasatecNativeBindings.CSharp_new_Prism360DegreeTargetLockModeVector(), true) {
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
