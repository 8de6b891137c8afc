using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

/**
* <summary>
* A list of track light states.
* </summary>
*/

public class TrackLightStateVector : IEnumerable<TrackLightStateProxy> {
  /// <summary>
  /// Read-only managed view over a native vector. Items are fetched through the native layer on
  /// every access.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

/// <summary>
/// Indexer TrackLightStateVector will behave almost like a System.Collections.List
/// </summary>
  public TrackLightStateProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

/// <summary>
/// return the number of items in the list
/// </summary>
  public int Count  {
    get {
      // The native size is unsigned. The cast to int assumes the count stays within int range.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<TrackLightStateProxy> System.Collections.Generic.IEnumerable<TrackLightStateProxy>.GetEnumerator() {
    return new TrackLightStateVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new TrackLightStateVectorEnumerator(this);
  }

/// <summary>
/// return the enumerator interface.
/// </summary>
  public TrackLightStateVectorEnumerator GetEnumerator() {
    return new TrackLightStateVectorEnumerator(this);
  }

/// <summary>
/// Enumerator implementation of TrackLightStateVector
/// </summary>
  public sealed class TrackLightStateVectorEnumerator : System.Collections.Generic.IEnumerator<TrackLightStateProxy>, System.IDisposable
  {
    private TrackLightStateVector collectionRef;
    private int currentIndex;
    private object currentObject;

/// <summary>
/// Initialize the enumerator with the reference of the collection.
/// </summary>
    public TrackLightStateVectorEnumerator(TrackLightStateVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

/// <summary>
/// return the current item.
/// </summary>
    public TrackLightStateProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is reread on each access, so Current reports a finished enumeration if the native
        // vector shrinks below the current index.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // Returns the value cached by MoveNext, not a fresh read, so later native changes at this
        // index are not seen.
        return (TrackLightStateProxy)currentObject;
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
      // Size is queried on every step. With an empty vector the first MoveNext returns false and
      // Current is never valid.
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
      // Only resets the cursor. The collection itself is not disposed when enumeration ends.
      currentIndex = -1;
      currentObject = null;
    }
  }

  internal TrackLightStateVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(TrackLightStateVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TrackLightStateVector() {
    Dispose();
  }

  /// <summary>
  /// Idempotent: the flag and handle are cleared under the lock, so the finalizer and an explicit
  /// call never both delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.delete_TrackLightStateVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = BrasatecNativeBindings.TrackLightStateVector_size(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public TrackLightStateProxy getitem(int index) {
    // The index is passed to native code unchecked here. Any out-of-range handling happens on the
    // native side and appears as a pending exception.
    TrackLightStateProxy ret = (TrackLightStateProxy)BrasatecNativeBindings.TrackLightStateVector_getitem(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns and frees on Dispose.
  /// </summary>
  public TrackLightStateVector() : this(BrasatecNativeBindings.new_TrackLightStateVector(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
