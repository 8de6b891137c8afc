/*
 * Exposes a native vector of measurement parameter types as a read-only IEnumerable. The indexer
 * and Count forward to getitem and size, which call the native bindings, and the nested enumerator
 * steps through indexes by calling them in turn. Each native call is followed by a check that
 * throws any exception the bindings report as pending. The native vector is deleted on Dispose or
 * finalization only when the wrapper owns it, as it does when built with the public constructor.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper
{

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using App.Calibration;

public class MeasurementParameterTypeVector : IEnumerable<MeasurementParameterTypeProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native vector; a wrapper around a vector owned
  /// elsewhere passes false and only drops its handle.
  /// </summary>
  internal MeasurementParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so it reaches native calls as a null pointer.
  /// </summary>
  internal static HandleRef GetCPtr(MeasurementParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_MeasurementParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MeasurementParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<MeasurementParameterTypeProxy> IEnumerable<MeasurementParameterTypeProxy>.GetEnumerator() {
    return new MeasurementParameterTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MeasurementParameterTypeVectorEnumerator(this);
  }

  public MeasurementParameterTypeVectorEnumerator GetEnumerator() {
    return new MeasurementParameterTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class MeasurementParameterTypeVectorEnumerator : System.Collections.Generic.IEnumerator<MeasurementParameterTypeProxy>
    , System.Collections.IEnumerator
   {
    private MeasurementParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public MeasurementParameterTypeVectorEnumerator(MeasurementParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public MeasurementParameterTypeProxy Current {
      get {
        // Current re-checks the index against the live Count. Since MoveNext never advances past
        // the last element, the finished error only appears when the vector has shrunk after the
        // last successful step.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (MeasurementParameterTypeProxy)currentObject;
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
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The item is fetched once here and cached, so repeated reads of Current make no further
        // native calls.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Disposing the enumerator only returns it to the not-started state; it holds no native
    /// resource of its own.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrasatecNativeBindings.CSharp_MeasurementParameterTypeVector_size(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public MeasurementParameterTypeProxy getitem(int index) {
    int ret = BrasatecNativeBindings.CSharp_MeasurementParameterTypeVector_getitem(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (MeasurementParameterTypeProxy)ret;
  }

  public MeasurementParameterTypeVector() : this(BrasatecNativeBindings.CSharp_new_MeasurementParameterTypeVector(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
