/*
 * Exposes a native vector of button-type values, reached only through a handle passed to
 * BrasatecNativeBindings, as a read-only .NET collection. Size and getitem make the native calls
 * and check for a pending native exception after each one. Count, the indexer and the nested
 * enumerator are all built on those two methods. Disposal or finalization frees the native vector
 * only when this wrapper owns it.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

public class ButtonTypeVector : global::System.Collections.Generic.IEnumerable<ButtonTypeProxy>, global::System.Collections.IEnumerable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; Dispose clears it before deleting so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ButtonTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this object reachable until a native call using the pointer returns, so the
    // finalizer cannot free the vector mid-call.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(ButtonTypeVector obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ButtonTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle or a pointer this wrapper does not own skips the native delete.
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        global::App.Calibration.BrasatecNativeBindings.CSharp_delete_ButtonTypeVector(swigCPtr);
      }
      // The handle is zeroed whether or not a delete happened, and SuppressFinalize keeps the
      // finalizer from repeating the work.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ButtonTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Each read makes a fresh native size call and casts the unsigned result to int.
      return (int)Size();
    }
  } 

  global::System.Collections.Generic.IEnumerator<ButtonTypeProxy> global::System.Collections.Generic.IEnumerable<ButtonTypeProxy>.GetEnumerator() {
    return new ButtonTypeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new ButtonTypeVectorEnumerator(this);
  }

  public ButtonTypeVectorEnumerator GetEnumerator() {
    return new ButtonTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class ButtonTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<ButtonTypeProxy>, global::System.IDisposable, global::System.Collections.IEnumerator {
    private ButtonTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ButtonTypeVectorEnumerator(ButtonTypeVector collection) {
      collectionRef = collection;
      // Index -1 means "before the first element", so MoveNext must run before Current is read.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ButtonTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (ButtonTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Count is re-read on every step. With two elements the index goes -1, 0, 1; the third call
      // finds 1+1<2 false, returns false and leaves the index at 1.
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
    uint ret = BrasatecNativeBindings.CSharp_ButtonTypeVector_size(swigCPtr);
    // Checked right after the native call, so a native failure is thrown here before the returned
    // size is used.
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public ButtonTypeProxy getitem(int index) {
    int ret = BrasatecNativeBindings.CSharp_ButtonTypeVector_getitem(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (ButtonTypeProxy)ret;
  }

  public ButtonTypeVector() : this(BrasatecNativeBindings.CSharp_new_ButtonTypeVector(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
