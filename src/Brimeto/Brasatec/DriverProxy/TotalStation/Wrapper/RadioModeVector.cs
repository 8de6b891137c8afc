/*
 * Gives read-only, indexed and enumerable access to a native vector of radio mode values. The
 * indexer and Count forward to getitem and Size, and each is a fresh native call. The nested
 * enumerator is built from those two alone. A wrapper created by the public constructor owns its
 * native vector, while one built from an existing pointer owns it only when told so. Dispose
 * deletes owned storage a single time and then zeroes the handle.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
public class RadioModeVector : IEnumerable<RadioModeProxy> {
  /// <summary>
  /// Pairs the native pointer with this wrapper. GetCPtr hands it to native calls, and Dispose
  /// replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RadioModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(RadioModeVector obj) {
    // Returns a zero handle for null, so a missing vector reaches native code as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RadioModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only when the handle is non-zero and owned; a non-owning wrapper just drops
          // the pointer.
          App.Calibration.BrasatecNativeBindings.CSharp_delete_RadioModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public RadioModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Each read calls Size on the native side, so a loop that checks Count makes one native call
      // per check.
      return (int)Size();
    }
  }

  IEnumerator<RadioModeProxy> IEnumerable<RadioModeProxy>.GetEnumerator() {
    return new RadioModeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new RadioModeVectorEnumerator(this);
  }

  public RadioModeVectorEnumerator GetEnumerator() {
    return new RadioModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class RadioModeVectorEnumerator : IEnumerator<RadioModeProxy>, System.IDisposable
  {
    /// <summary>
    /// Keeps the vector reachable for the life of the enumerator, but does not stop it from being
    /// disposed.
    /// </summary>
    private RadioModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public RadioModeVectorEnumerator(RadioModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public RadioModeProxy Current {
      get {
        // Calling Current before MoveNext, or after Reset or Dispose, lands here.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (RadioModeProxy)currentObject;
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
      // With Count 2 and index 1, 1+1 < 2 is false, so the index stays at 1. Current keeps
      // returning the last element while the vector size is unchanged.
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


  public uint Size() {
    // Native element count as uint; Count narrows it to int.
    uint ret = App.Calibration.BrasatecNativeBindings.CSharp_RadioModeVector_size(swigCPtr);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public RadioModeProxy getitem(int index) {
    int ret = App.Calibration.BrasatecNativeBindings.CSharp_RadioModeVector_getitem(swigCPtr, index);
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // Cast from int without validation, so values with no named member pass through.
    return (RadioModeProxy)ret;
  }

  public RadioModeVector() : this(App.Calibration.BrasatecNativeBindings.CSharp_new_RadioModeVector(), true) {
    if (App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
