/*
 * Presents a native vector of measurement modes as a read-only managed sequence. Count and the
 * indexer each call the native size and item functions, and the nested enumerator walks indexes
 * from -1 upward through them. Every native call is followed by a check that throws any exception
 * the bindings have left pending. The wrapper deletes the native vector on Dispose or finalization
 * only when it owns it, which the public constructor always sets.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper
{

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using App.Calibration;

public class MeasurementModeVector : IEnumerable<MeasurementModeProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeasurementModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(MeasurementModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing ownership before the delete and zeroing the handle mean a second Dispose, for
    // example from the finalizer after an explicit call, never frees the native vector twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_MeasurementModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MeasurementModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native size is unsigned, so a value above int.MaxValue would come out negative under
      // the default unchecked cast.
      return (int)size();
    }
  }

  IEnumerator<MeasurementModeProxy> IEnumerable<MeasurementModeProxy>.GetEnumerator() {
    return new MeasurementModeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MeasurementModeVectorEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete enumerator type, so foreach binds to it directly
  /// instead of going through the interface.
  /// </summary>
  public MeasurementModeVectorEnumerator GetEnumerator() {
    return new MeasurementModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class MeasurementModeVectorEnumerator : System.Collections.Generic.IEnumerator<MeasurementModeProxy>
    , System.Collections.IEnumerator
   {
    private MeasurementModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public MeasurementModeVectorEnumerator(MeasurementModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public MeasurementModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (MeasurementModeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Count is re-read from the native side on each step, so the walk follows the vector's current
    /// size. With two items, successive calls return true at index 0, true at index 1, then false,
    /// leaving the index at 1.
    /// </summary>
    public bool MoveNext() {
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

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrasatecNativeBindings.CSharp_MeasurementModeVector_size(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public MeasurementModeProxy getitem(int index) {
    int ret = BrasatecNativeBindings.CSharp_MeasurementModeVector_getitem(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (MeasurementModeProxy)ret;
  }

  public MeasurementModeVector() : this(BrasatecNativeBindings.CSharp_new_MeasurementModeVector(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
