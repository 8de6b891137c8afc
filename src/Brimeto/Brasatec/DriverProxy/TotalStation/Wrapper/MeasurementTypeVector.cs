/*
 * Exposes a native vector of measurement-type values as a read-only enumerable collection. Count
 * and the indexer call into the native side on every access through Size and getitem. The nested
 * enumerator walks indices from 0 using only those two calls, so nothing is cached apart from the
 * current element. The wrapper owns the native vector when it is created through the public
 * constructor, and it frees that vector once in Dispose or the finalizer. Each native call is
 * followed by a pending-exception check that rethrows before a result is returned.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
public class MeasurementTypeVector : IEnumerable<MeasurementTypeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only by the constructor; Dispose clears it before the native delete so the vector is freed
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  internal MeasurementTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(MeasurementTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          App.Calibration.BrasatecNativeBindings.CSharp_delete_MeasurementTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MeasurementTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Size returns uint, and this cast to int is the value the enumerator compares indices
      // against.
      return (int)Size();
    }
  }

  IEnumerator<MeasurementTypeProxy> IEnumerable<MeasurementTypeProxy>.GetEnumerator() {
    return new MeasurementTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MeasurementTypeVectorEnumerator(this);
  }

  /// <summary>
  /// This public overload, outside the interfaces, lets foreach bind to the concrete enumerator
  /// type directly.
  /// </summary>
  public MeasurementTypeVectorEnumerator GetEnumerator() {
    return new MeasurementTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class MeasurementTypeVectorEnumerator : IEnumerator<MeasurementTypeProxy>, System.IDisposable
  {
    private MeasurementTypeVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the element last read by MoveNext, so Current returns this copy instead of calling the
    /// native side again.
    /// </summary>
    private object currentObject;

    public MeasurementTypeVectorEnumerator(MeasurementTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public MeasurementTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is reread here, so if the vector shrank below the current index after MoveNext,
        // Current throws instead of returning the stale element.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (MeasurementTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Size is fetched on each step. With Count 3 the calls move to indices 0, 1 and 2, the
      // fourth call returns false and leaves the index at 2, and a vector shrunk to 1 stops the
      // walk at the next call.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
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

    /// <summary>
    /// Only resets the position; it does not dispose the vector being enumerated.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


  public uint Size() {
    uint ret = App.Calibration.BrasatecNativeBindings.CSharp_MeasurementTypeVector_size(swigCPtr);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public MeasurementTypeProxy getitem(int index) {
    int ret = App.Calibration.BrasatecNativeBindings.CSharp_MeasurementTypeVector_getitem(swigCPtr, index);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // Cast without a range check, so an int matching no named member is returned unchanged.
    return (MeasurementTypeProxy)ret;
  }

  public MeasurementTypeVector() : this(App.Calibration.BrasatecNativeBindings.CSharp_new_MeasurementTypeVector(), true) {
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
