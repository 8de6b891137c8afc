/*
 * Wraps a native vector of green high-power laser states so .NET code can read its length, index
 * into it and run foreach over it. Each member call goes through BrasatecNativeBindings with the
 * held handle, then throws any exception the native side left pending. The public constructor
 * creates a native vector that this wrapper owns, and Dispose or the finalizer deletes it once.
 * The nested enumerator walks indices 0 to Count-1, reading one element per MoveNext.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class GreenHighPowerLaserStateVector : global::System.Collections.Generic.IEnumerable<GreenHighPowerLaserStateProxy>, global::System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native vector; Dispose clears it before the delete, so
  /// a second call, or the finalizer after a manual Dispose, does not delete again.
  /// </summary>
  protected bool swigCMemOwn;
  internal GreenHighPowerLaserStateVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GreenHighPowerLaserStateVector obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // .NET exception being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GreenHighPowerLaserStateVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.CSharp_delete_GreenHighPowerLaserStateVector(swigCPtr);
      }
      // The handle is zeroed whether or not this wrapper owned it, so member calls after Dispose
      // pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public GreenHighPowerLaserStateProxy this[int index]  {
    get { return getitem(index); }
  }

  public int Count {
    // Asks the native side on each read; nothing is cached.
    get { return (int)size(); }
  }

  global::System.Collections.Generic.IEnumerator<GreenHighPowerLaserStateProxy> global::System.Collections.Generic.IEnumerable<GreenHighPowerLaserStateProxy>.GetEnumerator() {
    return new GreenHighPowerLaserStateVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new GreenHighPowerLaserStateVectorEnumerator(this);
  }

  /// <summary>
  /// Returns the concrete enumerator type, so foreach binds to it directly rather than through the
  /// interface methods.
  /// </summary>
  public GreenHighPowerLaserStateVectorEnumerator GetEnumerator() {
    return new GreenHighPowerLaserStateVectorEnumerator(this);
  }

  public uint size() {
    uint ret = BrasatecNativeBindings.CSharp_GreenHighPowerLaserStateVector_size(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public GreenHighPowerLaserStateProxy getitem(int index) {
    // No index check is made on this side; an out-of-range error reported by the native call
    // surfaces through the pending-exception check below.
    int ret = BrasatecNativeBindings.CSharp_GreenHighPowerLaserStateVector_getitem(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // The native element comes back as an int and is cast to GreenHighPowerLaserStateProxy.
    return (GreenHighPowerLaserStateProxy)ret;
  }

  /// <summary>
  /// Creates an empty native vector with ownership set, so Dispose will delete it.
  /// </summary>
  public GreenHighPowerLaserStateVector() : this(BrasatecNativeBindings.CSharp_new_GreenHighPowerLaserStateVector(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

public sealed class GreenHighPowerLaserStateVectorEnumerator : global::System.Collections.Generic.IEnumerator<GreenHighPowerLaserStateProxy>, global::System.IDisposable, global::System.Collections.IEnumerator {
    private GreenHighPowerLaserStateVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the element read by the last successful MoveNext, so Current does not call into native
    /// code.
    /// </summary>
    private object currentObject;

    public GreenHighPowerLaserStateVectorEnumerator(GreenHighPowerLaserStateVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public GreenHighPowerLaserStateProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        // Count is re-read from the native vector, so this throws if the vector now holds fewer
        // items than currentIndex needs.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (GreenHighPowerLaserStateProxy)currentObject;
      }
    }

    // Type-unsafe iterator Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With 2 items, calls return true (index 0), true (index 1), then false because 2 < 2 fails,
      // leaving the index at 1.
      bool moveOkay = (currentIndex + 1 < size);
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

}

}
