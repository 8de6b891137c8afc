/*
 * Maps a native vector of TrackingModeProxy values onto a read-only managed collection with an
 * indexer, Count and enumeration. Reads are forwarded to BrasatecNativeBindings one at a time, and
 * each forwarded call checks for and throws a pending native exception. Ownership of the native
 * vector is fixed at construction: the public constructor allocates and owns it, while the
 * internal constructor takes an existing pointer and an ownership flag from its caller.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

public class TrackingModeVector : global::System.Collections.Generic.IEnumerable<TrackingModeProxy>, global::System.Collections.IEnumerable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TrackingModeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetHandle(TrackingModeVector obj) {
    // Lets native calls accept a missing vector: null becomes a zero handle.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TrackingModeVector() {
    // Runs Dispose when an undisposed wrapper is collected, freeing an owned vector then.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.delete_TrackingModeVector(swigCPtr);
      }
      // Resetting the handle means any later native call through this wrapper receives a zero
      // pointer.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

    public TrackingModeProxy this[int index]  {
      get {
        // Each index read is a separate native call through getitem.
        return getitem(index);
      }
    }

    public int Count {
      get {
        return (int)size();
      }
    }

    global::System.Collections.Generic.IEnumerator<TrackingModeProxy> global::System.Collections.Generic.IEnumerable<TrackingModeProxy>.GetEnumerator() {
      return new TrackingModeVectorEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new TrackingModeVectorEnumerator(this);
    }

    public TrackingModeVectorEnumerator GetEnumerator() {
      return new TrackingModeVectorEnumerator(this);
    }

    // Type-safe enumerator
    public sealed class TrackingModeVectorEnumerator : global::System.Collections.Generic.IEnumerator<TrackingModeProxy>, System.Collections.IEnumerator {
      private TrackingModeVector collectionRef;
      private int currentIndex;
      private object currentObject;

      public TrackingModeVectorEnumerator(TrackingModeVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
      }

      // Type-safe iterator Current
      public TrackingModeProxy Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          // Count is queried again here, so every Current access reads the native size.
          if (currentIndex > collectionRef.Count - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          return (TrackingModeProxy)currentObject;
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
        // Count is captured once per step; a step past the end leaves currentIndex and
        // currentObject unchanged.
        bool moveOkay = (currentIndex+1 < size) && (size > 0);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        }
        return moveOkay;
      }

      public void Reset() {
        // Rewinds to the pre-start state, so Current throws "Enumeration not started." until
        // MoveNext is called again.
        currentIndex = -1;
        currentObject = null;
      }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }


  public TrackingModeVector() : this(BrasatecNativeBindings.new_TrackingModeVector(), true) {
    // Creation errors recorded by the native side surface here as a managed exception.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public uint size() {
    uint ret = BrasatecNativeBindings.TrackingModeVector_size(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public TrackingModeProxy getitem(int index) {
    int ret = BrasatecNativeBindings.TrackingModeVector_getitem(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // The int from the native side becomes a TrackingModeProxy by explicit cast, after the
    // exception check.
    return (TrackingModeProxy)ret;
  }

}

}
