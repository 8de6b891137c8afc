/*
 * Wraps a native vector of observation proxies as a read-only .NET collection. The wrapper holds a
 * HandleRef to the native vector and an ownership flag, and Dispose deletes the native vector only
 * when that flag is set, whether Dispose is called directly or from the finalizer. Count and the
 * indexer go through size and getitem, and each of those checks the pending-exception state after
 * its native call. The nested enumerator steps an index through them and fetches each element on
 * demand.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
  public class IObservationVector : System.Collections.Generic.IEnumerable<ITSObservationProxy>, System.Collections.IEnumerable {
    /// <summary>
    /// Native vector pointer; the HandleRef keeps this wrapper reachable until each native call it
    /// is passed to returns.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Set only when this wrapper was given ownership; Dispose clears it before deleting, so the
    /// native vector is deleted at most once.
    /// </summary>
    protected bool swigCMemOwn;

    internal IObservationVector(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetCPointer(IObservationVector obj) {
      // A null wrapper becomes a zero pointer, so native code receives a null vector instead of
      // the managed side throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~IObservationVector() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            BrasatecNativeBindings.delete_IObservationVector(swigCPtr);
          }
          // The handle is zeroed for non-owning wrappers too, so later native calls through this
          // object receive a zero pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public ITSObservationProxy this[int index]  {
      get {
        return getitem(index);
      }
    }

    public int Count {
      get {
        // size is unsigned, so a native size above int.MaxValue would wrap to a negative Count in
        // an unchecked context.
        return (int)size();
      }
    }

    System.Collections.Generic.IEnumerator<ITSObservationProxy> System.Collections.Generic.IEnumerable<ITSObservationProxy>.GetEnumerator() {
      return new IObservationVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new IObservationVectorEnumerator(this);
    }

    public IObservationVectorEnumerator GetEnumerator() {
      return new IObservationVectorEnumerator(this);
    }

    public sealed class IObservationVectorEnumerator : System.Collections.Generic.IEnumerator<ITSObservationProxy>, System.IDisposable, System.Collections.IEnumerator {
      private IObservationVector collectionRef;
      private int currentIndex;
      private object currentObject;
      public IObservationVectorEnumerator(IObservationVector collection) {
        collectionRef = collection;
        // -1 means the enumerator sits before the first element, so MoveNext must be called before
        // Current.
        currentIndex = -1;
        currentObject = null;
      }

      // Type-safe iterator Current
      public ITSObservationProxy Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > collectionRef.Count - 1)
            throw new InvalidOperationException("Enumeration finished.");
          return (ITSObservationProxy)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        // Count is re-read on every step at the cost of a native call. Example: with two elements
        // the index goes -1, 0, 1, and the third call returns false and leaves the index at 1.
        int size = collectionRef.Count;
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
      uint ret = BrasatecNativeBindings.IObservationVector_size(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    public ITSObservationProxy getitem(int index) {
      IntPtr cPtr = BrasatecNativeBindings.IObservationVector_getitem(swigCPtr, index);
      // A zero pointer becomes null; any other pointer is wrapped with ownership false, so this
      // proxy is not marked to delete the element.
      ITSObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITSObservationProxy(cPtr, false);
      // The check runs after the wrapper is built, so a failed call throws and the wrapper is
      // discarded.
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    /// <summary>
    /// Creates an empty native vector and takes ownership of it, so Dispose or the finalizer
    /// deletes it.
    /// </summary>
    public IObservationVector() : this(BrasatecNativeBindings.new_IObservationVector(), true) {
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

  }
}
