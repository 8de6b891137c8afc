using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

/**
* <summary>
* A list of multiple tracker check identification modes.
* </summary>
*/

public class BrimetoMultiTrackCheckIdModeVector : IEnumerable<BrimetoMultiTrackCheckIdModeProxy> {
  /// <summary>
  /// Read-only managed view over a native vector of multiple-tracker check identification modes.
  /// Items are read through the native layer on each access.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

/// <summary>
/// Indexer BrimetoMultiTrackCheckIdModeVector will behave almost like a System.Collections.List
/// </summary>
  public BrimetoMultiTrackCheckIdModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

/// <summary>
/// return the number of items in the list
/// </summary>
  public int Count  {
    get {
      // The native size is unsigned and cast to int; this relies on the vector holding no more
      // than int.MaxValue items.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<BrimetoMultiTrackCheckIdModeProxy> System.Collections.Generic.IEnumerable<BrimetoMultiTrackCheckIdModeProxy>.GetEnumerator() {
    return new BrimetoMultiTrackCheckIdModeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new BrimetoMultiTrackCheckIdModeVectorEnumerator(this);
  }

/// <summary>
/// return the enumerator interface.
/// </summary>
  public BrimetoMultiTrackCheckIdModeVectorEnumerator GetEnumerator() {
    return new BrimetoMultiTrackCheckIdModeVectorEnumerator(this);
  }

/// <summary>
/// Enumerator implementation of BrimetoMultiTrackCheckIdModeVector
/// </summary>
  public sealed class BrimetoMultiTrackCheckIdModeVectorEnumerator : System.Collections.Generic.IEnumerator<BrimetoMultiTrackCheckIdModeProxy>, System.IDisposable
  {
    private BrimetoMultiTrackCheckIdModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

/// <summary>
/// Initialize the enumerator with the reference of the collection.
/// </summary>
    public BrimetoMultiTrackCheckIdModeVectorEnumerator(BrimetoMultiTrackCheckIdModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

/// <summary>
/// return the current item.
/// </summary>
    public BrimetoMultiTrackCheckIdModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Because Count is queried live, Current throws "Enumeration finished" if the native
        // vector shrinks past the cursor.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // Returns the element cached by the last MoveNext, not the current native contents.
        return (BrimetoMultiTrackCheckIdModeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

/// <summary>
/// Move to the next item.
/// </summary>
    public bool MoveNext() {
      // Rereads size on each call. With an empty vector the first MoveNext returns false.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) ? true : false;
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

/// <summary>
/// reset the index, so that it will point to the first item.
/// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

/// <summary>
/// reset the index, so that it will point to the first item.
/// </summary>
    public void Dispose() {
      // Resets cursor state only. Disposing the enumerator never disposes or frees the vector.
      currentIndex = -1;
      currentObject = null;
    }
  }

  internal BrimetoMultiTrackCheckIdModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(BrimetoMultiTrackCheckIdModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BrimetoMultiTrackCheckIdModeVector() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle zeroed after it, so a finalizer
  /// run following an explicit Dispose does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.delete_BrimetoMultiTrackCheckIdModeVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = BrasatecNativeBindings.BrimetoMultiTrackCheckIdModeVector_size(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public BrimetoMultiTrackCheckIdModeProxy getitem(int index) {
    // No managed bounds check is made. An invalid index is reported, if at all, through the
    // pending native exception.
    BrimetoMultiTrackCheckIdModeProxy ret = (BrimetoMultiTrackCheckIdModeProxy)BrasatecNativeBindings.BrimetoMultiTrackCheckIdModeVector_getitem(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Starts with an empty native vector that this wrapper owns.
  /// </summary>
  public BrimetoMultiTrackCheckIdModeVector() : this(BrasatecNativeBindings.new_BrimetoMultiTrackCheckIdModeVector(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
