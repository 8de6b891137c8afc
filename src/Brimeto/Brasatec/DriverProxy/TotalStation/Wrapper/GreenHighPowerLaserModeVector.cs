/*
 * Wraps a native list of green high-power laser modes as a read-only enumerable. Count and the
 * indexer reach BrasatecNativeBindings through Size and getitem, which rethrow any pending native
 * exception after each call. Values come back from native code as int and are cast to
 * GreenHighPowerLaserModeProxy. Dispose, called directly or from the finalizer, deletes the native
 * list only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class GreenHighPowerLaserModeVector : System.Collections.IEnumerable
    , System.Collections.Generic.IEnumerable<GreenHighPowerLaserModeProxy>
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; the public constructor passes true. Dispose clears it so
  /// the delete runs once.
  /// </summary>
  protected bool swigCMemOwn;

  internal GreenHighPowerLaserModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(GreenHighPowerLaserModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GreenHighPowerLaserModeVector() {
    Dispose();
}

  /// <summary>
  /// The first call frees an owned list and zeroes the handle; later calls do nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.delete_GreenHighPowerLaserModeVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }


  public GreenHighPowerLaserModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get { return (int)Size(); } 
  }

  System.Collections.Generic.IEnumerator<GreenHighPowerLaserModeProxy> System.Collections.Generic.IEnumerable<GreenHighPowerLaserModeProxy>.GetEnumerator() {
    return new GreenHighPowerLaserModeVector.GreenHighPowerLaserModeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new GreenHighPowerLaserModeVector.GreenHighPowerLaserModeVectorEnumerator(this);
  }

  public GreenHighPowerLaserModeVectorEnumerator GetEnumerator() {
    return new GreenHighPowerLaserModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class GreenHighPowerLaserModeVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<GreenHighPowerLaserModeProxy>
 {
    private GreenHighPowerLaserModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public GreenHighPowerLaserModeVectorEnumerator(GreenHighPowerLaserModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public GreenHighPowerLaserModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // There is no modification check. Count is read live on each access, so if the list
        // shrinks below the current index, Current throws the finished error.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (GreenHighPowerLaserModeProxy)currentObject;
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
      // Moves while the next index is below the live Count; a failed move leaves both fields
      // unchanged. Example: with Count 2, the third call returns false and Current still returns
      // the second mode.
      bool moveOkay = (currentIndex + 1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    /// <summary>
    /// Only clears state; unlike MoveNext, it does not read Count.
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


  /// <summary>
  /// Native element count as unsigned; Count casts it to int.
  /// </summary>
  public uint Size() {
    uint ret = BrasatecNativeBindings.GreenHighPowerLaserModeVector_size(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public GreenHighPowerLaserModeProxy getitem(int index) {
    // The native call returns an int, which is cast to GreenHighPowerLaserModeProxy after the
    // pending-exception check.
    int ret = BrasatecNativeBindings.GreenHighPowerLaserModeVector_getitem(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (GreenHighPowerLaserModeProxy)ret;
  }

  /// <summary>
  /// Creates an empty native list that this wrapper owns.
  /// </summary>
  public GreenHighPowerLaserModeVector() : this(BrasatecNativeBindings.new_GreenHighPowerLaserModeVector(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
