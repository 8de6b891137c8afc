using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

/**
* <summary>
* A list of 360 check identification modes.
* </summary>
*/

public class Brimeto360CheckIdModeVector : IEnumerable<Brimeto360CheckIdModeProxy> {
  /// <summary>
  /// Read-only managed view over a native vector of check identification modes. Each access goes
  /// through the native layer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

/// <summary>
/// Indexer Brimeto360CheckIdModeVector will behave almost like a System.Collections.List
/// </summary>
  public Brimeto360CheckIdModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

/// <summary>
/// return the number of items in the list
/// </summary>
  public int Count  {
    get {
      // The unsigned native size is cast to int, so counts above int.MaxValue would wrap negative.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<Brimeto360CheckIdModeProxy> System.Collections.Generic.IEnumerable<Brimeto360CheckIdModeProxy>.GetEnumerator() {
    return new Brimeto360CheckIdModeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new Brimeto360CheckIdModeVectorEnumerator(this);
  }

/// <summary>
/// return the enumerator interface.
/// </summary>
  public Brimeto360CheckIdModeVectorEnumerator GetEnumerator() {
    return new Brimeto360CheckIdModeVectorEnumerator(this);
  }

/// <summary>
/// Enumerator implementation of Brimeto360CheckIdModeVector
/// </summary>
  public sealed class Brimeto360CheckIdModeVectorEnumerator : System.Collections.Generic.IEnumerator<Brimeto360CheckIdModeProxy>, System.IDisposable
  {
    private Brimeto360CheckIdModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

/// <summary>
/// Initialize the enumerator with the reference of the collection.
/// </summary>
    public Brimeto360CheckIdModeVectorEnumerator(Brimeto360CheckIdModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

/// <summary>
/// return the current item.
/// </summary>
    public Brimeto360CheckIdModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is rechecked on each read, so a vector shrinking during enumeration turns Current
        // into an "Enumeration finished" error.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // Yields the value cached at MoveNext time rather than rereading the native vector.
        return (Brimeto360CheckIdModeProxy)currentObject;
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
      // Size is reread every step. An empty vector makes the first MoveNext return false.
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
      // Resets the cursor only and leaves the collection untouched.
      currentIndex = -1;
      currentObject = null;
    }
  }

  internal Brimeto360CheckIdModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(Brimeto360CheckIdModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Brimeto360CheckIdModeVector() {
    Dispose();
  }

  /// <summary>
  /// Clearing ownership before the delete and zeroing the handle afterwards make repeated calls,
  /// including from the finalizer, free the native vector once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.delete_Brimeto360CheckIdModeVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = BrasatecNativeBindings.Brimeto360CheckIdModeVector_size(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public Brimeto360CheckIdModeProxy getitem(int index) {
    // The index reaches native code without a bounds check. Native failures surface through the
    // pending-exception check that follows.
    Brimeto360CheckIdModeProxy ret = (Brimeto360CheckIdModeProxy)BrasatecNativeBindings.Brimeto360CheckIdModeVector_getitem(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Allocates a new, empty native vector owned by this wrapper.
  /// </summary>
  public Brimeto360CheckIdModeVector() : this(BrasatecNativeBindings.new_Brimeto360CheckIdModeVector(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
