/*
 * Wraps a native vector of ints as a read-only .NET enumerable. Count and the indexer go through
 * size and getitem, and each is a native call followed by a pending-exception check. The nested
 * enumerator steps an index through them. Elements come back by value as ints, so nothing returned
 * needs disposal, and the vector itself is deleted only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
  public class IntVectorTS : System.Collections.Generic.IEnumerable<int>, System.Collections.IEnumerable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True for vectors built by the public constructor; for vectors passed to the internal
    /// constructor, the caller decides.
    /// </summary>
    protected bool swigCMemOwn;

    internal IntVectorTS(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetCPointer(IntVectorTS obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~IntVectorTS() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            BrasatecNativeBindings.delete_IntVectorTS(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Suppressing finalization after an explicit Dispose stops the finalizer from calling
        // Dispose again, and the lock serializes calls that race.
        GC.SuppressFinalize(this);
      }
    }

    public int this[int index]  {
      get {
        return getitem(index);
      }
    }

    public int Count {
      get {
        // Narrowing from uint means a size above int.MaxValue becomes negative in an unchecked
        // context, and enumeration then yields nothing.
        return (int)size();
      }
    }

    System.Collections.Generic.IEnumerator<int> System.Collections.Generic.IEnumerable<int>.GetEnumerator() {
      return new IntVectorTSEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new IntVectorTSEnumerator(this);
    }

    public IntVectorTSEnumerator GetEnumerator() {
      return new IntVectorTSEnumerator(this);
    }

    public sealed class IntVectorTSEnumerator : System.Collections.Generic.IEnumerator<int>, System.IDisposable, System.Collections.IEnumerator {
      private IntVectorTS collectionRef;
      private int currentIndex;
      /// <summary>
      /// Holds the current int boxed, so Current unboxes it; it is null before the first move and
      /// after Reset or Dispose.
      /// </summary>
      private object currentObject;
      public IntVectorTSEnumerator(IntVectorTS collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
      }

      // Type-safe iterator Current
      public int Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          // Each access to Current re-reads Count through a native call.
          if (currentIndex > collectionRef.Count - 1)
            throw new InvalidOperationException("Enumeration finished.");
          return (int)currentObject;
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
        // Example: with Count 3 the index advances to 0, 1 and 2; the fourth call sees 3 < 3 as
        // false and leaves the index and value unchanged.
        bool moveOkay = (currentIndex+1 < size) ? true : false;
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
      uint ret = BrasatecNativeBindings.IntVectorTS_size(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    public int getitem(int index) {
      // The managed side does not check the index, so any bounds handling is left to the native
      // call, and any error it records surfaces through the check below.
      int ret = BrasatecNativeBindings.IntVectorTS_getitem(swigCPtr, index);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    /// <summary>
    /// Allocates an empty native vector owned by this wrapper, so Dispose or the finalizer deletes
    /// it.
    /// </summary>
    public IntVectorTS() : this(BrasatecNativeBindings.new_IntVectorTS(), true) {
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

  }
}
